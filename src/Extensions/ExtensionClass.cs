/*
 * String helpers: a substring test with a chosen comparison, joiners that turn lists of numbers or
 * strings into one comma-separated string, and a mapping from a heading in degrees to a
 * compass-point label.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calritra.Extensions
{
    public static class ExtensionClass
    {

        /// <summary>
        /// An empty toCheck is found at index 0, so it always matches; a null source throws.
        /// </summary>
        public static bool Contains(this string source, string toCheck, StringComparison comparisonType)
        {
            return source.IndexOf(toCheck, comparisonType) >= 0;
        }
        public static string ToCommaSeperated(this List<int> intarray)
        {
            string result = string.Empty;
            // The lambda appends as a side effect and ToList forces it to run, so [1,2,3] builds
            // "1,2,3,".
            intarray.Select(x => result += x + ",").ToList();
            // A non-empty list always leaves one trailing comma to strip; an empty list returns an
            // empty string.
            if (result.Contains(','))
            {
                result = result.Remove(result.Length - 1);
            }
            return result;
        }
        public static string ToCommaSeperatedForShort(this List<short?> intarray)
        {
            string result = string.Empty;
            // A null element adds only its comma, so [1,null,3] gives "1,,3".
            intarray.Select(x => result += x + ",").ToList();
            if (result.Contains(','))
            {
                result = result.Remove(result.Length - 1);
            }
            return result;
        }
        public static string ToCommaSeperated(this List<string>stringarray)
        {
            string result = string.Empty;
            stringarray.Select(x => result += x + ",").ToList();
            if (result.Contains(','))
            {
                result = result.Remove(result.Length - 1);
            }
            return result;
        }
        public static string ToCommaSeperated(this List<short> stringarray)
        {
            string result = string.Empty;
            stringarray.Select(x => result += x + ",").ToList();
            if (result.Contains(','))
            {
                result = result.Remove(result.Length - 1);
            }
            return result;
        }
        /// <summary>
        /// Splits the circle into eight 45-degree sectors centred on the compass points; for
        /// example, 90 falls in the 68–112 sector. Anything below 22 or above 337, negatives
        /// included, gets the final label.
        /// </summary>
        public static string ToDirection(this short direction)
        {
            if (direction >= 22 && direction <= 67)
            {
                return "Kuzey Doğu";
            }
            else if (direction >= 68 && direction <= 112)
            {
                return "Doğu";
            }
            else if (direction >= 113 && direction <= 157)
            {
                return "Güney Doğu";
            }
            else if (direction >= 158 && direction <= 202)
            {
                return "Güney";
            }
            else if (direction >= 203 && direction <= 247)
            {
                return "Güney Batı";
            }
            else if (direction >= 248 && direction <= 292)
            {
                return "Batı";
            }
            else if (direction >= 293 && direction <= 337)
            {
                return "Kuzey Batı";
            }
            else
            {
                return "Kuzey";
            }
        }
    }
}
