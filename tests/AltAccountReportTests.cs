/*
 * Checks the ledger screen's report path. For each alteration type, the report button opens a view
 * whose title, header, captions and rows match the shown ledger. A missing template gives one
 * warning and no visible view, and CloneTableByGrid copies a grid's shown rows with its headers as
 * captions. Going by the asserted lists, WithDialogs runs an action, passes each dialog shown to
 * the callback and returns their titles.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Obvotra.RoadPay.Client.PayReportView;
using Obvotra.RoadPay.ClientAssembly.AltAccountClient;
using OtherUtil;
using Xunit;

using static AltAccountClient.Tests.TestUtil;

namespace AltAccountClient.Tests
{
    public class AltAccountReportTests
    {
        [Fact]
        public void ReportOfEachTypeShowsTheShownLedgerRowsUnderItsTitle()
        {
            WriteData(Reason("R1", "设计变更"), Reason("R2", "地质变化"),
                Bill("1", "200601", "N1", "BG1", "L1", "R1", "10", null),
                Bill("1", "200601", "N2", "BG2", "L2", "R2", "20", null),
                Bill("2", "200601", "N3", "FZ1", "L1", "", null, "-5"),
                Bill("3", "200601", "N4", "SH1", "L1", "", "8", null));
            Form main;
            FrmAltAccount screen = Open(false, out main);
            List<string> reports = new List<string>();
            List<FrmReportView> views = new List<FrmReportView>();
            // Index 2 of 所有变更|设计变更|地质变化 picks R2, which leaves only BG2 for type 1. The other
            // types ignore the reason, so FZ1 and SH1 remain.
            Find<ComboBox>(screen, "cobReason").SelectedIndex = 2;
            foreach (int type in new int[] { 0, 1, 2 })
            {
                // Indexes 0, 1 and 2 select alteration types 1, 2 and 3, whose report titles are
                // 变更设计台帐, 废置设计台帐 and 水毁设计台帐.
                Find<ComboBox>(screen, "cobAltType").SelectedIndex = type;
                WithDialogs(f =>
                {
                    FrmReportView view = f as FrmReportView;
                    if (view == null)
                        return;
                    views.Add(view);
                    DataGrid list = Find<DataGrid>(view, "T_AltAccountBill");
                    DataTable table = (DataTable)list.DataSource;
                    List<string> rows = new List<string>();
                    foreach (DataRow row in table.Rows)
                        rows.Add(row["AltCode"] + ":" + row["ListCode"]);
                    List<string> texts = new List<string>();
                    foreach (Control control in view.Controls)
                        texts.Add(control.Text);
                    // Controls index 1 is lblHeader, because FrmReportView adds the panel, header
                    // and title in that order. The header shows the screen's section A1 and
                    // session 200603.
                    reports.Add(view.Text + "|" + texts[1] + "|" + table.Columns["AltCode"].Caption + "|" + string.Join(",", rows.ToArray())
                        + "|" + ((DataTable)Find<DataGrid>(view, "T_AltBill").DataSource).Rows.Count);
                    view.Close();
                }, () => Click(Find<Control>(screen, "btnReport")));
                // The view was closed in the callback, and this assertion needs that close to have
                // disposed it by the time the click returns.
                Assert.True(views[type].IsDisposed);
            }

            Assert.Equal(new string[] {
                "变更设计台帐|标段:A1    计量期:200603|变更令号|BG2:L2,BG2:小计|2",
                "废置设计台帐|标段:A1    计量期:200603|废置令号|FZ1:L1,FZ1:小计|2",
                "水毁设计台帐|标段:A1    计量期:200603|水毁令号|SH1:L1,SH1:小计|2" }, reports.ToArray());

            // Built directly on the screen, the report takes the type left selected, index 2, so
            // its one dialog is titled 水毁设计台帐.
            AltAccountReport report = new AltAccountReport(screen);
            report.AltType = screen.AltType;
            Assert.Equal(new string[] { "水毁设计台帐" }, WithDialogs(f => f.Close(), () => report.ShowReport(
                new DataGrid[] { Find<DataGrid>(screen, "dgList"), Find<DataGrid>(screen, "dgListCode") })).ToArray());
            report.Dispose();
            main.Close();
        }

        [Fact]
        public void MissingTemplateIsReportedAndNoReportIsShown()
        {
            FrmReportView view = new FrmReportView();
            view.ReportPath = "Account";
            view.ReportFileName = "无此台帐.rep";
            // With no template, InitDataSource returns before touching InvokeParent, which is
            // never set here. ShowDialog then ends at once because OnLoad closes the form, so only
            // the warning box's title 错误 is recorded.
            List<string> dialogs = WithDialogs(f => f.Close(), () =>
            {
                view.InitReport();
                view.InitDataSource(new DataTable[0]);
                view.ShowDialog();
            });

            Assert.Equal(new string[] { "错误" }, dialogs.ToArray());
            Assert.False(view.Visible);
        }

        [Fact]
        public void CloneTableByGridKeepsShownRowsInOrderWithHeadersLessExcludedColumns()
        {
            WriteData(Reason("R1", "设计变更"), Reason("R2", "地质变化"),
                Bill("1", "200601", "N1", "BG2", "L1", "R1", "10", null),
                Bill("1", "200601", "N2", "BG1", "L2", "R1", "20", null),
                Bill("1", "200601", "N3", "BG3", "L1", "R2", "30", null));
            Form main;
            FrmAltAccount screen = Open(false, out main);
            Find<ComboBox>(screen, "cobReason").SelectedIndex = 1;

            // Reason index 1 keeps R1's BG2 (10) and BG1 (20). Rows come sorted by alteration
            // code, each followed by its subtotal, giving BG1:20,BG1:20,BG2:10,BG2:10. IsList
            // keeps its column name as its caption.
            DataTable table = DataConverter.GetInstance().CloneTableByGrid(Find<DataGrid>(screen, "dgList"),
                new string[] { "IsSubtotalRow", "ChapterNo" }, "T_AltAccountBill");

            Assert.False(table.Columns.Contains("IsSubtotalRow"));
            Assert.False(table.Columns.Contains("ChapterNo"));
            Assert.Equal("变更令号", table.Columns["AltCode"].Caption);
            Assert.Equal("变更金额", table.Columns["AMT"].Caption);
            Assert.Equal("IsList", table.Columns["IsList"].Caption);
            List<string> rows = new List<string>();
            foreach (DataRow row in table.Rows)
                rows.Add(row["AltCode"] + ":" + row["AMT"]);
            Assert.Equal("BG1:20,BG1:20,BG2:10,BG2:10", string.Join(",", rows.ToArray()));
            main.Close();
        }
    }
}
