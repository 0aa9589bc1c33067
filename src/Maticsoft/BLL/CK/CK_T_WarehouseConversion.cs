/*
 * Passes DataSet saves, updates and deletes, and filtered or unfiltered list queries, straight
 * through to the one data-access object of the same name held in dal. It adds no checks or logic,
 * so each result is whatever the data layer returns.
 */
using System.Data;
using Maticsoft.DBUtility;
using Maticsoft.DAL.CK;
using Maticsoft.Model.CK;
namespace Maticsoft.BLL.CK
{
	/// <summary>
	/// 业务逻辑类CK_T_WarehouseConversion 的摘要说明。
	/// </summary>
	public class CK_T_WarehouseConversion
	{
		private readonly Maticsoft.DAL.CK.CK_T_WarehouseConversion dal=new Maticsoft.DAL.CK.CK_T_WarehouseConversion();
		public CK_T_WarehouseConversion()
		{}
        #region 更新

        /// <summary>
        /// 保存数据集
        /// </summary>
        public int Add(DataSet ds)
        {
            return dal.Add(ds);
        }

        /// <summary>
        /// 更新数据集
        /// </summary>
        public int Update(DataSet ds)
        {
            return dal.Update(ds);
        }

        /// <summary>
        /// 删除数据集
        /// </summary>
        public int Delete(DataSet ds)
        {
            return dal.Delete(ds);
        }
        #endregion
        #region Public

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // GetAllList reuses GetList with an empty condition instead of calling the data layer
            // by a separate route.
            return GetList("");
        }
        #endregion
	}
}
