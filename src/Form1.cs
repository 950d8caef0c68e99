/*
 * Runs a wallpaper slideshow from a tray icon whose menu, timer and Options form share the
 * application settings Folder, Startup, Update and CurrImg. At load, a comma-separated options
 * file in the local application data folder fills the form's controls, the timer interval and
 * CurrImg. OK validates the minutes, saves the settings, updates the Run registry entry, rewrites
 * that file in the same field order and resets the timer. Each timer tick or "Change background"
 * click picks a random .jpg from the saved Folder setting, not from the text box, saves it as a
 * BMP and makes that BMP the desktop wallpaper.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
namespace Backslider
{
	public partial class Form1 : Form
    {
		
		/// <summary>
		/// Win32 call used with action 20, which sets the desktop wallpaper from the path in
		/// lpvParam.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32", EntryPoint = "SystemParametersInfo")]
		public static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);

		[System.Diagnostics.DebuggerNonUserCode()]
		public Form1()
		{
			// The Load handler is attached before InitializeComponent, so it is in place before
			// the form can load.
			Load += Form1_Load;
			InitializeComponent();
		}

		public void main()
		{
		}

		private void Form1_Load(System.Object sender, System.EventArgs e)
		{
			string[] Line;
			int i;
			
			try {
				using (Microsoft.VisualBasic.FileIO.TextFieldParser MyReader = new Microsoft.VisualBasic.FileIO.TextFieldParser(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BacksliderO.txt"))) {
					MyReader.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
					MyReader.SetDelimiters(",");
					// i counts fields across the whole file, not per line, so fields 1 to 4 are
					// folder, startup flag, minutes and current image wherever the line breaks
					// fall.
					i = 1;
					while (!MyReader.EndOfData) {
						try {
							Line = MyReader.ReadFields();
							foreach (string Field in Line) {
								if (i == 1 & Field != "") {
									TextBox1.Text = Field;
								}
								if (i == 2 & Field != "") {
									if (Field == "True") {
										CheckBox1.Checked = true;
									} else {
										CheckBox1.Checked = false;
									}
								}
								if (i == 3) {
									if (Field != "") {
										TextBox2.Text = Field;
										// Minutes become milliseconds: "5" gives 5 * 60000 =
										// 300000.
										Timer1.Interval = Convert.ToInt32(Math.Round((Conversions.ToDouble(Field) * 60000)));
									} else {
										TextBox2.Text = "10";
									}
								}
								if (i == 4) {
									// Taken even when empty, unlike the fields above.
									My.MySettingsProperty.Settings.CurrImg = Field;
								}
								i = i + 1;
							}
						} catch (Microsoft.VisualBasic.FileIO.MalformedLineException ex) {
							
						}
					}
				}
			} catch (Exception ex) {
				
			}
		}

		private void AllFiles()
		{
			VBMath.Randomize();
			DeleteImageToolStripMenuItem.Enabled = true;
			if (My.MySettingsProperty.Settings.Folder != "") {
				try {
					DirectoryInfo Folder = new DirectoryInfo(My.MySettingsProperty.Settings.Folder);
					FileInfo[] Files;
					Files = Folder.GetFiles("*.jpg");
					string[] ImgArray = new string[Files.Length];
					int i;
					for (i = 0; i <= ImgArray.Length - 1; i++)
						ImgArray[i] = Files[i].FullName;
					int RandomImg;
					// With no .jpg files this is Random(0, -1), which returns 0, and indexing the
					// empty array throws into the catch below, so the wallpaper stays as it was.
					RandomImg = Random(0, ImgArray.Length - 1);
					string Wallpaper = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Backslider.bmp");
					using (Bitmap bmp = new Bitmap(ImgArray[RandomImg])) {
						My.MySettingsProperty.Settings.CurrImg = ImgArray[RandomImg];
						My.MySettingsProperty.Settings.Save();
						// The BMP is always written to the same fixed path in the user's own folder,
						// which needs no administrator rights, so each change overwrites the last
						// copy and the desktop always points at one file.
						bmp.Save(Wallpaper, ImageFormat.Bmp);
					}
					// Flags 3 write the change to the user profile and broadcast it to running
					// programs.
					SystemParametersInfo(20, 0, Wallpaper, 3);
				} catch (Exception ex) {
					
				}
			}
		}
		public int Random(long Lowerbound, long Upperbound)
		{
			VBMath.Randomize();
			// Rnd is in [0, 1) and Int floors, so Random(0, 4) with Rnd 0.73 gives Int(3.65) = 3;
			// results stay within both bounds.
			double Result = ((Microsoft.VisualBasic.VBMath.Rnd() * ((Upperbound - Lowerbound) + 1)));
			Result = (Conversion.Int(Result));
			return Convert.ToInt32(Math.Round((Result + Lowerbound)));
		}
		private void Button1_Click(System.Object sender, System.EventArgs e)
		{
			// The dialog result is not checked, so cancelling still copies whatever SelectedPath
			// holds.
			FolderBrowserDialog1.ShowDialog();
			TextBox1.Text = FolderBrowserDialog1.SelectedPath;
		}
		
		private void QuitToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}
		
		private void OptionsToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Show();
			this.BringToFront();
		}
		
		private void ChangeBackgroundToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			AllFiles();
		}
		
		private void Button2_Click(System.Object sender, System.EventArgs e)
		{
			// Restores the folder and checkbox from the saved settings; the minutes box is not
			// reset.
			Hide();
			TextBox1.Text = My.MySettingsProperty.Settings.Folder;
			CheckBox1.Checked = My.MySettingsProperty.Settings.Startup;
		}
		
		private void Button3_Click(System.Object sender, System.EventArgs e)
		{
			// Empty, non-numeric or below 1 all fall back to 10, e.g. "0" or "abc" become "10".
			if (TextBox2.Text == "") {
				TextBox2.Text = "10";
			}
			try {
				TextBox2.Text = Conversions.ToString(Conversions.ToInteger(TextBox2.Text));
			} catch (Exception ex) {
				TextBox2.Text = "10";
			}
			if (Conversions.ToInteger(TextBox2.Text) < 1) {
				TextBox2.Text = "10";
			}
			My.MySettingsProperty.Settings.Folder = TextBox1.Text;
			My.MySettingsProperty.Settings.Startup = CheckBox1.Checked;
			My.MySettingsProperty.Settings.Update = Conversions.ToInteger(TextBox2.Text);
			// Settings are saved before changeStartup and the file write, which both read them.
			My.MySettingsProperty.Settings.Save();
			Hide();
			changeStartup();
			try {
				// The file is rewritten on every OK and matches the field order read at load; the
				// folder and the image are quoted, so a comma inside a path stays in its field.
				My.MyProject.Computer.FileSystem.WriteAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BacksliderO.txt"), "\"" + My.MySettingsProperty.Settings.Folder + "\"," + Conversions.ToString(My.MySettingsProperty.Settings.Startup) + "," + Conversions.ToString(My.MySettingsProperty.Settings.Update) + ",\"" + My.MySettingsProperty.Settings.CurrImg + "\"", false);
			} catch (Exception ex) {
				
			}
			// Uses the validated text, e.g. 15 gives 900000 ms.
			Timer1.Interval = Convert.ToInt32(Math.Round((Conversions.ToDouble(TextBox2.Text) * 60000)));
		}
		
		private void NotifyIcon1_DoubleClick(System.Object sender, System.EventArgs e)
		{
			Show();
			this.BringToFront();
		}
		
		private void Timer1_Tick(System.Object sender, System.EventArgs e)
		{
			AllFiles();
		}
		
		private void changeStartup()
		{
			if (My.MySettingsProperty.Settings.Startup) {
				RegistryKey MyRegKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
				MyRegKey.SetValue("Backslider", System.Windows.Forms.Application.ExecutablePath);
				MyRegKey.Close();
			} else {
				RegistryKey MyRegKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
				// false means an absent value is not an error.
				MyRegKey.DeleteValue("Backslider", false);
				MyRegKey.Close();
			}
		}
		
		private void DeleteImageToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (My.MySettingsProperty.Settings.CurrImg != "") {
				//Delete image here
				string fileName = My.MySettingsProperty.Settings.CurrImg;
				try {
					if (System.Windows.Forms.MessageBox.Show("Are you sure you want to delete this image?", "Delete image", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
						if (File.Exists(fileName)) {
							My.MyProject.Computer.FileSystem.DeleteFile(fileName, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
							// Stays disabled until the next wallpaper change re-enables it; the
							// BMP copy on the desktop is unaffected.
							DeleteImageToolStripMenuItem.Enabled = false;
						}
					}
				} catch (Exception ex) {
					
				}
			}
		}
	}
	
}
