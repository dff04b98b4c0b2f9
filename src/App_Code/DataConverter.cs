/*
 * Parses text to an int, returning 0 for null, non-numeric or out-of-range input such as "12a" or
 * "99999999999".
 */
namespace EvreTix.Common
{
    public class DataConverter
    {
        /// <summary>
        /// 文本中的整数，无则为0
        /// </summary>
        public static int CLng(string input)
        {
            int result;
            int.TryParse(input, out result);
            return result;
        }
    }
}
