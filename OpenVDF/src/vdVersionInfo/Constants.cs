/*
 * Holds internal string constants for build and release labels.
 */
using System;

namespace vdVersionInfo
{
	internal static class Constants
	{
		internal const string BetaDescription = " Beta 4";

		internal const string build = "6019";

		internal const string revision = "0";

		/// <summary>
		/// Repeats build and revision as literal text, so edit them together.
		/// </summary>
		internal const string Standard = "6.1.6019.0";

		internal const string Converter = "3.0.6019.0";
	}
}
