/*
 * Passes each call unchanged to one data-layer CK_T_UndoEnter object and returns its result as is,
 * with no checks, caching or transactions added here. Besides add, update, delete and paged
 * listing, it offers several lookup lists filtered by caller text and a paged list of requests
 * that have not yet been entered into stock.
 */
using System.Data;
using Maticsoft.Common;
using Maticsoft.Model.CK;
namespace Maticsoft.BLL.CK
{
	/// <summary>
	/// CK_T_UndoEnter
	/// </summary>
	public class CK_T_UndoEnter
	{
		/// <summary>
		/// Each business object creates and keeps its own data-layer instance, so no state is
		/// shared between instances.
		/// </summary>
		private readonly Maticsoft.DAL.CK.CK_T_UndoEnter dal=new Maticsoft.DAL.CK.CK_T_UndoEnter();
		public CK_T_UndoEnter()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(Maticsoft.Model.CK.CK_T_UndoEnter model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int  Update(Maticsoft.Model.CK.CK_T_UndoEnter model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int  Delete(Maticsoft.Model.CK.CK_T_UndoEnter model)
		{
			return dal.Delete(model);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataSet GetList(string strWhere, ref Maticsoft.Model.Public.PageInfo model)
        {
            // PageInfo is passed by ref, so any object the data layer assigns to it reaches the
            // caller. strWhere goes through untouched.
            return dal.GetList(strWhere, ref model);
        }

        /// <summary>
        /// 保存数据集
        /// </summary>
        public int Save(DataSet ds)
        {
            return dal.Save(ds);
        }

		/// <summary>
		/// 获得往来店名类表
		/// </summary>
		public DataSet GetListClientName(string strWhere)
		{
			return dal.GetListClientName(strWhere);
		}

		/// <summary>
		/// 获得仓库名类表
		/// </summary>
		public DataSet GetListCountersName(string strWhere)
		{
			return dal.GetListCountersName(strWhere);
		}

		/// <summary>
		/// 获得计量单位类表
		/// </summary>
		public DataSet GetListUnitsName(string strWhere)
		{
			return dal.GetListUnitsName(strWhere);
		}

		/// <summary>
		/// 获得送货人类表
		/// </summary>
		public DataSet GetListShipmenter(string strWhere)
		{
			return dal.GetListShipmenter(strWhere);
		}

		/// <summary>
		/// 获得工程类别类表
		/// </summary>
		public DataSet GetListProjectType(string strWhere)
		{
			return dal.GetListProjectType(strWhere);
		}

		/// <summary>
		/// 获得未入库的申请单
		/// </summary>
		public DataSet GetListUndoDemand(string strWhere, ref Maticsoft.Model.Public.PageInfo model)
		{
			// This uses the same by-ref paging as GetList, so the caller reads paging results from
			// model after the call.
			return dal.GetListUndoDemand(strWhere, ref model);
		}
		#endregion  BasicMethod
	}
}
