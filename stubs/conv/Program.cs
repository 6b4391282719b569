// Stand-in for the Windows HTML-to-PDF converter that WorkBench runs as conv\conv.exe (ConfigCert.ViewPDF):
// "conv.exe <html file> <pdf file>". It is not that converter: it hands the same input and output paths to
// Debian's wkhtmltopdf (/usr/bin/wkhtmltopdf, package wkhtmltopdf) and returns its exit code.
// Under Mono, Process.Start of this managed .exe runs it with mono.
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
			if (!File.Exists(args[0]))
			{
				Console.Error.WriteLine("conv: no such file: " + args[0]);
				return 1;
			}

			ProcessStartInfo info = new ProcessStartInfo(Converter);
			// The certificate's css and logo are local files outside the page's folder.
			info.Arguments = "--quiet --enable-local-file-access " + Quote(args[0]) + " " + Quote(args[1]);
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

		private static string Quote(string path)
		{
			return "\"" + path.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
		}
	}
}
