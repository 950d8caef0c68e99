/*
 * Drives Form1 through xUnit, with a fresh form for each test. Each test writes an options line to
 * BacksliderO.txt in the local application data folder, builds and shows the form, then clicks its
 * buttons and menu items. It then checks the text boxes, the timer, the saved settings, the Run
 * registry key, the desktop bitmap and the trash. Picture makes sized JPEGs in a temporary folder,
 * and Answer clicks dialog buttons from a timer because the clicked item blocks until the dialog
 * closes. Dispose closes the form and removes the temporary folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Backslider
{
	public class Form1Tests : IDisposable
	{
		private Form1 Form;
		/// <summary>
		/// Each test instance gets its own GUID folder, so tests never share pictures; the folder
		/// is created only when a test asks for it.
		/// </summary>
		private string Pictures = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
		/// <summary>
		/// The options file is written here and Backslider.bmp is read from here.
		/// </summary>
		private string UserFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

		// Writes BacksliderO.txt in the user's folder and starts the form as Program does.
		private void Start(string Options)
		{
			File.WriteAllText(Path.Combine(UserFolder, "BacksliderO.txt"), Options);
			Form = new Form1();
			Form.Show();
		}

		// Saves a picture of the given size in the test's own folder and returns its path.
		private string Picture(string Name, int Width)
		{
			Directory.CreateDirectory(Pictures);
			string FullName = Path.Combine(Pictures, Name);
			// Height stays 10 and only the width differs, which lets a test tell which picture
			// became the desktop.
			using (Bitmap bmp = new Bitmap(Width, 10)) {
				bmp.Save(FullName, System.Drawing.Imaging.ImageFormat.Jpeg);
			}
			return FullName;
		}

		// Clicks the button of that text in the dialog that the form opens next.
		private void Answer(string ButtonText)
		{
			// A Windows Forms timer ticks through the message loop, which keeps running while a
			// modal dialog is open, so polling every 300 ms finds the dialog's button once it
			// exists.
			Timer Clicker = new Timer();
			Clicker.Interval = 300;
			Clicker.Tick += (sender, e) => {
				foreach (Form Open in Application.OpenForms) {
					foreach (Control Item in Open.Controls) {
						// Skips the form under test and strips the ampersand mnemonic marker, so
						// "&Yes" matches "Yes".
						if (Open != Form && Item is Button && Item.Text.Replace("&", "") == ButtonText) {
							// Stopped before clicking so that a later tick cannot click a second
							// dialog.
							Clicker.Stop();
							((Button)Item).PerformClick();
							return;
						}
					}
				}
			};
			Clicker.Start();
		}

		public void Dispose()
		{
			Form.Dispose();
			if (Directory.Exists(Pictures)) {
				Directory.Delete(Pictures, true);
			}
		}

		[Fact]
		public void StartReadsOptions()
		{
			// The fields are folder, startup flag, minutes between changes and current image.
			// Three minutes gives 3 × 60000 = 180000 ms.
			Start("/pics,True,3,/pics/a.jpg");
			Assert.Equal("/pics", Form.TextBox1.Text);
			Assert.True(Form.CheckBox1.Checked);
			Assert.Equal("3", Form.TextBox2.Text);
			Assert.Equal(180000, Form.Timer1.Interval);
			Assert.Equal("/pics/a.jpg", My.MySettingsProperty.Settings.CurrImg);
		}

		[Fact]
		public void ChangeBackgroundSetsRandomImage()
		{
			string First = Picture("first.jpg", 20);
			string Second = Picture("second.jpg", 30);
			// Removed first so that the bitmap read below must come from this change.
			File.Delete(Path.Combine(UserFolder, "Backslider.bmp"));
			Start(Pictures + ",False,10,");
			// Button3 stores the folder into the settings that the change reads.
			Form.Button3.PerformClick();
			Form.ChangeBackgroundToolStripMenuItem.PerformClick();
			string Current = My.MySettingsProperty.Settings.CurrImg;
			Assert.Contains(Current, new string[] { First, Second });
			using (Bitmap Desktop = new Bitmap(Path.Combine(UserFolder, "Backslider.bmp"))) {
				Assert.Equal(Current == First ? 20 : 30, Desktop.Width);
			}
			Assert.True(Form.DeleteImageToolStripMenuItem.Enabled);
			// The timer's tick changes it too.
			My.MySettingsProperty.Settings.CurrImg = "";
			Form.Timer1.Interval = 100;
			// Because CurrImg was cleared, a non-empty value proves that a tick fired. Messages
			// are pumped for at most 50 × 20 ms = 1 s, so the 100 ms timer can fire.
			for (int i = 0; i < 50 && My.MySettingsProperty.Settings.CurrImg == ""; i++) {
				System.Threading.Thread.Sleep(20);
				Application.DoEvents();
			}
			Assert.Contains(My.MySettingsProperty.Settings.CurrImg, new string[] { First, Second });
		}

		[Fact]
		public void RunAtStartupWritesRunKey()
		{
			Start(",True,10,");
			Form.Button3.PerformClick();
			RegistryKey Run = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
			// The Backslider value holds the executable path while startup is on and is gone once
			// startup is off.
			Assert.Equal(Application.ExecutablePath, Run.GetValue("Backslider"));
			// Button3 hides the form, so it is shown again before the next click.
			Form.Show();
			Form.CheckBox1.Checked = false;
			Form.Button3.PerformClick();
			Run = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
			Assert.Null(Run.GetValue("Backslider"));
		}

		[Fact]
		public void DeleteImageSendsItToTrash()
		{
			// A GUID name keeps the trashed file from matching files left in the trash by earlier
			// runs.
			string Name = Guid.NewGuid() + ".jpg";
			string Image = Picture(Name, 20);
			Start(Pictures + ",False,10,");
			Form.Button3.PerformClick();
			Form.ChangeBackgroundToolStripMenuItem.PerformClick();
			// Armed before the click, because the click does not return until the confirmation
			// closes.
			Answer("Yes");
			Form.DeleteImageToolStripMenuItem.PerformClick();
			Assert.False(File.Exists(Image));
			Assert.True(File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local/share/Trash/files", Name)));
			Assert.False(Form.DeleteImageToolStripMenuItem.Enabled);
		}

		[Fact]
		public void OkSavesOptions()
		{
			Start(",False,10,");
			// The comma checks that the comma-separated options line keeps this folder whole.
			Form.TextBox1.Text = "/pi,cs";
			My.MySettingsProperty.Settings.CurrImg = "/pi,cs/a.jpg";
			// Empty, non-numeric and zero minutes each fall back to 10, which is 600000 ms.
			foreach (string Minutes in new string[] { "", "x", "0" }) {
				Form.Show();
				Form.TextBox2.Text = Minutes;
				Form.Button3.PerformClick();
				Assert.Equal("10", Form.TextBox2.Text);
				Assert.Equal(600000, Form.Timer1.Interval);
			}
			Form.Show();
			Form.TextBox2.Text = "5";
			Form.Button3.PerformClick();
			Assert.Equal(300000, Form.Timer1.Interval);
			Assert.False(Form.Visible);
			Assert.Equal("/pi,cs", My.MySettingsProperty.Settings.Folder);
			Assert.False(My.MySettingsProperty.Settings.Startup);
			Assert.Equal(5, My.MySettingsProperty.Settings.Update);
			// The next start reads the file back, a comma in the folder and the image included.
			My.MySettingsProperty.Settings.CurrImg = "";
			Form.Dispose();
			// A new form is used rather than Start, so the options come from what Button3 saved
			// instead of a rewritten file.
			Form = new Form1();
			Form.Show();
			Assert.Equal("/pi,cs", Form.TextBox1.Text);
			Assert.Equal("5", Form.TextBox2.Text);
			Assert.Equal("/pi,cs/a.jpg", My.MySettingsProperty.Settings.CurrImg);
		}

		[Fact]
		public void CancelRestoresSavedOptions()
		{
			// These saved values differ from the options file, so the checks show that Button2
			// restores them from the settings.
			My.MySettingsProperty.Settings.Folder = "/saved";
			My.MySettingsProperty.Settings.Startup = true;
			Start(",False,10,");
			Form.TextBox1.Text = "/edited";
			Form.Button2.PerformClick();
			Assert.False(Form.Visible);
			Assert.Equal("/saved", Form.TextBox1.Text);
			Assert.True(Form.CheckBox1.Checked);
		}

		[Fact]
		public void BrowseFillsFolder()
		{
			Directory.CreateDirectory(Pictures);
			Start(",False,10,");
			// With the path preselected, pressing OK returns it unchanged.
			Form.FolderBrowserDialog1.SelectedPath = Pictures;
			Answer("OK");
			Form.Button1.PerformClick();
			Assert.Equal(Pictures, Form.TextBox1.Text);
		}

		[Fact]
		public void OptionsShowsAndQuitCloses()
		{
			Start(",False,10,");
			Form.Hide();
			Form.OptionsToolStripMenuItem.PerformClick();
			Assert.True(Form.Visible);
			Form.Hide();
			// NotifyIcon has no public way to raise DoubleClick, so its protected OnDoubleClick is
			// invoked through reflection.
			typeof(NotifyIcon).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form.NotifyIcon1, new object[] { EventArgs.Empty });
			Assert.True(Form.Visible);
			Form.QuitToolStripMenuItem.PerformClick();
			Assert.True(Form.IsDisposed);
		}

		[Fact]
		public void LoadTakesEmptyFields()
		{
			My.MySettingsProperty.Settings.CurrImg = "/pics/a.jpg";
			// Empty minutes fall back to 10, and an empty image field clears the stored CurrImg.
			Start("/pics,False,,");
			Assert.Equal("10", Form.TextBox2.Text);
			Assert.Equal(600000, Form.Timer1.Interval);
			Assert.Equal("", My.MySettingsProperty.Settings.CurrImg);
		}

		[Fact]
		public void ChangeBackgroundWithEmptyFolderKeepsImage()
		{
			Directory.CreateDirectory(Pictures);
			// The folder exists but holds no pictures, so the change must leave CurrImg as the
			// options file set it.
			My.MySettingsProperty.Settings.Folder = Pictures;
			Start(",False,10,/pics/a.jpg");
			Form.ChangeBackgroundToolStripMenuItem.PerformClick();
			Assert.Equal("/pics/a.jpg", My.MySettingsProperty.Settings.CurrImg);
		}

		[Fact]
		public void RandomStaysWithinBounds()
		{
			Start(",False,10,");
			for (int i = 0; i < 200; i++) {
				// Results must lie in the inclusive range 0 to 4, and equal bounds must give that
				// bound.
				Assert.InRange(Form.Random(0, 4), 0, 4);
			}
			Assert.Equal(3, Form.Random(3, 3));
		}
	}
}
