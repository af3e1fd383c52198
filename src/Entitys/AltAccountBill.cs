/*
 * Flat record of one alteration ledger line: chapter, alteration order, reason, processing card,
 * location and list item text, plus prices, quantities, amounts, a date and measurement periods.
 * It holds no logic. DataConverter fills it by matching each public property name to a column of
 * the same name, so renaming a property breaks that mapping. The Serializable attribute is what
 * BinaryFormatter requires to serialize it.
 */
using System;

using Obvotra.DataAccess;

namespace Obvotra.RoadPay.Entitys.PrjAltEntitys
{
    /// <summary>
    /// 变更台帐记录
    /// </summary>
    [Serializable]
    public class AltAccountBill : DataEntityBase
    {
        /// <summary>
        /// String properties take whatever the column holds. ConvertRows2Entitys converts to string
        /// with the invariant culture, so a numeric chapter column arrives as its invariant text.
        /// </summary>
        private string m_ChapterNo;
        /// <summary>
        /// 章号
        /// </summary>
        public string ChapterNo
        {
            get
            {
                return m_ChapterNo;
            }
            set
            {
                m_ChapterNo = value;
            }
        }

        private string m_ChapterName;
        /// <summary>
        /// 章名称
        /// </summary>
        public string ChapterName
        {
            get
            {
                return m_ChapterName;
            }
            set
            {
                m_ChapterName = value;
            }
        }

        /// <summary>
        /// AltMainNo, AltNo and AltCode each map to their own column of the same name; nothing here
        /// ties one to another.
        /// </summary>
        private string m_AltMainNo;
        /// <summary>
        /// 变更令编号
        /// </summary>
        public string AltMainNo
        {
            get
            {
                return m_AltMainNo;
            }
            set
            {
                m_AltMainNo = value;
            }
        }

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

        private string m_AltCode;
        /// <summary>
        /// 变更令号
        /// </summary>
        public string AltCode
        {
            get
            {
                return m_AltCode;
            }
            set
            {
                m_AltCode = value;
            }
        }

        /// <summary>
        /// ReasonID and ReasonName share their names with the properties of T_AltReasonDictEntity,
        /// so both types map from columns named alike.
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

        /// <summary>
        /// Reason is the free-text justification, kept separately from the reason ID and its name.
        /// </summary>
        private string m_Reason;
        /// <summary>
        /// 变更理由
        /// </summary>
        public string Reason
        {
            get
            {
                return m_Reason;
            }
            set
            {
                m_Reason = value;
            }
        }

        private string m_ReasonName;
        /// <summary>
        /// 变更原因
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

        private string m_ProcessCardNo;
        /// <summary>
        /// 处理卡号
        /// </summary>
        public string ProcessCardNo
        {
            get
            {
                return m_ProcessCardNo;
            }
            set
            {
                m_ProcessCardNo = value;
            }
        }

        /// <summary>
        /// The property is named EnginePrj but documented as the location; the source column must
        /// still be called EnginePrj for the mapping to work.
        /// </summary>
        private string m_EnginePrj;
        /// <summary>
        /// 位置
        /// </summary>
        public string EnginePrj
        {
            get
            {
                return m_EnginePrj;
            }
            set
            {
                m_EnginePrj = value;
            }
        }

        private string m_MonitPicket;
        /// <summary>
        /// 里程桩号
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
        /// ListNo, ListCode and ListName each map to their own column of the same name.
        /// </summary>
        private string m_ListNo;
        /// <summary>
        /// 细目编号
        /// </summary>
        public string ListNo
        {
            get
            {
                return m_ListNo;
            }
            set
            {
                m_ListNo = value;
            }
        }

        private string m_ListCode;
        /// <summary>
        /// 细目号
        /// </summary>
        public string ListCode
        {
            get
            {
                return m_ListCode;
            }
            set
            {
                m_ListCode = value;
            }
        }

        private string m_ListName;
        /// <summary>
        /// 细目名称
        /// </summary>
        public string ListName
        {
            get
            {
                return m_ListName;
            }
            set
            {
                m_ListName = value;
            }
        }

        private string m_ItemUnit;
        /// <summary>
        /// 单位
        /// </summary>
        public string ItemUnit
        {
            get
            {
                return m_ItemUnit;
            }
            set
            {
                m_ItemUnit = value;
            }
        }

