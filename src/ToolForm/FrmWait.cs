/*
 * A small centred dialog that shows one message in a label that fills it; Message reads and writes
 * that label's text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Obvotra.Client.ToolForm
{
    /// <summary>
    /// 等待窗体,长时间操作时显示提示信息
    /// </summary>
    public class FrmWait : Form
    {
        private Label lblMessage;

        public FrmWait()
        {
            this.lblMessage = new Label();
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // With no control box and a fixed border, the user has no title-bar way to close or
            // resize it, so the code that shows it must also close it.
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(300, 80);
            this.Text = "请稍候";
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message
        {
            get
            {
                return this.lblMessage.Text;
            }
            set
            {
                this.lblMessage.Text = value;
            }
        }
    }
}
