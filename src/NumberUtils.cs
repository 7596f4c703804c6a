/*
 * Converts between numbers and strings that carry K/M/G/T magnitude prefixes, and clamps parsed
 * integers to a range. ConvertToNumber splits the digits from the other characters and scales the
 * result by the prefix it finds. TGMKinttostring goes the other way, dividing by 1000 once per
 * prefix step. The methods share no state.
 */
using System;

namespace Multifunction_mod.Utils
{
    public static class NumberUtils
    {
        /// <summary>
        ///     将字符串进行解析，实现区分数字与单位的功能(Power, Shield Energy, Energy Storage)
        /// </summary>
        public static float ConvertToNumber(string input)
        {
            string numberPart = "";
            string unitPart = "";
            // Only the first '.' joins the number; later dots are dropped, so "1.2.3" parses as
            // 1.23.
            bool decimalPoint = false;
            for (var i = 0; i < input.Length; i++)
            {
                char c = input[i];
                if (char.IsDigit(c))
                {
                    numberPart += c;
                }
                else if (c == '.')
                {
                    if (!decimalPoint)
                    {
                        decimalPoint = true;
                        numberPart += c;
                    }
                }
                else
                {
                    // A minus sign lands here too, so "-5" yields an unmatched unit and returns
                    // plain 5.
                    unitPart += c;
                }
            }

            // Removes W and J so "KW" or "MJ" reduce to the bare prefix; for example "2.5MW" gives
            // 2.5 × 1,000,000 = 2,500,000, while unknown units leave the number unscaled.
            string text = unitPart.Replace(".", "").Replace("W", "").Replace("J", "");

            if (float.TryParse(numberPart, out float num))
            {
                switch (text)
                {
                    case "":
                        break;
                    case "K":
                        num *= 1000f;
                        break;
                    case "M":
                        num *= 1000000f;
                        break;
                    case "G":
                        num *= 1.0E+09f;
                        break;
                    case "T":
                        num *= 1.0E+12f;
                        break;
                }

                return num;
            }

            // Reached when no digits were found, such as with empty input.
            return 0f;
        }

        /// <summary>
        ///     Parse Strings
        /// </summary>
        public static int IntParseLimit(string valueStr, int lowlimit, int highlimit)
        {
            // A failed parse leaves value at 0, which is then clamped; "abc" with limits 5..10
            // returns 5.
            int.TryParse(valueStr, out int value);
            return Math.Max(lowlimit, Math.Min(value, highlimit));
        }

        /// <summary>
        ///     将数字转换为带K/M/G/T单位前缀的字符串
        /// </summary>
        public static string TGMKinttostring(double num, string unit)
        {
            double num2 = num;
            int prefixIndex = 0;
            if (num < 1000.0)
                return num.ToString() + unit;
            // For example 1,500,000 is divided twice to 1.5, giving "1.50M" followed by unit.
            while (num2 >= 999.9)
            {
                prefixIndex++;
                num2 /= 1000.0;
            }

            string text = string.Format("{0:N2}", num2);
            if (prefixIndex == 0)
                return text + unit;
            if (prefixIndex == 1)
                return text + "K" + unit;
            if (prefixIndex == 2)
                return text + "M" + unit;
            if (prefixIndex == 3)
                return text + "G" + unit;
            if (prefixIndex == 4)
                return text + "T" + unit;

            // Values needing more than four divisions, about 1e15 and above, return an empty
            // string.
            return "";
        }
    }
}
