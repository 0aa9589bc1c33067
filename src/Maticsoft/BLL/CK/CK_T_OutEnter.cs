/*
 * Passes every call unchanged to the CK_T_OutEnter data-access object and returns its result as
 * is. Add, Update and Delete take a single model object, while Save takes a whole DataSet. Both
 * paged listings pass a PageInfo by reference. The name and type lookups take only a filter
 * string.
 */
using System.Data;
using Maticsoft.Model.Public;


namespace Maticsoft.BLL.CK
{
	/// <summary>
	/// CK_T_OutEnter
	/// </summary>
	public class CK_T_OutEnter
	{
		/// <summary>
		/// Created together with the instance and used by every method below.
		/// </summary>
		private readonly Maticsoft.DAL.CK.CK_T_OutEnter dal=new Maticsoft.DAL.CK.CK_T_OutEnter();
		public CK_T_OutEnter()
		{}
        #region  Method
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Maticsoft.Model.CK.CK_T_OutEnter model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(Maticsoft.Model.CK.CK_T_OutEnter model)
        {
            return dal.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(Maticsoft.Model.CK.CK_T_OutEnter model)
        {
            return dal.Delete(model);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, ref PageInfo model)
        {
            // Because the PageInfo is passed by ref, any change the data-access call makes to it,
            // or any replacement of it, shows up in the caller's variable after the call returns.
            return dal.GetList(strWhere, ref model);
        }
        /// <summary>
        /// 保存数据集
        /// </summary>
        public int Save(DataSet ds)
        {
            // A DataSet can hold many rows, so a whole batch reaches the data layer in one call,
            // unlike Add and Update, which take one model each.
            return dal.Save(ds);
        }
        /// <summary>
        /// 获得客户名
        /// </summary>
        public DataSet GetListClientName(string strWhere)
        {
            return dal.GetListClientName(strWhere);
        }
        /// <summary>
        /// 获得柜台名
        /// </summary>
        public DataSet GetListCountersName(string strWhere)
        {
            return dal.GetListCountersName(strWhere);
        }
        /// <summary>
        /// 获得单位名
        /// </summary>
        public DataSet GetListUnitsName(string strWhere)
        {
            return dal.GetListUnitsName(strWhere);
        }
        /// <summary>
        /// 获得运输商名
        /// </summary>
        public DataSet GetListShipmenter(string strWhere)
        {
            return dal.GetListShipmenter(strWhere);
        }
        /// <summary>
        /// 获得经销类型
        /// </summary>
        public DataSet GetListProjectType(string strWhere)
        {
            return dal.GetListProjectType(strWhere);
        }
        /// <summary>
        /// 获得出库备货单列表
        /// </summary>
        public DataSet GetListOutDemand(string strWhere, ref PageInfo model)
        {
            // Uses the same by-reference PageInfo as GetList, so the caller reads any paging
            // changes from its own variable after the call returns.
            return dal.GetListOutDemand(strWhere, ref model);
        }
        #endregion  Method
	}
}
