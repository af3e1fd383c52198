/*
 * Holds the current session's code as an unchecked string; Program sets it from settings and the
 * report header shows it.
 */
namespace PayUserControlShare
{
    /// <summary>
    /// 计量期信息
    /// </summary>
    public class SetSessionInfo
    {
        private string m_SessionCode;

        /// <summary>
        /// 计量期代码
        /// </summary>
        public string SessionCode
        {
            get
            {
                return m_SessionCode;
            }
            set
            {
                m_SessionCode = value;
            }
        }
    }
}
