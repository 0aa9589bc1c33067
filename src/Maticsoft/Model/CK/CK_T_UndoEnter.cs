/*
 * Holds one undo-enter record as plain properties, each a simple get and set over its own private
 * field with no checks or conversions. It keeps header data such as the number, date, using firm,
 * user and total, the keeper and finance review steps, each stored as a flag, a name and a date,
 * and the entry person and date.
 */
using System;
namespace Maticsoft.Model.CK
{
	/// <summary>
	/// 实体类CK_T_UndoEnter 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class CK_T_UndoEnter
	{
		public CK_T_UndoEnter()
		{}
		#region Model
		/// <summary>
		/// Unset fields keep their defaults: 0 for the int fields, null for the strings, 0 for the
		/// decimal and DateTime.MinValue for the dates, so an unset date cannot be told apart from
		/// MinValue.
		/// </summary>
		private int _boeid;
		private string _csubstationno;
		private int _ikeepercheck;
		private string _ckeepercheck;
		private DateTime _dkeepercheck;
		private int _ifinancecheck;
		private string _cfinancecheck;
		private DateTime _dfinancecheck;
		private DateTime _ddate;
		private string _cno;
		private string _carticles;
		private string _cusefirm;
		private string _cuser;
		private string _cremarks;
		/// <summary>
		/// fTotal is decimal, unlike the float prices sent by the warehousing line parameters.
		/// </summary>
		private decimal _ftotal;
		private string _ckeeper;
		private string _cruname;
		private DateTime _drudate;
		private int _istoremark;
		private int _ireadmark;
		public int bOEID
		{
			set{ _boeid=value;}
			get{return _boeid;}
		}
		public string cSubstationNo
		{
			set{ _csubstationno=value;}
			get{return _csubstationno;}
		}
		/// <summary>
		/// 保管复核
		/// </summary>
		public int iKeeperCheck
		{
			set{ _ikeepercheck=value;}
			get{return _ikeepercheck;}
		}
		public string cKeeperCheck
		{
			set{ _ckeepercheck=value;}
			get{return _ckeepercheck;}
		}
		public DateTime dKeeperCheck
		{
			set{ _dkeepercheck=value;}
			get{return _dkeepercheck;}
		}
		public int iFinanceCheck
		{
			set{ _ifinancecheck=value;}
			get{return _ifinancecheck;}
		}
		public string cFinanceCheck
		{
			set{ _cfinancecheck=value;}
			get{return _cfinancecheck;}
		}
		public DateTime dFinanceCheck
		{
			set{ _dfinancecheck=value;}
			get{return _dfinancecheck;}
		}
		public DateTime dDate
		{
			set{ _ddate=value;}
			get{return _ddate;}
		}
		public string cNo
		{
			set{ _cno=value;}
			get{return _cno;}
		}
		public string cArticles
		{
			set{ _carticles=value;}
			get{return _carticles;}
		}
		public string cUseFirm
		{
			set{ _cusefirm=value;}
			get{return _cusefirm;}
		}
		public string cUser
		{
			set{ _cuser=value;}
			get{return _cuser;}
		}
		public string cRemarks
		{
			set{ _cremarks=value;}
			get{return _cremarks;}
		}
		public decimal fTotal
		{
			set{ _ftotal=value;}
			get{return _ftotal;}
		}
		public string cKeeper
		{
			set{ _ckeeper=value;}
			get{return _ckeeper;}
		}
		/// <summary>
		/// 入库人
		/// </summary>
		public string cRuName
		{
			set{ _cruname=value;}
			get{return _cruname;}
		}
		public DateTime dRuDate
		{
			set{ _drudate=value;}
			get{return _drudate;}
		}
		public int iStoreMark
		{
			set{ _istoremark=value;}
			get{return _istoremark;}
		}
		public int iReadMark
		{
			set{ _ireadmark=value;}
			get{return _ireadmark;}
		}
		#endregion Model
	}
}
