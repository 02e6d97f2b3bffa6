/*
 * Rule parameter provider for nogging info. Its static helper turns a zero-based index into a
 * Roman-numeral suffix by working greedily through two parallel tables, largest value first.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes.Mark;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    public class NoggingInfoVM : IRuleParameterExtendedProvider
    {
        /// <summary>
        /// Must stay index-aligned with RomanNumerals and in descending order, including
        /// subtractive pairs such as 900 and 4.
        /// </summary>
        private static readonly int[] RomanValues = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        private static readonly string[] RomanNumerals = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

        public string TAG { get; set; }

        public string GroupName { get; set; }

        public StudType StudsType { get; set; }

        public string DisplayName { get; set; }

        public int Index { get; set; }

        /// <summary>
        /// The first nogging (index 0) gets no number; the next ones get " II", " III", ...
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0)
            {
                return "";
            }
            // The index is shifted to one-based first. For example, index 13 becomes 14, which
            // takes X and then IV, giving " XIV".
            var number = index + 1;
            var roman = "";
            for (int i = 0; i < RomanValues.Length; i++)
            {
                while (number >= RomanValues[i])
                {
                    roman += RomanNumerals[i];
                    number -= RomanValues[i];
                }
            }
            return " " + roman;
        }
    }
}
