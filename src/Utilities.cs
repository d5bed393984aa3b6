using System;

namespace Infragistics.Win.CalcEngine
{
	#region class Utilities

	/// <summary>
	///  Static helper methods used by the calculation engine.
	///</summary>
	/// <remarks>
	///  This class is a wrapper around other static methods which allows these methods to be implemented
	///  in a different manner for the CE library.
	///</remarks>
	/// <example>
	///   Infragistics.Win.CalcEngine.Utilities.DebugFail("This is an assertion failure message");
	///</example>
	internal static class Utilities
	{
		#region DebugFail

		/// <summary>
		/// Reports an assertion failure. Does nothing in release builds.
		/// </summary>
		/// <param name="message">Message to display along with the assertion. Can be null.</param>
		[System.Diagnostics.Conditional("__UNDEFINED_DEBUG")]
		public static void DebugFail(string message)
		{
			System.Diagnostics.Debug.Fail( message );
		}

		#endregion // DebugFail

		#region GetBits

		/// <summary>
		/// Returns the inclusive bit range firstBitIndex..lastBitIndex shifted down to bit 0. For
		/// example, value 180 (binary 10110100) with bits 2..4 gives mask 7, 180 &gt;&gt; 2 = 45,
		/// and 45 &amp; 7 = 5.
		/// </summary>
		public static int GetBits(int value, int firstBitIndex, int lastBitIndex)
		{
			// work out the number of bits we are returning
			int requestBits = lastBitIndex - firstBitIndex + 1;

			// create a mask with 1's for returned bits
			int mask = ( 1 << requestBits ) - 1;

			// shift the requested value down so that the lowest order bit is
			// the first bit requested
			int res = value >> firstBitIndex;

			// strip off the high order bits on the newly shifted value
			return res & mask;
		}

		#endregion // GetBits

		#region RegexOptionsCompiled

		internal static System.Text.RegularExpressions.RegexOptions RegexOptionsCompiled
		{
			get
			{

				return System.Text.RegularExpressions.RegexOptions.Compiled;

			}
		}

		#endregion // RegexOptionsCompiled

		#region MathMethods

		internal static double MidpointRoundingAwayFromZero(double value)
		{

			// A midpoint goes away from zero: 2.5 becomes 3 and -2.5 becomes -3, where plain
			// Math.Round would give 2 and -2.
			return Math.Round(value, MidpointRounding.AwayFromZero);

		}

		internal static double MidpointRoundingAwayFromZero(double value, int digits)
		{

			// digits must be 0 to 15, or Math.Round throws ArgumentOutOfRangeException.
			return Math.Round(value, digits, MidpointRounding.AwayFromZero);

		}

		internal static double Truncate(double value)
		{

			// Cuts toward zero, so -2.7 becomes -2, not -3.
			return Math.Truncate(value);
		}

		
		#endregion // MathMethods

		#region DateTimeMethods

		public static DateTime DateTimeFromOADate(double d)
		{
			// The fractional part is the time of day, so .5 is noon.
			return DateTime.FromOADate(d);
		}

		#endregion // DateTimeMethods

		#region IsEnum

		public static bool IsEnum(Type t)
		{
			return t.IsEnum;
		}

		#endregion // IsEnum

		#region StringCompareInvariantCultureIgnoreCase

		public static System.StringComparison StringComparisonInvariantCultureIgnoreCase
		{
			get
			{

				return System.StringComparison.InvariantCultureIgnoreCase;

			}
		}

		public static System.StringComparer StringComparerInvariantCultureIgnoreCase
		{
			get
			{
				return System.StringComparer.InvariantCultureIgnoreCase;
			}
		}

		#endregion // StringCompareInvariantCultureIgnoreCase

		#region StringCompareInvariantCulture

		public static System.StringComparison StringComparisonInvariantCulture
		{
			get
			{

				return System.StringComparison.InvariantCulture;

			}
		}

		public static System.StringComparer StringComparerInvariantCulture
		{
			get
			{
				return System.StringComparer.InvariantCulture;
			}
		}

		#endregion // StringCompareInvariantCulture

		#region StringCompare

		public static int StringCompare( string s1, string s2,  System.Globalization.CultureInfo cultureInfo,  System.Globalization.CompareOptions compareOptions )
		{
			// A null string sorts before any other string, and two nulls compare as equal.
			return string.Compare( s1, s2, cultureInfo, compareOptions );
		}

		#endregion // StringCompare
	}

	#endregion // Utilities
}
