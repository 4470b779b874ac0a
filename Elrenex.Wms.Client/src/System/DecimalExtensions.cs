/*
 * Converts any object to decimal by parsing its Convert.ToString text with the current culture.
 * Input caught by IsNull returns false with result left at zero.
 */
using System;

namespace System
{
    public static class DecimalExtensions
    {
        /// <summary>
        /// 尝试转换为数值
        /// </summary>
        /// <param name="value"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public static bool TryParse(this object value,out decimal result)
        {
            result = default(decimal);
            if (value.IsNull())
            {
                return false;
            }
            return decimal.TryParse(Convert.ToString(value), out result);
        }
    }
}
