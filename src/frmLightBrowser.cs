/*
 * Hosts one browser window around an ActiveX web browser control. Typed text, the Go button and
 * Enter all pass through GoTo, and NavigateComplete2 writes the URL reached back into the address
 * box. Both layout handlers stretch the address box across its bar. New windows, from the menu or
 * requested by a page, are further instances of this form.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using AxSHDocVw;
using System.Web;


namespace LightBrowser
{
	public class frmLightBrowser : Form
	{
		private IContainer components = null;

		private MenuStrip menuStrip1;

		private ToolStripMenuItem fileToolStripMenuItem;

		private ToolStripMenuItem redigeraToolStripMenuItem;

		private ToolStripMenuItem visaToolStripMenuItem;

		private ToolStripMenuItem favoriterToolStripMenuItem;

		private ToolStripMenuItem verktygToolStripMenuItem;

		private ToolStripMenuItem hjälpToolStripMenuItem;

		private ToolStrip toolStrip1;

		private ToolStripButton bakåtToolStripButton;

		private ToolStripButton framåtToolStripButton;

		private ToolStripButton stopToolStripButton;

		private ToolStripButton uppdateraToolStripButton;

		private ToolStripButton hemToolStripButton;

		private ToolStripButton favoriterToolStripButton;

		private ToolStripButton tidigareToolStripButton;

		private ToolStripButton mailToolStripButton;

		private ToolStripButton diskuteraToolStripButton;

		private ToolStrip toolStrip2;

		private ToolStripComboBox addressToolStripTextBox;

		private ToolStripButton sökToolStripButton;

		private ToolStripButton goToolStripButton;

		private ToolStripProgressBar progressToolStripProgressBar;

		private AxWebBrowser axWebBrowser1;

		private ToolStripMenuItem newWindowToolStripMenuItem;

		public frmLightBrowser()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Relabels before the first navigation. The start address contains a dot, so GoTo
		/// navigates to it rather than searching.
		/// </summary>
		private void frmLightBrowser_Load(object sender, EventArgs e)
		{
			this.localize();
			this.GoTo("www.google.com");
		}

		/// <summary>
		/// Hands each item to the current locale, which alone decides whether to change its Text. A
		/// new item needs a line here and a name in each locale.
		/// </summary>
		public void localize()
		{
			LightBrowser.International.LocaleManager.Current.SetupItem(this.fileToolStripMenuItem);
			LightBrowser.International.LocaleManager.Current.SetupItem(this.goToolStripButton);
			LightBrowser.International.LocaleManager.Current.SetupItem(this.sökToolStripButton);
			LightBrowser.International.LocaleManager.Current.SetupItem(this.bakåtToolStripButton);
			LightBrowser.International.LocaleManager.Current.SetupItem(this.framåtToolStripButton);
			LightBrowser.International.LocaleManager.Current.SetupItem(this.stopToolStripButton);
			LightBrowser.International.LocaleManager.Current.SetupItem(this.uppdateraToolStripButton);
			LightBrowser.International.LocaleManager.Current.SetupItem(this.hemToolStripButton);
			LightBrowser.International.LocaleManager.Current.SetupItem(this.favoriterToolStripButton);
			LightBrowser.International.LocaleManager.Current.SetupItem(this.tidigareToolStripButton);
			LightBrowser.International.LocaleManager.Current.SetupItem(this.mailToolStripButton);
			LightBrowser.International.LocaleManager.Current.SetupItem(this.diskuteraToolStripButton);
		}

		/// <summary>
		/// The form's Layout handler repeats this sizing, so resizing the window also restretches
		/// the address box.
		/// </summary>
		private void toolStrip2_Layout(object sender, LayoutEventArgs e)
		{
			frmLightBrowser.FillToolStrip(this.toolStrip2, this.addressToolStripTextBox);
		}

		/// <summary>
		/// Gives item whatever width is left after its own margin and padding and every other
		/// item's width plus margin, and keeps its height. For example, a display width of 490 with
		/// a margin of 2, no padding, and items of 28 and 37 that each have margins of 2 leaves 490
		/// - 2 - 30 - 39 = 419. The result clamps to 0 and never goes negative.
		/// </summary>
		private static void FillToolStrip(ToolStrip strip, ToolStripItem item)
		{
			int width = strip.DisplayRectangle.Width;
			int height = item.Height;
			width -= item.Margin.Horizontal;
			width -= item.Padding.Horizontal;
			foreach (ToolStripItem toolStripItem in strip.Items)
			{
				if (toolStripItem != item)
				{
					width -= toolStripItem.Width + toolStripItem.Margin.Horizontal;
				}
			}
			width = Math.Max(0, width);
			item.Size = new Size(width, height);
		}

		/// <summary>
		/// Any dot counts as an address, so "3.5" is navigated. "news" becomes a search URL, which
		/// contains dots and navigates on the second call. An empty string searches for an empty
		/// query.
		/// </summary>
		private void GoTo(string url)
		{
			if (url.Contains("."))
			{
				this.addressToolStripTextBox.Text = url;
				this.axWebBrowser1.Navigate(url);
			}
			else
			{
				this.search(url);
			}
		}

		private void frmLightBrowser_Layout(object sender, LayoutEventArgs e)
		{
			frmLightBrowser.FillToolStrip(this.toolStrip2, this.addressToolStripTextBox);
		}

		private void goToolStripButton_Click(object sender, EventArgs e)
		{
			this.GoTo(this.addressToolStripTextBox.Text);
		}

		/// <summary>
		/// Each activation moves focus to the browser, so keys go to the page.
		/// </summary>
		private void frmLightBrowser_Activated(object sender, EventArgs e)
		{
			this.ActiveControl = this.axWebBrowser1;
			this.ActiveControl.Focus();
		}

		private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
		}

		private void axWebBrowser1_NavigateComplete2(object sender, DWebBrowserEvents2_NavigateComplete2Event e)
		{
			this.addressToolStripTextBox.Text = (string)e.uRL;
		}

		private void newWindowToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new frmLightBrowser().Show();
		}

		private void sökToolStripButton_Click(object sender, EventArgs e)
		{
			this.search(this.addressToolStripTextBox.Text);
		}

		private void search(string s)
		{
			// UrlEncode escapes the query, so "light browser" gives q=light+browser.
			this.GoTo("http://www.google.com/search?q=" + HttpUtility.UrlEncode(s));
		}

		private void addressToolStripTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter arrives as a carriage return. Marking it handled stops the combo box from
			// processing the key itself.
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				this.GoTo(this.addressToolStripTextBox.Text);
			}
		}

		private void axWebBrowser1_NewWindow3(object sender, DWebBrowserEvents2_NewWindow3Event e)
		{
			// Assigning the new window's browser object to ppDisp makes the control load the
			// requested page in that window.
			frmLightBrowser newWindow = new frmLightBrowser();
			newWindow.Show();
			e.ppDisp = newWindow.axWebBrowser1.GetOcx();
		}

		private void bakåtToolStripButton_Click(object sender, EventArgs e)
		{
			this.axWebBrowser1.GoBack();
		}

		private void framåtToolStripButton_Click(object sender, EventArgs e)
		{
			this.axWebBrowser1.GoForward();
		}

		private void stopToolStripButton_Click(object sender, EventArgs e)
		{
			this.axWebBrowser1.Stop();
		}

		private void uppdateraToolStripButton_Click(object sender, EventArgs e)
		{
			this.axWebBrowser1.Refresh2();
		}

		private void hemToolStripButton_Click(object sender, EventArgs e)
		{
			this.axWebBrowser1.GoHome();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets Swedish designer texts, which localize may replace. The browser is added first with
		/// Fill docking, so it takes the space that the status strip, toolbars and menu leave.
		/// Layout stays suspended until the end.
		/// </summary>
		private void InitializeComponent()
		{
			StatusStrip statusStrip1;
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmLightBrowser));
			this.progressToolStripProgressBar = new ToolStripProgressBar();
			this.menuStrip1 = new MenuStrip();
			this.fileToolStripMenuItem = new ToolStripMenuItem();
			this.newWindowToolStripMenuItem = new ToolStripMenuItem();
			this.redigeraToolStripMenuItem = new ToolStripMenuItem();
			this.visaToolStripMenuItem = new ToolStripMenuItem();
			this.favoriterToolStripMenuItem = new ToolStripMenuItem();
			this.verktygToolStripMenuItem = new ToolStripMenuItem();
			this.hjälpToolStripMenuItem = new ToolStripMenuItem();
			this.toolStrip1 = new ToolStrip();
			this.bakåtToolStripButton = new ToolStripButton();
			this.framåtToolStripButton = new ToolStripButton();
			this.stopToolStripButton = new ToolStripButton();
			this.uppdateraToolStripButton = new ToolStripButton();
			this.hemToolStripButton = new ToolStripButton();
			this.favoriterToolStripButton = new ToolStripButton();
			this.tidigareToolStripButton = new ToolStripButton();
			this.mailToolStripButton = new ToolStripButton();
			this.diskuteraToolStripButton = new ToolStripButton();
			this.toolStrip2 = new ToolStrip();
			this.addressToolStripTextBox = new ToolStripComboBox();
			this.sökToolStripButton = new ToolStripButton();
			this.goToolStripButton = new ToolStripButton();
			this.axWebBrowser1 = new AxWebBrowser();
			statusStrip1 = new StatusStrip();
			statusStrip1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			((ISupportInitialize)this.axWebBrowser1).BeginInit();
			base.SuspendLayout();
			statusStrip1.ImeMode = ImeMode.NoControl;
			statusStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.progressToolStripProgressBar
			});
			statusStrip1.Location = new Point(0, 328);
			statusStrip1.Name = "statusStrip1";
			statusStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 12, 0);
			statusStrip1.Size = new Size(502, 22);
			statusStrip1.TabIndex = 4;
			this.progressToolStripProgressBar.Name = "progressToolStripProgressBar";
			this.progressToolStripProgressBar.Size = new Size(100, 16);
			this.menuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.fileToolStripMenuItem,
				this.redigeraToolStripMenuItem,
				this.visaToolStripMenuItem,
				this.favoriterToolStripMenuItem,
				this.verktygToolStripMenuItem,
				this.hjälpToolStripMenuItem
			});
			this.menuStrip1.Location = new Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(502, 24);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.newWindowToolStripMenuItem
			});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new Size(43, 20);
			this.fileToolStripMenuItem.Text = "Arkiv";
			this.newWindowToolStripMenuItem.Name = "newWindowToolStripMenuItem";
			this.newWindowToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.N;
			this.newWindowToolStripMenuItem.Size = new Size(186, 22);
			this.newWindowToolStripMenuItem.Text = "New Window";
			this.newWindowToolStripMenuItem.Click += new EventHandler(this.newWindowToolStripMenuItem_Click);
			this.redigeraToolStripMenuItem.Name = "redigeraToolStripMenuItem";
			this.redigeraToolStripMenuItem.Size = new Size(62, 20);
			this.redigeraToolStripMenuItem.Text = "Redigera";
			this.visaToolStripMenuItem.Name = "visaToolStripMenuItem";
			this.visaToolStripMenuItem.Size = new Size(38, 20);
			this.visaToolStripMenuItem.Text = "Visa";
			this.favoriterToolStripMenuItem.Name = "favoriterToolStripMenuItem";
			this.favoriterToolStripMenuItem.Size = new Size(63, 20);
			this.favoriterToolStripMenuItem.Text = "Favoriter";
			this.verktygToolStripMenuItem.Name = "verktygToolStripMenuItem";
			this.verktygToolStripMenuItem.Size = new Size(56, 20);
			this.verktygToolStripMenuItem.Text = "Verktyg";
			this.hjälpToolStripMenuItem.Name = "hjälpToolStripMenuItem";
			this.hjälpToolStripMenuItem.Size = new Size(43, 20);
			this.hjälpToolStripMenuItem.Text = "Hjälp";
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.bakåtToolStripButton,
				this.framåtToolStripButton,
				this.stopToolStripButton,
				this.uppdateraToolStripButton,
				this.hemToolStripButton,
				this.favoriterToolStripButton,
				this.tidigareToolStripButton,
				this.mailToolStripButton,
				this.diskuteraToolStripButton
			});
			this.toolStrip1.Location = new Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(502, 25);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			this.bakåtToolStripButton.Name = "bakåtToolStripButton";
			this.bakåtToolStripButton.Size = new Size(38, 22);
			this.bakåtToolStripButton.Text = "Bakåt";
			this.bakåtToolStripButton.Click += new EventHandler(this.bakåtToolStripButton_Click);
			this.framåtToolStripButton.Name = "framåtToolStripButton";
			this.framåtToolStripButton.Size = new Size(45, 22);
			this.framåtToolStripButton.Text = "Framåt";
			this.framåtToolStripButton.Click += new EventHandler(this.framåtToolStripButton_Click);
			this.stopToolStripButton.Name = "stopToolStripButton";
			this.stopToolStripButton.Size = new Size(33, 22);
			this.stopToolStripButton.Text = "Stop";
			this.stopToolStripButton.Click += new EventHandler(this.stopToolStripButton_Click);
			this.uppdateraToolStripButton.Name = "uppdateraToolStripButton";
			this.uppdateraToolStripButton.Size = new Size(62, 22);
			this.uppdateraToolStripButton.Text = "Uppdatera";
			this.uppdateraToolStripButton.Click += new EventHandler(this.uppdateraToolStripButton_Click);
			this.hemToolStripButton.Name = "hemToolStripButton";
			this.hemToolStripButton.Size = new Size(32, 22);
			this.hemToolStripButton.Text = "Hem";
			this.hemToolStripButton.Click += new EventHandler(this.hemToolStripButton_Click);
			this.favoriterToolStripButton.Enabled = false;
			this.favoriterToolStripButton.Name = "favoriterToolStripButton";
			this.favoriterToolStripButton.Size = new Size(55, 22);
			this.favoriterToolStripButton.Text = "Favoriter";
			this.tidigareToolStripButton.Enabled = false;
			this.tidigareToolStripButton.Name = "tidigareToolStripButton";
			this.tidigareToolStripButton.Size = new Size(49, 22);
			this.tidigareToolStripButton.Text = "Tidigare";
			this.mailToolStripButton.Enabled = false;
			this.mailToolStripButton.Name = "mailToolStripButton";
			this.mailToolStripButton.Size = new Size(29, 22);
			this.mailToolStripButton.Text = "Mail";
			this.diskuteraToolStripButton.Enabled = false;
			this.diskuteraToolStripButton.Name = "diskuteraToolStripButton";
			this.diskuteraToolStripButton.Size = new Size(56, 22);
			this.diskuteraToolStripButton.Text = "Diskutera";
			this.toolStrip2.Items.AddRange(new ToolStripItem[]
			{
				this.addressToolStripTextBox,
				this.sökToolStripButton,
				this.goToolStripButton
			});
			this.toolStrip2.Location = new Point(0, 49);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new Size(502, 25);
			this.toolStrip2.Stretch = true;
			this.toolStrip2.TabIndex = 3;
			this.toolStrip2.Text = "Address bar";
			this.toolStrip2.Layout += new LayoutEventHandler(this.toolStrip2_Layout);
			this.addressToolStripTextBox.Name = "addressToolStripTextBox";
			this.addressToolStripTextBox.Size = new Size(150, 25);
			this.addressToolStripTextBox.KeyPress += new KeyPressEventHandler(this.addressToolStripTextBox_KeyPress);
			this.sökToolStripButton.Alignment = ToolStripItemAlignment.Right;
			this.sökToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.sökToolStripButton.Name = "sökToolStripButton";
			this.sökToolStripButton.Size = new Size(28, 22);
			this.sökToolStripButton.Text = "Sök";
			this.sökToolStripButton.ToolTipText = "Sök";
			this.sökToolStripButton.Click += new EventHandler(this.sökToolStripButton_Click);
			this.goToolStripButton.Alignment = ToolStripItemAlignment.Right;
			this.goToolStripButton.Name = "goToolStripButton";
			this.goToolStripButton.Size = new Size(37, 22);
			this.goToolStripButton.Text = "Gå till";
			this.goToolStripButton.Click += new EventHandler(this.goToolStripButton_Click);
			this.axWebBrowser1.Dock = DockStyle.Fill;
			this.axWebBrowser1.Enabled = true;
			this.axWebBrowser1.Location = new Point(0, 74);
			this.axWebBrowser1.OcxState = (AxHost.State)componentResourceManager.GetObject("axWebBrowser1.OcxState");
			this.axWebBrowser1.Size = new Size(502, 254);
			this.axWebBrowser1.TabIndex = 0;
			this.axWebBrowser1.NewWindow3 += new DWebBrowserEvents2_NewWindow3EventHandler(this.axWebBrowser1_NewWindow3);
			this.axWebBrowser1.NavigateComplete2 += new DWebBrowserEvents2_NavigateComplete2EventHandler(this.axWebBrowser1_NavigateComplete2);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(502, 350);
			base.Controls.Add(this.axWebBrowser1);
			base.Controls.Add(statusStrip1);
			base.Controls.Add(this.toolStrip2);
			base.Controls.Add(this.toolStrip1);
			base.Controls.Add(this.menuStrip1);
			base.Name = "frmLightBrowser";
			this.Text = "frmLightBrowser";
			base.Activated += new EventHandler(this.frmLightBrowser_Activated);
			base.Layout += new LayoutEventHandler(this.frmLightBrowser_Layout);
			base.Load += new EventHandler(this.frmLightBrowser_Load);
			statusStrip1.ResumeLayout(false);
			statusStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			((ISupportInitialize)this.axWebBrowser1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
