using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using wpc;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace wpc.Tests
{
	// Runs the program's main window as Main builds it, on a UI thread of its own, in a working folder.
	static class Ui
	{
		public static string NewFolder(params string[] bmps)
		{
			string dir = Path.Combine(Path.GetTempPath(), "wpc-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return Put(dir, bmps);
		}

		// Writes each file into the folder, its own path as its content.
		public static string Put(string dir, params string[] bmps)
		{
			foreach (string b in bmps) File.WriteAllText(Path.Combine(dir, b), Path.Combine(dir, b));
			return dir;
		}

		public static void Run(string dir, Action<Form1> body)
		{
			Exception err = null;
			var t = new Thread(() => {
				try {
					Environment.CurrentDirectory = dir;
					var f = new Form1();
					f.Show();
					Application.DoEvents();
					try {
						body(f);
					} finally {
						if (!f.IsDisposed) f.Close();
					}
				} catch (Exception e) { err = e; }
			});
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			t.Join();
			if (err != null) throw new Exception("UI thread failed", err);
		}

		// Lets the window work until the condition holds, or fails after a generous deadline.
		public static void Pump(Func<bool> done, int seconds = 30)
		{
			DateTime deadline = DateTime.Now.AddSeconds(seconds);
			while (!done()) {
				Assert.True(DateTime.Now < deadline, "timed out");
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		// Answers the dialogs that the next steps open, in turn: presses the named button, after typing
		// the text into the dialog's text box where one is given. Returns what the dialogs said.
		public static List<string> Answer(params string[] replies)
		{
			var said = new List<string>();
			int next = 0;
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += (s, e) => {
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
				if (dialog == null || next >= replies.Length) return;
				string[] reply = replies[next++].Split('|');
				var text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				said.Add(dialog.Text + ": " + (text != null ? text.GetValue(dialog) : ""));
				try {
					var controls = All(dialog).ToList();
					if (reply.Length > 1) {
						Control box = controls.OfType<TextBox>().FirstOrDefault();
						(box ?? controls.First(c => c.GetType() == typeof(ComboBox) && c.Text == "")).Text = reply[1];
					}
					controls.OfType<Button>().First(b => b.Text == reply[0]).PerformClick();
				} catch (InvalidOperationException) {
					said.Add("unexpected dialog");
					dialog.Close();
				}
				if (next == replies.Length) timer.Dispose();
			};
			timer.Start();
			return said;
		}

		// Drops the files onto the control, as a drag from a file manager ends.
		public static void Drop(Control target, params string[] files)
		{
			var args = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
			typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { args });
		}

		static IEnumerable<Control> All(Control c)
		{
			foreach (Control child in c.Controls) {
				yield return child;
				foreach (Control grandchild in All(child)) yield return grandchild;
			}
		}
	}
}
