using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace Define.MacroWriter
{
	/// <summary>How a macro is applied to the device.</summary>
	public enum ApplyMode
	{
		FULL
	}

	/// <summary>
	/// Macro (.cmp) file helpers. A macro's name carries its version as "major.minor", e.g.
	/// "Wifi Define IoT v2.05"; the device reports the same text for the installed macro.
	/// </summary>
	public static class MacroWriter
	{
		// The last "digits.digits" in the text, optionally after a 'v'.
		static readonly Regex versionRegex = new Regex(@"[vV]?(\d+\.\d+)(?!.*\d+\.\d+)", RegexOptions.Compiled);

		/// <summary>
		/// Reads the version (the last "major.minor" number) from a macro name. False when the
		/// text holds no such number.
		/// </summary>
		public static bool ExtractVersionFromMacroString(string macroString, ref decimal version)
		{
			if (string.IsNullOrEmpty(macroString))
			{
				return false;
			}
			Match m = versionRegex.Match(macroString);
			if (!m.Success)
			{
				return false;
			}
			return decimal.TryParse(m.Groups[1].Value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out version);
		}

		/// <summary>
		/// Finds the newest .cmp file in dir whose name contains match (ignoring case): the highest
		/// version, a file without a version counting lowest. file gets its name without extension
		/// (the macro name as the device reports it) and path its full path. False, with file and
		/// path untouched, when the folder is missing or no file matches.
		/// updateOnly is accepted from the callers' update path; the choice of file is the same.
		/// </summary>
		public static bool GetLatestVersionOfMacro(string dir, string match, ref string file, ref string path, bool updateOnly)
		{
			if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir))
			{
				return false;
			}

			string bestPath = null;
			string bestName = null;
			decimal bestVersion = decimal.MinusOne;

			foreach (string candidate in Directory.GetFiles(dir, "*.cmp"))
			{
				string name = Path.GetFileNameWithoutExtension(candidate);
				if (name.IndexOf(match, StringComparison.OrdinalIgnoreCase) < 0)
				{
					continue;
				}
				decimal version = decimal.MinusOne;
				if (!ExtractVersionFromMacroString(name, ref version))
				{
					version = decimal.MinusOne;
				}
				if (bestPath == null || version > bestVersion ||
					(version == bestVersion && string.CompareOrdinal(name, bestName) > 0))
				{
					bestPath = candidate;
					bestName = name;
					bestVersion = version;
				}
			}

			if (bestPath == null)
			{
				return false;
			}
			file = bestName;
			path = bestPath;
			return true;
		}
	}
}
