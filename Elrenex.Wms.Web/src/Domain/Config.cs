/*
 * Stores one setting as the string Value and converts it to and from string, int and bool. The
 * typed reads fall back to a default supplied by the caller.
 */
namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public class Config : ModelBase
    {
        /// <summary>
        /// 代码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// 是否默认
        /// </summary>
        public string Options { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public string GetValue(string defaultValue)
        {
            // Only a null Value falls back to the default; any other string, including an empty
            // one, is returned unchanged.
            return this.Value ?? defaultValue;
        }
        public int GetValue(int defaultValue)
        {
            // Text that does not parse as an int, such as "12a" or a number beyond int range,
            // yields the default.
            if (int.TryParse(this.Value, out var result))
            {
                return result;
            }
            return defaultValue;
        }

        public void SetValue(int value)
        {
            this.Value = value.ToString();
        }

        public void SetValue(string value)
        {
            this.Value = value;
        }
        public bool GetValue(bool defaultValue)
        {
            // bool.TryParse ignores case, so the "True"/"False" written by SetValue(bool) reads
            // back; "1" or "yes" gives the default.
            if (bool.TryParse(this.Value, out var result))
            {
                return result;
            }
            return defaultValue;
        }
        public void SetValue(bool value)
        {
            this.Value = value.ToString();
        }
    }
}
