/*
 * Stateless helpers for game screens. They truncate a string and map a draw result to a display
 * colour for roulette, LC12 and horse-race results. Others map a result to a horse name or a
 * crown-and-anchor image index, and a chance ID to a board prefix. The string-keyed mappings
 * compare exact text, so "01" or " 1" match nothing and take the fallback branch. No method keeps
 * state, so they can be called in any order.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Networking;

namespace Static
{
    public static class Static_Function
    {
        public enum MathAction
        {
            Add,
            Substract,
            Fixed
        }
        /// <summary>
        /// Keeps the first maxLength characters; Math.Min stops Substring from reading past the
        /// end. Example: ("ABCDEFG", 3) gives "ABC" and ("AB", 5) gives "AB". A negative maxLength
        /// makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public static string TruncateLongString(string str, int maxLength)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str; // Return the original string if it's null or empty
            }

            // Return a truncated version of the string
            return str.Substring(0, Math.Min(str.Length, maxLength));
        }

        /// <summary>
        /// Colour of a roulette result. "0" and "00" are green, the eighteen numbers in RedResult
        /// are red, and anything else is black, or white when ReverBlack is set. The IsMini checks
        /// run afterwards and override that result. "11", black on the full wheel, becomes red, and
        /// "12", red on the full wheel, becomes black, or white with ReverBlack.
        /// </summary>
        public static Color RouletteColorByResult(string result, bool IsMini = false, bool ReverBlack = false)
        {
            string[] RedResult = new string[] { "1", "3", "5", "7", "9", "12", "14", "16", "18", "19", "21", "23", "25", "27", "30", "32", "34", "36" };
            Color resultColor;
            if (new string[] { "0", "00" }.Contains(result))
            {
                resultColor = Color.green;
            }
            else if (RedResult.Contains(result))
            {
                resultColor = Color.red;
            }
            else if (ReverBlack)
            {
                resultColor = Color.white;
            }
            else
            {
                resultColor = Color.black;
            }
            // These overrides must come after the first chain; otherwise the full-wheel colours
            // would replace them.
            if (IsMini && result == "11")
            {
                resultColor = Color.red;
            }
            if (IsMini && result == "12")
            {
                resultColor = Color.black;
            }
            // Reapplies white for mini "12", because the check above sets black whatever
            // ReverBlack is.
            if ((IsMini && result == "12") && ReverBlack)
            {
                resultColor = Color.white;
            }
            return resultColor;
        }
        /// <summary>
        /// Only the six listed results are red; any other string, including an out-of-range value,
        /// gets black.
        /// </summary>
        public static Color LC12ColorByResult(string result)
        {
            string[] RedResult = new string[] { "1", "2", "5", "6", "9", "10" };
            Color resultColor;
            if (RedResult.Contains(result))
            {
                resultColor = Color.red;
            }
            else
            {
                resultColor = Color.black;
            }
            return resultColor;
        }
        /// <summary>
        /// Odd results 1 to 11 are red; even results and any unlisted text are black, so "12" is
        /// black.
        /// </summary>
        public static Color LCHorseColorByResult(string result)
        {
            string[] RedResult = new string[] { "1", "3", "5", "7", "9", "11" };
            Color resultColor;
            if (RedResult.Contains(result))
            {
                resultColor = Color.red;
            }
            else
            {
                resultColor = Color.black;
            }
            return resultColor;
        }
        /// <summary>
        /// Returns the horse name for results "1" to "12" and string.Empty for anything else, so a
        /// caller can spot an unknown result by the empty name.
        /// </summary>
        public static string GetHorseNameByResult(string result)
        {
            string rslt;
            switch (result)
            {
                case ("1"):
                    rslt = "CHETAK";
                    break;
                case ("2"):
                    rslt = "LUCKY";
                    break;
                case ("3"):
                    rslt = "BAAZIGAR";
                    break;
                case ("4"):
                    rslt = "JEET";
                    break;
                case ("5"):
                    rslt = "TIGER";
                    break;
                case ("6"):
                    rslt = "ROCKY";
                    break;
                case ("7"):
                    rslt = "TOOFAN";
                    break;
                case ("8"):
                    rslt = "RANGEELA";
                    break;
                case ("9"):
                    rslt = "ARJUN";
                    break;
                case ("10"):
                    rslt = "ROYAL";
                    break;
                case ("11"):
                    rslt = "TARZAN";
                    break;
                case ("12"):
                    rslt = "STAR";
                    break;
                default:
                    rslt = string.Empty;
                    break;
            }
            return rslt;
        }
        /// <summary>
        /// Unknown names fall to 0, the same index as "Crown", so a differently cased name such as
        /// "crown" shows the crown image instead of failing.
        /// </summary>
        public static int GetImageIndexByName_CrownAnchor(string result)
        {
            int rslt;
            switch (result)
            {
                case ("Crown"):
                    rslt = 0;
                    break;
                case ("Anchor"):
                    rslt = 1;
                    break;
                case ("Diamond"):
                    rslt = 2;
                    break;
                case ("Spade"):
                    rslt = 3;
                    break;
                case ("Club"):
                    rslt = 4;
                    break;
                case ("Heart"):
                    rslt = 5;
                    break;
                default:
                    rslt = 0;
                    break;
            }
            return rslt;
        }

        /// <summary>
        /// Chances 1 and 2 give "A-" and "B-"; chance 3 and any other ID give an empty string, so
        /// no prefix is added.
        /// </summary>
        public static string GetBoardNameByChance(int ChanceID)
        {
            switch (ChanceID)
            {
                case 1:
                    return "A-";
                case 2:
                    return "B-";
                case 3:
                    return "";
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Needs at least one character: an empty string makes Substring throw
        /// ArgumentOutOfRangeException, and null throws NullReferenceException.
        /// </summary>
        public static string GetFirstCharacter(string myString)
        {
            return myString.Substring(0, 1);
        }

    }
}
