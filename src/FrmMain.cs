/*
 * Main window that hosts one screen filling the client area. It forwards the Refresh menu item to
 * the screen as a refresh-data notification and closes itself once the screen is disposed
 * elsewhere.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PayUserControlShare;

namespace Obvotra.RoadPay.Client
{
    /// <summary>
    /// 客户端主窗口:停靠显示一个界面,界面释放时关闭
    /// </summary>
    public class FrmMain : Form
    {
        private RoadPayUserControlBase m_Screen;
        private MenuItem mnuRefresh;

        public FrmMain(RoadPayUserControlBase screen)
        {
            this.m_Screen = screen;
            this.mnuRefresh = new MenuItem("刷新", new EventHandler(this.mnuRefresh_Click));
            this.Menu = new MainMenu(new MenuItem[] { this.mnuRefresh });
            this.Text = "变更台帐";
            this.Size = new Size(900, 600);

            screen.Dock = DockStyle.Fill;
            this.Controls.Add(screen);
            // This subscription ties the window's lifetime to the screen, so disposing the screen
            // from any other code closes this form.
            screen.Disposed += new EventHandler(this.Screen_Disposed);
        }

        /// <summary>
        /// 通知界面刷新数据
        /// </summary>
        private void mnuRefresh_Click(object sender, EventArgs e)
        {
            // The form passes itself as the sender, so the screen can tell where the notification
            // came from.
            this.m_Screen.RecvNotifyAction(this, UserControlShare.ActionType.RefashData);
        }

        private void Screen_Disposed(object sender, EventArgs e)
        {
            // 主窗口自身关闭时界面随之释放,不必再关闭
            if (!this.Disposing)
                this.Close();
        }
    }
}
