// A plain stand-in for Internet Explorer's WebBrowser ActiveX control, which needs Windows and COM.
// It fetches and renders nothing: it keeps its own back/forward list, raises the events that the
// browser window handles, and paints the current address.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object sender, DWebBrowserEvents2_NavigateComplete2Event e);

	public delegate void DWebBrowserEvents2_NewWindow3EventHandler(object sender, DWebBrowserEvents2_NewWindow3Event e);

	public class DWebBrowserEvents2_NavigateComplete2Event
	{
		public object uRL;
	}

	public class DWebBrowserEvents2_NewWindow3Event
	{
		/// <summary>
		/// Set by a handler to the control that should load the pop-up.
		/// </summary>
		public object ppDisp;

		public string url;

		public bool cancel;
	}

	public class AxWebBrowser : Control, ISupportInitialize
	{
		private List<string> history = new List<string>();

		private int current = -1;

		public AxHost.State OcxState { get; set; }

		public event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;

		public event DWebBrowserEvents2_NewWindow3EventHandler NewWindow3;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public object GetOcx()
		{
			return this;
		}

		public void Navigate(string url)
		{
			this.history.RemoveRange(this.current + 1, this.history.Count - this.current - 1);
			this.history.Add(url);
			this.Visit(this.history.Count - 1);
		}

		public void GoBack()
		{
			if (this.current > 0)
				this.Visit(this.current - 1);
		}

		public void GoForward()
		{
			if (this.current < this.history.Count - 1)
				this.Visit(this.current + 1);
		}

		public void GoHome()
		{
			this.Navigate("about:blank");
		}

		/// <summary>
		/// Nothing loads over time here, so there is nothing to stop.
		/// </summary>
		public void Stop()
		{
		}

		public void Refresh2()
		{
			this.Refresh();
		}

		/// <summary>
		/// Plays a page opening a pop-up: the handler may hand back through ppDisp the control
		/// that loads it.
		/// </summary>
		public void RaiseNewWindow3(string url)
		{
			DWebBrowserEvents2_NewWindow3Event e = new DWebBrowserEvents2_NewWindow3Event();
			e.url = url;
			if (this.NewWindow3 != null)
				this.NewWindow3(this, e);
			AxWebBrowser target = e.ppDisp as AxWebBrowser;
			if (!e.cancel && target != null)
				target.Navigate(url);
		}

		private void Visit(int index)
		{
			this.current = index;
			this.Invalidate();
			if (this.NavigateComplete2 != null)
			{
				DWebBrowserEvents2_NavigateComplete2Event e = new DWebBrowserEvents2_NavigateComplete2Event();
				e.uRL = this.history[index];
				this.NavigateComplete2(this, e);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (this.current >= 0)
				TextRenderer.DrawText(e.Graphics, this.history[this.current], this.Font, this.ClientRectangle, this.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}
}
