/*
 * Holds nine yes/no permissions of one operator on one screen: add, modify, delete, query, three
 * kinds of approval, printing and Excel export.
 */
namespace Maticsoft.Model.Main
{
	/// <summary>
	/// frmMain:操作员在一个界面上的权限
	/// </summary>
	public class frmMain
	{
		public frmMain()
		{}
		#region Model
		/// <summary>
		/// Every flag starts false, and the data layer leaves it that way when the operator has no
		/// permission row for the screen.
		/// </summary>
		private bool _badd;
		private bool _bmodify;
		private bool _bdelete;
		private bool _bquery;
		private bool _bcheck;
		private bool _bcheckck;
		/// <summary>
		/// Approval is split three ways, general, warehouse and finance, each read from its own
		/// column.
		/// </summary>
		private bool _bcheckcw;
		private bool _bprint;
		private bool _bexcel;
		/// <summary>增加</summary>
		public bool bAdd
		{
			set{ _badd=value;}
			get{return _badd;}
		}
		/// <summary>修改</summary>
		public bool bModify
		{
			set{ _bmodify=value;}
			get{return _bmodify;}
		}
		/// <summary>删除</summary>
		public bool bDelete
		{
			set{ _bdelete=value;}
			get{return _bdelete;}
		}
		/// <summary>查询</summary>
		public bool bQuery
		{
			set{ _bquery=value;}
			get{return _bquery;}
		}
		/// <summary>审核</summary>
		public bool bCheck
		{
			set{ _bcheck=value;}
			get{return _bcheck;}
		}
		/// <summary>仓库审核</summary>
		public bool bCheckCK
		{
			set{ _bcheckck=value;}
			get{return _bcheckck;}
		}
		/// <summary>财务审核</summary>
		public bool bCheckCW
		{
			set{ _bcheckcw=value;}
			get{return _bcheckcw;}
		}
		/// <summary>打印、预览、页面设置</summary>
		public bool bPrint
		{
			set{ _bprint=value;}
			get{return _bprint;}
		}
		/// <summary>导出Excel</summary>
		public bool bExcel
		{
			set{ _bexcel=value;}
			get{return _bexcel;}
		}
		#endregion Model
	}
}
