using System;

namespace Maticsoft.Model.CK
{
	/// <summary>
	/// 物资入库管理小于10万元个人采购入库单主表-实体层,对应原始编号PurchaseA001_实体层
	/// </summary>
	public class CK_T_WarehousingEntry
	{
		/// <summary>
		/// Setters store values exactly as given, with no range or null checks.
		/// </summary>
		public CK_T_WarehousingEntry()
		{}
		#region Model
		private int _bweid;
		private string _csubstationno;
		/// <summary>
		/// Each check is kept as three separate fields: flag (0 or 1), name and date. Nothing here
		/// keeps them consistent, so setting the flag does not fill in the name or date.
		/// </summary>
		private int _ikeepercheck;
		private string _ckeepercheck;
		/// <summary>
		/// An unset check date stays DateTime.MinValue, which SQL Server's datetime type cannot
		/// hold, so it must be mapped before storage.
		/// </summary>
		private DateTime _dkeepercheck;
		private int _ifinancecheck;
		private string _cfinancecheck;
		private DateTime _dfinancecheck;
        /// <summary>
        /// dDate has the same DateTime.MinValue default when never assigned.
        /// </summary>
        private DateTime _ddate;
		private string _cno;
		private string _cclientno;
		private string _cclientname;
		private string _cpactionno;
		private string _cinvoiceno;
		private string _carticles;
		private string _cpaytype;
		private string _cremarks;
		/// <summary>
		/// fTotal is decimal, so amounts add exactly in base 10: 0.1m + 0.2m is exactly 0.3m, where
		/// double gives 0.30000000000000004.
		/// </summary>
		private decimal _ftotal;
		private string _cchecker;
		private string _cbuyer;
		private string _ckeeper;
		private string _cruname;
		/// <summary>
		/// 主键
		/// </summary>
		public int bWEID
		{
			set{ _bweid=value;}
			get{return _bweid;}
		}
		/// <summary>
		/// 分站编号
		/// </summary>
		public string cSubstationNo
		{
			set{ _csubstationno=value;}
			get{return _csubstationno;}
		}
		/// <summary>
		/// 保管员审核标志: 0=未审核 1=已审核
		/// </summary>
		public int iKeeperCheck
		{
			set{ _ikeepercheck=value;}
			get{return _ikeepercheck;}
		}
		/// <summary>
		/// 保管员审核姓名
		/// </summary>
		public string cKeeperCheck
		{
			set{ _ckeepercheck=value;}
			get{return _ckeepercheck;}
		}
		/// <summary>
		/// 保管员审核审核日期
		/// </summary>
		public DateTime dKeeperCheck
		{
			set{ _dkeepercheck=value;}
			get{return _dkeepercheck;}
		}
		/// <summary>
		/// 核算室核算标志: 0=未审核 1=已审核
		/// </summary>
		public int iFinanceCheck
		{
			set{ _ifinancecheck=value;}
			get{return _ifinancecheck;}
		}
		/// <summary>
		/// 核算室核算姓名
		/// </summary>
		public string cFinanceCheck
		{
			set{ _cfinancecheck=value;}
			get{return _cfinancecheck;}
		}
		/// <summary>
		/// 核算室核算日期
		/// </summary>
		public DateTime dFinanceCheck
		{
			set{ _dfinancecheck=value;}
			get{return _dfinancecheck;}
		}

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime dDate
        {
            set { _ddate = value; }
            get { return _ddate; }
        }

		/// <summary>
		/// 编号
		/// </summary>
		public string cNo
		{
			set{ _cno=value;}
			get{return _cno;}
		}
		/// <summary>
		/// 供应商编码
		/// </summary>
		public string cClientNo
		{
			set{ _cclientno=value;}
			get{return _cclientno;}
		}
		/// <summary>
		/// 供应商名称
		/// </summary>
		public string cClientName
		{
			set{ _cclientname=value;}
			get{return _cclientname;}
		}
		/// <summary>
		/// 合同编码
		/// </summary>
		public string cPactionNo
		{
			set{ _cpactionno=value;}
			get{return _cpactionno;}
		}
		/// <summary>
		/// 发票号
		/// </summary>
		public string cInvoiceNo
		{
			set{ _cinvoiceno=value;}
			get{return _cinvoiceno;}
		}
		/// <summary>
		/// 品目规格
		/// </summary>
		public string cArticles
		{
			set{ _carticles=value;}
			get{return _carticles;}
		}
		/// <summary>
		/// 付款方式
		/// </summary>
		public string cPayType
		{
			set{ _cpaytype=value;}
			get{return _cpaytype;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string cRemarks
		{
			set{ _cremarks=value;}
			get{return _cremarks;}
		}
		/// <summary>
		/// 总金额
		/// </summary>
		public decimal fTotal
		{
			set{ _ftotal=value;}
			get{return _ftotal;}
		}
		/// <summary>
		/// 核查人
		/// </summary>
		public string cChecker
		{
			set{ _cchecker=value;}
			get{return _cchecker;}
		}
		/// <summary>
		/// 采购人
		/// </summary>
		public string cBuyer
		{
			set{ _cbuyer=value;}
			get{return _cbuyer;}
		}
		/// <summary>
		/// 保管员
		/// </summary>
		public string cKeeper
		{
			set{ _ckeeper=value;}
			get{return _ckeeper;}
		}
		/// <summary>
		/// 保管员操作用户姓名
		/// </summary>
		public string cRuName
		{
			set{ _cruname=value;}
			get{return _cruname;}
		}
        
        #endregion Model
	}
}
