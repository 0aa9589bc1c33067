/*
 * Holds one row of a check report as plain get/set properties over private fields, with no logic
 * or validation. Quantities come in six groups: last, in, out, book entry, actual quantity and
 * difference. Each group is three decimals with the suffixes 01, 02 and 03. Nothing here links the
 * groups, so every value is stored exactly as assigned. Unset numbers stay 0 and unset dates stay
 * DateTime.MinValue.
 */
using System;
namespace Maticsoft.Model.CK
{
	/// <summary>
	/// CK_T_CheckReport:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class CK_T_CheckReport
	{
		public CK_T_CheckReport()
		{}
		#region Model
		/// <summary>
		/// Each backing field maps to one property below; [Serializable] serialization writes these
		/// fields directly, not the properties.
		/// </summary>
		private int _bcheckreportid;
		private string _csubstationno;
		private string _ccode;
		private string _ctype;
		private string _cbinno;
		private string _cvariety;
		private string _cnorm;
		private string _cunit;
		/// <summary>
		/// The 01/02/03 fields in each group are independent, so setting one leaves the other two
		/// untouched.
		/// </summary>
		private decimal _flast01;
		private decimal _flast02;
		private decimal _flast03;
		private decimal _fin01;
		private decimal _fin02;
		private decimal _fin03;
		private decimal _fout01;
		private decimal _fout02;
		private decimal _fout03;
		private decimal _fbookentry01;
		private decimal _fbookentry02;
		private decimal _fbookentry03;
		private decimal _ftheactualqty01;
		private decimal _ftheactualqty02;
		private decimal _ftheactualqty03;
		private decimal _fdifference01;
		private decimal _fdifference02;
		private decimal _fdifference03;
		/// <summary>
		/// dInDate and dRuDate are non-nullable DateTime, so a NULL date from the database cannot
		/// be held here as null.
		/// </summary>
		private DateTime _dindate;
		private string _carticles;
		private string _cruname;
		private DateTime _drudate;
		/// <summary>
		/// These mark names also appear in the CK_T_UndoEnter Save method, which resets both to 0;
		/// here they are plain ints with no rule applied.
		/// </summary>
		private int _istoremark;
		private int _ireadmark;
		public int bCheckReportID
		{
			set{ _bcheckreportid=value;}
			get{return _bcheckreportid;}
		}
		public string cSubstationNo
		{
			set{ _csubstationno=value;}
			get{return _csubstationno;}
		}
		public string cCode
		{
			set{ _ccode=value;}
			get{return _ccode;}
		}
		public string cType
		{
			set{ _ctype=value;}
			get{return _ctype;}
		}
		public string cBinNo
		{
			set{ _cbinno=value;}
			get{return _cbinno;}
		}
		public string cVariety
		{
			set{ _cvariety=value;}
			get{return _cvariety;}
		}
		public string cNorm
		{
			set{ _cnorm=value;}
			get{return _cnorm;}
		}
		public string cUnit
		{
			set{ _cunit=value;}
			get{return _cunit;}
		}
		/// <summary>
		/// An unset fLast01 reads 0, which cannot be told apart from a stored zero.
		/// </summary>
		public decimal fLast01
		{
			set{ _flast01=value;}
			get{return _flast01;}
		}
		public decimal fLast02
		{
			set{ _flast02=value;}
			get{return _flast02;}
		}
		public decimal fLast03
		{
			set{ _flast03=value;}
			get{return _flast03;}
		}
		public decimal fIn01
		{
			set{ _fin01=value;}
			get{return _fin01;}
		}
		public decimal fIn02
		{
			set{ _fin02=value;}
			get{return _fin02;}
		}
		public decimal fIn03
		{
			set{ _fin03=value;}
			get{return _fin03;}
		}
		public decimal fOut01
		{
			set{ _fout01=value;}
			get{return _fout01;}
		}
		public decimal fOut02
		{
			set{ _fout02=value;}
			get{return _fout02;}
		}
		public decimal fOut03
		{
			set{ _fout03=value;}
			get{return _fout03;}
		}
		public decimal fBookEntry01
		{
			set{ _fbookentry01=value;}
			get{return _fbookentry01;}
		}
		public decimal fBookEntry02
		{
			set{ _fbookentry02=value;}
			get{return _fbookentry02;}
		}
		public decimal fBookEntry03
		{
			set{ _fbookentry03=value;}
			get{return _fbookentry03;}
		}
		public decimal fTheActualQty01
		{
			set{ _ftheactualqty01=value;}
			get{return _ftheactualqty01;}
		}
		public decimal fTheActualQty02
		{
			set{ _ftheactualqty02=value;}
			get{return _ftheactualqty02;}
		}
		public decimal fTheActualQty03
		{
			set{ _ftheactualqty03=value;}
			get{return _ftheactualqty03;}
		}
		/// <summary>
		/// Differences are not derived here: with fBookEntry01 = 10 and fTheActualQty01 = 8,
		/// fDifference01 stays 0 until the caller sets it.
		/// </summary>
		public decimal fDifference01
		{
			set{ _fdifference01=value;}
			get{return _fdifference01;}
		}
		public decimal fDifference02
		{
			set{ _fdifference02=value;}
			get{return _fdifference02;}
		}
		public decimal fDifference03
		{
			set{ _fdifference03=value;}
			get{return _fdifference03;}
		}
		/// <summary>
		/// dInDate reads DateTime.MinValue until it is assigned.
		/// </summary>
		public DateTime dInDate
		{
			set{ _dindate=value;}
			get{return _dindate;}
		}
		public string cArticles
		{
			set{ _carticles=value;}
			get{return _carticles;}
		}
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
