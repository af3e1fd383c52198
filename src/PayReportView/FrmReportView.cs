/*
 * Loads a report template, a DataSet schema under the program's Report folder, copies rows into
 * its tables by matching table and column names, and shows each filled table as a read-only grid
 * under a title and a header line. InitReport must come before InitDataSource; while no template
 * is loaded, InitDataSource only clears the grids. When a template is loaded, InitDataSource reads
 * the section and session through InvokeParent, so that property must be set along with both of
 * its current infos. A missing template gives a warning, and OnLoad then closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using PayUserControlShare;

namespace Obvotra.RoadPay.Client.PayReportView
{
    /// <summary>
    /// 报表显示窗体:模板是报表数据集的 XML 架构,数据集名为报表标题,列标题为各列的 Caption
    /// </summary>
    public class FrmReportView : Form
    {
        /// <summary>
        /// 报表模板目录,位于程序目录下
        /// </summary>
        private const string csReportFolder = "Report";

        private RoadPayUserControlBase m_InvokeParent = null;
        private string m_ReportPath = "";
        private string m_ReportFileName = "";

        /// <summary>
        /// 报表模板,未载入时为空
        /// </summary>
        private DataSet m_Report = null;

        private Label lblTitle;
        private Label lblHeader;
        private Panel pReport;

        public FrmReportView()
        {
            this.lblTitle = new Label();
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Height = 36;
            this.lblTitle.Font = new Font(this.Font.FontFamily, 16, FontStyle.Bold);
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.lblHeader = new Label();
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.Height = 24;
            this.pReport = new Panel();
            this.pReport.Dock = DockStyle.Fill;
            this.pReport.AutoScroll = true;
            // Docked controls are laid out from the last added to the first. Adding the fill panel
            // first and the title last therefore puts the title on top, the header below it and
            // the panel in the rest. The resulting Controls order is panel, header, title.
            this.Controls.Add(this.pReport);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblTitle);
            this.Size = new Size(900, 640);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "报表";
        }

        #region properties
        /// <summary>
        /// 调用报表的界面
        /// </summary>
        public RoadPayUserControlBase InvokeParent
        {
            get
            {
                return m_InvokeParent;
            }
            set
            {
                m_InvokeParent = value;
            }
        }

        /// <summary>
        /// 报表模板所在的子目录
        /// </summary>
        public string ReportPath
        {
            get
            {
                return m_ReportPath;
            }
            set
            {
                m_ReportPath = value;
            }
        }

        /// <summary>
        /// 报表模板文件名
        /// </summary>
        public string ReportFileName
        {
            get
            {
                return m_ReportFileName;
            }
            set
            {
                m_ReportFileName = value;
            }
        }
        #endregion

        /// <summary>
        /// 载入报表模板,模板不存在时提示
        /// </summary>
        public void InitReport()
        {
            // Cleared first so that a failed load leaves no earlier template behind for
            // InitDataSource and OnLoad to use.
            this.m_Report = null;
            // For example, ReportPath "Account" and ReportFileName "无此台帐.rep" give <program
            // folder>\Report\Account\无此台帐.rep; an empty ReportPath leaves the file directly under
            // Report.
            string file = Path.Combine(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, csReportFolder), m_ReportPath), m_ReportFileName);
            if (!File.Exists(file))
            {
                MessageBox.Show("报表模板文件不存在:\r\n" + file, "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.m_Report = new DataSet();
            // Only the schema is read: tables, columns and their captions, with no rows. The data
            // set name becomes the window title.
            this.m_Report.ReadXmlSchema(file);
            this.Text = this.m_Report.DataSetName;
        }

        /// <summary>
        /// 把数据表的行按列名填入模板中的同名表,并生成报表
        /// </summary>
        /// <param name="tables">数据表</param>
        public void InitDataSource(DataTable[] tables)
        {
            // Old grids are removed before the template check, so a call with no template leaves
            // the panel empty.
            this.pReport.Controls.Clear();
            if (this.m_Report == null)
                return;

            this.lblTitle.Text = this.m_Report.DataSetName;
            this.lblHeader.Text = "标段:" + m_InvokeParent.CurrentBidSectInfo.SectID
                + "    计量期:" + m_InvokeParent.CurrentSetSessionInfo.SessionCode;

            foreach (DataTable table in tables)
            {
                // The string indexer gives null for a name the template lacks, so such input
                // tables are skipped.
                DataTable reportTable = this.m_Report.Tables[table.TableName];
                if (reportTable == null)
                    continue;
                foreach (DataRow row in table.Rows)
                {
                    DataRow reportRow = reportTable.NewRow();
                    foreach (DataColumn column in reportTable.Columns)
                    {
                        // Template columns missing from the input keep what NewRow gave them;
                        // input columns missing from the template are dropped.
                        if (table.Columns.Contains(column.ColumnName))
                            reportRow[column] = row[column.ColumnName];
                    }
                    reportTable.Rows.Add(reportRow);
                }

                DataGridTableStyle tableStyle = new DataGridTableStyle();
                // The grid applies this style only because its MappingName equals the name of the
                // table it is bound to.
                tableStyle.MappingName = reportTable.TableName;
                tableStyle.ReadOnly = true;
                foreach (DataColumn column in reportTable.Columns)
                {
                    DataGridTextBoxColumn columnStyle = new DataGridTextBoxColumn();
                    columnStyle.MappingName = column.ColumnName;
                    // Caption comes from the schema; a column without one shows its column name.
                    columnStyle.HeaderText = column.Caption;
                    // Shows DBNull as an empty cell instead of the grid's default null text.
                    columnStyle.NullText = "";
                    // For example, 2006-01-15 is shown as 2006年01月15日.
                    if (column.DataType == typeof(DateTime))
                        columnStyle.Format = "yyyy年MM月dd日";
                    tableStyle.GridColumnStyles.Add(columnStyle);
                }

                DataGrid grid = new DataGrid();
                grid.Name = reportTable.TableName;
                grid.CaptionVisible = false;
                grid.ReadOnly = true;
                grid.Dock = DockStyle.Top;
                grid.Height = 260;
                grid.TableStyles.Add(tableStyle);
                grid.DataSource = reportTable;
                this.pReport.Controls.Add(grid);
                // Each grid is docked top and brought to the front, so it is laid out after the
                // earlier ones. Grids therefore stack in the order of the input tables, each 260
                // pixels high, and the panel scrolls when they overflow.
                grid.BringToFront();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Base runs first so that Load handlers still run. Closing here means a form without a
            // template is never seen; the missing-template test checks this through Visible.
            base.OnLoad(e);
            // 没有模板就没有报表可显示
            if (this.m_Report == null)
                this.Close();
        }
    }
}
