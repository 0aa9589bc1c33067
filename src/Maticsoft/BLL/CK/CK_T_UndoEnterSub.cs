/*
 * Forwards add, update, delete and list calls for CK_T_UndoEnterSub rows to one data-layer object
 * and returns its results unchanged.
 */
using System.Data;
using Maticsoft.Common;
using Maticsoft.Model.CK;
namespace Maticsoft.BLL.CK
{
	/// <summary>
	/// CK_T_UndoEnterSub
	/// </summary>
	public class CK_T_UndoEnterSub
	{
		private readonly Maticsoft.DAL.CK.CK_T_UndoEnterSub dal=new Maticsoft.DAL.CK.CK_T_UndoEnterSub();
		public CK_T_UndoEnterSub()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(Maticsoft.Model.CK.CK_T_UndoEnterSub model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int  Update(Maticsoft.Model.CK.CK_T_UndoEnterSub model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int  Delete(Maticsoft.Model.CK.CK_T_UndoEnterSub model)
		{
			return dal.Delete(model);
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
			// Calls the unpaged GetList overload with an empty filter, so the result is whatever
			// the data layer returns when no condition is given.
			return GetList("");
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, ref Maticsoft.Model.Public.PageInfo model)
        {
            // The paged overload passes PageInfo by ref, so values the data layer writes into it
            // come back to the caller.
            return dal.GetList(strWhere, ref model);
        }

		/// <summary>
		/// 获得数据厂家列表
		/// </summary>
		public DataSet GetListManufacturers(string strWhere)
		{
			return dal.GetListManufacturers(strWhere);
		}
		#endregion  BasicMethod
	}
}
