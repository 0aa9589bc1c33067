/*
 * A serializable data holder for one item-child record: five private fields, each read and written
 * through a plain property with no checks.
 */
using System;
namespace Maticsoft.Model.CK
{
	/// <summary>
	/// CK_T_ItemChild:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class CK_T_ItemChild
	{
		public CK_T_ItemChild()
		{}
		#region Model
		/// <summary>
		/// Until they are set, iChildID is 0 and the four strings are null.
		/// </summary>
		private int _ichildid;
		private string _cprojecttype;
		private string _cproject;
		private string _cremarks;
		private string _cruname;
		public int iChildID
		{
			set{ _ichildid=value;}
			get{return _ichildid;}
		}
		public string cProjectType
		{
			set{ _cprojecttype=value;}
			get{return _cprojecttype;}
		}
		public string cProject
		{
			set{ _cproject=value;}
			get{return _cproject;}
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
		#endregion Model

	}
}
