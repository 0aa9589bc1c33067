/*
 * Holds one detail line of an out-entry document as plain get/set properties over private fields,
 * with no logic or validation. bOESID identifies the line, and bOEID carries the column name that
 * CK_T_UndoEnter uses as its key. Quantity, piece price and total price are separate decimals.
 * fTotalPrice is stored as assigned, so fQuantity 3 and fPiecePrice 2.5 leave it at 0 until the
 * caller sets 7.5.
 */
using System;
namespace Maticsoft.Model.CK
{
	/// <summary>
	/// CK_T_OutEnterSub:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class CK_T_OutEnterSub
	{
		public CK_T_OutEnterSub()
		{}
		#region Model
		private int _boesid;
		private string _csubstationno;
		/// <summary>
		/// _boeid is an int, while the data access code sends bOEID as BigInt, so a key above int
		/// range cannot be held here.
		/// </summary>
		private int _boeid;
		private string _ccode;
		private string _cbinno;
		private string _ctype;
		private string _cvariety;
		private string _cnorm;
		private string _cunit;
		private decimal _fquantity;
		private decimal _fpieceprice;
		private decimal _ftotalprice;
		private string _cmanufacturers;
		private string _cremarks;
		private string _cruname;
		/// <summary>
		/// dRuDate is non-nullable and reads DateTime.MinValue until it is set.
		/// </summary>
		private DateTime _drudate;
		private int _istoremark;
		private int _ireadmark;
		/// <summary>
		/// iInventory and bInventory are two separate int fields; setting one does not change the
		/// other.
		/// </summary>
		private int _iinventory;
		private int _binventory;
		public int bOESID
		{
			set{ _boesid=value;}
			get{return _boesid;}
		}
		public string cSubstationNo
		{
			set{ _csubstationno=value;}
			get{return _csubstationno;}
		}
		public int bOEID
		{
			set{ _boeid=value;}
			get{return _boeid;}
		}
		public string cCode
		{
			set{ _ccode=value;}
			get{return _ccode;}
		}
		public string cBinNo
		{
			set{ _cbinno=value;}
			get{return _cbinno;}
		}
		public string cType
		{
			set{ _ctype=value;}
			get{return _ctype;}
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
		public decimal fQuantity
		{
			set{ _fquantity=value;}
			get{return _fquantity;}
		}
		public decimal fPiecePrice
		{
			set{ _fpieceprice=value;}
			get{return _fpieceprice;}
		}
		public decimal fTotalPrice
		{
			set{ _ftotalprice=value;}
			get{return _ftotalprice;}
		}
		public string cManufacturers
		{
			set{ _cmanufacturers=value;}
			get{return _cmanufacturers;}
		}
		public string cRemarks
		{
			set{ _cremarks=value;}
			get{return _cremarks;}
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
		public int iInventory
		{
			set{ _iinventory=value;}
			get{return _iinventory;}
		}
		public int bInventory
		{
			set{ _binventory=value;}
			get{return _binventory;}
		}
		#endregion Model

	}
}
