// Stand-in for the host's My.Computer, with only the members that Form1 calls. Mono's own
// FileSystemProxy.DeleteFile cannot send a file to a recycle bin, so this one hands it on to the
// desktop's trash with `gio trash` (Debian's libglib2.0-bin).
using System.Diagnostics;
using System.IO;
using Microsoft.VisualBasic.FileIO;
namespace Backslider.My
{
	internal class MyComputer
	{
		internal readonly MyFileSystem FileSystem = new MyFileSystem();
	}

	internal class MyFileSystem
	{
		internal void WriteAllText(string file, string text, bool append)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.WriteAllText(file, text, append);
		}

		internal void DeleteFile(string file, UIOption showUI, RecycleOption recycle)
		{
			ProcessStartInfo Info = new ProcessStartInfo("gio", "trash \"" + file + "\"");
			Info.UseShellExecute = false;
			using (Process Gio = Process.Start(Info)) {
				Gio.WaitForExit();
				if (Gio.ExitCode != 0) {
					throw new IOException("gio trash failed for " + file);
				}
			}
		}
	}
}
