/*
 * Prints the results of several Utilities helpers on fixed inputs, the same values the tests
 * check.
 */
using System;
using Infragistics.Win.CalcEngine;

Console.WriteLine( "GetBits( 180, 2, 4 ) = " + Utilities.GetBits( 180, 2, 4 ) );
Console.WriteLine( "MidpointRoundingAwayFromZero( -2.5 ) = " + Utilities.MidpointRoundingAwayFromZero( -2.5 ) );
Console.WriteLine( "Truncate( -2.7 ) = " + Utilities.Truncate( -2.7 ) );
// The "s" format gives the sortable ISO 8601 form, so noon on OA day 0 prints as
// 1899-12-30T12:00:00.
Console.WriteLine( "DateTimeFromOADate( 0.5 ) = " + Utilities.DateTimeFromOADate( 0.5 ).ToString( "s" ) );
Console.WriteLine( "IsEnum( DayOfWeek ) = " + Utilities.IsEnum( typeof( DayOfWeek ) ) );
Console.WriteLine( "StringComparerInvariantCulture.Compare( \"a\", \"B\" ) = " + Utilities.StringComparerInvariantCulture.Compare( "a", "B" ) );
