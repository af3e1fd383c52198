/*
 * Shows a ledger report for an alteration category by copying two data grids into data tables and
 * passing them to a report viewer form. ShowReport(grids) first copies the grids through
 * InitDataSource, then the parameterless ShowReport picks a report file from AltType and opens the
 * viewer. The tables and the viewer form are kept between calls, and Dispose releases them only
 * once.
 */
using System.Data ;
using System.Windows.Forms ;

namespace Obvotra.RoadPay.ClientAssembly.AltAccountClient
{
	/// <summary>
	/// 变更台帐报表组装类
	/// </summary>
	public class AltAccountReport
	{
		private const string csReportPath = "Account";
		private const string csReportName  = "变更台帐.rep";

		/// <summary>
		/// 调用父类窗体
		/// </summary>
		private PayUserControlShare.RoadPayUserControlBase m_InvokeParent ;
		
		/// <summary>课题类型-变更或废置,默认是业务变更类型
		/// </summary>
		private string m_AltType = AlterationDefine.AltConst.csAltType ;

		public AltAccountReport(PayUserControlShare.RoadPayUserControlBase invokeParent )
		{
			m_InvokeParent = invokeParent;
		}

		#region properties
		/// <summary>课题类型-变更或废置,默认是业务变更类型
		/// </summary>
		public string AltType
		{
			set
			{
				m_AltType = value ;
			}
			get
			{
				return m_AltType ;
			}
		}
		#endregion 
		/// <summary>
		/// 存储数据表数组
		/// </summary>
		System.Data.DataTable[] m_Tables = null ;

		/// <summary>
		/// 变更统计报表布局程序
		/// </summary>
		private Obvotra.RoadPay.Client.PayReportView.FrmReportView m_FrmReportView = null ;

		#region 释放对象资源
		bool isDisposed = false ;
		/// <summary>
		/// Clearing the field first makes Dispose skip its Close call, so only the tables are
		/// released here.
		/// </summary>
		~AltAccountReport()
		{
			// 终结器线程不能关闭界面线程创建的窗体,只释放数据表
			m_FrmReportView = null ;
			Dispose();
		}

		public void Dispose()
		{
			// The flag makes any repeated call, including the one from the finalizer, do nothing.
			if( isDisposed == false )
			{
				DisposeTables();
				if( m_FrmReportView != null )
				{
					m_FrmReportView.Close() ;
					m_FrmReportView = null ;
				}
				isDisposed = true;
			}
		}

		/// <summary>
		/// 释放数据
		/// </summary>
		private void DisposeTables()
		{
			if( m_Tables != null )
			{
				for (int i=0; i<m_Tables.Length; i++)
				{
					m_Tables[i].Dispose();
					m_Tables[i] = null ;
				}
				m_Tables = null ;
			}
		}
		#endregion

		/// <summary>
		/// 初始化报表所用数据表数组
		/// <para>数据表数组最终完成报表数据的输出</para>
		/// <para>数据表数组包括</para>
		/// <para>m_Tables[0]-用来变更累计数量、累计费用汇总数据</para>
		/// <para>m_Tables[1]-用来存放具体的变更登记记录</para>
		/// </summary>
		/// <param name="grids">数据网格控件组</param>
		public void InitDataSource( DataGrid[] grids )
		{
			// 清除原有数据
			DisposeTables();
			m_Tables = new DataTable[2] ;

			// 克隆得到第1个表———变更累计数据表
			string[] excludeCaption = { "IsSubtotalRow", "ChapterNo", "ChapterName" } ;
			// The same three columns are excluded from both grids. Grids must hold at least two
			// entries, or indexing throws.
			m_Tables[0] = OtherUtil.DataConverter.GetInstance().CloneTableByGrid( grids[0], excludeCaption, "T_AltAccountBill" ) ;
			m_Tables[1] = OtherUtil.DataConverter.GetInstance().CloneTableByGrid( grids[1], excludeCaption, "T_AltBill" ) ;
		}

		public void ShowReport(  DataGrid[]  grids )
		{
			InitDataSource( grids  );
			ShowReport();
		}

		public void ShowReport(  )
		{
			string reportFile = null;
			// AltType is compared by string equality with three constants. Any other value returns
			// without showing anything.
			if(this.AltType == AlterationDefine.AltConst.csAltType)        //业务变更
			{
				reportFile = csReportName;
			}
			else if(this.AltType == AlterationDefine.AltConst.csAbandonType) //业务废置
			{
				reportFile = "废置台帐.rep";

			}
			else if(this.AltType == AlterationDefine.AltConst.csWaterDestroyType) //水毁损坏
			{
				reportFile = "水毁台帐.rep";
			}
			else return;

			// The viewer is reused across calls, so every setting below is reapplied each time.
			if( m_FrmReportView == null )
			{
				m_FrmReportView = new Client.PayReportView.FrmReportView();
			}
			m_FrmReportView.InvokeParent = m_InvokeParent;
			m_FrmReportView.ReportPath = csReportPath ;
			m_FrmReportView.ReportFileName = reportFile ;
			m_FrmReportView.InitReport();
			// m_Tables is still null here if InitDataSource has not run since the object was built
			// or last disposed.
			m_FrmReportView.InitDataSource( m_Tables );
			// ShowDialog blocks until the user closes the viewer.
			m_FrmReportView.ShowDialog();
		}
	}
}
