/*
 * Text helpers that cut a string to a maximum length and build a quoted, comma-separated list for
 * a SQL IN clause.
 */
using System.Collections.Generic;

namespace System
{
    public static class StringExtensions
    {
        /// <summary>
        /// 拆分字符串为指定长度
        /// </summary>
        /// <param name="str"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string MaxLength(this string str,int length)
        {
            if (str.IsNull())
            {
                return str;
            }
            if (str.Length <= length)
            {
                return str;
            }
            // Keeps the first length characters, for example ("ABCDEF", 4) gives "ABCD".
            return str.Substring(0,length);
        }

        /// <summary>
        /// 转sql in 查询
        /// </summary>
        /// <param name="strs"></param>
        /// <returns></returns>
        public static string SqlIn(this string[] strs)
        {
            List<string> list = new List<string>();
            foreach(string str in strs)
            {
                // Embedded quotes are doubled, so O'Brien becomes 'O''Brien'. A null element
                // concatenates as empty text and yields ''.
                list.Add("'" + (str == null ? str : str.Replace("'", "''")) + "'");
            }
            // An empty array joins to an empty string.
            return string.Join(",", list.ToArray());
        }
    }
}
