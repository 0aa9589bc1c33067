using System;
namespace Maticsoft.Model.CK
{
	/// <summary>
	/// CK_T_VendorInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class CK_T_VendorInfo
	{
		/// <summary>
		/// This is a supplier record keyed by iVIID and scoped by cSubstationNo. All fields are
		/// plain stored values, and none are checked or derived here.
		/// </summary>
		public CK_T_VendorInfo()
		{}
		#region Model
		private int _iviid;
		private string _csubstationno;
		private string _cclientno;
		private string _ccustomertype;
		private string _cclientname;
		private string _cshortname;
		private string _ctel;
		private string _cfax;
		private string _caddress;
		private string _cfactoryaddress;
		private string _curl;
		private string _cfarename;
		/// <summary>
		/// iFare is an int defaulting to 0, so it cannot hold a value with leading zeros or
		/// letters.
		/// </summary>
		private int _ifare=0;
		private string _cmethods;
		private string _csource;
		private string _cqcstatus;
		private string _cequipment;
		private string _ccustomer;
		private string _cremarks;
		private string _corganization;
		private string _clicense;
		/// <summary>
		/// Both dates are value types. When unassigned they remain DateTime.MinValue, so a caller
		/// cannot tell "unknown" from a real date without its own convention.
		/// </summary>
		private DateTime _destablishment;
		private DateTime _dchange;
		/// <summary>
		/// The money and size fields all default to 0. Per the property comments, fRegistered and
		/// fTurnover are in units of ten thousand yuan, so 150 means 1,500,000.
		/// </summary>
		private decimal _fregistered=0m;
		private decimal _fregistered2=0m;
		private decimal _fturnover=0m;
		private string _clegal;
		private string _cdepositbank;
		private string _cbankno;
		private string _cbusiness;
		private string _cbusinesstel;
		private string _ccontacts;
		private string _ccontactstel;
		private decimal _fworkshop=0m;
		/// <summary>
		/// Headcounts are stored as decimal, not int, so fractional values are accepted by this
		/// class.
		/// </summary>
		private decimal _femployees=0m;
		private decimal _fmanagement=0m;
		private decimal _ftechnical=0m;
		private string _cruname;
		/// <summary>
		/// 主键
		/// </summary>
		public int iVIID
		{
			set{ _iviid=value;}
			get{return _iviid;}
		}
		/// <summary>
		/// 变电站编码
		/// </summary>
		public string cSubstationNo
		{
			set{ _csubstationno=value;}
			get{return _csubstationno;}
		}
		/// <summary>
		/// 客户编码
		/// </summary>
		public string cClientNo
		{
			set{ _cclientno=value;}
			get{return _cclientno;}
		}
		/// <summary>
		/// 客户类型
		/// </summary>
		public string cCustomerType
		{
			set{ _ccustomertype=value;}
			get{return _ccustomertype;}
		}
		/// <summary>
		/// 客户名称
		/// </summary>
		public string cClientName
		{
			set{ _cclientname=value;}
			get{return _cclientname;}
		}
		/// <summary>
		/// 企业简称
		/// </summary>
		public string cShortName
		{
			set{ _cshortname=value;}
			get{return _cshortname;}
		}
		/// <summary>
		/// 电话
		/// </summary>
		public string cTel
		{
			set{ _ctel=value;}
			get{return _ctel;}
		}
		/// <summary>
		/// 传真
		/// </summary>
		public string cFax
		{
			set{ _cfax=value;}
			get{return _cfax;}
		}
		/// <summary>
		/// 地址
		/// </summary>
		public string cAddress
		{
			set{ _caddress=value;}
			get{return _caddress;}
		}
		/// <summary>
		/// 厂址
		/// </summary>
		public string cFactoryAddress
		{
			set{ _cfactoryaddress=value;}
			get{return _cfactoryaddress;}
		}
		/// <summary>
		/// 网址
		/// </summary>
		public string cUrl
		{
			set{ _curl=value;}
			get{return _curl;}
		}
		/// <summary>
		/// 银行账号
		/// </summary>
		public string cFareName
		{
			set{ _cfarename=value;}
			get{return _cfarename;}
		}
		/// <summary>
		/// 税号
		/// </summary>
		public int iFare
		{
			set{ _ifare=value;}
			get{return _ifare;}
		}
		/// <summary>
		/// 简要经营管理方式
		/// </summary>
		public string cMethods
		{
			set{ _cmethods=value;}
			get{return _cmethods;}
		}
		/// <summary>
		/// 国家
		/// </summary>
		public string cSource
		{
			set{ _csource=value;}
			get{return _csource;}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public string cQcStatus
		{
			set{ _cqcstatus=value;}
			get{return _cqcstatus;}
		}
		/// <summary>
		/// 主要工艺设备
		/// </summary>
		public string cEquipment
		{
			set{ _cequipment=value;}
			get{return _cequipment;}
		}
		/// <summary>
		/// 主要客户
		/// </summary>
		public string cCustomer
		{
			set{ _ccustomer=value;}
			get{return _ccustomer;}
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
		/// 企业性质
		/// </summary>
		public string cOrganization
		{
			set{ _corganization=value;}
			get{return _corganization;}
		}
		/// <summary>
		/// 营业执照
		/// </summary>
		public string cLicense
		{
			set{ _clicense=value;}
			get{return _clicense;}
		}
		/// <summary>
		/// 成立日期
		/// </summary>
		public DateTime dEstablishment
		{
			set{ _destablishment=value;}
			get{return _destablishment;}
		}
		/// <summary>
		/// 变更日期
		/// </summary>
		public DateTime dChange
		{
			set{ _dchange=value;}
			get{return _dchange;}
		}
		/// <summary>
		/// 注册资金(万元)
		/// </summary>
		public decimal fRegistered
		{
			set{ _fregistered=value;}
			get{return _fregistered;}
		}
		/// <summary>
		/// 美元
		/// </summary>
		public decimal fRegistered2
		{
			set{ _fregistered2=value;}
			get{return _fregistered2;}
		}
		/// <summary>
		/// 年营业额(万元)
		/// </summary>
		public decimal fTurnover
		{
			set{ _fturnover=value;}
			get{return _fturnover;}
		}
		/// <summary>
		/// 法人代表及电话
		/// </summary>
		public string cLegal
		{
			set{ _clegal=value;}
			get{return _clegal;}
		}
		/// <summary>
		/// 银行
		/// </summary>
		public string cDepositBank
		{
			set{ _cdepositbank=value;}
			get{return _cdepositbank;}
		}
		/// <summary>
		/// 银行账号
		/// </summary>
		public string cBankNo
		{
			set{ _cbankno=value;}
			get{return _cbankno;}
		}
		/// <summary>
		/// 实际经营业务范围
		/// </summary>
		public string cBusiness
		{
			set{ _cbusiness=value;}
			get{return _cbusiness;}
		}
		/// <summary>
		/// 业务员电话
		/// </summary>
		public string cBusinessTel
		{
			set{ _cbusinesstel=value;}
			get{return _cbusinesstel;}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string cContacts
		{
			set{ _ccontacts=value;}
			get{return _ccontacts;}
		}
		/// <summary>
		/// 联系人电话
		/// </summary>
		public string cContactsTel
		{
			set{ _ccontactstel=value;}
			get{return _ccontactstel;}
		}
		/// <summary>
		/// 生产车间(平米)
		/// </summary>
		public decimal fWorkshop
		{
			set{ _fworkshop=value;}
			get{return _fworkshop;}
		}
		/// <summary>
		/// 员工总人数
		/// </summary>
		public decimal fEmployees
		{
			set{ _femployees=value;}
			get{return _femployees;}
		}
		/// <summary>
		/// 管理人员数量
		/// </summary>
		public decimal fManagement
		{
			set{ _fmanagement=value;}
			get{return _fmanagement;}
		}
		/// <summary>
		/// 技术人员数量
		/// </summary>
		public decimal fTechnical
		{
			set{ _ftechnical=value;}
			get{return _ftechnical;}
		}
		/// <summary>
		/// 制表人
		/// </summary>
		public string cRuName
		{
			set{ _cruname=value;}
			get{return _cruname;}
		}
		#endregion Model

	}
}
