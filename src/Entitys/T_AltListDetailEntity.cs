/*
 * One detail line of an alteration list: the record it belongs to through AltNo, a station mark,
 * and a quantity. PayLocalDataManage builds these from T_AltListDetail rows whose columns share
 * the property names.
 */
using System;

using Obvotra.DataAccess;

namespace Obvotra.RoadPay.Entitys.PrjAltEntitys
{
    /// <summary>
    /// 变更清单明细行
    /// </summary>
    [Serializable]
    public class T_AltListDetailEntity : DataEntityBase
    {
        private string m_AltNo;
        /// <summary>
        /// 变更记录编号
        /// </summary>
        public string AltNo
        {
            get
            {
                return m_AltNo;
            }
            set
            {
                m_AltNo = value;
            }
        }

        private string m_MonitPicket;
        /// <summary>
        /// 桩号
        /// </summary>
        public string MonitPicket
        {
            get
            {
                return m_MonitPicket;
            }
            set
            {
                m_MonitPicket = value;
            }
        }

        /// <summary>
        /// DetailQuantity is a string, so a numeric cell is converted to its invariant-culture text
        /// rather than kept as a number.
        /// </summary>
        private string m_DetailQuantity;
        /// <summary>
        /// 数量
        /// </summary>
        public string DetailQuantity
        {
            get
            {
                return m_DetailQuantity;
            }
            set
            {
                m_DetailQuantity = value;
            }
        }
    }
}
