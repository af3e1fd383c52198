/*
 * Holds a bid section's ID and specialty code as plain strings with no checks; Program fills both
 * from settings, and the report header shows the ID.
 */
namespace PayUserControlShare
{
    /// <summary>
    /// 标段信息
    /// </summary>
    public class BidSectInfo
    {
        private string m_SectID;
        private string m_SpecialtyCode;

        /// <summary>
        /// 标段编号
        /// </summary>
        public string SectID
        {
            get
            {
                return m_SectID;
            }
            set
            {
                m_SectID = value;
            }
        }

        /// <summary>
        /// 专业代码
        /// </summary>
        public string SpecialtyCode
        {
            get
            {
                return m_SpecialtyCode;
            }
            set
            {
                m_SpecialtyCode = value;
            }
        }
    }
}
