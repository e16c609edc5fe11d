/*
 * Compares two strings by splitting each into alternating runs of digits and non-digits and
 * comparing the runs pairwise, so that embedded numbers are ordered by numeric value rather than
 * by characters. Arguments that are not strings compare as equal.
 */
using System;
using System.Collections.Generic;

namespace Logistik.Helpers
{
    public class AlfanumericalSorting : IComparer<Object>
    {
        public int Compare(object x, object y)
        {
            // A null or non-string argument on either side returns 0, so such items are treated as
            // equal to everything.
            String s1 = x as string;
            if (s1 == null)
            {
                return 0;
            }
            String s2 = y as string;
            if (s2 == null)
            {
                return 0;
            }

            int len1 = s1.Length;
            int len2 = s2.Length;
            int marker1 = 0;
            int marker2 = 0;

            // Each pass takes one run from each string and compares them; the first run pair that
            // differs decides the result.
            while (marker1 < len1 && marker2 < len2)
            {
                char ch1 = s1[marker1];
                char ch2 = s2[marker2];

                char[] space1 = new char[len1];
                int loc1 = 0;
                char[] space2 = new char[len2];
                int loc2 = 0;

                // Gathers characters while each one has the same digit or non-digit kind as the
                // first character of the run.
                do
                {
                    space1[loc1++] = ch1;
                    marker1++;

                    if (marker1 >= len1)
                    {
                        break;
                    }
                    ch1 = s1[marker1];

                } while (char.IsDigit(ch1) == char.IsDigit(space1[0]));

                do
                {
                    space2[loc2++] = ch2;
                    marker2++;

                    if (marker2 >= len2)
                    {
                        break;
                    }
                    ch2 = s2[marker2];

                } while (char.IsDigit(ch2) == char.IsDigit(space2[0]));

                string str1 = new string(space1);
                string str2 = new string(space2);

                int result;

                // Runs are compared as numbers only when both are digit runs, so a digit run "9"
                // sorts before "10". If either run cannot be parsed as a long, for example because
                // it is too long, the runs are compared as strings.
                if (char.IsDigit(space1[0]) && char.IsDigit(space2[0]))
                {
                    long firstNumbersInStr1 , firstNumberInStr2 ;
                    if (long.TryParse(str1, out firstNumbersInStr1) && long.TryParse(str2, out firstNumberInStr2))
                    {
                        result = firstNumbersInStr1.CompareTo(firstNumberInStr2);
                    }
                    else
                    {
                        result = str1.CompareTo(str2);
                    }
                }
                else
                {
                    result = str1.CompareTo(str2);
                }

                if (result != 0)
                {
                    return result;
                }
            }
            // When every compared run pair is equal, the shorter string sorts first.
            return len1 - len2;
        }
    }
}
