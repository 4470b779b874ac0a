/*
 * Each non-ASCII character is encoded with code page 936; a two-byte result becomes a number that
 * is matched against consecutive range starts in InitialStarts, and the index of the matching
 * range picks the letter from Initials.
 */
using System.Text;

namespace Elrenex.Text
{
    public static class StringExtensions
    {
        /// <summary>
        /// GB2312 一级汉字（按拼音排序）各声母的起始区位码
        /// </summary>
        private static readonly int[] InitialStarts = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };

        private const string Initials = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 取汉字拼音首字母（助记码）：一级汉字转为大写首字母，字母和数字原样（大写）保留，其它字符略去。
        /// </summary>
        public static string GetChineseInitial(this string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            var gb2312 = Encoding.GetEncoding(936);
            var builder = new StringBuilder();
            foreach (var c in value)
            {
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c))
                    {
                        builder.Append(char.ToUpperInvariant(c));
                    }
                    continue;
                }

                var bytes = gb2312.GetBytes(c.ToString());
                if (bytes.Length != 2)
                {
                    continue;
                }
                // The bytes are read big-endian: a code of 45300 lies between 45253 and 45761, so
                // i is 1 and B is added; a code below 45217 or from 55290 on matches no range and
                // adds nothing.
                var code = bytes[0] * 256 + bytes[1];
                // Initials has 23 letters and InitialStarts 24 starts, so i + 1 stays in range.
                for (int i = 0; i < Initials.Length; i++)
                {
                    if (code >= InitialStarts[i] && code < InitialStarts[i + 1])
                    {
                        builder.Append(Initials[i]);
                        break;
                    }
                }
            }
            return builder.ToString();
        }
    }
}
