using System;
namespace Maticsoft.Model.CK
{
	/// <summary>
	/// CK_T_WarehousingEntrySub:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class CK_T_WarehousingEntrySub
	{
		/// <summary>
		/// This is a detail record of a stock entry. It is linked to its header through bWEID, and
		/// the class holds plain values with no validation.
		/// </summary>
		public CK_T_WarehousingEntrySub()
		{}
		#region Model
		private int _bwesid;
		private string _csubstationno;
		private int _bweid;
		private string _ccode;
		private string _cbinno;
		private string _ctype;
		private string _cvariety;
		private string _cnorm;
		private string _cunit;
		/// <summary>
		/// Quantity, unit price and total default to 0. Nothing here computes fTotalPrice from
		/// fQuantity and fPiecePrice, so the caller must keep them consistent.
		/// </summary>
		private decimal _fquantity=0m;
		private decimal _fpieceprice=0m;
		private decimal _ftotalprice=0m;
		private string _cmanufacturers;
		private string _cremarks;
		private string _cruname;
		/// <summary>
		/// This is a DateTime value type, so an unset dRuDate stays at DateTime.MinValue rather
		/// than null.
		/// </summary>
		private DateTime _drudate;
		/// <summary>
		/// Both mark fields default to 0 on a new instance.
		/// </summary>
		private int _istoremark=0;
		private int _ireadmark=0;
		/// <summary>
		/// 主键
		/// </summary>
		public int bWESID
		{
			set{ _bwesid=value;}
			get{return _bwesid;}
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
		/// 外键
		/// </summary>
		public int bWEID
		{
			set{ _bweid=value;}
			get{return _bweid;}
		}
		/// <summary>
		/// 条形编码
		/// </summary>
		public string cCode
		{
			set{ _ccode=value;}
			get{return _ccode;}
		}
		/// <summary>
		/// 货位号
		/// </summary>
		public string cBinNo
		{
			set{ _cbinno=value;}
			get{return _cbinno;}
		}
		/// <summary>
		/// 类型
		/// </summary>
		public string cType
		{
			set{ _ctype=value;}
			get{return _ctype;}
		}
		/// <summary>
		/// 品种
		/// </summary>
		public string cVariety
		{
			set{ _cvariety=value;}
			get{return _cvariety;}
		}
		/// <summary>
		/// 规格型号
		/// </summary>
		public string cNorm
		{
			set{ _cnorm=value;}
			get{return _cnorm;}
		}
		/// <summary>
		/// 单位
		/// </summary>
		public string cUnit
		{
			set{ _cunit=value;}
			get{return _cunit;}
		}
		/// <summary>
		/// 数量
		/// </summary>
		public decimal fQuantity
		{
			set{ _fquantity=value;}
			get{return _fquantity;}
		}
		/// <summary>
		/// 单价
		/// </summary>
		public decimal fPiecePrice
		{
			set{ _fpieceprice=value;}
			get{return _fpieceprice;}
		}
		/// <summary>
		/// 总价
		/// </summary>
		public decimal fTotalPrice
		{
			set{ _ftotalprice=value;}
			get{return _ftotalprice;}
		}
		/// <summary>
		/// 制造厂家
		/// </summary>
		public string cManufacturers
		{
			set{ _cmanufacturers=value;}
			get{return _cmanufacturers;}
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
		/// 入库人
		/// </summary>
		public string cRuName
		{
			set{ _cruname=value;}
			get{return _cruname;}
		}
		/// <summary>
		/// 入库日期
		/// </summary>
		public DateTime dRuDate
		{
			set{ _drudate=value;}
			get{return _drudate;}
		}
		/// <summary>
		/// 调存标识
		/// </summary>
		public int iStoreMark
		{
			set{ _istoremark=value;}
			get{return _istoremark;}
		}
		/// <summary>
		/// 调阅标识
		/// </summary>
		public int iReadMark
		{
			set{ _ireadmark=value;}
			get{return _ireadmark;}
		}
		#endregion Model

	}
}
