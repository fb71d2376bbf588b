/*
 * Drives the program's main window through its controls and checks both the window state and the
 * files left in a scratch folder. Each test builds a folder with Ui.NewFolder, opens the window on
 * it with Ui.Run and acts inside the callback. Ui.Answer lines up replies, in order, for the
 * dialogs the window raises, and returns the list of texts those dialogs showed. Asserts placed
 * after Ui.Run check what is on disk once the window has closed. Each bitmap holds its own full
 * path as content, so reading a copy back shows which source file it came from.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace wpc.Tests
{
	public class WindowTests
	{
		/// <summary>
		/// The interval file holds milliseconds while the box shows seconds: 5000 shows as 5 and
		/// 500 as 1. A missing, empty or non-numeric file falls back to 10. The text file placed
		/// beside the bitmaps must not be listed.
		/// </summary>
		[Theory]
		[InlineData(null, "10")]
		[InlineData("", "10")]
		[InlineData("12a", "10")]
		[InlineData("500", "1")]
		[InlineData("5000", "5")]
		public void StartListsTheBitmapsAndReadsTheInterval(string ini, string seconds)
		{
			string dir = Ui.NewFolder("a.bmp", "b.bmp");
			File.WriteAllText(Path.Combine(dir, "note.txt"), "x");
			if (ini != null) File.WriteAllText(Path.Combine(dir, "wpcc.ini"), ini);
			Ui.Run(dir, f => {
				Assert.Equal(new[] { "a.bmp", "b.bmp" }, f.ListBox1.Items.Cast<string>().OrderBy(s => s));
				Assert.Equal(seconds, f.NumericUpDown1.Text);
			});
		}

		[Fact]
		public void ExitWritesTheIntervalInMilliseconds()
		{
			string dir = Ui.NewFolder();
			Ui.Run(dir, f => {
				// Seven seconds typed in the box are written as 7000 when Button7 closes and
				// disposes the window.
				f.NumericUpDown1.Text = "7";
				f.Button7.PerformClick();
				Assert.True(f.IsDisposed);
			});
			Assert.Equal("7000", File.ReadAllText(Path.Combine(dir, "wpcc.ini")));
		}

		[Fact]
		public void AddCopiesTheChosenBitmapIntoTheFolder()
		{
			string dir = Ui.NewFolder("a.bmp");
			string other = Ui.NewFolder("c.bmp");
			Ui.Run(dir, f => {
				// The dialog opens in the other folder, so the reply naming only c.bmp picks that
				// file. The copy is added at the end of the list.
				f.OpenFileDialog1.InitialDirectory = other;
				Ui.Answer("Open|c.bmp");
				f.Button1.PerformClick();
				Assert.Equal(new[] { "a.bmp", "c.bmp" }, f.ListBox1.Items.Cast<string>());
			});
			Assert.Equal(Path.Combine(other, "c.bmp"), File.ReadAllText(Path.Combine(dir, "c.bmp")));
		}

		[Fact]
		public void DropOfAListedNameAsksThenAddsItUnderTheNewName()
		{
			string dir = Ui.NewFolder("a.bmp");
			string other = Ui.NewFolder("a.bmp");
			Ui.Run(dir, f => {
				// Yes answers the question raised because a.bmp is already listed, and c is then
				// given as the new name. The listed a.bmp is kept, and the drop lands as c.bmp
				// with the other folder's content.
				var said = Ui.Answer("Yes", "OK|c");
				Ui.Drop(f.ListBox1, Path.Combine(other, "a.bmp"));
				Assert.Equal(2, said.Count);
				Assert.Equal(new[] { "a.bmp", "c.bmp" }, f.ListBox1.Items.Cast<string>());
			});
			Assert.Equal(Path.Combine(other, "a.bmp"), File.ReadAllText(Path.Combine(dir, "c.bmp")));
		}

		[Fact]
		public void DropOfAnotherKindOfFileIsRefused()
		{
			string dir = Ui.NewFolder();
			string other = Ui.NewFolder("c.png");
			Ui.Run(dir, f => {
				var said = Ui.Answer("OK");
				// A png dropped on the form itself raises one message, and nothing is listed or
				// copied.
				Ui.Drop(f, Path.Combine(other, "c.png"));
				Assert.StartsWith("残念", Assert.Single(said));
				Assert.Empty(f.ListBox1.Items);
			});
			Assert.Empty(Directory.GetFiles(dir, "c.*"));
		}

		[Fact]
		public void RenameKeepsThePlaceAndSendsTheOldFileToTrush()
		{
			string dir = Ui.NewFolder("a.bmp", "b.bmp", "c.bmp");
			Ui.Run(dir, f => {
				var said = Ui.Answer("OK");
				// With nothing selected, rename only shows a single message.
				f.MenuItem28.PerformClick();
				Assert.Single(said);

				// With two selected, the first is renamed and the others stay.
				string[] was = f.ListBox1.Items.Cast<string>().ToArray();
				// The renamed first entry keeps index 0 and stays selected. Its old file goes into
				// the trush subfolder rather than being deleted, and the second selected entry is
				// left alone.
				f.ListBox1.SetSelected(0, true);
				f.ListBox1.SetSelected(1, true);
				Ui.Answer("OK|z");
				f.MenuItem28.PerformClick();
				Assert.Equal(new[] { "z.bmp", was[1], was[2] }, f.ListBox1.Items.Cast<string>());
				Assert.Equal("z.bmp", f.ListBox1.SelectedItem);
				Assert.Equal(Path.Combine(dir, was[0]), File.ReadAllText(Path.Combine(dir, "z.bmp")));
				Assert.True(File.Exists(Path.Combine(dir, "trush", was[0])));
				Assert.False(File.Exists(Path.Combine(dir, was[0])));
				Assert.True(File.Exists(Path.Combine(dir, was[1])) && File.Exists(Path.Combine(dir, was[2])));
			});
		}

		[Fact]
		public void DeleteMovesToTrushOrDeletesOutright()
		{
			string dir = Ui.NewFolder("a.bmp", "b.bmp", "c.bmp");
			string[] left = null;
			Ui.Run(dir, f => {
				// Button5 removes only the selected entry and moves its file into trush.
				f.ListBox1.SelectedItem = "b.bmp";
				f.Button5.PerformClick();
				Assert.Equal(new[] { "a.bmp", "c.bmp" }, f.ListBox1.Items.Cast<string>().OrderBy(s => s));
				Assert.True(File.Exists(Path.Combine(dir, "trush", "b.bmp")));

				// A first entry whose file has gone is kept, with one message, and the others go on.
				left = f.ListBox1.Items.Cast<string>().ToArray();
				File.Delete(Path.Combine(dir, left[0]));
				// Two OK replies are queued, but only one message appears. Button8 carries on past
				// the missing first file and clears the other entries.
				var said = Ui.Answer("OK", "OK");
				f.Button8.PerformClick();
				Assert.Single(said);
				Assert.Equal(new[] { left[0] }, f.ListBox1.Items.Cast<string>());

				// With RadioButton2 chosen, Button8 also clears the kept entry, although its file
				// is already gone. That is why trush ends up holding only b.bmp and left[1].
				f.RadioButton2.PerformClick();
				f.Button8.PerformClick();
				Assert.Empty(f.ListBox1.Items);
			});
			Assert.Empty(Directory.GetFiles(dir, "*.bmp"));
			Assert.Equal(new[] { "b.bmp", left[1] }.OrderBy(s => s), Directory.GetFiles(Path.Combine(dir, "trush")).Select(Path.GetFileName).OrderBy(s => s));
		}

		[Fact]
		public void ArrowsMoveTheEntryAndStopAtTheEnds()
		{
			string dir = Ui.NewFolder("a.bmp", "b.bmp");
			Ui.Run(dir, f => {
				string[] start = f.ListBox1.Items.Cast<string>().ToArray();
				string[] swapped = start.Reverse().ToArray();
				// With the first entry selected, Button3 changes nothing at the top and Button9
				// swaps the entry downward, with the selection following it. A second Button9
				// changes nothing at the bottom, and Button3 then restores the start order.
				f.ListBox1.SelectedIndex = 0;
				f.Button3.PerformClick();
				Assert.Equal(start, f.ListBox1.Items.Cast<string>());
				f.Button9.PerformClick();
				Assert.Equal(swapped, f.ListBox1.Items.Cast<string>());
				Assert.Equal(start[0], f.ListBox1.SelectedItem);
				f.Button9.PerformClick();
				Assert.Equal(swapped, f.ListBox1.Items.Cast<string>());
				f.Button3.PerformClick();
				Assert.Equal(start, f.ListBox1.Items.Cast<string>());
			});
		}

		[Fact]
		public void DefaultSetsTenSeconds()
		{
			Ui.Run(Ui.NewFolder(), f => {
				f.NumericUpDown1.Text = "3";
				// Button6 replaces any value in the box with 10.
				f.Button6.PerformClick();
				Assert.Equal("10", f.NumericUpDown1.Text);
			});
		}

		[Fact]
		public void TrushSettingsStayInStepAndEmptyTrush()
		{
			string dir = Ui.NewFolder("a.bmp", "b.bmp");
			Ui.Run(dir, f => {
				// Menu items 14 to 16 and radio buttons 1 to 3 mirror each other in both
				// directions.
				f.MenuItem16.PerformClick();
				Assert.True(f.RadioButton3.Checked);
				Assert.False(f.MenuItem14.Checked);
				f.RadioButton2.PerformClick();
				Assert.True(f.MenuItem15.Checked);
				Assert.False(f.MenuItem16.Checked);
				f.RadioButton1.PerformClick();
				Assert.True(f.MenuItem14.Checked);

				f.ListBox1.SelectedItem = "a.bmp";
				f.Button5.PerformClick();
				// MenuItem27 starts checked, and a click clears it. MenuItem12 then empties trush
				// and reports this in one message.
				f.MenuItem27.PerformClick();
				Assert.False(f.MenuItem27.Checked);
				var said = Ui.Answer("OK");
				f.MenuItem12.PerformClick();
				Assert.StartsWith("trush処理情報", Assert.Single(said));
				Assert.Empty(Directory.GetFiles(Path.Combine(dir, "trush")));

				f.ListBox1.SelectedItem = "b.bmp";
				f.Button5.PerformClick();
				// With RadioButton3 chosen, closing through Button7 empties trush as well, which
				// the assert after Ui.Run checks.
				f.RadioButton3.PerformClick();
				f.Button7.PerformClick();
			});
			Assert.Empty(Directory.GetFiles(Path.Combine(dir, "trush")));
		}

		[Fact]
		public void TrushIsKeptWhenTheQuestionIsAnsweredNo()
		{
			string dir = Ui.NewFolder("a.bmp");
			Ui.Run(dir, f => {
				f.ListBox1.SelectedItem = "a.bmp";
				f.Button5.PerformClick();
				// No keeps the file in trush, and OK answers the message that follows.
				var said = Ui.Answer("No", "OK");
				f.MenuItem43.PerformClick();
				Assert.Equal(2, said.Count);
			});
			Assert.Single(Directory.GetFiles(Path.Combine(dir, "trush")));
		}

		[Fact]
		public void OrderSwitchesTheChecksAndTheSlideshowButton()
		{
			Ui.Run(Ui.NewFolder(), f => {
				// The two sets of order menu items switch their checks together, and the caption
				// on Button4 changes to match the chosen order.
				f.MenuItem11.PerformClick();
				Assert.True(f.MenuItem44.Checked && f.MenuItem47.Checked && !f.MenuItem10.Checked);
				Assert.Equal("連続切替 （ランダム）", f.Button4.Text);
				f.MenuItem47.PerformClick();
				Assert.True(f.MenuItem10.Checked && !f.MenuItem11.Checked && !f.MenuItem44.Checked);
				Assert.Equal("連続切替 （表示順）", f.Button4.Text);
				f.MenuItem44.PerformClick();
				Assert.True(f.MenuItem11.Checked);
				f.MenuItem10.PerformClick();
				Assert.False(f.MenuItem47.Checked);
			});
		}

		[Fact]
		public void MinimizingHidesTheWindowBehindTheTrayIcon()
		{
			Ui.Run(Ui.NewFolder(), f => {
				f.WindowState = FormWindowState.Minimized;
				// The window hides only once messages are processed, so Ui.Pump keeps the loop
				// running until it is no longer visible.
				Ui.Pump(() => !f.Visible);
				Assert.True(f.NotifyIcon1.Visible);
				f.MenuItem1.PerformClick();
				Assert.True(f.Visible);
				Assert.False(f.NotifyIcon1.Visible);

				f.WindowState = FormWindowState.Minimized;
				Ui.Pump(() => !f.Visible);
				// NotifyIcon offers no public way to raise a double click, so the protected
				// OnDoubleClick is invoked by reflection. It restores the window to Normal as well
				// as showing it.
				typeof(NotifyIcon).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(f.NotifyIcon1, new object[] { System.EventArgs.Empty });
				Assert.True(f.Visible);
				Assert.Equal(FormWindowState.Normal, f.WindowState);
			});
		}

		[Fact]
		public void AboutOpensTheAboutBoxAndOkClosesIt()
		{
			Ui.Run(Ui.NewFolder(), f => {
				Form2 about = null;
				// The about box is modal, so the click on MenuItem19 returns only after the box
				// closes. A timer ticking on the same message loop finds the box and presses
				// Button2 to close it.
				var timer = new Timer { Interval = 100 };
				timer.Tick += (s, e) => {
					about = Application.OpenForms.OfType<Form2>().FirstOrDefault();
					if (about != null) { timer.Dispose(); about.Button2.PerformClick(); }
				};
				timer.Start();
				f.MenuItem19.PerformClick();
				Assert.NotNull(about);
				Assert.True(about.IsDisposed);
			});
		}

		[Fact]
		public void HelpFindsTheManualInTheWorkingFolder()
		{
			string dir = Ui.NewFolder();
			Ui.Run(dir, f => {
				var said = Ui.Answer("OK");
				f.MenuItem18.PerformClick();
				Assert.StartsWith("ヘルプファイルがありません", Assert.Single(said));

				// The first help attempt must report a missing manual. Once the manual is copied
				// from the test output folder into the working folder, MenuItem38 must no longer
				// show that message.
				File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Manual_for_wpc.html"), Path.Combine(dir, "Manual_for_wpc.html"));
				said = Ui.Answer("OK");
				f.MenuItem38.PerformClick();
				Assert.DoesNotContain(said, s => s.StartsWith("ヘルプファイルがありません"));
			});
		}
	}
}
