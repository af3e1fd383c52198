/*
 * Base for client screens. It carries the login mode and the current bid section and session,
 * which callers such as the report form read. It also offers helpers to create a service object,
 * dock a tool panel and receive notifications. The current section and session stay null until
 * set, and nothing here checks them.
 */
using System;
using System.Windows.Forms;

namespace PayUserControlShare
{
    /// <summary>
    /// 计量支付客户端界面基类
    /// </summary>
    public class RoadPayUserControlBase : UserControl
    {
        /// <summary>
        /// 应用服务器的计量支付数据库名
        /// </summary>
        public const string DEFAULTROADPAYDB = "RoadPayDB";

        /// <summary>
        /// 界面图标列表,由派生界面的设计器填充
        /// </summary>
        protected ImageList imglstPart = new ImageList();

        private bool m_IsLocalLogin = false;
        /// <summary>
        /// The report form's header dereferences this without a null check.
        /// </summary>
        private BidSectInfo m_CurrentBidSectInfo = null;
        private SetSessionInfo m_CurrentSetSessionInfo = null;

        #region properties
        /// <summary>
        /// 是否本地登录(脱机使用本地数据)
        /// </summary>
        public bool IsLocalLogin
        {
            get
            {
                return m_IsLocalLogin;
            }
            set
            {
                m_IsLocalLogin = value;
            }
        }

        /// <summary>
        /// 当前标段
        /// </summary>
        public BidSectInfo CurrentBidSectInfo
        {
            get
            {
                return m_CurrentBidSectInfo;
            }
            set
            {
                m_CurrentBidSectInfo = value;
            }
        }

        /// <summary>
        /// 当前计量期
        /// </summary>
        public SetSessionInfo CurrentSetSessionInfo
        {
            get
            {
                return m_CurrentSetSessionInfo;
            }
            set
            {
                m_CurrentSetSessionInfo = value;
            }
        }
        #endregion

        /// <summary>
        /// 获取服务对象
        /// </summary>
        /// <param name="serviceType">服务类型</param>
        /// <returns>该类型的服务对象</returns>
        public object GetServiceContext(Type serviceType)
        {
            // Makes a new instance on every call through the type's public parameterless
            // constructor, so nothing is cached or shared; a type without such a constructor makes
            // CreateInstance throw.
            return Activator.CreateInstance(serviceType);
        }

        /// <summary>
        /// 设置界面工具条,停靠在界面顶部
        /// </summary>
        /// <param name="tool">工具条</param>
        public void AddTool(Panel tool)
        {
            // Added after the screen's other controls, the panel is docked before earlier
            // top-docked ones and so takes the topmost edge.
            tool.Dock = DockStyle.Top;
            this.Controls.Add(tool);
        }

        /// <summary>
        /// 接收客户端通知,不处理通知的界面什么也不做
        /// </summary>
        /// <param name="c">发出通知的控件</param>
        /// <param name="aType">通知类型</param>
        public virtual void RecvNotifyAction(Control c, UserControlShare.ActionType aType)
        {
        }
    }
}
