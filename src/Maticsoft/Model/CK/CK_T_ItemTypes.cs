/*
 * A serializable data holder for an item-type record, with an id, name, remarks, user name and
 * date, each exposed through a plain get/set property.
 */
using System;
namespace Maticsoft.Model.CK
{
	/// <summary>
	/// CK_T_ItemTypes:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class CK_T_ItemTypes
	{
		public CK_T_ItemTypes()
		{}
		#region Model
		private int _id;
		private string _citemtypesname;
		private string _cremarks;
		private string _cruname;
		/// <summary>
		/// This field is a non-nullable DateTime, so until it is set, dRuDate reads as
		/// DateTime.MinValue instead of null.
		/// </summary>
		private DateTime _drudate;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string cItemTypesName
		{
			set{ _citemtypesname=value;}
			get{return _citemtypesname;}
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
		#endregion Model

	}
}
