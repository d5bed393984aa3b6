/*
 * xUnit facts tie each Utilities helper to exact results or exceptions for fixed inputs. The
 * DebugFail fact swaps the process-wide Trace listeners for a recorder before the call.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Text.RegularExpressions;
using Infragistics.Win.CalcEngine;
using Xunit;

public class UtilitiesTests
{
	/// <summary>
	/// Keeps only the message passed to Fail; the empty Write overrides exist because the base
	/// class declares them abstract.
	/// </summary>
	class RecordingListener : TraceListener
	{
		public string Failed;
		public override void Fail( string message, string detailMessage ) { Failed = message; }
		public override void Write( string message ) { }
		public override void WriteLine( string message ) { }
	}

	[Fact]
	public void DebugFailReportsTheMessage()
	{
		var listener = new RecordingListener();
		// Clearing first keeps the default listener from reacting to the failure, so the recorder
		// is the only receiver.
		Trace.Listeners.Clear();
		Trace.Listeners.Add( listener );
		Utilities.DebugFail( "assertion failed" );
		Assert.Equal( "assertion failed", listener.Failed );
	}

	[Fact]
	public void GetBitsReturnsTheRangeShiftedDown()
	{
		// 180 is 10110100 in binary: bits 2 to 4 read 101, or 5, and bits 4 to 7 read 1011, or 11,
		// so both ends of the range count.
		Assert.Equal( 5, Utilities.GetBits( 180, 2, 4 ) );
		Assert.Equal( 11, Utilities.GetBits( 180, 4, 7 ) );
	}

	[Fact]
	public void MidpointRoundingGoesAwayFromZero()
	{
		// Math.Round's default to-even rule would give 2 for 2.5; here halves move away from zero,
		// and 16 digits is past Math.Round's 0 to 15.
		Assert.Equal( 3, Utilities.MidpointRoundingAwayFromZero( 2.5 ) );
		Assert.Equal( -3, Utilities.MidpointRoundingAwayFromZero( -2.5 ) );
		Assert.Equal( 1.3, Utilities.MidpointRoundingAwayFromZero( 1.25, 1 ) );
		Assert.Throws<ArgumentOutOfRangeException>( () => Utilities.MidpointRoundingAwayFromZero( 1.25, 16 ) );
	}

	[Fact]
	public void TruncateCutsTowardZero()
	{
		Assert.Equal( -2, Utilities.Truncate( -2.7 ) );
	}

	[Fact]
	public void DateTimeFromOADateReadsTheFractionAsTimeOfDay()
	{
		// OA day 0 is 30 December 1899 and the fraction is the time of day; 1e7 days lies beyond
		// year 9999.
		Assert.Equal( new DateTime( 1899, 12, 30, 12, 0, 0 ), Utilities.DateTimeFromOADate( 0.5 ) );
		Assert.Equal( new DateTime( 2023, 3, 15, 6, 0, 0 ), Utilities.DateTimeFromOADate( 45000.25 ) );
		Assert.Throws<ArgumentException>( () => Utilities.DateTimeFromOADate( 1e7 ) );
	}

	[Fact]
	public void IsEnumTellsEnumTypes()
	{
		Assert.True( Utilities.IsEnum( typeof( DayOfWeek ) ) );
		Assert.False( Utilities.IsEnum( typeof( int ) ) );
	}

	[Fact]
	public void InvariantCultureComparisonsUseCultureOrder()
	{
		// Ordinal order puts 'a' (97) after 'B' (66); culture order puts it first.
		Assert.True( string.CompareOrdinal( "a", "B" ) > 0 );
		Assert.True( string.Compare( "a", "B", Utilities.StringComparisonInvariantCulture ) < 0 );
		Assert.True( Utilities.StringComparerInvariantCulture.Compare( "a", "B" ) < 0 );
		Assert.True( string.Equals( "abc", "ABC", Utilities.StringComparisonInvariantCultureIgnoreCase ) );
		Assert.True( Utilities.StringComparerInvariantCultureIgnoreCase.Equals( "abc", "ABC" ) );
		Assert.True( Utilities.StringCompare( null, "a", CultureInfo.InvariantCulture, CompareOptions.None ) < 0 );
		Assert.Equal( 0, Utilities.StringCompare( null, null, CultureInfo.InvariantCulture, CompareOptions.None ) );
	}

	[Fact]
	public void RegexOptionsCompiledBuildsAMatchingRegex()
	{
		var regex = new Regex( "^a+b$", Utilities.RegexOptionsCompiled );
		Assert.Equal( RegexOptions.Compiled, regex.Options );
		Assert.Matches( regex, "aaab" );
	}
}
