namespace System
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// 是否为 null
        /// </summary>
        public static bool IsNull(this object value)
        {
            return value is null;
        }

        /// <summary>
        /// 是否不为 null
        /// </summary>
        public static bool IsNotNull(this object value)
        {
            return !(value is null);
        }
    }
}
