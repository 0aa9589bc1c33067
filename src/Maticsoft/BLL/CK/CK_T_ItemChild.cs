/*
 * Thin business-layer pass-through: each method forwards its arguments unchanged to the matching
 * method of one data-access instance and returns that result as is, adding no checks of its own.
 */
using System.Data;
using Maticsoft.Model.Public;

namespace Maticsoft.BLL.CK
{
	/// <summary>
	/// 项目子品目表
	/// </summary>
	public class CK_T_ItemChild
	{
		/// <summary>
		/// Created with each business object and reused by every call; the class keeps no other
		/// state.
		/// </summary>
		private readonly Maticsoft.DAL.CK.CK_T_ItemChild dal=new Maticsoft.DAL.CK.CK_T_ItemChild();
		public CK_T_ItemChild()
		{}
        #region 物资入库管理工程项目子品目表201端口服务
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Maticsoft.Model.CK.CK_T_ItemChild model, ref int ID)
		{
			// ID is passed by reference so a value the data layer writes into it reaches the
			// caller.
			return dal.Add(model, ref ID);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Maticsoft.Model.CK.CK_T_ItemChild model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(int iChildID, string stringLoginName)
		{
			return dal.Delete(iChildID, stringLoginName);
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListProjectType(string strWhere)
        {
            return dal.GetListProjectType(strWhere);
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
            // Reuses the filtered GetList with an empty filter string instead of calling the data
            // layer directly.
            return GetList("");
        }
		/// <summary>
		/// 根据分页获得列表
		/// </summary>
		public DataSet GetList(string strWhere, ref PageInfo model)
		{
			return dal.GetList(strWhere, ref model);
		}

		#endregion
	}
}
