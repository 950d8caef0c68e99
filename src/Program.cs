using System;
using System.Windows.Forms;
namespace Backslider
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Form1 MainForm = new Form1();
			// Mono's NotifyIcon does not join the designer's components, so the form's Dispose
			// misses it and its finalizer fails at exit; here it goes with the form, as on Windows.
			MainForm.FormClosed += (sender, e) => MainForm.NotifyIcon1.Dispose();
			Application.Run(MainForm);
		}
	}
}
