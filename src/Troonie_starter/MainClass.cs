using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace Troonie_starter
{
	class MainClass
	{
		public static void Main (string[] args)
		{
			string arguments = string.Empty;
			for (int i = 0; i < args.Length; i++) {
				// Each argument is wrapped in quotes so spaces survive; embedded quotes are not
				// left bare: they and the backslashes before them or at the end are escaped, and a
				// trailing space remains.
				args [i] = Regex.Replace (args [i], @"(\\*)""", @"$1$1\""");
				args [i] = Regex.Replace (args [i], @"(\\+)$", "$1$1");
				arguments = arguments + '"' + args [i] + '"' + ' ';
			}
			using (Process p = new Process ()) {
				try {
					// Found beside the launcher, not in the working directory: the path starts at the
					// launcher's folder.
					p.StartInfo.FileName = AppContext.BaseDirectory + "Troonie" + Path.DirectorySeparatorChar + "Troonie.exe";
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
