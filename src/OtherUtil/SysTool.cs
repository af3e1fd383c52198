namespace OtherUtil
{
    /// <summary>
    /// 系统工具
    /// </summary>
    public class SysTool
    {
        /// <summary>
        /// 值是否为空(null 或 DBNull)
        /// </summary>
        public static bool IsNull(object value)
        {
            return value == null || value == System.DBNull.Value;
        }

        /// <summary>
        /// 字符串是否为空(null、空串或空白)
        /// </summary>
        public static bool IsNullString(string value)
        {
            return value == null || value.Trim().Length == 0;
        }
    }
}
