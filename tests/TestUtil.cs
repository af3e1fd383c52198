/*
 * Builds XML rows for a shared test data file, opens the alteration ledger screen inside a main
 * window with fixed login settings, and drives the WinForms UI from tests. Tests find controls by
 * name, read grid columns, raise clicks, and let a callback answer forms that open during an
 * action. Test parallelization is disabled, so tests never run at the same time against the one
 * data file and the UI message loop.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using Obvotra.RoadPay.Client;
using Obvotra.RoadPay.ClientAssembly.AltAccountClient;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace AltAccountClient.Tests
{
    /// <summary>
    /// 测试数据与界面操作
    /// </summary>
    public static class TestUtil
    {
        /// <summary>测试配置中替身服务和本地数据共用的数据文件</summary>
        public static readonly string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestAltData.xml");

        public static string Reason(string id, string name)
        {
            // Values are inserted without escaping, so callers must pass text with no XML markup
            // characters.
            return "<T_AltReasonDict><ReasonID>" + id + "</ReasonID><ReasonName>" + name + "</ReasonName></T_AltReasonDict>";
        }

        /// <summary>标段 A1、专业 01 的一条台帐记录,细目号与细目编号相同,变更令编号为 M+令号</summary>
        public static string Bill(string altType, string session, string altNo, string altCode, string listNo, string reasonID, string increaseAMT, string decreaseAMT)
        {
            StringBuilder xml = new StringBuilder("<T_AltAccountBill><SectID>A1</SectID><SpecialtyCode>01</SpecialtyCode>");
            xml.Append("<AltType>" + altType + "</AltType><SessionCode>" + session + "</SessionCode><AltMainNo>M" + altCode + "</AltMainNo>");
            xml.Append("<AltNo>" + altNo + "</AltNo><AltCode>" + altCode + "</AltCode><ListNo>" + listNo + "</ListNo><ListCode>" + listNo + "</ListCode>");
            xml.Append("<ReasonID>" + reasonID + "</ReasonID><Quantity>1</Quantity>");
            // A null amount leaves its element out entirely, so Bill(..., "100", null) gives a row
            // with only IncreaseAMT.
            if (increaseAMT != null)
                xml.Append("<IncreaseAMT>" + increaseAMT + "</IncreaseAMT>");
            if (decreaseAMT != null)
                xml.Append("<DecreaseAMT>" + decreaseAMT + "</DecreaseAMT>");
            return xml.Append("</T_AltAccountBill>").ToString();
        }

        /// <summary>
        /// A detail row is tied to a bill only through section A1, AltType and AltNo.
        /// </summary>
        public static string Detail(string altType, string altNo, string picket, string quantity)
        {
            return "<T_AltListDetail><SectID>A1</SectID><AltType>" + altType + "</AltType><AltNo>" + altNo
                + "</AltNo><MonitPicket>" + picket + "</MonitPicket><DetailQuantity>" + quantity + "</DetailQuantity></T_AltListDetail>";
        }

        public static void WriteData(params string[] rows)
        {
            // All rows go under one AltData root and replace whatever the file held before; zero
            // rows give an empty root.
            File.WriteAllText(DataFile, "<AltData>" + string.Join("", rows) + "</AltData>");
        }

        /// <summary>
        /// 像启动程序那样登录标段 A1、专业 01、计量期 200603,在主窗口中打开变更台帐
        /// </summary>
        public static FrmAltAccount Open(bool isLocalLogin, out Form main)
        {
            NameValueCollection settings = new NameValueCollection();
            // bool.ToString writes "True" or "False".
            settings["IsLocalLogin"] = isLocalLogin.ToString();
            settings["SectID"] = "A1";
            settings["SpecialtyCode"] = "01";
            settings["SessionCode"] = "200603";
            FrmAltAccount screen = Program.CreateScreen(settings);
            main = new FrmMain(screen);
            main.Show();
            // Processes pending messages so the window is loaded and shown before the test reads
            // its controls.
            Application.DoEvents();
            return screen;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants and takes the first match; no match throws
            // IndexOutOfRangeException, and the wrong type throws InvalidCastException.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// 网格显示的各行某列的值,以 | 连接
        /// </summary>
        public static string Column(Control screen, string gridName, string column)
        {
            // Reads the grid's DataView, so rows come in the view's sorted and filtered order;
            // values "1" and "2" give "1|2", and an empty grid gives "".
            DataView view = (DataView)Find<DataGrid>(screen, gridName).DataSource;
            List<string> values = new List<string>();
            foreach (DataRowView row in view)
                values.Add(Convert.ToString(row[column]));
            return string.Join("|", values.ToArray());
        }

        public static void Click(Control control)
        {
            // OnClick is protected, so reflection raises Click just as a user click would, and
            // DoEvents then runs what it triggers.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// 执行操作,期间每个打开的主窗口以外的窗体(对话框、消息框)交给 handle 处理;返回这些窗体的标题
        /// </summary>
        public static List<string> WithDialogs(Action<Form> handle, Action action)
        {
            List<string> titles = new List<string>();
            // Runs whenever the message loop goes idle, so forms shown while action runs are
            // handed to handle.
            EventHandler idle = delegate
            {
                // Copies the open forms first because handle may close forms, which would change
                // the collection during the loop.
                foreach (Form form in new List<Form>(FormsOpen()))
                {
                    // Each title is handled once, so a later form with the same title, or a hidden
                    // one, is skipped.
                    if (form is FrmMain || titles.Contains(form.Text) || !form.Visible)
                        continue;
                    titles.Add(form.Text);
                    handle(form);
                }
            };
            Application.Idle += idle;
            action();
            Application.DoEvents();
            // Unsubscribes so that later tests do not pass their own forms to this handler.
            Application.Idle -= idle;
            return titles;
        }

        private static IEnumerable<Form> FormsOpen()
        {
            // Turns the non-generic FormCollection into IEnumerable<Form> for the List
            // constructor.
            foreach (Form form in Application.OpenForms)
                yield return form;
        }
    }
}
