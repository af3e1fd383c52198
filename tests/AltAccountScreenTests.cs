/*
 * Drives the ledger screen through TestUtil. Each test writes the data file, opens the screen and
 * reads dgList, dgListCode and dgDetail back one column at a time as |-joined text. The tests
 * cover server and local login, switching alteration type, the reason filter, refresh and close,
 * and a failing service.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Obvotra.RoadPay.ClientAssembly.AltAccountClient;
using Xunit;

using static AltAccountClient.Tests.TestUtil;

namespace AltAccountClient.Tests
{
    public class AltAccountScreenTests
    {
        [Fact]
        public void ServerLoginShowsLedgerByOrderAndByItemAndDetail()
        {
            // Bill takes the alteration type, session, a key that Detail refers to, alteration
            // code, item code, reason, increase and decrease. BG3, in 200604, is later than the
            // screen's session 200603 and never appears below.
            WriteData(Reason("R1", "设计变更"), Reason("R2", "地质变化"),
                Bill("1", "200601", "N1", "BG1", "L2", "R1", "100", "-30"),
                Bill("1", "200602", "N2", "BG1", "L1", "R2", "50", null),
                Bill("1", "200603", "N3", "BG2", "L1", "R1", null, "-20"),
                Bill("1", "200604", "N4", "BG3", "L1", "R1", "999", null),
                Detail("1", "N2", "K1+100", "3"), Detail("1", "N2", "K1+200", "4"));
            Form main = null;
            FrmAltAccount screen = null;
            List<string> dialogs = WithDialogs(f => f.Close(), () => screen = Open(false, out main));

            Assert.Empty(dialogs);
            Assert.Equal("业务变更", Find<ComboBox>(screen, "cobAltType").Text);
            ComboBox cobReason = Find<ComboBox>(screen, "cobReason");
            List<string> reasons = new List<string>();
            foreach (object item in cobReason.Items)
                reasons.Add(cobReason.GetItemText(item));
            Assert.Equal("所有变更|设计变更|地质变化", string.Join("|", reasons.ToArray()));

            // dgList groups by alteration code: BG1's two rows and a 小计 row, then BG2's row and
            // its 小计. Only real rows get order numbers, 1 to 3.
            Assert.Equal("BG1|BG1|BG1|BG2|BG2", Column(screen, "dgList", "AltCode"));
            Assert.Equal("L2|L1|小计|L1|小计", Column(screen, "dgList", "ListCode"));
            Assert.Equal("1|2||3|", Column(screen, "dgList", "OrderNo"));
            Assert.Equal("100|50|150||0", Column(screen, "dgList", "IncreaseAMT"));
            Assert.Equal("-30||-30|-20|-20", Column(screen, "dgList", "DecreaseAMT"));
            // AMT is increase plus decrease: 100 + (-30) = 70 for BG1/L2, and the BG1 subtotal is
            // 150 + (-30) = 120. BG2 has no increase, so its subtotal shows an increase of 0.
            Assert.Equal("70|50|120|-20|-20", Column(screen, "dgList", "AMT"));

            // dgListCode groups by item code instead. L1 holds BG1's 50 and BG2's empty increase,
            // with a subtotal of 50; L2 follows with 100.
            Assert.Equal("L1|L1|L1|L2|L2", Column(screen, "dgListCode", "ListCode"));
            Assert.Equal("||小计||小计", Column(screen, "dgListCode", "ListName"));
            Assert.Equal("1|2||3|", Column(screen, "dgListCode", "CodeOrderNo"));
            Assert.Equal("50||50|100|100", Column(screen, "dgListCode", "IncreaseAMT"));

            // In dgDetail, bill N2's two detail rows (K1+100 and K1+200, quantities 3 and 4) stand
            // in place of the bill and carry no amount, yet the subtotal 150 still counts N2's 50.
            // Subtotals are labelled with the code plus 小计, and OrderNo numbers every row,
            // subtotals included.
            Assert.Equal("BG1|BG1|BG1|BG1小计|BG2|BG2小计", Column(screen, "dgDetail", "AltCode"));
            Assert.Equal("|K1+100|K1+200|||", Column(screen, "dgDetail", "MonitPicket"));
            Assert.Equal("1|3|4||1|", Column(screen, "dgDetail", "Quantity"));
            Assert.Equal("100|||150||0", Column(screen, "dgDetail", "IncreaseAMT"));
            Assert.Equal("1|2|3|4|5|6", Column(screen, "dgDetail", "OrderNo"));
            main.Close();
        }

        [Fact]
        public void LocalLoginShowsLedgerOfTheSpecialtyFromLocalFile()
        {
            // N3's SpecialtyCode is switched to 02 in the written XML, and no grid shows it, so
            // the local screen keeps only its own specialty, 01. N1 and N2 of 200609 remain.
            WriteData(Bill("1", "200609", "N1", "", "L1", "R1", "10", null),
                Bill("1", "200609", "N2", "", "L1", "R1", "20", null),
                Bill("1", "200601", "N3", "BG1", "L1", "R1", "5", null).Replace("<SpecialtyCode>01", "<SpecialtyCode>02"),
                Detail("1", "N2", "K2+000", "7"));
            Form main;
            FrmAltAccount screen = Open(true, out main);

            // 本地数据不按计量期过滤;令号为空的记录共用一个小计
            Assert.Equal("||", Column(screen, "dgList", "AltCode"));
            Assert.Equal("10|20|30", Column(screen, "dgList", "IncreaseAMT"));
            Assert.Equal("L1|L1|L1", Column(screen, "dgListCode", "ListCode"));
            // N2's detail row replaces its bill in dgDetail, and the shared subtotal of the two
            // empty codes is labelled just 小计.
            Assert.Equal("|K2+000|", Column(screen, "dgDetail", "MonitPicket"));
            Assert.Equal("||小计", Column(screen, "dgDetail", "AltCode"));
            main.Close();
        }

        [Fact]
        public void AltTypeSwitchRelabelsAndLoadsThatType()
        {
            WriteData(Reason("R1", "设计变更"),
                Bill("1", "200601", "N1", "BG1", "L1", "R1", "10", null),
                Bill("2", "200601", "N2", "FZ1", "L1", "R9", null, "-5"),
                Bill("3", "200601", "N3", "SH1", "L1", "", "8", null));
            Form main;
            FrmAltAccount screen = Open(false, out main);
            ComboBox cobAltType = Find<ComboBox>(screen, "cobAltType");
            ComboBox cobReason = Find<ComboBox>(screen, "cobReason");
            DataGrid dgList = Find<DataGrid>(screen, "dgList");
            cobReason.SelectedIndex = 1;

            // Index 1 selects type 2: the names, tab titles and AltCode header switch to 废置, and
            // the reason box is disabled. FZ1's reason R9 is not in the dictionary, yet the row
            // still shows.
            cobAltType.SelectedIndex = 1;
            Assert.Equal("业务废置", screen.AltTypeName);
            Assert.Equal("废置设计台帐(流水帐)", Find<TabPage>(screen, "tpList").Text);
            Assert.Equal("废置设计台帐(分细目号)", Find<TabPage>(screen, "tpListCode").Text);
            Assert.Equal("废置令号", dgList.TableStyles[0].GridColumnStyles["AltCode"].HeaderText);
            Assert.False(cobReason.Enabled);
            // 原因过滤只用于业务变更
            Assert.Equal("FZ1|FZ1", Column(screen, "dgList", "AltCode"));
            // 细目序号不受上次选择的原因影响
            Assert.Equal("1|", Column(screen, "dgListCode", "CodeOrderNo"));

            cobAltType.SelectedIndex = 2;
            Assert.Equal("水毁损坏", screen.AltTypeName);
            Assert.Equal("水毁设计台帐(流水帐)", Find<TabPage>(screen, "tpList").Text);
            Assert.Equal("水毁令号", dgList.TableStyles[0].GridColumnStyles["AltCode"].HeaderText);
            Assert.Equal("SH1|SH1", Column(screen, "dgList", "AltCode"));

            // Back on type 1, the box is enabled again and the earlier choice, index 1 (R1),
            // applies at once, so only BG1 shows.
            cobAltType.SelectedIndex = 0;
            Assert.Equal("变更设计台帐(分细目号)", Find<TabPage>(screen, "tpListCode").Text);
            Assert.Equal("变更令号", dgList.TableStyles[0].GridColumnStyles["AltCode"].HeaderText);
            Assert.True(cobReason.Enabled);
            Assert.Equal("BG1|BG1", Column(screen, "dgList", "AltCode"));
            main.Close();
        }

        [Fact]
        public void ReasonFilterLeavesOnlyThatReasonOnEveryTab()
        {
            WriteData(Reason("R1", "设计变更"), Reason("R2", "地质变化"),
                Bill("1", "200601", "N1", "BG1", "L1", "R1", "10", null),
                Bill("1", "200601", "N2", "BG2", "L1", "R2", "20", null),
                Detail("1", "N2", "K2+000", "7"));
            Form main;
            FrmAltAccount screen = Open(false, out main);
            ComboBox cobReason = Find<ComboBox>(screen, "cobReason");

            // Index 2 is 地质变化 (R2), so every grid keeps only BG2. Its detail row K2+000 leaves BG2
            // and its subtotal in dgDetail.
            cobReason.SelectedIndex = 2;
            Assert.Equal("BG2|BG2", Column(screen, "dgList", "AltCode"));
            Assert.Equal("20|20", Column(screen, "dgList", "IncreaseAMT"));
            Assert.Equal("BG2", Column(screen, "dgListCode", "AltCode"));
            Assert.Equal("BG2|BG2小计", Column(screen, "dgDetail", "AltCode"));

            // Index 0, 所有变更, restores both bills; in dgListCode they share L1, which gives two
            // rows and one subtotal.
            cobReason.SelectedIndex = 0;
            Assert.Equal("BG1|BG1|BG2|BG2", Column(screen, "dgList", "AltCode"));
            Assert.Equal("L1|L1|L1", Column(screen, "dgListCode", "ListCode"));
            Assert.Equal("BG1|BG1小计|BG2|BG2小计", Column(screen, "dgDetail", "AltCode"));
            main.Close();
        }

        [Fact]
        public void RefreshReloadsAndHiddenNotifyOrCloseDisposesScreenAndMainWindow()
        {
            WriteData(Bill("1", "200601", "N1", "BG1", "L1", "R1", "10", null));
            Form main;
            FrmAltAccount screen = Open(false, out main);
            // The file gains a second bill after the screen has loaded; the first item of the main
            // window's menu reloads it.
            WriteData(Bill("1", "200601", "N1", "BG1", "L1", "R1", "10", null), Bill("1", "200601", "N2", "BG2", "L1", "R1", "20", null));

            main.Menu.MenuItems[0].PerformClick();
            Assert.Equal("BG1|BG1|BG2|BG2", Column(screen, "dgList", "AltCode"));

            screen.Hide();
            // A RefashData notice reaching the hidden screen disposes both the screen and its main
            // window, as btnExit does below.
            screen.RecvNotifyAction(main, UserControlShare.ActionType.RefashData);
            Assert.True(screen.IsDisposed);
            Assert.True(main.IsDisposed);

            screen = Open(false, out main);
            Click(Find<Control>(screen, "btnExit"));
            Assert.True(screen.IsDisposed);
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void ServiceFailureShowsMessageAndEmptyGridsThenGoesOn()
        {
            // Without the data file the service call fails, so the screen shows one 错误 box and
            // opens with empty grids.
            File.Delete(DataFile);
            Form main = null;
            FrmAltAccount screen = null;
            List<string> dialogs = WithDialogs(f => f.Close(), () => screen = Open(false, out main));

            Assert.Equal(new string[] { "错误" }, dialogs.ToArray());
            Assert.Equal("", Column(screen, "dgList", "AltCode"));
            Assert.Equal("", Column(screen, "dgDetail", "AltCode"));

            WriteData(Bill("1", "200601", "N1", "BG1", "L1", "R1", "10", null));
            // Once the file exists again, the refresh menu item loads it into the same screen.
            main.Menu.MenuItems[0].PerformClick();
            Assert.Equal("BG1|BG1", Column(screen, "dgList", "AltCode"));
            main.Close();
        }
    }
}
