#pragma warning disable 1591

namespace Obvotra.RoadPay.ClientAssembly.AltAccountClient
{
    partial class FrmAltAccount
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmAltAccount));
            this.pTool = new System.Windows.Forms.Panel();
            this.cobReason = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cobAltType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExport2Excel = new ButtonLabel.ButtonLabel();
            this.btnReport = new ButtonLabel.ButtonLabel();
            this.btnExit = new ButtonLabel.ButtonLabel();
            this.tcAltAccount = new System.Windows.Forms.TabControl();
            this.tpList = new System.Windows.Forms.TabPage();
            this.dgList = new System.Windows.Forms.DataGrid();
            this.dvList = new System.Data.DataView();
            this.T_AltAccountBill = new System.Data.DataTable();
            this.dgtsAltList = new System.Windows.Forms.DataGridTableStyle();
            this.dgtbcOrderNo = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcAltCode = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcMonitPicket = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcEnginePrj = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcListCode = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcListName = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcItemUnit = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcContractPrice = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcNewPrice = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcIncreaseQuantity = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcDecreaseQuantity = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcQuantity = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcIncreaseAMT = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcDecreaseAMT = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcAMT = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcReason = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcReasonName = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcAltDate = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcCompSessions = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tpListCode = new System.Windows.Forms.TabPage();
            this.dgListCode = new System.Windows.Forms.DataGrid();
            this.dvListCode = new System.Data.DataView();
            this.dgtsAltListCode = new System.Windows.Forms.DataGridTableStyle();
            this.dgtbcCodeOrderNo = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcListCode_l = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcListName_l = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcMonitPicket_l = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcEnginePrj_l = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcItemUnit_l = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcContractPrice_l = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcNewPrice_l = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcIncreaseQuantity_l = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcDecreaseQuantity_l = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcIncreaseAMT_l = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcDecreaseAMT_l = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcReason_l = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcAltCode_l = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcReasonName_l = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tpDetail = new System.Windows.Forms.TabPage();
            this.dgDetail = new System.Windows.Forms.DataGrid();
            this.dvDetail = new System.Data.DataView();
            this.T_AltAccountDetail = new System.Data.DataTable();
            this.dgtsAltAccountDetail = new System.Windows.Forms.DataGridTableStyle();
            this.dgtbcOrderNo_D = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcAltCode_D = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcMonitPicket_D = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcEnginePrj_D = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcListCode_D = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcListName_D = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcContractPrice_D = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcNewPrice_D = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcIncreaseQuantity_D = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcDecreaseQuantity_D = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcIncreaseAMT_D = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcDecreaseAMT_D = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcReason_D = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtbcReasonName_D = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dsAltAccount = new System.Data.DataSet();
            this.pTool.SuspendLayout();
            this.tcAltAccount.SuspendLayout();
            this.tpList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T_AltAccountBill)).BeginInit();
            this.tpListCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgListCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvListCode)).BeginInit();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T_AltAccountDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAltAccount)).BeginInit();
            this.SuspendLayout();
            // 
            // imglstPart
            // 
            this.imglstPart.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstPart.ImageStream")));
            // 
            // pTool
            // 
            this.pTool.BackColor = System.Drawing.SystemColors.Control;
            this.pTool.Controls.Add(this.cobReason);
            this.pTool.Controls.Add(this.label2);
            this.pTool.Controls.Add(this.cobAltType);
            this.pTool.Controls.Add(this.label1);
            this.pTool.Controls.Add(this.btnExport2Excel);
            this.pTool.Controls.Add(this.btnReport);
            this.pTool.Controls.Add(this.btnExit);
            this.pTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTool.Location = new System.Drawing.Point(0, 0);
            this.pTool.Name = "pTool";
            this.pTool.Size = new System.Drawing.Size(696, 24);
            this.pTool.TabIndex = 6;
            // 
            // cobReason
            // 
            this.cobReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobReason.Location = new System.Drawing.Point(216, 2);
            this.cobReason.Name = "cobReason";
            this.cobReason.Size = new System.Drawing.Size(144, 20);
            this.cobReason.TabIndex = 46;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(160, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 17);
            this.label2.TabIndex = 45;
            this.label2.Text = "变更原因";
            // 
            // cobAltType
            // 
            this.cobAltType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobAltType.Location = new System.Drawing.Point(56, 0);
            this.cobAltType.Name = "cobAltType";
            this.cobAltType.Size = new System.Drawing.Size(104, 20);
            this.cobAltType.TabIndex = 44;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 17);
            this.label1.TabIndex = 43;
            this.label1.Text = "处理类型";
            // 
            // btnExport2Excel
            // 
            this.btnExport2Excel.BackColor = System.Drawing.SystemColors.Control;
            this.btnExport2Excel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport2Excel.EnterImage = ((System.Drawing.Image)(resources.GetObject("btnExport2Excel.EnterImage")));
            this.btnExport2Excel.Image = ((System.Drawing.Image)(resources.GetObject("btnExport2Excel.Image")));
            this.btnExport2Excel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExport2Excel.LeaveImage = ((System.Drawing.Image)(resources.GetObject("btnExport2Excel.LeaveImage")));
            this.btnExport2Excel.Location = new System.Drawing.Point(408, 0);
            this.btnExport2Excel.Name = "btnExport2Excel";
            this.btnExport2Excel.Size = new System.Drawing.Size(88, 24);
            this.btnExport2Excel.TabIndex = 42;
            this.btnExport2Excel.Text = "导出到Excel";
            this.btnExport2Excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExport2Excel.Click += new System.EventHandler(this.btnExport2Excel_Click);
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.SystemColors.Control;
            this.btnReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReport.EnterImage = ((System.Drawing.Image)(resources.GetObject("btnReport.EnterImage")));
            this.btnReport.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.Image")));
            this.btnReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReport.LeaveImage = ((System.Drawing.Image)(resources.GetObject("btnReport.LeaveImage")));
            this.btnReport.Location = new System.Drawing.Point(360, 0);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(48, 24);
            this.btnReport.TabIndex = 37;
            this.btnReport.Text = "报表";
            this.btnReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.SystemColors.Control;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.EnterImage = ((System.Drawing.Image)(resources.GetObject("btnExit.EnterImage")));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.LeaveImage = ((System.Drawing.Image)(resources.GetObject("btnExit.LeaveImage")));
            this.btnExit.Location = new System.Drawing.Point(496, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(48, 24);
            this.btnExit.TabIndex = 29;
            this.btnExit.Text = "关闭";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // tcAltAccount
            // 
            this.tcAltAccount.Controls.Add(this.tpList);
            this.tcAltAccount.Controls.Add(this.tpListCode);
            this.tcAltAccount.Controls.Add(this.tpDetail);
            this.tcAltAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcAltAccount.Location = new System.Drawing.Point(0, 24);
            this.tcAltAccount.Name = "tcAltAccount";
            this.tcAltAccount.SelectedIndex = 0;
            this.tcAltAccount.Size = new System.Drawing.Size(696, 440);
            this.tcAltAccount.TabIndex = 7;
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.dgList);
            this.tpList.Location = new System.Drawing.Point(4, 21);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(688, 415);
            this.tpList.TabIndex = 0;
            this.tpList.Text = "流水帐";
            // 
            // dgList
            // 
            this.dgList.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgList.CaptionBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgList.CaptionFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgList.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.dgList.CaptionText = "流水帐";
            this.dgList.DataMember = "";
            this.dgList.DataSource = this.dvList;
            this.dgList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgList.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgList.Location = new System.Drawing.Point(0, 0);
            this.dgList.Name = "dgList";
            this.dgList.Size = new System.Drawing.Size(688, 415);
            this.dgList.TabIndex = 0;
            this.dgList.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                                                                this.dgtsAltList});
            // 
            // dvList
            // 
            this.dvList.AllowDelete = false;
            this.dvList.AllowNew = false;
            this.dvList.Table = this.T_AltAccountBill;
            // 
            // T_AltAccountBill
            // 
            this.T_AltAccountBill.TableName = "T_AltAccountBill";
            // 
            // dgtsAltList
            // 
            this.dgtsAltList.DataGrid = this.dgList;
            this.dgtsAltList.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
                                                                                                           this.dgtbcOrderNo,
                                                                                                           this.dgtbcAltCode,
                                                                                                           this.dgtbcListCode,
                                                                                                           this.dgtbcListName,
                                                                                                           this.dgtbcItemUnit,
                                                                                                           this.dgtbcContractPrice,
                                                                                                           this.dgtbcNewPrice,
                                                                                                           this.dgtbcEnginePrj,
                                                                                                           this.dgtbcMonitPicket,
                                                                                                           this.dgtbcIncreaseQuantity,
                                                                                                           this.dgtbcDecreaseQuantity,
                                                                                                           this.dgtbcQuantity,
                                                                                                           this.dgtbcIncreaseAMT,
                                                                                                           this.dgtbcDecreaseAMT,
                                                                                                           this.dgtbcAMT,
                                                                                                           this.dgtbcReason,
                                                                                                           this.dgtbcReasonName,
                                                                                                           this.dgtbcAltDate,
                                                                                                           this.dgtbcCompSessions});
            this.dgtsAltList.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgtsAltList.MappingName = "T_AltAccountBill";
            this.dgtsAltList.ReadOnly = true;
            // 
            // dgtbcOrderNo
            // 
            this.dgtbcOrderNo.Format = "";
            this.dgtbcOrderNo.FormatInfo = null;
            this.dgtbcOrderNo.HeaderText = "序号";
            this.dgtbcOrderNo.MappingName = "OrderNo";
            this.dgtbcOrderNo.NullText = "";
            this.dgtbcOrderNo.Width = 75;
            // 
            // dgtbcAltCode
            // 
            this.dgtbcAltCode.Format = "";
            this.dgtbcAltCode.FormatInfo = null;
            this.dgtbcAltCode.HeaderText = "变更令号";
            this.dgtbcAltCode.MappingName = "AltCode";
            this.dgtbcAltCode.NullText = "";
            this.dgtbcAltCode.Width = 120;
            // 
            // dgtbcMonitPicket
            // 
            this.dgtbcMonitPicket.Format = "";
            this.dgtbcMonitPicket.FormatInfo = null;
            this.dgtbcMonitPicket.HeaderText = "里程桩号";
            this.dgtbcMonitPicket.MappingName = "MonitPicket";
            this.dgtbcMonitPicket.NullText = "";
            this.dgtbcMonitPicket.Width = 120;
            // 
            // dgtbcEnginePrj
            // 
            this.dgtbcEnginePrj.Format = "";
            this.dgtbcEnginePrj.FormatInfo = null;
            this.dgtbcEnginePrj.HeaderText = "位置";
            this.dgtbcEnginePrj.MappingName = "EnginePrj";
            this.dgtbcEnginePrj.NullText = "";
            this.dgtbcEnginePrj.Width = 75;
            // 
            // dgtbcListCode
            // 
            this.dgtbcListCode.Format = "";
            this.dgtbcListCode.FormatInfo = null;
            this.dgtbcListCode.HeaderText = "细目号";
            this.dgtbcListCode.MappingName = "ListCode";
            this.dgtbcListCode.NullText = "";
            this.dgtbcListCode.Width = 75;
            // 
            // dgtbcListName
            // 
            this.dgtbcListName.Format = "";
            this.dgtbcListName.FormatInfo = null;
            this.dgtbcListName.HeaderText = "细目名称";
            this.dgtbcListName.MappingName = "ListName";
            this.dgtbcListName.NullText = "";
            this.dgtbcListName.Width = 120;
            // 
            // dgtbcItemUnit
            // 
            this.dgtbcItemUnit.Format = "";
            this.dgtbcItemUnit.FormatInfo = null;
            this.dgtbcItemUnit.HeaderText = "单位";
            this.dgtbcItemUnit.MappingName = "ItemUnit";
            this.dgtbcItemUnit.NullText = "";
            this.dgtbcItemUnit.Width = 50;
            // 
            // dgtbcContractPrice
            // 
            this.dgtbcContractPrice.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.dgtbcContractPrice.Format = "0.##";
            this.dgtbcContractPrice.FormatInfo = null;
            this.dgtbcContractPrice.HeaderText = "合同单价";
            this.dgtbcContractPrice.MappingName = "ContractPrice";
            this.dgtbcContractPrice.NullText = "";
            this.dgtbcContractPrice.Width = 75;
            // 
            // dgtbcNewPrice
            // 
            this.dgtbcNewPrice.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.dgtbcNewPrice.Format = "0.##";
            this.dgtbcNewPrice.FormatInfo = null;
            this.dgtbcNewPrice.HeaderText = "新增单价";
            this.dgtbcNewPrice.MappingName = "NewPrice";
            this.dgtbcNewPrice.NullText = "";
            this.dgtbcNewPrice.Width = 75;
            // 
            // dgtbcIncreaseQuantity
            // 
            this.dgtbcIncreaseQuantity.Format = "0.####";
            this.dgtbcIncreaseQuantity.FormatInfo = null;
            this.dgtbcIncreaseQuantity.HeaderText = "增加数量";
            this.dgtbcIncreaseQuantity.MappingName = "IncreaseQuantity";
            this.dgtbcIncreaseQuantity.NullText = "";
            this.dgtbcIncreaseQuantity.Width = 90;
            // 
            // dgtbcDecreaseQuantity
            // 
            this.dgtbcDecreaseQuantity.Format = "0.####";
            this.dgtbcDecreaseQuantity.FormatInfo = null;
            this.dgtbcDecreaseQuantity.HeaderText = "减少数量";
            this.dgtbcDecreaseQuantity.MappingName = "DecreaseQuantity";
            this.dgtbcDecreaseQuantity.NullText = "";
            this.dgtbcDecreaseQuantity.Width = 90;
            // 
            // dgtbcQuantity
            // 
            this.dgtbcQuantity.Format = "0.####";
            this.dgtbcQuantity.FormatInfo = null;
            this.dgtbcQuantity.HeaderText = "变更数量";
            this.dgtbcQuantity.MappingName = "Quantity";
            this.dgtbcQuantity.NullText = "";
            this.dgtbcQuantity.Width = 75;
            // 
            // dgtbcIncreaseAMT
            // 
            this.dgtbcIncreaseAMT.Format = "0.##";
            this.dgtbcIncreaseAMT.FormatInfo = null;
            this.dgtbcIncreaseAMT.HeaderText = "增加金额";
            this.dgtbcIncreaseAMT.MappingName = "IncreaseAMT";
            this.dgtbcIncreaseAMT.NullText = "";
            this.dgtbcIncreaseAMT.Width = 90;
            // 
            // dgtbcDecreaseAMT
            // 
            this.dgtbcDecreaseAMT.Format = "0.##";
            this.dgtbcDecreaseAMT.FormatInfo = null;
            this.dgtbcDecreaseAMT.HeaderText = "减少金额";
            this.dgtbcDecreaseAMT.MappingName = "DecreaseAMT";
            this.dgtbcDecreaseAMT.NullText = "";
            this.dgtbcDecreaseAMT.Width = 75;
            // 
            // dgtbcAMT
            // 
            this.dgtbcAMT.Format = "0.##";
            this.dgtbcAMT.FormatInfo = null;
            this.dgtbcAMT.HeaderText = "变更金额";
            this.dgtbcAMT.MappingName = "AMT";
            this.dgtbcAMT.NullText = "";
            this.dgtbcAMT.Width = 90;
            // 
            // dgtbcReason
            // 
            this.dgtbcReason.Format = "";
            this.dgtbcReason.FormatInfo = null;
            this.dgtbcReason.HeaderText = "变更理由";
            this.dgtbcReason.MappingName = "Reason";
            this.dgtbcReason.NullText = "";
            this.dgtbcReason.Width = 200;
            // 
            // dgtbcReasonName
            // 
            this.dgtbcReasonName.Format = "";
            this.dgtbcReasonName.FormatInfo = null;
            this.dgtbcReasonName.HeaderText = "变更原因";
            this.dgtbcReasonName.MappingName = "ReasonName";
            this.dgtbcReasonName.NullText = "";
            this.dgtbcReasonName.Width = 75;
            // 
            // dgtbcAltDate
            // 
            this.dgtbcAltDate.Format = "yyyy年MM月dd日";
            this.dgtbcAltDate.FormatInfo = null;
            this.dgtbcAltDate.HeaderText = "变更日期";
            this.dgtbcAltDate.MappingName = "AltDate";
            this.dgtbcAltDate.NullText = "";
            this.dgtbcAltDate.Width = 90;
            // 
            // dgtbcCompSessions
            // 
            this.dgtbcCompSessions.Format = "";
            this.dgtbcCompSessions.FormatInfo = null;
            this.dgtbcCompSessions.HeaderText = "计量期数";
            this.dgtbcCompSessions.MappingName = "CompSessions";
            this.dgtbcCompSessions.NullText = "";
            this.dgtbcCompSessions.Width = 90;
            // 
            // tpListCode
            // 
            this.tpListCode.Controls.Add(this.dgListCode);
            this.tpListCode.Location = new System.Drawing.Point(4, 21);
            this.tpListCode.Name = "tpListCode";
            this.tpListCode.Size = new System.Drawing.Size(688, 415);
            this.tpListCode.TabIndex = 1;
            this.tpListCode.Text = "分细目号";
            // 
            // dgListCode
            // 
            this.dgListCode.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgListCode.CaptionBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgListCode.CaptionFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgListCode.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.dgListCode.CaptionText = "分细目号";
            this.dgListCode.DataMember = "";
            this.dgListCode.DataSource = this.dvListCode;
            this.dgListCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgListCode.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgListCode.Location = new System.Drawing.Point(0, 0);
            this.dgListCode.Name = "dgListCode";
            this.dgListCode.Size = new System.Drawing.Size(688, 415);
            this.dgListCode.TabIndex = 0;
            this.dgListCode.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                                                                    this.dgtsAltListCode});
            // 
            // dvListCode
            // 
            this.dvListCode.AllowDelete = false;
            this.dvListCode.AllowNew = false;
            this.dvListCode.Table = this.T_AltAccountBill;
            // 
            // dgtsAltListCode
            // 
            this.dgtsAltListCode.DataGrid = this.dgListCode;
            this.dgtsAltListCode.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
                                                                                                               this.dgtbcCodeOrderNo,
                                                                                                               this.dgtbcListCode_l,
                                                                                                               this.dgtbcListName_l,
                                                                                                               this.dgtbcMonitPicket_l,
                                                                                                               this.dgtbcEnginePrj_l,
                                                                                                               this.dgtbcItemUnit_l,
                                                                                                               this.dgtbcContractPrice_l,
                                                                                                               this.dgtbcNewPrice_l,
                                                                                                               this.dgtbcIncreaseQuantity_l,
                                                                                                               this.dgtbcDecreaseQuantity_l,
                                                                                                               this.dgtbcIncreaseAMT_l,
                                                                                                               this.dgtbcDecreaseAMT_l,
                                                                                                               this.dgtbcReason_l,
                                                                                                               this.dgtbcAltCode_l,
                                                                                                               this.dgtbcReasonName_l});
            this.dgtsAltListCode.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgtsAltListCode.MappingName = "T_AltAccountBill";
            this.dgtsAltListCode.ReadOnly = true;
            // 
            // dgtbcCodeOrderNo
            // 
            this.dgtbcCodeOrderNo.Format = "";
            this.dgtbcCodeOrderNo.FormatInfo = null;
            this.dgtbcCodeOrderNo.HeaderText = "序号";
            this.dgtbcCodeOrderNo.MappingName = "CodeOrderNo";
            this.dgtbcCodeOrderNo.NullText = "";
            this.dgtbcCodeOrderNo.ReadOnly = true;
            this.dgtbcCodeOrderNo.Width = 75;
            // 
            // dgtbcListCode_l
            // 
            this.dgtbcListCode_l.Format = "";
            this.dgtbcListCode_l.FormatInfo = null;
            this.dgtbcListCode_l.HeaderText = "细目号";
            this.dgtbcListCode_l.MappingName = "ListCode";
            this.dgtbcListCode_l.NullText = "";
            this.dgtbcListCode_l.ReadOnly = true;
            this.dgtbcListCode_l.Width = 75;
            // 
            // dgtbcListName_l
            // 
            this.dgtbcListName_l.Format = "";
            this.dgtbcListName_l.FormatInfo = null;
            this.dgtbcListName_l.HeaderText = "细目名称";
            this.dgtbcListName_l.MappingName = "ListName";
            this.dgtbcListName_l.NullText = "";
            this.dgtbcListName_l.ReadOnly = true;
            this.dgtbcListName_l.Width = 120;
            // 
            // dgtbcMonitPicket_l
            // 
            this.dgtbcMonitPicket_l.Format = "";
            this.dgtbcMonitPicket_l.FormatInfo = null;
            this.dgtbcMonitPicket_l.HeaderText = "里程桩号";
            this.dgtbcMonitPicket_l.MappingName = "MonitPicket";
            this.dgtbcMonitPicket_l.NullText = "";
            this.dgtbcMonitPicket_l.ReadOnly = true;
            this.dgtbcMonitPicket_l.Width = 75;
            // 
            // dgtbcEnginePrj_l
            // 
            this.dgtbcEnginePrj_l.Format = "";
            this.dgtbcEnginePrj_l.FormatInfo = null;
            this.dgtbcEnginePrj_l.HeaderText = "位置";
            this.dgtbcEnginePrj_l.MappingName = "EnginePrj";
            this.dgtbcEnginePrj_l.NullText = "";
            this.dgtbcEnginePrj_l.ReadOnly = true;
            this.dgtbcEnginePrj_l.Width = 75;
            // 
            // dgtbcItemUnit_l
            // 
            this.dgtbcItemUnit_l.Format = "";
            this.dgtbcItemUnit_l.FormatInfo = null;
            this.dgtbcItemUnit_l.HeaderText = "单位";
            this.dgtbcItemUnit_l.MappingName = "ItemUnit";
            this.dgtbcItemUnit_l.NullText = "";
            this.dgtbcItemUnit_l.ReadOnly = true;
            this.dgtbcItemUnit_l.Width = 75;
            // 
            // dgtbcContractPrice_l
            // 
            this.dgtbcContractPrice_l.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.dgtbcContractPrice_l.Format = "0.##";
            this.dgtbcContractPrice_l.FormatInfo = null;
            this.dgtbcContractPrice_l.HeaderText = "合同单价";
            this.dgtbcContractPrice_l.MappingName = "ContractPrice";
            this.dgtbcContractPrice_l.NullText = "";
            this.dgtbcContractPrice_l.ReadOnly = true;
            this.dgtbcContractPrice_l.Width = 75;
            // 
            // dgtbcNewPrice_l
            // 
            this.dgtbcNewPrice_l.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.dgtbcNewPrice_l.Format = "0.##";
            this.dgtbcNewPrice_l.FormatInfo = null;
            this.dgtbcNewPrice_l.HeaderText = "新增单价";
            this.dgtbcNewPrice_l.MappingName = "NewPrice";
            this.dgtbcNewPrice_l.NullText = "";
            this.dgtbcNewPrice_l.ReadOnly = true;
            this.dgtbcNewPrice_l.Width = 75;
            // 
            // dgtbcIncreaseQuantity_l
            // 
            this.dgtbcIncreaseQuantity_l.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.dgtbcIncreaseQuantity_l.Format = "0.####";
            this.dgtbcIncreaseQuantity_l.FormatInfo = null;
            this.dgtbcIncreaseQuantity_l.HeaderText = "增加数量";
            this.dgtbcIncreaseQuantity_l.MappingName = "IncreaseQuantity";
            this.dgtbcIncreaseQuantity_l.NullText = "";
            this.dgtbcIncreaseQuantity_l.ReadOnly = true;
            this.dgtbcIncreaseQuantity_l.Width = 75;
            // 
            // dgtbcDecreaseQuantity_l
            // 
            this.dgtbcDecreaseQuantity_l.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.dgtbcDecreaseQuantity_l.Format = "0.####";
            this.dgtbcDecreaseQuantity_l.FormatInfo = null;
            this.dgtbcDecreaseQuantity_l.HeaderText = "减少数量";
            this.dgtbcDecreaseQuantity_l.MappingName = "DecreaseQuantity";
            this.dgtbcDecreaseQuantity_l.NullText = "";
            this.dgtbcDecreaseQuantity_l.ReadOnly = true;
            this.dgtbcDecreaseQuantity_l.Width = 75;
            // 
            // dgtbcIncreaseAMT_l
            // 
            this.dgtbcIncreaseAMT_l.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.dgtbcIncreaseAMT_l.Format = "0.##";
            this.dgtbcIncreaseAMT_l.FormatInfo = null;
            this.dgtbcIncreaseAMT_l.HeaderText = "增加金额";
            this.dgtbcIncreaseAMT_l.MappingName = "IncreaseAMT";
            this.dgtbcIncreaseAMT_l.NullText = "";
            this.dgtbcIncreaseAMT_l.ReadOnly = true;
            this.dgtbcIncreaseAMT_l.Width = 75;
            // 
            // dgtbcDecreaseAMT_l
            // 
            this.dgtbcDecreaseAMT_l.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.dgtbcDecreaseAMT_l.Format = "0.##";
            this.dgtbcDecreaseAMT_l.FormatInfo = null;
            this.dgtbcDecreaseAMT_l.HeaderText = "减少金额";
            this.dgtbcDecreaseAMT_l.MappingName = "DecreaseAMT";
            this.dgtbcDecreaseAMT_l.NullText = "";
            this.dgtbcDecreaseAMT_l.ReadOnly = true;
            this.dgtbcDecreaseAMT_l.Width = 75;
            // 
            // dgtbcReason_l
            // 
            this.dgtbcReason_l.Format = "";
            this.dgtbcReason_l.FormatInfo = null;
            this.dgtbcReason_l.HeaderText = "变更理由";
            this.dgtbcReason_l.MappingName = "Reason";
            this.dgtbcReason_l.NullText = "";
            this.dgtbcReason_l.ReadOnly = true;
            this.dgtbcReason_l.Width = 200;
            // 
            // dgtbcAltCode_l
            // 
            this.dgtbcAltCode_l.Format = "";
            this.dgtbcAltCode_l.FormatInfo = null;
            this.dgtbcAltCode_l.HeaderText = "变更令号";
            this.dgtbcAltCode_l.MappingName = "AltCode";
            this.dgtbcAltCode_l.NullText = "";
            this.dgtbcAltCode_l.ReadOnly = true;
            this.dgtbcAltCode_l.Width = 120;
            // 
            // dgtbcReasonName_l
            // 
            this.dgtbcReasonName_l.Format = "";
            this.dgtbcReasonName_l.FormatInfo = null;
            this.dgtbcReasonName_l.HeaderText = "变更原因";
            this.dgtbcReasonName_l.MappingName = "ReasonName";
            this.dgtbcReasonName_l.NullText = "";
            this.dgtbcReasonName_l.Width = 75;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.dgDetail);
            this.tpDetail.Location = new System.Drawing.Point(4, 21);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(688, 415);
            this.tpDetail.TabIndex = 2;
            this.tpDetail.Text = "明细";
            // 
            // dgDetail
            // 
            this.dgDetail.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgDetail.CaptionBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgDetail.CaptionFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgDetail.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.dgDetail.CaptionText = "变更明细";
            this.dgDetail.DataMember = "";
            this.dgDetail.DataSource = this.dvDetail;
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgDetail.Location = new System.Drawing.Point(0, 0);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.Size = new System.Drawing.Size(688, 415);
            this.dgDetail.TabIndex = 0;
            this.dgDetail.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                                                                 this.dgtsAltAccountDetail});
            // 
            // dvDetail
            // 
            this.dvDetail.AllowDelete = false;
            this.dvDetail.AllowNew = false;
            this.dvDetail.Table = this.T_AltAccountDetail;
            // 
            // T_AltAccountDetail
            // 
            this.T_AltAccountDetail.TableName = "T_AltAccountDetail";
            // 
            // dgtsAltAccountDetail
            // 
            this.dgtsAltAccountDetail.DataGrid = this.dgDetail;
            this.dgtsAltAccountDetail.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
                                                                                                                    this.dgtbcOrderNo_D,
                                                                                                                    this.dgtbcAltCode_D,
                                                                                                                    this.dgtbcMonitPicket_D,
                                                                                                                    this.dgtbcEnginePrj_D,
                                                                                                                    this.dgtbcListCode_D,
                                                                                                                    this.dgtbcListName_D,
                                                                                                                    this.dgtbcContractPrice_D,
                                                                                                                    this.dgtbcNewPrice_D,
                                                                                                                    this.dgtbcIncreaseQuantity_D,
                                                                                                                    this.dgtbcDecreaseQuantity_D,
                                                                                                                    this.dgtbcIncreaseAMT_D,
                                                                                                                    this.dgtbcDecreaseAMT_D,
                                                                                                                    this.dgtbcReason_D,
                                                                                                                    this.dgtbcReasonName_D});
            this.dgtsAltAccountDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgtsAltAccountDetail.MappingName = "T_AltAccountDetail";
            this.dgtsAltAccountDetail.ReadOnly = true;
            // 
            // dgtbcOrderNo_D
            // 
            this.dgtbcOrderNo_D.Format = "";
            this.dgtbcOrderNo_D.FormatInfo = null;
            this.dgtbcOrderNo_D.HeaderText = "序号";
            this.dgtbcOrderNo_D.MappingName = "OrderNo";
            this.dgtbcOrderNo_D.NullText = "";
            this.dgtbcOrderNo_D.ReadOnly = true;
            this.dgtbcOrderNo_D.Width = 75;
            // 
            // dgtbcAltCode_D
            // 
            this.dgtbcAltCode_D.Format = "";
            this.dgtbcAltCode_D.FormatInfo = null;
            this.dgtbcAltCode_D.HeaderText = "变更令号";
            this.dgtbcAltCode_D.MappingName = "AltCode";
            this.dgtbcAltCode_D.NullText = "";
            this.dgtbcAltCode_D.Width = 120;
            // 
            // dgtbcMonitPicket_D
            // 
            this.dgtbcMonitPicket_D.Format = "";
            this.dgtbcMonitPicket_D.FormatInfo = null;
            this.dgtbcMonitPicket_D.HeaderText = "起讫桩号";
            this.dgtbcMonitPicket_D.MappingName = "MonitPicket";
            this.dgtbcMonitPicket_D.NullText = "";
            this.dgtbcMonitPicket_D.Width = 120;
            // 
            // dgtbcEnginePrj_D
            // 
            this.dgtbcEnginePrj_D.Format = "";
            this.dgtbcEnginePrj_D.FormatInfo = null;
            this.dgtbcEnginePrj_D.HeaderText = "位置";
            this.dgtbcEnginePrj_D.MappingName = "EnginePrj";
            this.dgtbcEnginePrj_D.NullText = "";
            this.dgtbcEnginePrj_D.ReadOnly = true;
            this.dgtbcEnginePrj_D.Width = 75;
            // 
            // dgtbcListCode_D
            // 
            this.dgtbcListCode_D.Format = "";
            this.dgtbcListCode_D.FormatInfo = null;
            this.dgtbcListCode_D.HeaderText = "细目号";
            this.dgtbcListCode_D.MappingName = "ListCode";
            this.dgtbcListCode_D.NullText = "";
            this.dgtbcListCode_D.Width = 75;
            // 
            // dgtbcListName_D
            // 
            this.dgtbcListName_D.Format = "";
            this.dgtbcListName_D.FormatInfo = null;
            this.dgtbcListName_D.HeaderText = "细目名称";
            this.dgtbcListName_D.MappingName = "ListName";
            this.dgtbcListName_D.NullText = "";
            this.dgtbcListName_D.Width = 75;
            // 
            // dgtbcContractPrice_D
            // 
            this.dgtbcContractPrice_D.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.dgtbcContractPrice_D.Format = "0.##";
            this.dgtbcContractPrice_D.FormatInfo = null;
            this.dgtbcContractPrice_D.HeaderText = "合同单价";
            this.dgtbcContractPrice_D.MappingName = "ContractPrice";
            this.dgtbcContractPrice_D.NullText = "";
            this.dgtbcContractPrice_D.ReadOnly = true;
            this.dgtbcContractPrice_D.Width = 75;
            // 
            // dgtbcNewPrice_D
            // 
            this.dgtbcNewPrice_D.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.dgtbcNewPrice_D.Format = "0.##";
            this.dgtbcNewPrice_D.FormatInfo = null;
            this.dgtbcNewPrice_D.HeaderText = "新增单价";
            this.dgtbcNewPrice_D.MappingName = "NewPrice";
            this.dgtbcNewPrice_D.NullText = "";
            this.dgtbcNewPrice_D.ReadOnly = true;
            this.dgtbcNewPrice_D.Width = 75;
            // 
            // dgtbcIncreaseQuantity_D
            // 
            this.dgtbcIncreaseQuantity_D.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.dgtbcIncreaseQuantity_D.Format = "0.####";
            this.dgtbcIncreaseQuantity_D.FormatInfo = null;
            this.dgtbcIncreaseQuantity_D.HeaderText = "增加数量";
            this.dgtbcIncreaseQuantity_D.MappingName = "IncreaseQuantity";
            this.dgtbcIncreaseQuantity_D.NullText = "";
            this.dgtbcIncreaseQuantity_D.ReadOnly = true;
            this.dgtbcIncreaseQuantity_D.Width = 75;
            // 
            // dgtbcDecreaseQuantity_D
            // 
            this.dgtbcDecreaseQuantity_D.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.dgtbcDecreaseQuantity_D.Format = "0.####";
            this.dgtbcDecreaseQuantity_D.FormatInfo = null;
            this.dgtbcDecreaseQuantity_D.HeaderText = "减少数量";
            this.dgtbcDecreaseQuantity_D.MappingName = "DecreaseQuantity";
            this.dgtbcDecreaseQuantity_D.NullText = "";
            this.dgtbcDecreaseQuantity_D.ReadOnly = true;
            this.dgtbcDecreaseQuantity_D.Width = 75;
            // 
            // dgtbcIncreaseAMT_D
            // 
            this.dgtbcIncreaseAMT_D.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.dgtbcIncreaseAMT_D.Format = "0.##";
            this.dgtbcIncreaseAMT_D.FormatInfo = null;
            this.dgtbcIncreaseAMT_D.HeaderText = "增加金额";
            this.dgtbcIncreaseAMT_D.MappingName = "IncreaseAMT";
            this.dgtbcIncreaseAMT_D.NullText = "";
            this.dgtbcIncreaseAMT_D.ReadOnly = true;
            this.dgtbcIncreaseAMT_D.Width = 75;
            // 
            // dgtbcDecreaseAMT_D
            // 
            this.dgtbcDecreaseAMT_D.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.dgtbcDecreaseAMT_D.Format = "0.##";
            this.dgtbcDecreaseAMT_D.FormatInfo = null;
            this.dgtbcDecreaseAMT_D.HeaderText = "减少金额";
            this.dgtbcDecreaseAMT_D.MappingName = "DecreaseAMT";
            this.dgtbcDecreaseAMT_D.NullText = "";
            this.dgtbcDecreaseAMT_D.ReadOnly = true;
            this.dgtbcDecreaseAMT_D.Width = 75;
            // 
            // dgtbcReason_D
            // 
            this.dgtbcReason_D.Format = "";
            this.dgtbcReason_D.FormatInfo = null;
            this.dgtbcReason_D.HeaderText = "变更理由";
            this.dgtbcReason_D.MappingName = "Reason";
            this.dgtbcReason_D.NullText = "";
            this.dgtbcReason_D.ReadOnly = true;
            this.dgtbcReason_D.Width = 200;
            // 
            // dgtbcReasonName_D
            // 
            this.dgtbcReasonName_D.Format = "";
            this.dgtbcReasonName_D.FormatInfo = null;
            this.dgtbcReasonName_D.HeaderText = "变更原因";
            this.dgtbcReasonName_D.MappingName = "ReasonName";
            this.dgtbcReasonName_D.NullText = "";
            this.dgtbcReasonName_D.Width = 75;
            // 
            // dsAltAccount
            // 
            this.dsAltAccount.DataSetName = "NewDataSet";
            this.dsAltAccount.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.dsAltAccount.Tables.AddRange(new System.Data.DataTable[] {
                                                                              this.T_AltAccountBill,
                                                                              this.T_AltAccountDetail});
            // 
            // FrmAltAccount
            // 
            this.Controls.Add(this.tcAltAccount);
            this.Controls.Add(this.pTool);
            this.Name = "FrmAltAccount";
            this.Size = new System.Drawing.Size(696, 464);
            this.Load += new System.EventHandler(this.FrmAltAccount_Load);
            this.pTool.ResumeLayout(false);
            this.tcAltAccount.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T_AltAccountBill)).EndInit();
            this.tpListCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgListCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvListCode)).EndInit();
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T_AltAccountDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAltAccount)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
#pragma warning restore 1591
