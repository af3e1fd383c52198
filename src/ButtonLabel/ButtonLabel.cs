/*
 * Label that swaps its Image when the mouse hovers. Entering shows EnterImage and leaving shows
 * LeaveImage; callers set both images beforehand through the two properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ButtonLabel
{
    /// <summary>
    /// 用作工具按钮的标签,鼠标进入时显示 EnterImage,离开后显示 LeaveImage
    /// </summary>
    public class ButtonLabel : Label
    {
        private Image m_EnterImage = null;
        private Image m_LeaveImage = null;

        /// <summary>
        /// 鼠标进入时的图片
        /// </summary>
        public Image EnterImage
        {
            get
            {
                return m_EnterImage;
            }
            set
            {
                m_EnterImage = value;
            }
        }

        /// <summary>
        /// 鼠标离开后的图片
        /// </summary>
        public Image LeaveImage
        {
            get
            {
                return m_LeaveImage;
            }
            set
            {
                m_LeaveImage = value;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // The image is set before the base call, so MouseEnter handlers already see the hover
            // image. A null EnterImage clears the picture.
            this.Image = m_EnterImage;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // LeaveImage is applied only here, so until the first mouse-leave the label shows
            // whatever Image was set directly.
            this.Image = m_LeaveImage;
            base.OnMouseLeave(e);
        }
    }
}
