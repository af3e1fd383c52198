/*
 * Shows alteration records for the current bid section in three grids: a running list sorted by
 * alteration code, a list grouped by item code, and a detail list with one row per location
 * record. On load the form gets a PrjAltManage service (unless logged in locally), fills the
 * reason drop-down, and reads AltAccountBill records from the service or from local data.
 * InitDatas puts them in T_AltAccountBill, adds subtotal rows per alteration code and per item,
 * numbers the rows, then expands each bill into per-location rows in T_AltAccountDetail with their
 * own subtotals. FilterAltDatas sets the three views' row filters from the selected reason and
 * runs again after every reload or reason change; changing the type relabels the tabs and reloads
 * everything.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Obvotra.DataAccess;
using Obvotra.RoadPay.AlterationDefine;
using Obvotra.RoadPay.Client.AltTool;
using Obvotra.RoadPay.Client.PayLocalDataUtil;
using Obvotra.RoadPay.Entitys.PrjAltEntitys;
using Obvotra.RoadPay.Service.PrjAltService;
using Obvotra.Service.CommonService;
using OtherUtil;

namespace Obvotra.RoadPay.ClientAssembly.AltAccountClient
{
    /// <summary>
    /// FrmAltAccount 的摘要说明。
    /// </summary>
    public partial class FrmAltAccount : PayUserControlShare.RoadPayUserControlBase
    {
        private System.Windows.Forms.Panel pTool;
        private ButtonLabel.ButtonLabel btnExport2Excel;
        private ButtonLabel.ButtonLabel btnReport;
        private ButtonLabel.ButtonLabel btnExit;
        private System.Windows.Forms.TabControl tcAltAccount;
        private System.Windows.Forms.TabPage tpList;
        private System.Windows.Forms.TabPage tpListCode;
        private System.Data.DataView dvList;
        private System.Data.DataView dvListCode;
        private System.Data.DataSet dsAltAccount;
        /// <summary>
        /// Holds data rows plus both kinds of subtotal rows; dvList and dvListCode both view this
        /// one table and tell the rows apart by the IsList and IsListCode flags.
        /// </summary>
        private System.Data.DataTable T_AltAccountBill;
        private System.Windows.Forms.DataGridTableStyle dgtsAltList;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcMonitPicket;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcListCode;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcListName;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcContractPrice;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcNewPrice;
        private System.Windows.Forms.DataGrid dgListCode;
        private System.Windows.Forms.DataGridTableStyle dgtsAltListCode;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcListCode_l;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcListName_l;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcMonitPicket_l;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcEnginePrj_l;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcItemUnit_l;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcContractPrice_l;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcNewPrice_l;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcIncreaseQuantity_l;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcDecreaseQuantity_l;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcIncreaseAMT_l;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcDecreaseAMT_l;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcReason;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcReason_l;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcAltCode_l;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcOrderNo;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcCodeOrderNo;
        private System.Windows.Forms.DataGrid dgList;
        private System.Windows.Forms.ComboBox cobAltType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcAltCode;
        private System.Windows.Forms.TabPage tpDetail;
        private System.Windows.Forms.DataGrid dgDetail;
        private System.Data.DataView dvDetail;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcEnginePrj;
        private System.Windows.Forms.DataGridTableStyle dgtsAltAccountDetail;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcOrderNo_D;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcAltCode_D;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcMonitPicket_D;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcEnginePrj_D;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcListCode_D;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcListName_D;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcContractPrice_D;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcNewPrice_D;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcIncreaseQuantity_D;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcDecreaseQuantity_D;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcIncreaseAMT_D;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcDecreaseAMT_D;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcReason_D;
        /// <summary>
        /// Holds one row per bill-and-location pair plus one subtotal row per AltMainNo; only
        /// dvDetail views it.
        /// </summary>
        private System.Data.DataTable T_AltAccountDetail;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcReasonName;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcReasonName_l;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcReasonName_D;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cobReason;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcAltDate;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcCompSessions;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcQuantity;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcAMT;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcItemUnit;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcIncreaseQuantity;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcDecreaseQuantity;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcIncreaseAMT;
        private System.Windows.Forms.DataGridTextBoxColumn dgtbcDecreaseAMT;
        /// <summary>
        /// Stays null under local login, because InitService only fetches it when IsLocalLogin is
        /// false.
        /// </summary>
        private PrjAltManage m_Service;

        /// <summary>
        /// The handler delegates are kept in fields so the same instances can be detached and
        /// reattached around repopulating the combo boxes.
        /// </summary>
        private System.EventHandler cobAltTypeChanged = null;
        private System.EventHandler cobReasonChanged = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmAltAccount()
        {
            // Must run first: InitUserinterfaceEvent adds columns to the tables and sets
            // properties on the views that InitializeComponent creates.
            InitializeComponent();

            // Runs before FrmAltAccount_Load, so the tables, views and type list are ready before
            // any data is read.
            InitUserinterfaceEvent();
        }

        #region private void InitUserinterfaceEvent()

        /// <summary>
        /// 初始化用户界面事件
        /// </summary>
        private void InitUserinterfaceEvent()
        {
            //流水帐
            DataConverter.GetInstance().BuildColumn2Table(typeof(AltAccountBill), T_AltAccountBill);

            // AMT is a computed column, so it never needs to be written; a null amount counts as
            // 0. Example: IncreaseAMT 120 and DecreaseAMT null give AMT 120. Subtotal rows get
            // their AMT the same way from the totals InitDatas stores in them.
            DataColumn clmAMT = T_AltAccountBill.Columns["AMT"];
            clmAMT.Expression = "IsNull(IncreaseAMT,0) + IsNull(DecreaseAMT,0)";

            //OrderNo, AltCode, IsList为关键列,另有IsListCOde,IsSubtotalRow 用于报表打印.
            //明细
            DataConverter.GetInstance().BuildColumn2Table(typeof(AltAccountBill), T_AltAccountDetail);

            clmAMT = T_AltAccountDetail.Columns["AMT"];
            clmAMT.Expression = "IsNull(IncreaseAMT,0) + IsNull(DecreaseAMT,0)";

            // These five columns are added to the table here and filled by InitDatas; the views
            // filter and sort on them and the report reads IsListCode and IsSubtotalRow.
            clmAMT = new DataColumn("OrderNo", typeof(int));
            T_AltAccountBill.Columns.Add(clmAMT);

            clmAMT = new DataColumn("CodeOrderNo", typeof(int));
            T_AltAccountBill.Columns.Add(clmAMT);

            clmAMT = new DataColumn("IsList", typeof(bool));
            T_AltAccountBill.Columns.Add(clmAMT);

            clmAMT = new DataColumn("IsListCode", typeof(bool));
            T_AltAccountBill.Columns.Add(clmAMT);

            clmAMT = new DataColumn("IsSubtotalRow", typeof(bool));
            T_AltAccountBill.Columns.Add(clmAMT);

            // The filters set here are only starting values; InitDatas and FilterAltDatas replace
            // them on every load.
            dvList.Sort = "AltCode ASC";
            dvList.RowFilter = "IsList = true";

            dvListCode.Sort = "ListCode ASC";
            dvListCode.RowFilter = "IsList = false";


            // dvDetail gets no filter here; its first filter comes from FilterAltDatas, and
            // InitDatas numbers its rows through whatever filter it then has.
            dvDetail.Sort = "AltCode ASC";

            clmAMT = new DataColumn("OrderNo", typeof(int));
            T_AltAccountDetail.Columns.Add(clmAMT);

            clmAMT = new DataColumn("IsSubtotalRow", typeof(bool));
            T_AltAccountDetail.Columns.Add(clmAMT);


            this.cobAltTypeChanged = new System.EventHandler(this.cobAltType_SelectedIndexChanged);

            this.cobAltType.SelectedIndexChanged += this.cobAltTypeChanged;

            // Fills the type list with the handler detached, so no data load is set off during
            // construction, before Load has set up the service.
            this.InitAltType();

            //添加变更原因的事件句柄
            this.cobReasonChanged = new System.EventHandler(this.cobReason_SelectedIndexChanged);
            // Attached only now, after the type list is built; InitAltReason detaches it again
            // while it rebinds the list.
            this.cobReason.SelectedIndexChanged += cobReasonChanged;
        }

        #region private void InitAltType()

        /// <summary>
        /// 生成处理类型的结构
        /// </summary>
        private void InitAltType()
        {
            //清除Handle
            this.cobAltType.SelectedIndexChanged -= this.cobAltTypeChanged;

            // Fills the items, which may change the selection and would otherwise raise
            // SelectedIndexChanged and reload the data.
            AltUtil.GetInstance().SetAltTypeComboBox(this.cobAltType);

            // 添加Handle
            this.cobAltType.SelectedIndexChanged += this.cobAltTypeChanged;
        }
        #endregion

        #endregion

        #region public string AltTypeName {get;}变更类型描述

        /// <summary>
        /// 变更类型描述
        /// </summary>
        public string AltTypeName
        {
            get
            {
                // Looks up the display name for the code the type combo currently holds.
                return AltUtil.GetInstance().GetAltTypeName(this.AltType);
            }
        }
        #endregion

        #region public string AltType {get;}获取变更类型

        /// <summary>
        /// 获取变更类型
        /// </summary>
        public string AltType
        {
            get
            {
                // Reads the bound value of the current selection; every load, filter and label
                // decision in this control goes through this value.
                return this.cobAltType.SelectedValue.ToString();
            }
        }
        #endregion

        #region private void InitService()

        /// <summary>
        /// 初始化服务
        /// </summary>
        private void InitService()
        {
            // Under local login no service is fetched; RetrieveDatas then reads from
            // PayLocalDataManage instead.
            if (!this.IsLocalLogin)
                this.m_Service = this.GetServiceContext(typeof(PrjAltManage)) as PrjAltManage;
        }
        #endregion

        #region 初始化

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAltAccount_Load(object sender, System.EventArgs e)
        {
            // Hands the toolbar panel to the base class.
            this.AddTool(this.pTool);	//设置基类工具.

            // Must come before InitAltReason and RetrieveDatas, which both call m_Service when not
            // logged in locally.
            this.InitService();

            this.SetLabelText();

            // Reasons are filled before the data so that the FilterAltDatas call at the end of
            // RetrieveDatas sees a selected reason.
            this.InitAltReason();	//初始变更原因

            this.RetrieveDatas();
        }
        #endregion

        #region private void InitAltReason()

        /// <summary>
        /// 初始变更原因
        /// </summary>
        private void InitAltReason()
        {
            // Unbinds before clearing, since a ComboBox bound to a DataSource does not allow its
            // Items to be cleared directly.
            if (this.cobReason.Items.Count > 0)
            {
                this.cobReason.DataSource = null;
                this.cobReason.Items.Clear();
            }
            byte[] buffer = null;
            try
            {
                // Any exception here returns with the list empty; FilterAltDatas then finds no
                // selected reason and filters by none.
                buffer = this.m_Service.GetAltReasonDicts(DEFAULTROADPAYDB);
            }
            catch (System.Exception)
            {
                return;
            }

            if (buffer == null)
                return;

            DataEntityBase[] entities = DataZipper.GetInstance().Convert2Entity(typeof(T_AltReasonDictEntity), buffer);

            ArrayList datas = new ArrayList();
            T_AltReasonDictEntity entity = new T_AltReasonDictEntity();
            // The empty ReasonID marks the "all" entry: FilterAltDatas adds no reason filter when
            // the selected ReasonID is empty, so every reason is shown.
            entity.ReasonID = "";
            entity.ReasonName = "所有变更";

            datas.Add(entity);

            for (int m = 0; m < entities.Length; m++)
            {
                datas.Add(entities[m]);
            }


            // Detached while binding, since setting DataSource changes the selection and would run
            // FilterAltDatas before ValueMember and DisplayMember are set.
            this.cobReason.SelectedIndexChanged -= cobReasonChanged;

            this.cobReason.DataSource = datas;
            this.cobReason.ValueMember = "ReasonID";
            this.cobReason.DisplayMember = "ReasonName";

            this.cobReason.SelectedIndexChanged += cobReasonChanged;
        }
        #endregion

        #region 取数

        #region private void RetrieveDatas()

        /// <summary>
        /// 取数
        /// </summary>
        private void RetrieveDatas()
        {
            //台账
            this.T_AltAccountBill.Rows.Clear();
            //明细
            this.T_AltAccountDetail.Rows.Clear();

            // With no bid section both tables stay empty and no filter is reapplied.
            if (this.CurrentBidSectInfo == null)
                return;

            AltAccountBill[] altbills = null;
            T_AltListDetailEntity[] details = null;

            if (!this.IsLocalLogin)
            {
                byte[] buffer = null;

                try
                {
                    // The running list is read for the current section, type and setting session;
                    // on failure a message is shown and the method returns with both tables left
                    // empty.
                    buffer = this.m_Service.GetAltAccount(DEFAULTROADPAYDB,
                        this.CurrentBidSectInfo.SectID, this.AltType,
                        this.CurrentSetSessionInfo.SessionCode
                        );
                }
                catch (System.Exception ex)
                {
                    StringBuilder info = new StringBuilder();
                    info.Append("检索数据出错,错误原因:\r\n");
                    info.Append(ex.Message);

                    MessageBox.Show(
                        info.ToString()
                        , "错误"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning
                        );
                    return;
                }

                if (buffer != null)
                {
                    // Each object is copied into a typed array; the copy needs every element to be
                    // an AltAccountBill.
                    object[] objs = DataZipper.GetInstance().Convert2Object(buffer);
                    altbills = new AltAccountBill[objs.Length];
                    objs.CopyTo(altbills, 0);
                }

                try
                {
                    // A failure here is not reported: details stays null, and InitDatas then
                    // returns before filling the detail table, so only the detail tab stays empty.
                    buffer = this.m_Service.GetAltListDetailEntitys(DEFAULTROADPAYDB, this.CurrentBidSectInfo.SectID, this.AltType, true);
                }
                catch (System.Exception)
                {
                    buffer = null;
                }

                if (buffer != null)
                {
                    DataEntityBase[] objs = DataZipper.GetInstance().Convert2Entity(typeof(T_AltListDetailEntity), buffer);
                    details = new T_AltListDetailEntity[objs.Length];
                    objs.CopyTo(details, 0);
                }

            }
            else
            {
                // The local path passes the specialty code and no session code, unlike the service
                // call above.
                altbills = PayLocalDataManage.GetInstance().GetAltAccount(
                    this.CurrentBidSectInfo.SectID
                    , this.CurrentBidSectInfo.SpecialtyCode
                    , this.AltType
                    );

                details = PayLocalDataManage.GetInstance().GetAltListDetailEntitys(
                    this.CurrentBidSectInfo.SectID
                    , this.AltType
                    );
            }

            // With no bills the tables stay empty, but the filters are still reapplied.
            if (altbills != null)
                this.InitDatas(altbills, details);


            this.FilterAltDatas();
        }
        #endregion

        #region private void InitDatas(AltAccountBill[] altBills)

        /// <summary>
        /// 初始DataGrid数据源
        /// </summary>
        /// <param name="altBills"></param>
        /// <param name="details"></param>
        private void InitDatas(AltAccountBill[] altBills, T_AltListDetailEntity[] details)
        {
            // The table was cleared in RetrieveDatas, so at this point it holds only data rows, no
            // subtotal rows.
            DataConverter.GetInstance().FillObjs2Table(altBills, this.T_AltAccountBill, false);

            //流水帐


            /*
             * 报表 明细根据细目合并,变更令号不同但是细目一样,金额需要相加
             */
            int i = 0;

            // Map grouping keys to their subtotal rows: htAlts by alteration code, htListCodes by
            // ListNo. The map holds the row while its running total grows.
            Hashtable htAlts = new Hashtable();
            Hashtable htListCodes = new Hashtable();


            // Subtotal rows are collected here and added to the table only after the loop: dvList
            // is a live view of the same table, and adding rows inside the loop would shift the
            // indexes it walks.
            ArrayList datas = new ArrayList();

            DataRow row;
            DataRow rowSubTotal;

            string strAltMainNo;
            string strListCode;
            string strAltCode;


            StringBuilder strbListCode = new StringBuilder();

            // Clears the filter left by a previous load so every data row is numbered and totaled,
            // whatever reason was selected.
            this.dvList.RowFilter = null;

            for (i = 0; i < this.dvList.Count; i++)
            {
                // 序号必须是正确的
                row = this.dvList[i].Row;
                row["IsSubtotalRow"] = false;
                row["IsList"] = false;
                row["IsListCode"] = false;
                // OrderNo is the row's position in AltCode order over all rows, so the number
                // stays the same when a reason filter later hides some rows.
                row["OrderNo"] = i + 1;
                strAltMainNo = row["AltMainNo"].ToString();
                strAltCode = row["AltCode"] as string;

                // Rows with no alteration code share one subtotal under the key " ", because a
                // Hashtable key cannot be null.
                if (SysTool.IsNullString(strAltCode))
                    strAltCode = " ";
                // 变更令号小计行
                if (htAlts.Contains(strAltCode))
                    rowSubTotal = htAlts[strAltCode] as DataRow;
                else
                {
                    //
                    // 生成行
                    //
                    rowSubTotal = this.T_AltAccountBill.NewRow();
                    // The subtotal takes its code, card number, date, reason and ReasonID from the
                    // first row of its group, so under a reason filter it is shown or hidden by
                    // that first row's ReasonID.
                    rowSubTotal["AltCode"] = row["AltCode"];
                    rowSubTotal["ListCode"] = "小计";
                    strbListCode.Remove(0, strbListCode.Length);

                    rowSubTotal["ProcessCardNo"] = row["ProcessCardNo"];
                    rowSubTotal["IncreaseAMT"] = new decimal(0);
                    rowSubTotal["DecreaseAMT"] = new decimal(0);
                    // IsList true with IsListCode false puts this row in dvList and keeps it out
                    // of dvListCode.
                    rowSubTotal["IsList"] = true;
                    rowSubTotal["IsListCode"] = false;
                    rowSubTotal["IsSubtotalRow"] = true;
                    rowSubTotal["AltDate"] = row["AltDate"];
                    rowSubTotal["Reason"] = row["Reason"];
                    rowSubTotal["ReasonID"] = row["ReasonID"];
                    htAlts.Add(strAltCode, rowSubTotal);
                    datas.Add(rowSubTotal);
                }
                decimal dIncreaseAMT;
                decimal dDecreaseAMT;
                decimal dQuantity;

                dQuantity = dDecreaseAMT = dIncreaseAMT = new decimal(0);

                // Adds this row's IncreaseAMT to the group total, counting null as 0; dQuantity
                // only holds the row's amount. Example: rows of code A1 with 100 and 50 leave the
                // A1 subtotal at 150.
                dIncreaseAMT = (decimal)rowSubTotal["IncreaseAMT"];
                if (!SysTool.IsNull(row["IncreaseAMT"]))
                    dQuantity = (decimal)row["IncreaseAMT"];
                dIncreaseAMT += dQuantity;
                rowSubTotal["IncreaseAMT"] = dIncreaseAMT;

                // The same running sum for DecreaseAMT, with dQuantity reset first so the increase
                // amount is not carried over.
                dDecreaseAMT = (decimal)rowSubTotal["DecreaseAMT"];
                dQuantity = new decimal(0);
                if (!SysTool.IsNull(row["DecreaseAMT"]))
                    dQuantity = (decimal)row["DecreaseAMT"];
                dDecreaseAMT += dQuantity;
                rowSubTotal["DecreaseAMT"] = dDecreaseAMT;



                //细目小计
                strListCode = row["ListNo"].ToString();
                // Item subtotals are keyed by ListNo but show the ListCode of the first row, so
                // two ListNo values with the same ListCode give two subtotal rows under one code.
                if (htListCodes.Contains(strListCode))
                    rowSubTotal = htListCodes[strListCode] as DataRow;
                else
                {
                    //
                    // 生成行
                    //
                    rowSubTotal = this.T_AltAccountBill.NewRow();
                    rowSubTotal["ChapterNo"] = row["ChapterNo"];
                    rowSubTotal["ChapterName"] = row["ChapterName"];
                    rowSubTotal["ListCode"] = row["ListCode"];
                    rowSubTotal["ListName"] = "小计";
                    strbListCode.Remove(0, strbListCode.Length);

                    rowSubTotal["IncreaseAMT"] = new decimal(0);
                    rowSubTotal["DecreaseAMT"] = new decimal(0);
                    // IsListCode true with IsList false puts this row in dvListCode only;
                    // dvListCode sorts by ListCode, so it sits among its own item's rows.
                    rowSubTotal["IsListCode"] = true;
                    rowSubTotal["IsList"] = false;
                    rowSubTotal["IsSubtotalRow"] = true;
                    rowSubTotal["ReasonID"] = row["ReasonID"];
                    rowSubTotal["AltDate"] = row["AltDate"];
                    rowSubTotal["Reason"] = row["Reason"];
                    htListCodes.Add(strListCode, rowSubTotal);
                    datas.Add(rowSubTotal);
                }
                dIncreaseAMT = dDecreaseAMT = dQuantity = new decimal(0);

                // Same null-as-zero accumulation as for the alteration-code subtotal, now into the
                // item subtotal.
                dIncreaseAMT = (decimal)rowSubTotal["IncreaseAMT"];
                if (!SysTool.IsNull(row["IncreaseAMT"]))
                    dQuantity = (decimal)row["IncreaseAMT"];
                dIncreaseAMT += dQuantity;
                rowSubTotal["IncreaseAMT"] = dIncreaseAMT;

                dDecreaseAMT = (decimal)rowSubTotal["DecreaseAMT"];
                dQuantity = new decimal(0);
                if (!SysTool.IsNull(row["DecreaseAMT"]))
                    dQuantity = (decimal)row["DecreaseAMT"];
                dDecreaseAMT += dQuantity;
                rowSubTotal["DecreaseAMT"] = dDecreaseAMT;
            }

            //取细目小计
            this.dvList.RowFilter = "IsListCode = false";

            // This runs before the subtotal rows are added, so only data rows get a CodeOrderNo.
            // They are numbered in ListCode order over every row, whatever reason is selected.
            this.dvListCode.RowFilter = "IsList = false";
            // Each data row gets its CodeOrderNo as its 1-based position in dvListCode.
            for (i = 0; i < this.dvListCode.Count; i++)
                dvListCode[i].Row["CodeOrderNo"] = i + 1;

            // Only now are both kinds of subtotal rows added to the table, after all numbering of
            // data rows is done.
            for (i = 0; i < datas.Count; i++)
                this.T_AltAccountBill.Rows.Add(datas[i] as DataRow);

            //明细数据
            //明细改为细目位置不同需要分开.
            if (details == null)
                return;

            ArrayList alsAltdetails;
            Hashtable htAltNo2Details = new Hashtable();

            // Groups the location details by AltNo, keeping their input order inside each group.
            for (i = 0; i < details.Length; i++)
            {
                strAltMainNo = details[i].AltNo;

                if (htAltNo2Details.Contains(strAltMainNo))
                    alsAltdetails = htAltNo2Details[strAltMainNo] as ArrayList;
                else
                {
                    alsAltdetails = new ArrayList();
                    htAltNo2Details.Add(strAltMainNo, alsAltdetails);
                }
                alsAltdetails.Add(details[i]);
            }


            ArrayList alsDetails = new ArrayList();

            // Each bill becomes one row per detail with its AltNo, or stays as it is when it has
            // none. Example: a bill whose AltNo has 3 details gives 3 detail rows; two bills
            // sharing that AltNo give 6.
            for (i = 0; i < altBills.Length; i++)
            {
                strAltMainNo = altBills[i].AltNo;

                // A null AltNo on a bill throws here, because Hashtable keys cannot be null. The
                // same holds for a detail's AltNo in the loop above.
                if (htAltNo2Details.Contains(strAltMainNo))
                {
                    alsAltdetails = htAltNo2Details[strAltMainNo] as ArrayList;

                    for (int j = 0; j < alsAltdetails.Count; j++)
                    {
                        T_AltListDetailEntity detailEntity = alsAltdetails[j] as T_AltListDetailEntity;

                        AltAccountBill altAccountBill = this.Convert2AltAccountBill(altBills[i], detailEntity);

                        alsDetails.Add(altAccountBill);
                    }
                }
                else
                    alsDetails.Add(altBills[i]);
            }

            // The expanded array replaces the bill array only for filling the detail table; the
            // bill table is already filled.
            altBills = new AltAccountBill[alsDetails.Count];
            alsDetails.CopyTo(altBills);

            DataConverter.GetInstance().FillObjs2Table(altBills, this.T_AltAccountDetail, false);


            // The two collections are reused for the detail subtotals, which are keyed by
            // AltMainNo instead of AltCode.
            datas.Clear();
            htAlts.Clear();
            //流水帐


            /*
             * 报表 明细根据细目合并,变更令号不同但是细目一样,金额需要相加
             */

            for (i = 0; i < this.dvList.Count; i++)
            {
                // 序号必须是正确的
                row = this.dvList[i].Row;
                // The totals come from the rows of the bill table in dvList (filter IsListCode =
                // false), not from the expanded detail rows, grouped by AltMainNo; rows with an
                // empty AltMainNo are skipped.
                strAltMainNo = row["AltMainNo"].ToString();
                if (SysTool.IsNullString(strAltMainNo))
                {
                    //变更令号为空，不记录
                    continue;
                }
                // 变更令号小计行
                if (htAlts.Contains(strAltMainNo))
                    rowSubTotal = htAlts[strAltMainNo] as DataRow;
                else
                {
                    //
                    // 生成行
                    //
                    rowSubTotal = this.T_AltAccountDetail.NewRow();

                    // The label is the alteration code plus "小计", e.g. A1 becomes "A1小计", so under
                    // the AltCode sort of dvDetail it follows the rows of code A1.
                    strbListCode.Append(row["AltCode"] as string);
                    strbListCode.Append("小计");

                    rowSubTotal["AltCode"] = strbListCode.ToString();
                    strbListCode.Remove(0, strbListCode.Length);

                    rowSubTotal["ProcessCardNo"] = row["ProcessCardNo"];
                    rowSubTotal["IncreaseAMT"] = new decimal(0);
                    rowSubTotal["DecreaseAMT"] = new decimal(0);
                    rowSubTotal["ReasonID"] = row["ReasonID"];
                    rowSubTotal["AltDate"] = row["AltDate"];
                    rowSubTotal["Reason"] = row["Reason"];
                    htAlts.Add(strAltMainNo, rowSubTotal);
                    datas.Add(rowSubTotal);
                }
                decimal dIncreaseAMT;
                decimal dDecreaseAMT;
                decimal dQuantity;

                dQuantity = dDecreaseAMT = dIncreaseAMT = new decimal(0);

                // Same null-as-zero running sums of IncreaseAMT and DecreaseAMT as in the first
                // pass.
                dIncreaseAMT = (decimal)rowSubTotal["IncreaseAMT"];
                if (!SysTool.IsNull(row["IncreaseAMT"]))
                    dQuantity = (decimal)row["IncreaseAMT"];
                dIncreaseAMT += dQuantity;
                rowSubTotal["IncreaseAMT"] = dIncreaseAMT;

                dDecreaseAMT = (decimal)rowSubTotal["DecreaseAMT"];
                dQuantity = new decimal(0);
                if (!SysTool.IsNull(row["DecreaseAMT"]))
                    dQuantity = (decimal)row["DecreaseAMT"];
                dDecreaseAMT += dQuantity;
                rowSubTotal["DecreaseAMT"] = dDecreaseAMT;
            }

            // Added after the loop for the same reason as before: the rows must not appear in a
            // view while it is being walked.
            for (i = 0; i < datas.Count; i++)
                this.T_AltAccountDetail.Rows.Add(datas[i] as DataRow);

            // dvDetail keeps whatever reason filter FilterAltDatas last set, so only the rows it
            // shows, subtotals included, get numbers, in AltCode order.
            for (i = 0; i < this.dvDetail.Count; i++)
                dvDetail[i]["OrderNo"] = i + 1;

            // The filters of dvList and dvListCode were overwritten above, so the selected reason
            // has to be applied again.
            this.FilterAltDatas();
        }
        #endregion

        #region private AltAccountBill Convert2AltAccountBill(AltAccountBill altBill, T_AltListDetailEntity detail)

        /// <summary>
        /// 转换到台帐的明细
        /// </summary>
        /// <param name="altBill"></param>
        /// <param name="detail"></param>
        /// <returns></returns>
        private AltAccountBill Convert2AltAccountBill(AltAccountBill altBill, T_AltListDetailEntity detail)
        {
            // Copies the bill's identity, item and price fields; MonitPicket and Quantity come
            // from the detail, and the amount fields are not set here.
            AltAccountBill newBill = new AltAccountBill();
            newBill.ChapterNo = altBill.ChapterNo;
            newBill.ChapterName = altBill.ChapterName;
            newBill.AltMainNo = altBill.AltMainNo;
            newBill.AltNo = altBill.AltNo;
            newBill.AltCode = altBill.AltCode;
            newBill.ReasonID = altBill.ReasonID;
            newBill.Reason = altBill.Reason;
            newBill.ProcessCardNo = altBill.ProcessCardNo;
            newBill.EnginePrj = altBill.EnginePrj;
            newBill.ListNo = altBill.ListNo;
            newBill.ListCode = altBill.ListCode;
            newBill.ListName = altBill.ListName;
            newBill.ItemUnit = altBill.ItemUnit;
            newBill.ItemPrice = altBill.ItemPrice;
            newBill.IsNewPrice = altBill.IsNewPrice;
            newBill.MonitPicket = detail.MonitPicket;
            // The quantity is parsed with decimal.Parse, so text it cannot parse throws
            // FormatException and stops the whole load; an empty value leaves Quantity unset.
            if (!SysTool.IsNullString(detail.DetailQuantity))
                newBill.Quantity = decimal.Parse(detail.DetailQuantity);

            return newBill;
        }
        #endregion
        #endregion

        #region 工具逻辑

        #region private void btnExit_Click(object sender, System.EventArgs e)

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Closing here means disposing the control itself.
            this.Dispose(true);
        }
        #endregion

        #region public override void RecvNotifyAction(System.Windows.Forms.Control c, ActionType aType)

        /// <summary>
        /// 客户端动态连接消息
        /// </summary>
        /// <param name="c"></param>
        /// <param name="aType"></param>
        public override void RecvNotifyAction(System.Windows.Forms.Control c, UserControlShare.ActionType aType)
        {
            // All three notices are handled alike: a hidden control disposes itself, a visible one
            // reloads its data. The reason list is not reloaded.
            switch (aType)
            {
                case UserControlShare.ActionType.ClearData:
                case UserControlShare.ActionType.CloseNotify:
                case UserControlShare.ActionType.RefashData:
                    if (!this.Visible)
                        this.Dispose(true);
                    else
                        this.RetrieveDatas();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region private void btnReport_Click(object sender, System.EventArgs e)
        private void btnReport_Click(object sender, System.EventArgs e)
        {
            this.ViewReport();
        }
        #endregion

        #region private void ViewReport()

        private void ViewReport()
        {
            // The wait form is shown and DoEvents lets it paint before building the report, which
            // runs on this same thread.
            Obvotra.Client.ToolForm.FrmWait frmW = new Obvotra.Client.ToolForm.FrmWait();
            frmW.Message = "正在创建报表,请稍候...";
            frmW.Show();
            Application.DoEvents();
            AltAccountReport altReport = new AltAccountReport(this);
            altReport.AltType = this.AltType;
            // Only the two list grids go to the report; the detail grid is not passed.
            DataGrid[] grids = new DataGrid[] { this.dgList, this.dgListCode };
            altReport.InitDataSource(grids);
            frmW.Close();
            frmW = null;
            altReport.ShowReport();
            // ShowReport returns before Dispose is called, so the report is released only after
            // that call.
            altReport.Dispose();
        }
        #endregion

        #region private void btnExport2Excel_Click(object sender, System.EventArgs e)

        /// <summary>
        /// 导出到电子表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport2Excel_Click(object sender, System.EventArgs e)
        {
            this.Export2Excel();
        }
        #endregion

        #region private void Export2Excel()

        private void Export2Excel()
        {
            DataGrid[] myDataGrids = new DataGrid[2];
            string[] myTitles = new string[2];

            myDataGrids[0] = this.dgList;
            myDataGrids[1] = this.dgListCode;

            // The sheet titles are the tab captions, which SetLabelText sets for the current type.
            myTitles[0] = this.tpList.Text;
            myTitles[1] = this.tpListCode.Text;

            ExcelTool.FrmExport2Excel frmE2E = new ExcelTool.FrmExport2Excel();

            frmE2E.InitDatas(myDataGrids, myTitles);
            // Modal, so the grids are exported before the form is disposed.
            frmE2E.ShowDialog();
            frmE2E.Dispose();
            frmE2E.Close();
            frmE2E = null;
            System.GC.Collect();

        }
        #endregion

        #region private void cobAltType_SelectedIndexChanged(object sender, System.EventArgs e)

        /// <summary>
        /// 变更类型变动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cobAltType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.ProcessAltTypeChanged();
        }
        #endregion

        #region private void ProcessAltTypeChanged()

        #region 处理变更变更类型改变事件

        /// <summary>
        /// 处理变更变更类型改变事件
        /// </summary>
        private void ProcessAltTypeChanged()
        {
            // Labels are updated before the reload so the captions match the new type; the reason
            // list itself is not rebuilt.
            this.SetLabelText();
            this.RetrieveDatas();
        }
        #endregion


        #region private void SetLabelText()

        /// <summary>
        /// 设置标签文本
        /// </summary>
        private void SetLabelText()
        {
            // Only the change type uses the reason filter, so cobReason is enabled only here. Only
            // the list grid's code column header is renamed, not those of the other two grids.
            if (this.AltType == AltConst.csAltType)
            {
                this.tpList.Text = "变更设计台帐(流水帐)";
                this.tpListCode.Text = "变更设计台帐(分细目号)";
                this.dgtbcAltCode.HeaderText = "变更令号";

                this.cobReason.Enabled = true;

                // A type matching none of the three constants leaves the captions and the reason
                // box as they were.
                return;
            }

            if (this.AltType == AltConst.csAbandonType)
            {
                this.tpList.Text = "废置设计台帐(流水帐)";
                this.tpListCode.Text = "废置设计台帐(分细目号)";
                this.dgtbcAltCode.HeaderText = "废置令号";

                this.cobReason.Enabled = false;

                return;
            }

            if (this.AltType == AltConst.csWaterDestroyType)
            {
                this.tpList.Text = "水毁设计台帐(流水帐)";
                this.tpListCode.Text = "水毁设计台帐(分细目号)";
                this.dgtbcAltCode.HeaderText = "水毁令号";

                this.cobReason.Enabled = false;

                return;
            }
        }
        #endregion
        #endregion


        #region private void cobReason_SelectedIndexChanged(object sender, System.EventArgs e)

        /// <summary>
        /// 变更原因改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cobReason_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only the view filters change; no data is read again.
            this.FilterAltDatas();
        }
        #endregion

        #region private void FilterAltDatas()

        /// <summary>
        /// 过滤变更数据
        /// </summary>
        private void FilterAltDatas()
        {
            StringBuilder strbFilter = new StringBuilder();

            string strAltType = this.AltType;

            // A reason filter applies only to the change type; for the other types the selected
            // reason is ignored even if one is still selected.
            if (strAltType == AltConst.csAltType)
            {
                T_AltReasonDictEntity reason = this.cobReason.SelectedItem as T_AltReasonDictEntity;

                if (reason != null && !SysTool.IsNullString(reason.ReasonID))
                {
                    strbFilter.Append("ReasonID = ");
                    strbFilter.Append("'");
                    // Single quotes are doubled so a quote inside a ReasonID cannot end the string
                    // literal in the filter expression.
                    strbFilter.Append(reason.ReasonID.Replace("'", "''"));
                    strbFilter.Append("'");
                }

            }

            // Example: ReasonID 03 gives dvList "ReasonID = '03' and IsListCode = false",
            // dvListCode "ReasonID = '03' and IsList = false" and dvDetail "ReasonID = '03'"; with
            // no reason dvDetail gets an empty filter and shows all rows.
            string strFilter = "";
            if (strbFilter.Length > 0)
                strFilter = strbFilter.ToString() + " and IsListCode = false";
            else
                strFilter = " IsListCode = false";


            // Shows data rows and alteration-code subtotals; item subtotals are always hidden from
            // this view.
            this.dvList.RowFilter = strFilter;

            if (strbFilter.Length > 0)
                strFilter = strbFilter.ToString() + " and IsList = false";
            else
                strFilter = " IsList = false";


            // Shows data rows and item subtotals; alteration-code subtotals are always hidden from
            // this view.
            this.dvListCode.RowFilter = strFilter;
            strFilter = strbFilter.ToString();
            this.dvDetail.RowFilter = strFilter;
        }
        #endregion
        #endregion
    }
}
