/*
 * Drives the browser window through its strips, menu and address box the way a user does, then
 * checks the address box text. Each test gets a fresh form, shown and given a pass of the message
 * loop, and Dispose closes every form still open, including windows a test opened, so no test sees
 * another's windows. Typing is simulated by setting the combo text and raising a carriage-return
 * key press. Pop-ups are started through the page control's RaiseNewWindow3.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxSHDocVw;
using Xunit;

namespace LightBrowser.Tests
{
	/// <summary>
	/// Works the browser window the way a user does, on the form that Program.Main creates.
	/// </summary>
	public class BrowserWindowTests : IDisposable
	{
		private frmLightBrowser form = new frmLightBrowser();

		public BrowserWindowTests()
		{
			this.form.Show();
			// Pumps pending window messages once the form is shown, so a test starts on a form
			// that has already handled them.
			Application.DoEvents();
		}

		public void Dispose()
		{
			// ToArray copies the list first because disposing a form removes it from
			// Application.OpenForms, and changing a collection while enumerating it throws.
			foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
				open.Dispose();
		}

		private static ToolStripItem Item(Form form, string strip, string name)
		{
			// Only the form's direct controls are searched; an unknown strip name gives null and
			// then a NullReferenceException on Items.
			return ((ToolStrip)form.Controls[strip]).Items[name];
		}

		private static ToolStripComboBox Address(Form form)
		{
			return (ToolStripComboBox)Item(form, "toolStrip2", "addressToolStripTextBox");
		}

		private static AxWebBrowser Page(Form form)
		{
			// Single throws unless exactly one AxWebBrowser sits directly on the form.
			return form.Controls.OfType<AxWebBrowser>().Single();
		}

		private static void Click(Form form, string strip, string name)
		{
			((ToolStripButton)Item(form, strip, name)).PerformClick();
		}

		private void Enter(string text)
		{
			ComboBox box = Address(this.form).ComboBox;
			box.Text = text;
			// KeyPress has no public raiser, so the protected OnKeyPress is invoked with the
			// carriage return that the Enter key produces.
			Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'));
		}

		/// <summary>
		/// Raises an event that has no public way in here, through its protected On method.
		/// </summary>
		private static void Raise(Control control, string method, EventArgs e)
		{
			// NonPublic and Instance also find protected methods inherited from Control; if no
			// overload takes e's type, GetMethod returns null and the call throws.
			control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}

		[Fact]
		public void StartShowsEnglishLabelsAndFirstPage()
		{
			string[] names = { "bakåt", "framåt", "stop", "uppdatera", "hem", "favoriter", "tidigare", "mail", "diskutera" };
			Assert.Equal(new[] { "Back", "Forward", "Stop", "Refresh", "Home", "Favourites", "History", "Mail", "Discuss" }, names.Select(n => Item(this.form, "toolStrip1", n + "ToolStripButton").Text));
			Assert.Equal("File", Item(this.form, "menuStrip1", "fileToolStripMenuItem").Text);
			Assert.Equal("Go", Item(this.form, "toolStrip2", "goToolStripButton").Text);
			Assert.Equal("Seek", Item(this.form, "toolStrip2", "sökToolStripButton").Text);
			Assert.Equal("www.google.com", Address(this.form).Text);
		}

		[Fact]
		public void EnterNavigatesAnAddressAndSearchesOtherText()
		{
			this.Enter("example.org");
			Assert.Equal("example.org", Address(this.form).Text);
			this.Enter("fish & chips");
			// Text with spaces becomes a search: spaces turn into + and the ampersand into %26, so
			// it cannot split the query string.
			Assert.Equal("http://www.google.com/search?q=fish+%26+chips", Address(this.form).Text);
		}

		[Fact]
		public void GoButtonGoesToTheBoxText()
		{
			Address(this.form).Text = "hello world";
			Click(this.form, "toolStrip2", "goToolStripButton");
			Assert.Equal("http://www.google.com/search?q=hello+world", Address(this.form).Text);
		}

		[Fact]
		public void SeekButtonSearchesEvenTextWithADot()
		{
			Address(this.form).Text = "3.5 inches";
			Click(this.form, "toolStrip2", "sökToolStripButton");
			// Unlike Enter, which navigated example.org as typed, the seek button searches text
			// containing a dot and leaves the dot unencoded.
			Assert.Equal("http://www.google.com/search?q=3.5+inches", Address(this.form).Text);
		}

		[Fact]
		public void BackAndForwardMoveTheAddressBox()
		{
			this.Enter("example.org");
			Click(this.form, "toolStrip1", "bakåtToolStripButton");
			// The history holds the start page and then example.org, so Back lands on the start
			// page.
			Assert.Equal("www.google.com", Address(this.form).Text);
			Click(this.form, "toolStrip1", "framåtToolStripButton");
			Assert.Equal("example.org", Address(this.form).Text);
		}

		[Fact]
		public void HomeShowsTheHomePage()
		{
			Click(this.form, "toolStrip1", "hemToolStripButton");
			Assert.Equal("about:blank", Address(this.form).Text);
		}

		[Fact]
		public void NewWindowOpensItsOwnFirstPage()
		{
			this.Enter("example.org");
			((ToolStripMenuItem)((ToolStripMenuItem)Item(this.form, "menuStrip1", "fileToolStripMenuItem")).DropDownItems["newWindowToolStripMenuItem"]).PerformClick();
			// Single needs exactly one other open form, which holds because Dispose closed any
			// form left by an earlier test.
			Form second = Application.OpenForms.Cast<Form>().Single(f => f != this.form);
			Assert.Equal("www.google.com", Address(second).Text);
			Click(second, "toolStrip1", "bakåtToolStripButton");
			// Back does not leave the start page, so the new window's history begins there and is
			// separate from the first window's.
			Assert.Equal("www.google.com", Address(second).Text);
			Assert.Equal("example.org", Address(this.form).Text);
		}

		[Fact]
		public void PopUpLoadsInANewWindow()
		{
			// RaiseNewWindow3 navigates only a page that a NewWindow3 handler returns through
			// ppDisp, and only when the event is not cancelled.
			Page(this.form).RaiseNewWindow3("popup.example.org");
			Form second = Application.OpenForms.Cast<Form>().Single(f => f != this.form);
			Assert.Equal("popup.example.org", Address(second).Text);
			Assert.Equal("www.google.com", Address(this.form).Text);
		}

		[Fact]
		public void AddressBoxWidensWithTheWindow()
		{
			int width = Address(this.form).Width;
			this.form.Width += 120;
			Application.DoEvents();
			// The box grows by exactly the width added to the form, so it takes all of the extra
			// space.
			Assert.Equal(width + 120, Address(this.form).Width);
		}

		[Fact]
		public void ActivatingFocusesThePage()
		{
			Address(this.form).ComboBox.Focus();
			// With no window manager under Xvfb, Activate() does not reach the form.
			Raise(this.form, "OnActivated", EventArgs.Empty);
			Assert.Same(Page(this.form), this.form.ActiveControl);
		}
	}
}
