using System;

namespace Maticsoft.Model.CK
{
	/// <summary>
	/// 小于10万元个人采购供应商-实体层,对应原始编号{A007_Treaty_01}_实体层
	/// </summary>
	public class CK_T_ShipmenterInfo
	{
		public CK_T_ShipmenterInfo()
		{}
		#region Model
		/// <summary>
		/// Number fields start at 0 and strings at null until set. No property checks its input.
		/// </summary>
		private int _isiid;
		private string _cshipmenter;
		private string _ccontacts;
		private string _ctel;
		private string _caddress;
		private string _ccredibility;
		private string _cchecker;
		/// <summary>
		/// An unset check date stays DateTime.MinValue, which is below the lowest value SQL
		/// Server's datetime type accepts, so it must be replaced before being stored in such a
		/// column.
		/// </summary>
		private DateTime _dchecktime;
		private string _cremarks;
		private string _cruname;
		/// <summary>
		/// 流水号
		/// </summary>
		public int iSIID
		{
			set{ _isiid=value;}
			get{return _isiid;}
		}
		/// <summary>
		/// 供应商全称
		/// </summary>
		public string cShipmenter
		{
			set{ _cshipmenter=value;}
			get{return _cshipmenter;}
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
		public string cTel
		{
			set{ _ctel=value;}
			get{return _ctel;}
		}
		/// <summary>
		/// 联系地址
		/// </summary>
		public string cAddress
		{
			set{ _caddress=value;}
			get{return _caddress;}
		}
		/// <summary>
		/// 信誉
		/// </summary>
		public string cCredibility
		{
			set{ _ccredibility=value;}
			get{return _ccredibility;}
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
		/// 核查日期
		/// </summary>
		public DateTime dCheckTime
		{
			set{ _dchecktime=value;}
			get{return _dchecktime;}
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
		/// 保管员操作用户名
		/// </summary>
		public string cRuName
		{
			set{ _cruname=value;}
			get{return _cruname;}
		}
		#endregion Model
	}
}
