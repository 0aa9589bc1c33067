/*
 * Passes adds, updates, deletes and list queries for shipper records to one data-access instance.
 * The add and paged-list calls use ref parameters so that values set by the data-access layer come
 * back to the caller.
 */
using System.Data;
using Maticsoft.Common;
using Maticsoft.Model;
using Maticsoft.Model.Public;

namespace Maticsoft.BLL.CK
{
	/// <summary>
	/// CK_T_ShipmenterInfo
	/// </summary>
	public class CK_T_ShipmenterInfo
	{
		private readonly Maticsoft.DAL.CK.CK_T_ShipmenterInfo dal=new Maticsoft.DAL.CK.CK_T_ShipmenterInfo();
		public CK_T_ShipmenterInfo()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Maticsoft.Model.CK.CK_T_ShipmenterInfo model,ref int ID)
		{
			return dal.Add(model,ref ID);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Maticsoft.Model.CK.CK_T_ShipmenterInfo model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(int iSIID,string stringLoginName)
		{
			// The login name is forwarded with the record ID, and the data-access layer decides
			// how it is used.
			return dal.Delete(iSIID,stringLoginName);
		}

 
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得全部数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Goes through this class's own GetList rather than calling the data-access object
			// directly.
			return GetList("");
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(string strWhere, ref Maticsoft.Model.Public.PageInfo model)
		{
			return dal.GetList(strWhere, ref model);
		}
 		#endregion
	}
}
