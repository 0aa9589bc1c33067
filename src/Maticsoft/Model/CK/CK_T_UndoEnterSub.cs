using System;
namespace Maticsoft.Model.CK
{
	/// <summary>
	/// CK_T_UndoEnterSub:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class CK_T_UndoEnterSub
	{
		/// <summary>
		/// This is a detail record of an undone entry. It is linked to its header through bOEID and
		/// carries the same item fields as the stock entry detail, plus inventory fields.
		/// </summary>
		public CK_T_UndoEnterSub()
		{}
		#region Model
		private int _boesid;
		private string _csubstationno;
		private int _boeid;
		private string _ccode;
		private string _cbinno;
		private string _ctype;
		private string _cvariety;
		private string _cnorm;
		private string _cunit;
		/// <summary>
		/// Quantity, unit price and total default to 0 and are not derived from one another here.
		/// </summary>
		private decimal _fquantity=0m;
		private decimal _fpieceprice=0m;
		private decimal _ftotalprice=0m;
		private string _cmanufacturers;
		private string _cremarks;
		private string _cruname;
		/// <summary>
		/// If never assigned, dRuDate stays at DateTime.MinValue, because DateTime cannot be null.
		/// </summary>
		private DateTime _drudate;
		private int _istoremark=0;
		private int _ireadmark=0;
		/// <summary>
		/// iInventory and bInventory both default to 0 on a new instance. The class itself sets
		/// neither.
		/// </summary>
		private int _iinventory=0;
		private int _binventory=0;
		/// <summary>
		/// 主键
		/// </summary>
		public int bOESID
		{
			set{ _boesid=value;}
			get{return _boesid;}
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
		public int bOEID
		{
			set{ _boeid=value;}
			get{return _boeid;}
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
		/// <summary>
		/// 是否扣账
		/// </summary>
		public int iInventory
		{
			set{ _iinventory=value;}
			get{return _iinventory;}
		}
		/// <summary>
		/// 扣账id
		/// </summary>
		public int bInventory
		{
			set{ _binventory=value;}
			get{return _binventory;}
		}
		#endregion Model

	}
}
