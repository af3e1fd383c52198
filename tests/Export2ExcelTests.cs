/*
 * Checks exporting the ledger to a SpreadsheetML workbook through the export dialog. The two
 * ledger tabs become two sheets holding only the rows the reason filter leaves, with numeric cells
 * typed as numbers. A path that cannot be written gives an error while the dialog stays open, and
 * cancelling afterwards writes no file.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using ExcelTool;
using Obvotra.RoadPay.ClientAssembly.AltAccountClient;
using Xunit;

using static AltAccountClient.Tests.TestUtil;

namespace AltAccountClient.Tests
{
    public class Export2ExcelTests
    {
        private const string csSpreadsheetNS = "urn:schemas-microsoft-com:office:spreadsheet";

        /// <summary>
        /// 工作表名及各行,单元格以 | 分隔,数字单元格后加 #
        /// </summary>
        private static List<string> ReadSheets(string file)
        {
            // For example, a row holding Data 2 of Type Number, then text BG2, then a Cell with no
            // Data reads as 2#|BG2|.
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ss", csSpreadsheetNS);
            List<string> lines = new List<string>();
            foreach (XmlElement sheet in doc.SelectNodes("/ss:Workbook/ss:Worksheet", ns))
            {
                // SpreadsheetML attributes carry the ss: prefix, so they must be looked up with
                // the namespace; a plain GetAttribute("Name") would give an empty string.
                lines.Add(sheet.GetAttribute("Name", csSpreadsheetNS));
                foreach (XmlElement row in sheet.SelectNodes("ss:Table/ss:Row", ns))
                {
                    List<string> cells = new List<string>();
                    foreach (XmlElement cell in row.SelectNodes("ss:Cell", ns))
                    {
                        XmlElement data = (XmlElement)cell.SelectSingleNode("ss:Data", ns);
                        cells.Add(data == null ? "" : data.InnerText + (data.GetAttribute("Type", csSpreadsheetNS) == "Number" ? "#" : ""));
                    }
                    lines.Add(string.Join("|", cells.ToArray()));
                }
            }
            return lines;
        }

        [Fact]
        public void ExportWritesTheTwoShownLedgerTabsAsSheets()
        {
            WriteData(Reason("R1", "设计变更"), Reason("R2", "地质变化"),
                Bill("1", "200601", "N1", "BG1", "L1", "R1", "10", null),
                Bill("1", "200601", "N2", "BG2", "L2", "R2", "20", "-5"));
            string file = Path.Combine(Path.GetTempPath(), "变更台帐导出测试.xls");
            // Removed first so that a file from an earlier run cannot satisfy the assertions.
            File.Delete(file);
            Form main;
            FrmAltAccount screen = Open(false, out main);
            // Reason index 2 keeps only BG2: increase 20 and decrease -5 give an amount of 15. It
            // keeps order number 2 from the unfiltered ledger.
            Find<ComboBox>(screen, "cobReason").SelectedIndex = 2;

            WithDialogs(f =>
            {
                if (f is FrmExport2Excel)
                {
                    Find<TextBox>(f, "txtFileName").Text = file;
                    Find<Button>(f, "btnExport").PerformClick();
                }
            }, () => Click(Find<Control>(screen, "btnExport2Excel")));

            // Subtotal rows have no order number; 小计 stands under 细目号 on the first sheet and under
            // 细目名称 on the second.
            Assert.Equal(new string[] {
                "变更设计台帐(流水帐)",
                "序号|变更令号|细目号|细目名称|单位|合同单价|新增单价|位置|里程桩号|增加数量|减少数量|变更数量|增加金额|减少金额|变更金额|变更理由|变更原因|变更日期|计量期数",
                "2#|BG2|L2|||||||||1#|20#|-5#|15#||||",
                "|BG2|小计||||||||||20#|-5#|15#||||",
                "变更设计台帐(分细目号)",
                "序号|细目号|细目名称|里程桩号|位置|单位|合同单价|新增单价|增加数量|减少数量|增加金额|减少金额|变更理由|变更令号|变更原因",
                "2#|L2|||||||||20#|-5#||BG2|",
                "|L2|小计||||||||20#|-5#|||" }, ReadSheets(file).ToArray());
            main.Close();
        }

        [Fact]
        public void UnwritableFileIsReportedAndCancelWritesNothing()
        {
            WriteData(Bill("1", "200601", "N1", "BG1", "L1", "R1", "10", null));
            string file = Path.Combine(Path.GetTempPath(), "取消导出测试.xls");
            File.Delete(file);
            Form main;
            FrmAltAccount screen = Open(false, out main);
            bool stayedOpen = false;

            List<string> dialogs = WithDialogs(f =>
            {
                if (f is FrmExport2Excel)
                {
                    // The folder does not exist, so the write fails. The error box comes after the
                    // export dialog in the recorded titles, and the else branch closes it.
                    Find<TextBox>(f, "txtFileName").Text = Path.Combine(Path.GetTempPath(), "无此目录", "导出.xls");
                    Find<Button>(f, "btnExport").PerformClick();
                    // Read after the error box has closed, so the export dialog must still be open
                    // for a second try.
                    stayedOpen = f.Visible;
                    Find<TextBox>(f, "txtFileName").Text = file;
                    Find<Button>(f, "btnCancel").PerformClick();
                }
                else
                    f.Close();
            }, () => Click(Find<Control>(screen, "btnExport2Excel")));

            Assert.Equal(new string[] { "导出到Excel", "错误" }, dialogs.ToArray());
            Assert.True(stayedOpen);
            Assert.False(File.Exists(file));
            main.Close();
        }
    }
}
