namespace Solredex.CC.DigitalHelper
{
    /// <summary>
    /// 类型转换
    /// </summary>
    public static class DigitalConvert
    {
        public static string ToString(object value)
        {
            return ToString(value, "");
        }

        /// <summary>
        /// null 时返回 defaultValue
        /// </summary>
        public static string ToString(object value, string defaultValue)
        {
            return value == null ? defaultValue : value.ToString();
        }

        /// <summary>
        /// "True"/"False" 转成 bool，其他值为 false
        /// </summary>
        public static bool ToBool(string value)
        {
            bool result;
            return bool.TryParse(value, out result) && result;
        }
    }
}