        /// <summary>
        /// Nullable, so a DBNull price cell is skipped during conversion and leaves null, which is
        /// distinct from an explicit 0.
        /// </summary>
        private decimal? m_ItemPrice;
        /// <summary>
        /// 单价
        /// </summary>
        public decimal? ItemPrice
        {
            get
            {
                return m_ItemPrice;
            }
            set
            {
                m_ItemPrice = value;
            }
        }

        /// <summary>
        /// Convert.ChangeType to bool accepts a boolean column or the strings "True" and "False". A
        /// DBNull cell leaves the value null.
        /// </summary>
        private bool? m_IsNewPrice;
        /// <summary>
        /// 是否新增单价
        /// </summary>
        public bool? IsNewPrice
        {
            get
            {
                return m_IsNewPrice;
            }
            set
            {
                m_IsNewPrice = value;
            }
        }

        /// <summary>
        /// ContractPrice and NewPrice are stored side by side; this class does not choose between
        /// them based on IsNewPrice.
        /// </summary>
        private decimal? m_ContractPrice;
        /// <summary>
        /// 合同单价
        /// </summary>
        public decimal? ContractPrice
        {
            get
            {
                return m_ContractPrice;
            }
            set
            {
                m_ContractPrice = value;
            }
        }

        private decimal? m_NewPrice;
        /// <summary>
        /// 新增单价
        /// </summary>
        public decimal? NewPrice
        {
            get
            {
                return m_NewPrice;
            }
            set
            {
                m_NewPrice = value;
            }
        }

        /// <summary>
        /// Quantity, IncreaseQuantity and DecreaseQuantity are stored independently; this class
        /// does not derive any of them from the others.
        /// </summary>
        private decimal? m_Quantity;
        /// <summary>
        /// 变更数量
        /// </summary>
        public decimal? Quantity
        {
            get
            {
                return m_Quantity;
            }
            set
            {
                m_Quantity = value;
            }
        }

        private decimal? m_IncreaseQuantity;
        /// <summary>
        /// 增加数量
        /// </summary>
        public decimal? IncreaseQuantity
        {
            get
            {
                return m_IncreaseQuantity;
            }
            set
            {
                m_IncreaseQuantity = value;
            }
        }

        private decimal? m_DecreaseQuantity;
        /// <summary>
        /// 减少数量
        /// </summary>
        public decimal? DecreaseQuantity
        {
            get
            {
                return m_DecreaseQuantity;
            }
            set
            {
                m_DecreaseQuantity = value;
            }
        }

        /// <summary>
        /// The amount fields, like the quantities, are taken as stored, and each stays null when
        /// its cell is DBNull.
        /// </summary>
        private decimal? m_IncreaseAMT;
        /// <summary>
        /// 增加金额
        /// </summary>
        public decimal? IncreaseAMT
        {
            get
            {
                return m_IncreaseAMT;
            }
            set
            {
                m_IncreaseAMT = value;
            }
        }

        private decimal? m_DecreaseAMT;
        /// <summary>
        /// 减少金额
        /// </summary>
        public decimal? DecreaseAMT
        {
            get
            {
                return m_DecreaseAMT;
            }
            set
            {
                m_DecreaseAMT = value;
            }
        }

        private decimal? m_AMT;
        /// <summary>
        /// 变更金额
        /// </summary>
        public decimal? AMT
        {
            get
            {
                return m_AMT;
            }
            set
            {
                m_AMT = value;
            }
        }

        /// <summary>
        /// With the invariant culture, a string cell is parsed in invariant date format, while a
        /// DateTime cell passes through unchanged.
        /// </summary>
        private DateTime? m_AltDate;
        /// <summary>
        /// 变更日期
        /// </summary>
        public DateTime? AltDate
        {
            get
            {
                return m_AltDate;
            }
            set
            {
                m_AltDate = value;
            }
        }

        /// <summary>
        /// Kept as a string, so a numeric period column arrives as its invariant-culture text.
        /// </summary>
        private string m_CompSessions;
        /// <summary>
        /// 计量期数
        /// </summary>
        public string CompSessions
        {
            get
            {
                return m_CompSessions;
            }
            set
            {
                m_CompSessions = value;
            }
        }
    }
}
