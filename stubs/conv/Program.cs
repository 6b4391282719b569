// Stand-in for the Windows HTML-to-PDF converter that WorkBench runs as conv\conv.exe (ConfigCert.ViewPDF):
// "conv.exe <html file> <pdf file>". It is not that converter: it hands the same input and output paths to
// Debian's wkhtmltopdf (/usr/bin/wkhtmltopdf, package wkhtmltopdf) and returns its exit code.
// Under Mono, Process.Start of this managed .exe runs it with mono. The program gives Windows-style paths
// ("...\config-cert\x.html"); as wkhtmltopdf is no Mono program, they are handed over with '/' where that is
// the file (MONO_IOMAP=all runs) and as given otherwise.
using System;
using System.Diagnostics;
using System.IO;

namespace Conv
{
	public static class Program
	{
		private const string Converter = "/usr/bin/wkhtmltopdf";

		public static int Main(string[] args)
		{
			if (args.Length != 2)
			{
				Console.Error.WriteLine("usage: conv.exe <html file> <pdf file>");
				return 2;
			}
			string html = Native(args[0], File.Exists);
			string pdf = Native(args[1], path => Directory.Exists(Path.GetDirectoryName(path)));
			if (!File.Exists(html))
			{
				Console.Error.WriteLine("conv: no such file: " + args[0]);
				return 1;
			}

			ProcessStartInfo info = new ProcessStartInfo(Converter);
			// The certificate's css and logo are local files outside the page's folder.
			info.Arguments = "--quiet --enable-local-file-access " + Quote(html) + " " + Quote(pdf);
			info.UseShellExecute = false;
			try
			{
				using (Process p = Process.Start(info))
				{
					p.WaitForExit();
					return p.ExitCode;
				}
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("conv: cannot run " + Converter + ": " + e.Message);
				return 1;
			}
		}

		// The path with '/' for '\\' when that names an existing file (or folder, for the output), else as given.
		private static string Native(string path, Func<string, bool> exists)
		{
			string slashed = path.Replace('\\', '/');
			return slashed != path && exists(slashed) ? slashed : path;
		}

		private static string Quote(string path)
		{
			return "\"" + path.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
		}
	}
}
