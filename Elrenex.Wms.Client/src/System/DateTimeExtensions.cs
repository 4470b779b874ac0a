/*
 * Parses and formats date strings given as year-month or year-month-day, with a dash, a slash or
 * no separator. IsVaildDate and TryParse accept only the exact FORMATS list. ToProduceDate and
 * ToExpireDate first try the culture's general parse and fall back to FORMATS. ToExpireDate then
 * moves the result one month ahead and back one day. The FormatDate overloads either insert
 * separators into compact digit strings or re-render a parseable date.
 */
using System.Globalization;


namespace System
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// 支持日期格式
        /// </summary>
        private static readonly string[] FORMATS = { "yyyyMM", "yyyy-MM","yyyy/MM", "yyyyMMdd", "yyyy-MM-dd", "yyyy/MM/dd" };

        /// <summary>
        /// 是否日期格式
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsVaildDate(this object value)
        {
            if (value.IsNull())
            {
                return false;
            }
            DateTime dtm;
            // Non-string values go through Convert.ToString first. A null provider means the
            // current culture, and DateTimeStyles.None means surrounding whitespace makes the
            // parse fail.
            return DateTime.TryParseExact(Convert.ToString(value), FORMATS, null, DateTimeStyles.None, out dtm);
        }

        /// <summary>
        /// 尝试转换为日期
        /// </summary>
        /// <param name="value"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public static bool TryParse(this object value,out DateTime result)
        {
            // The out value must be assigned on the early-return path too, so it starts at
            // default(DateTime).
            result = default(DateTime);
            if (value.IsNull())
            {
                return false;
            }
            return DateTime.TryParseExact(Convert.ToString(value),FORMATS, null, DateTimeStyles.None, out result);
        }

        /// <summary>
        /// 将日期字符串转换为生产日期，支持“yyyy-MM”格式的字符串
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime? ToProduceDate(this string date)
        {
            DateTime? result = null;
            DateTime dt;
            // The general culture parse comes first; FORMATS catches compact forms such as
            // "20240315". Null or unparseable input leaves result as null.
            if (DateTime.TryParse(date, out dt))
            {//如果date是"yyyy-MM-dd"格式的
                result = dt;
            }
            else
            {
                if (DateTime.TryParseExact(date, FORMATS, null, DateTimeStyles.None, out dt))
                {//如果date是"yyyy-MM"格式的
                    result = dt;
                }
            }
            return result;
        }

        /// <summary>
        /// 将日期字符串转换为失效日期，支持“yyyy-MM”格式的字符串
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime? ToExpireDate(this string date)
        {
            DateTime? result = null;
            DateTime dt;
            if (DateTime.TryParse(date, out dt))
            {
                // Adding one month and subtracting one day gives the month's last day only when dt
                // is the first. "2024-02" gives 2024-02-01, then 2024-03-01, then 2024-02-29. A
                // full date "2024-03-15" gives 2024-04-14 instead.
                result = dt.AddMonths(1).AddDays(-1);
            }
            else
            {
                if (DateTime.TryParseExact(date, FORMATS, null, DateTimeStyles.None, out dt))
                {
                    result = dt.AddMonths(1).AddDays(-1);
                }
            }
            return result;
        }

        /// <summary>
        /// 格式化日期
        /// </summary>
        /// <param name="date"></param>
        /// <param name="formatChar">格式化字符</param>
        /// <returns></returns>
        public static string FormatDate(this string date,string formatChar="-")
        {
            if (string.IsNullOrEmpty(date))
            {
                return date;
            }
            // Splits purely by length with no validation. "202403" becomes "2024-03" and
            // "20240315" becomes "2024-03-15". Any other length, such as an already separated
            // "2024-03", comes back unchanged.
            if (date.Length == 6)
            {//格式化年月
                return date.Substring(0, 4) + formatChar + date.Substring(4, 2);
            }
            else if (date.Length == 8)
            {//格式化年月日
                return date.Substring(0,4) + formatChar + date.Substring(4,2) + formatChar + date.Substring(6, 2);
            }
            return date;
        }

        /// <summary>
        /// 格式化日期
        /// </summary>
        /// <param name="date"></param>
        /// <param name="format">1.yyyy-MM-dd;2.yyyy-MM</param>
        /// <returns></returns>
        public static string FormatDate(this string date, int format)
        {
            DateTime dt;
            if(DateTime.TryParse(date, out dt))
            {
                // Only codes 1 and 2 re-render the date. Any other code, or text that does not
                // parse, returns the input as given.
                switch (format)
                {
                    case 1:
                        date = dt.ToString("yyyy-MM-dd");
                        break;
                    case 2:
                        date = dt.ToString("yyyy-MM");
                        break;
                }
            }
            return date;
        }
    }
}
