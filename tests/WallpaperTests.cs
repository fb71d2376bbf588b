using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace wpc.Tests
{
	// The wallpaper jobs, read back from the registry key that Windows keeps them in. WallpaperChanger
	// takes its folder once per process, so these tests share one working folder.
	public class WallpaperTests
	{
		static readonly string Dir = Ui.NewFolder();

		static RegistryKey Desktop()
		{
			// The host, Windows, always has this key; here the tests make it exist.
			return Registry.CurrentUser.CreateSubKey("Control Panel\\Desktop");
		}

		static string Folder(params string[] bmps)
		{
			foreach (string old in Directory.GetFiles(Dir, "*.bmp")) File.Delete(old);
			Desktop().SetValue("Wallpaper", "");
			return Ui.Put(Dir, bmps);
		}

		static string Wallpaper()
		{
			string path = (string)Desktop().GetValue("Wallpaper");
			return path == "" ? null : Path.GetFileName(path.Replace('\\', '/'));
		}

		// Runs the slideshow at 1 s and gives the files it sets, in turn, until it has set so many.
		static List<string> Slideshow(Form1 f, int count)
		{
			var shown = new List<string>();
			f.NumericUpDown1.Text = "1";
			f.Button4.PerformClick();
			Assert.Equal("切替終了", f.Button4.Text);
			Ui.Pump(() => {
				string now = Wallpaper();
				if (now != null) {
					shown.Add(now);
					Desktop().SetValue("Wallpaper", "");
				}
				return shown.Count == count;
			}, 60);
			f.Button4.PerformClick();
			return shown;
		}

		[Fact]
		public void SwitchSetsTheSelectedFileFilled()
		{
			string dir = Folder("a.bmp", "b.bmp");
			Ui.Run(dir, f => {
				var said = Ui.Answer("OK");
				f.Button2.PerformClick();
				Assert.Single(said);
				Assert.Null(Wallpaper());

				f.ListBox1.SelectedItem = "b.bmp";
				f.Button2.PerformClick();
			});
			RegistryKey key = Desktop();
			Assert.Equal(Path.Combine(dir, "b.bmp"), ((string)key.GetValue("Wallpaper")).Replace('\\', '/'));
			Assert.Equal("6", key.GetValue("WallpaperStyle"));
			Assert.Equal("0", key.GetValue("TileWallpaper"));
		}

		[Fact]
		public void SlideshowInDisplayOrderStepsThroughAndWraps()
		{
			Ui.Run(Folder("a.bmp", "b.bmp", "c.bmp"), f => {
				string[] order = { (string)f.ListBox1.Items[0], (string)f.ListBox1.Items[1], (string)f.ListBox1.Items[2] };
				Assert.Equal(new[] { order[0], order[1], order[2], order[0] }, Slideshow(f, 4));
				Assert.Equal("連続切替 （表示順）", f.Button4.Text);
				Assert.True(f.Button2.Enabled);
				System.Threading.Thread.Sleep(2500);
				Assert.Null(Wallpaper());
			});
		}

		[Fact]
		public void SlideshowChangesTheWindowOnlyOnItsOwnThread()
		{
			// While the window's thread is busy, the slideshow waits for it and leaves the list as it is.
			Ui.Run(Folder("a.bmp", "b.bmp", "c.bmp"), f => {
				f.NumericUpDown1.Text = "1";
				f.Button4.PerformClick();
				Ui.Pump(() => f.ListBox1.SelectedIndex != -1);
				int shown = f.ListBox1.SelectedIndex;
				System.Threading.Thread.Sleep(1500);
				Assert.Equal(shown, f.ListBox1.SelectedIndex);
				Ui.Pump(() => f.ListBox1.SelectedIndex != shown);
				f.Button4.PerformClick();
			});
		}

		[Fact]
		public void SlideshowWithAnEmptyListSaysSo()
		{
			Ui.Run(Folder(), f => {
				var said = Ui.Answer("OK");
				f.Button4.PerformClick();
				Assert.Single(said);
				Assert.Equal("連続切替 （表示順）", f.Button4.Text);
			});
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void SlideshowOfOneFileOnlySwitchesIt(bool random)
		{
			string other = Ui.NewFolder("b.bmp");
			Ui.Run(Folder("a.bmp"), f => {
				if (random) f.MenuItem11.PerformClick();
				f.NumericUpDown1.Text = "1";
				// While its message is open the slideshow goes round: the value, cleared after the second
				// round, is set again before the message is answered.
				List<string> said = null;
				int ticks = 0;
				var later = new System.Windows.Forms.Timer { Interval = 1500 };
				later.Tick += (s, e) => {
					if (++ticks == 1) { Desktop().SetValue("Wallpaper", ""); return; }
					later.Dispose();
					said = Ui.Answer("OK");
				};
				later.Start();
				f.Button4.PerformClick();
				Assert.Single(said);
				Assert.Equal("a.bmp", Wallpaper());
				Assert.Equal(System.Windows.Forms.Cursors.Default, f.Cursor);
				Ui.Drop(f.ListBox1, Path.Combine(other, "b.bmp"));
				Assert.Equal(2, f.ListBox1.Items.Count);
				DateTime end = DateTime.Now.AddSeconds(3);
				Ui.Pump(() => { Assert.Equal("a.bmp", Wallpaper()); return DateTime.Now > end; });
			});
		}

		[Fact]
		public void SlideshowInRandomOrderAlternatesBetweenTwo()
		{
			Ui.Run(Folder("a.bmp", "b.bmp"), f => {
				f.MenuItem11.PerformClick();
				List<string> shown = Slideshow(f, 4);
				for (int i = 1; i < shown.Count; i++) Assert.NotEqual(shown[i - 1], shown[i]);
				Assert.Equal("連続切替 （ランダム）", f.Button4.Text);
			});
		}

		[Fact]
		public void ResetLeavesNoWallpaper()
		{
			Ui.Run(Folder("a.bmp"), f => {
				f.ListBox1.SelectedItem = "a.bmp";
				f.Button2.PerformClick();
				Assert.Equal("a.bmp", Wallpaper());
				f.MenuItem22.PerformClick();
			});
			Assert.Equal("", Desktop().GetValue("Wallpaper"));
		}
	}
}
