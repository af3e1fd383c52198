/*
 * Dictionary entry that pairs an alteration reason ID with its name. DataConverter maps both
 * string properties from columns of the same names.
 */
using System;

using Obvotra.DataAccess;

namespace Obvotra.RoadPay.Entitys.PrjAltEntitys
{
    /// <summary>
    /// 变更原因字典
    /// </summary>
    [Serializable]
    public class T_AltReasonDictEntity : DataEntityBase
    {
        /// <summary>
        /// The ID is a string, so any column type converts to its invariant text.
        /// </summary>
        private string m_ReasonID;
        /// <summary>
        /// 变更原因编号
        /// </summary>
        public string ReasonID
        {
            get
            {
                return m_ReasonID;
            }
            set
            {
                m_ReasonID = value;
            }
        }

        private string m_ReasonName;
        /// <summary>
        /// 变更原因名称
        /// </summary>
        public string ReasonName
        {
            get
            {
                return m_ReasonName;
            }
            set
            {
                m_ReasonName = value;
            }
        }
    }
}
