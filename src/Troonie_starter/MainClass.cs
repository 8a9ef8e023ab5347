using System;
using System.Diagnostics;
using System.IO;

namespace Troonie_starter
{
	class MainClass
	{
		public static void Main (string[] args)
		{
			string arguments = string.Empty;
			for (int i = 0; i < args.Length; i++) {
				// Each argument is wrapped in quotes so spaces survive; embedded quotes are not
				// escaped, and a trailing space remains.
				arguments = arguments + '"' + args [i] + '"' + ' ';
			}
			using (Process p = new Process ()) {
				try {
					// Relative path resolves against the current working directory, not the
					// launcher's folder.
					p.StartInfo.FileName = "Troonie" + Path.DirectorySeparatorChar.ToString () + "Troonie.exe";
					p.StartInfo.Arguments = arguments;
					p.StartInfo.UseShellExecute = false;
					p.StartInfo.CreateNoWindow = true;
					p.Start ();
					// Close only releases the handle; the child keeps running and is not awaited.
					p.Close ();
				} catch (Exception e) {
					Console.WriteLine (e.Message);
				}
			}
		}
	}
}
