/*
 * A serializable data holder for a variety-norm record. Its thirteen private fields are each
 * exposed through a property that stores and returns the value as given, with no range or null
 * checks. The numeric fields are int, except fAlarmNumber, which is decimal.
 */
using System;
namespace Maticsoft.Model.CK
{
	/// <summary>
	/// CK_T_VarietyNorm:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class CK_T_VarietyNorm
	{
		public CK_T_VarietyNorm()
		{}
		#region Model
		private int _inormid;
		private string _cnormno;
		private string _carticles;
		private string _cvarietynorm;
		/// <summary>
		/// Until it is set, iLastNormID is 0, so 0 cannot be told apart from a value that was never
		/// assigned.
		/// </summary>
		private int _ilastnormid;
		private string _clastnormname;
		private int _inormrange;
		/// <summary>
		/// fAlarmNumber is decimal, unlike the int fields around it, so it can hold fractional
		/// values exactly.
		/// </summary>
		private decimal _falarmnumber;
		private int _iorder;
		private int _icheck;
		private string _ccheckname;
		/// <summary>
		/// This field is a non-nullable DateTime, so until it is set, dCheckDate reads as
		/// DateTime.MinValue.
		/// </summary>
		private DateTime _dcheckdate;
		private string _cruname;
		public int iNormID
		{
			set{ _inormid=value;}
			get{return _inormid;}
		}
		public string cNormNo
		{
			set{ _cnormno=value;}
			get{return _cnormno;}
		}
		public string cArticles
		{
			set{ _carticles=value;}
			get{return _carticles;}
		}
		public string cVarietyNorm
		{
			set{ _cvarietynorm=value;}
			get{return _cvarietynorm;}
		}
		public int iLastNormID
		{
			set{ _ilastnormid=value;}
			get{return _ilastnormid;}
		}
		public string cLastNormName
		{
			set{ _clastnormname=value;}
			get{return _clastnormname;}
		}
		public int iNormRange
		{
			set{ _inormrange=value;}
			get{return _inormrange;}
		}
		public decimal fAlarmNumber
		{
			set{ _falarmnumber=value;}
			get{return _falarmnumber;}
		}
		public int iOrder
		{
			set{ _iorder=value;}
			get{return _iorder;}
		}
		/// <summary>
		/// iCheck is a plain int with no allowed range enforced here, so any value, including a
		/// negative one, is stored.
		/// </summary>
		public int iCheck
		{
			set{ _icheck=value;}
			get{return _icheck;}
		}
		public string cCheckName
		{
			set{ _ccheckname=value;}
			get{return _ccheckname;}
		}
		public DateTime dCheckDate
		{
			set{ _dcheckdate=value;}
			get{return _dcheckdate;}
		}
		public string cRuName
		{
			set{ _cruname=value;}
			get{return _cruname;}
		}
		#endregion Model

	}
}
