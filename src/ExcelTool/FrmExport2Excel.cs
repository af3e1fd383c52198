/*
 * Modal dialog that writes one or more DataGrids to a single workbook in the XML Spreadsheet 2003
 * format, one worksheet per grid. InitDatas must be called before the dialog is shown, because it
 * supplies the grids, the sheet names and the default path. The export copies each grid's visible
 * rows with DataConverter.CloneTableByGrid, then writes a header row and data rows in the order of
 * the grid's column styles, with WriteCell writing each cell. A failure shows a message and keeps
 * the dialog open; success closes it with DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using OtherUtil;

namespace ExcelTool
{
    /// <summary>
    /// 导出到电子表格:每个网格写成一个工作表(XML Spreadsheet 2003 格式)
    /// </summary>
    public class FrmExport2Excel : Form
    {
        /// <summary>
        /// Every element and every ss-prefixed attribute is written in this namespace.
        /// </summary>
        private const string csSpreadsheetNS = "urn:schemas-microsoft-com:office:spreadsheet";

        /// <summary>
        /// m_Grids and m_Titles are parallel: grid i becomes the worksheet named m_Titles[i], so
        /// titles needs at least as many entries as grids.
        /// </summary>
        private DataGrid[] m_Grids = null;
        private string[] m_Titles = null;

        private ListBox lstTitles;
        private TextBox txtFileName;
        private Button btnBrowse;
        private Button btnExport;
        private Button btnCancel;

        public FrmExport2Excel()
        {
            Label lblTitles = new Label();
            lblTitles.Text = "导出的工作表:";
            lblTitles.SetBounds(8, 8, 300, 20);
            this.lstTitles = new ListBox();
            this.lstTitles.SetBounds(8, 30, 400, 60);
            Label lblFile = new Label();
            lblFile.Text = "文件名:";
            lblFile.SetBounds(8, 100, 300, 20);
            this.txtFileName = new TextBox();
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.SetBounds(8, 122, 320, 20);
            this.btnBrowse = new Button();
            this.btnBrowse.Text = "浏览...";
            this.btnBrowse.SetBounds(336, 120, 72, 24);
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.btnExport = new Button();
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "导出";
            this.btnExport.SetBounds(256, 160, 72, 24);
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnCancel = new Button();
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消";
            this.btnCancel.SetBounds(336, 160, 72, 24);
            // Cancel closes the modal dialog through its DialogResult alone, with no handler.
            this.btnCancel.DialogResult = DialogResult.Cancel;

            this.Controls.AddRange(new Control[] { lblTitles, this.lstTitles, lblFile, this.txtFileName, this.btnBrowse, this.btnExport, this.btnCancel });
            // Enter runs the export and Esc cancels.
            this.AcceptButton = this.btnExport;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(416, 192);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "导出到Excel";
        }

        /// <summary>
        /// 设置导出的网格和对应的工作表名
        /// </summary>
        /// <param name="grids">数据网格</param>
        /// <param name="titles">工作表名</param>
        public void InitDatas(DataGrid[] grids, string[] titles)
        {
            this.m_Grids = grids;
            this.m_Titles = titles;
            this.lstTitles.Items.Clear();
            this.lstTitles.Items.AddRange(titles);
            // The default path is the user's Personal folder plus the first title and ".xls"; for
            // example, the title "Ledger" gives Personal\Ledger.xls. An empty titles array throws
            // here.
            this.txtFileName.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), titles[0] + ".xls");
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel 文件(*.xls)|*.xls|所有文件(*.*)|*.*";
            dialog.FileName = this.txtFileName.Text;
            if (dialog.ShowDialog(this) == DialogResult.OK)
                this.txtFileName.Text = dialog.FileName;
            // The dialog is disposed whether or not a file was chosen. Cancelling leaves the text
            // box unchanged.
            dialog.Dispose();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                this.Export2Excel(this.txtFileName.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出失败,错误原因:\r\n" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning without setting DialogResult keeps the dialog open, so the user can
                // change the file name and try again.
                return;
            }
            // Setting DialogResult on a modal form closes it and returns OK to the caller of
            // ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 写工作簿:每个网格一个工作表,首行为显示列的列头,其后为网格显示的行
        /// </summary>
        /// <param name="fileName">文件名</param>
        private void Export2Excel(string fileName)
        {
            // The writer creates or overwrites the file at once, so a bad path throws before the
            // try and reaches the catch in btnExport_Click.
            XmlTextWriter writer = new XmlTextWriter(fileName, Encoding.UTF8);
            try
            {
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                // This processing instruction marks the XML as an Excel spreadsheet.
                writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                writer.WriteStartElement("Workbook", csSpreadsheetNS);
                // Declares the ss prefix on Workbook, so the Name and Type attributes written
                // later in the same namespace use that prefix.
                writer.WriteAttributeString("xmlns", "ss", null, csSpreadsheetNS);
                for (int i = 0; i < this.m_Grids.Length; i++)
                {
                    // An empty exclude list keeps every column. The copy follows the DataView's
                    // current sort and filter, so each sheet matches what its grid shows.
                    DataTable table = DataConverter.GetInstance().CloneTableByGrid(this.m_Grids[i], new string[0], this.m_Titles[i]);
                    // Requires DataSource to be a DataView and a table style registered under the
                    // underlying table's name; otherwise the cast or the loop below throws, and
                    // the dialog shows the error.
                    DataGridTableStyle tableStyle = this.m_Grids[i].TableStyles[((DataView)this.m_Grids[i].DataSource).Table.TableName];

                    writer.WriteStartElement("Worksheet", csSpreadsheetNS);
                    writer.WriteAttributeString("Name", csSpreadsheetNS, this.m_Titles[i]);
                    writer.WriteStartElement("Table", csSpreadsheetNS);
                    writer.WriteStartElement("Row", csSpreadsheetNS);
                    // Headers follow the table style's column order, not the DataTable's, and only
                    // styles whose mapping name is a column of the copied table are written.
                    foreach (DataGridColumnStyle columnStyle in tableStyle.GridColumnStyles)
                    {
                        if (table.Columns.Contains(columnStyle.MappingName))
                            this.WriteCell(writer, columnStyle.HeaderText, null);
                    }
                    writer.WriteEndElement();
                    foreach (DataRow row in table.Rows)
                    {
                        writer.WriteStartElement("Row", csSpreadsheetNS);
                        foreach (DataGridColumnStyle columnStyle in tableStyle.GridColumnStyles)
                        {
                            // The same filter as the header loop keeps each cell under its header.
                            // The cast expects each such column style to be a
                            // DataGridTextBoxColumn, whose Format is passed on to WriteCell.
                            if (table.Columns.Contains(columnStyle.MappingName))
                                this.WriteCell(writer, row[columnStyle.MappingName], ((DataGridTextBoxColumn)columnStyle).Format);
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                // Closes Workbook; each Worksheet and its Table were closed at the end of their
                // loop pass.
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            finally
            {
                // Close flushes and releases the file whether writing finished or threw partway.
                writer.Close();
            }
        }

        /// <summary>
        /// 写单元格:数字为 Number,其他为 String,空值为空单元格
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="value">值</param>
        /// <param name="format">日期等非数字值的显示格式</param>
        private void WriteCell(XmlTextWriter writer, object value, string format)
        {
            writer.WriteStartElement("Cell", csSpreadsheetNS);
            // Null or DBNull writes an empty Cell with no Data child, which leaves the spreadsheet
            // cell blank.
            if (!SysTool.IsNull(value))
            {
                TypeCode typeCode = Convert.GetTypeCode(value);
                // TypeCodes from SByte through Decimal cover every integral type, float, double
                // and decimal. Boolean, Char, DateTime and String fall outside that range and are
                // written as String.
                bool isNumber = typeCode >= TypeCode.SByte && typeCode <= TypeCode.Decimal;
                writer.WriteStartElement("Data", csSpreadsheetNS);
                // Numbers use the invariant culture, so 1234.5 is written "1234.5" even where the
                // system uses a decimal comma. Other formattable values, such as dates, use the
                // column's Format when one is set, and ToString otherwise.
                writer.WriteAttributeString("Type", csSpreadsheetNS, isNumber ? "Number" : "String");
                if (isNumber)
                    writer.WriteString(Convert.ToString(value, CultureInfo.InvariantCulture));
                else if (value is IFormattable && !SysTool.IsNullString(format))
                    writer.WriteString(((IFormattable)value).ToString(format, null));
                else
                    writer.WriteString(value.ToString());
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
    }
}
