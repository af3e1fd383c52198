/*
 * Builds the alteration-ledger screen, gives it the login mode, bid section and session from the
 * app settings, and runs it inside the main window.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

using Obvotra.RoadPay.ClientAssembly.AltAccountClient;
using PayUserControlShare;

namespace Obvotra.RoadPay.Client
{
    /// <summary>
    /// 客户端启动:按配置登录,在主窗口中打开变更台帐
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for dialogs, the clipboard and other
        /// COM-based features.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.Run(new FrmMain(CreateScreen(ConfigurationManager.AppSettings)));
        }

        /// <summary>
        /// 创建变更台帐界面,并交给它配置中的登录信息
        /// </summary>
        /// <param name="settings">IsLocalLogin、SectID、SpecialtyCode、SessionCode</param>
        /// <returns>变更台帐界面</returns>
        public static FrmAltAccount CreateScreen(NameValueCollection settings)
        {
            FrmAltAccount screen = new FrmAltAccount();
            // bool.Parse accepts only True or False, in any case, and throws when the setting is
            // missing or holds anything else. The other keys just give null when absent.
            screen.IsLocalLogin = bool.Parse(settings["IsLocalLogin"]);

            BidSectInfo sect = new BidSectInfo();
            sect.SectID = settings["SectID"];
            sect.SpecialtyCode = settings["SpecialtyCode"];
            screen.CurrentBidSectInfo = sect;

            SetSessionInfo session = new SetSessionInfo();
            session.SessionCode = settings["SessionCode"];
            screen.CurrentSetSessionInfo = session;
            return screen;
        }
    }
}
