namespace BelneLia.RensaVex.Infrastructure
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// Natural ordering: runs of digits compare by numeric value, so "Tray2" sorts before "Tray10".
	/// </summary>
	public static class StringHelper
	{
		/// <summary>
		/// Compare this string alphabetically with another string
		/// </summary>
		/// <param name="thisString">This String</param>
		/// <param name="otherString">other String to compare with the this string</param>
		/// <returns>An integer representing if it comes first(negative number), is this string(0) or comes after(positive number) alphabetically</returns>
		public static int CompareAlphabetical( this string thisString, string otherString )
		{
			return AlphabeticalCompare( thisString, otherString );
		}
        /// <summary>
        /// Compare Two string alphabetically with another string
        /// </summary>
        /// <param name="thisString">This String</param>
        /// <param name="otherString">other String to compare with the this string</param>
        /// <returns>An integer representing if it comes first(negative number), is this string(0) or comes after(positive number) alphabetically</returns>
        public static int AlphabeticalCompare (string thisString, string otherString)
        {
            // Both strings must be non-null; a null argument throws when its enumerator is
            // requested.
            int compareValue = 0;

            IEnumerator<char> thisStringEnumerator = thisString.AsEnumerable().GetEnumerator();
            IEnumerator<char> otherStringEnumerator = otherString.AsEnumerable().GetEnumerator();

            bool hasNextThisStringChar = thisStringEnumerator.MoveNext();
            bool hasNextOtherStringChar = otherStringEnumerator.MoveNext();

            // 'AND' statement needed here, not 'OR'
            while ( hasNextThisStringChar && hasNextOtherStringChar )
            {
                char thisChar = thisStringEnumerator.Current;
                char otherChar = otherStringEnumerator.Current;

                // Check if the strings have numbers in them
                bool comparedNumbers = char.IsDigit( thisChar ) && char.IsDigit( otherChar );
                if ( comparedNumbers )
                {
                    compareValue = CheckNumbers( thisStringEnumerator, otherStringEnumerator, ref hasNextThisStringChar, ref hasNextOtherStringChar );
                }
                else
                {
                    compareValue = thisChar.CompareTo( otherChar );
                }

                // The first differing character or number run decides the result.
                if ( compareValue != 0 )
                {
                    break;
                }

                // the number check already leaves both enumerators on the first char after the numbers
                if ( !comparedNumbers )
                {
                    hasNextThisStringChar = thisStringEnumerator.MoveNext();
                    hasNextOtherStringChar = otherStringEnumerator.MoveNext();
                }
            }

            // When one string is a prefix of the other, the shorter sorts first: "Feed" before
            // "Feed1".
            if ( compareValue == 0 )
            {
                int thisStringLength = thisString.Length;
                int otherStringLength = otherString.Length;
                if ( thisStringLength < otherStringLength )
                {
                    compareValue = -1;
                }
                else if ( thisStringLength > otherStringLength )
                {
                    compareValue = 1;
                }
            }

            return compareValue;
        }

        /// <summary>
        /// Reads the digit run from each enumerator and leaves each one on the first non-digit
        /// after its run, or past the end.
        /// </summary>
        private static int CheckNumbers( IEnumerator<char> thisStringEnumerator
                                       , IEnumerator<char> otherStringEnumerator
                                       , ref bool hasNextThisStringChar
                                       , ref bool hasNextOtherStringChar )
        {
            string thisNumbers = "";
            string otherNumbers = "";

            bool numberEnded1 = false;
            bool numberEnded2 = false;

            // Each side stops collecting at its own first non-digit while the other may keep
            // reading, so runs of different lengths are both read whole.
            while ( hasNextThisStringChar || hasNextOtherStringChar )
            {
                // get char or null if end of string
                char? thisChar = ( numberEnded1 == false && hasNextThisStringChar == true )
                              ? ( char? ) thisStringEnumerator.Current
                              : null;
                char? otherChar = ( numberEnded2 == false && hasNextOtherStringChar == true )
                                ? ( char? ) otherStringEnumerator.Current
                                : null;

                // if the current char is digit, add to number string otherwise flag end of number
                if ( thisChar != null && char.IsDigit( thisChar.Value ) )
                {
                    thisNumbers += thisChar;
                }
                else
                {
                    numberEnded1 = true;
                }

                if ( otherChar != null && char.IsDigit( otherChar.Value ) )
                {
                    otherNumbers += otherChar;
                }
                else
                {
                    numberEnded2 = true;
                }

                // if both number ends then break
                if ( numberEnded1 && numberEnded2 )
                {
                    break;
                }

                // Only move if false or there will be an invalid operation exception
                if ( numberEnded1 == false )
                {
                    hasNextThisStringChar = thisStringEnumerator.MoveNext();
                }
                if ( numberEnded2 == false )
                {
                    hasNextOtherStringChar = otherStringEnumerator.MoveNext();
                }
            }

            int thisInt = -1;
            int otherInt = -1;

            // A run longer than int can hold fails to parse; the numeric check is then skipped: the
            // longer run is the larger number, and runs of equal length compare digit by digit.
            bool isValidInt1 = int.TryParse( thisNumbers, out thisInt );
            bool isValidInt2 = int.TryParse( otherNumbers, out otherInt );

            // look at a max of 10 numbers
            int numberComparison = 0;
            if ( isValidInt1 && isValidInt2 )
            {
                numberComparison = thisInt.CompareTo( otherInt );
            }
            else
            {
                numberComparison = thisNumbers.Length != otherNumbers.Length ? thisNumbers.Length.CompareTo( otherNumbers.Length ) : string.CompareOrdinal( thisNumbers, otherNumbers );
            }

            // if numbers are the same then check if one number string is longer
            if ( numberComparison == 0 )
            {
                if ( thisNumbers.Length < otherNumbers.Length )
                {
                    numberComparison = 1;
                }
                else if ( thisNumbers.Length > otherNumbers.Length )
                {
                    numberComparison = -1;
                }
            }

            return numberComparison;
        }
	}
}
