using System;
using System.Collections.Generic;

namespace Define.Utilities
{
	public static class Extensions
	{
		/// <summary>
		/// Dotted IPv4 text of a 32-bit address (see Helper.GetStringFromIp).
		/// </summary>
		public static string GetStringFromIp(this uint ip)
		{
			return Helper.GetStringFromIp(ip);
		}

		/// <summary>
		/// True when the value equals either a or b.
		/// </summary>
		public static bool IsEither<T>(this T value, T a, T b)
		{
			return EqualityComparer<T>.Default.Equals(value, a) || EqualityComparer<T>.Default.Equals(value, b);
		}

		/// <summary>
		/// True when the value equals any of the candidates.
		/// </summary>
		public static bool IsEitherParam<T>(this T value, params T[] candidates)
		{
			foreach (T candidate in candidates)
			{
				if (EqualityComparer<T>.Default.Equals(value, candidate))
				{
					return true;
				}
			}
			return false;
		}
	}
}
