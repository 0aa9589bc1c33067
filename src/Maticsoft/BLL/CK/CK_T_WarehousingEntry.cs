/*
 * A business-layer class for warehousing entries that passes each call unchanged to one private
 * data-access object of the same name, and adds no checks or conversions of its own. Every return
 * value, whether a row count, a result code or a DataSet, comes straight from that data layer.
 * Filter strings go through untouched, so the caller must build them in the form the data layer
 * expects. The paged queries take PageInfo by ref so that the data layer can write paging results
 * back into the caller's object.
 */
using System.Data;
using Maticsoft.Common;
using Maticsoft.Model.Public;
namespace Maticsoft.BLL.CK
{
	/// <summary>
	/// CK_T_WarehousingEntry
	/// </summary>
	public partial class CK_T_WarehousingEntry
	{
		/// <summary>
		/// Created once for each business object and shared by all of its methods. It is readonly,
		/// so the data object cannot be swapped after construction.
		/// </summary>
		private readonly Maticsoft.DAL.CK.CK_T_WarehousingEntry dal=new Maticsoft.DAL.CK.CK_T_WarehousingEntry();
		public CK_T_WarehousingEntry()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Maticsoft.Model.CK.CK_T_WarehousingEntry model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Maticsoft.Model.CK.CK_T_WarehousingEntry model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(Maticsoft.Model.CK.CK_T_WarehousingEntry model)
		{
			return dal.Delete(model);
		}
		#endregion  BasicMethod
		#region  ExtensionMethod

        /// <summary>
        /// 获得数据列表(分仓出库查询界面调用)
        /// </summary>
        public DataSet GetList(string strWhere, ref PageInfo model)
        {
            // strWhere is not checked or escaped here. The data layer receives exactly what the
            // caller built.
            return dal.GetList(strWhere, ref model);
        }

        /// <summary>
        /// 事务保存
        /// </summary>
        public int Save(DataSet ds)
        {
            // The whole DataSet goes to the data layer in one call. How its rows are committed,
            // and what the returned int means, is decided there.
            return dal.Save(ds);
        }

		/// <summary>
		/// 形式出库时调用客户名称
		/// </summary>
		public DataSet GetListClientName(string strWhere)
		{
			return dal.GetListClientName(strWhere);
		}
		/// <summary>
		/// 形式出库时调用柜台名称
		/// </summary>
		public DataSet GetListCountersName(string strWhere)
		{
			return dal.GetListCountersName(strWhere);
		} 
		/// <summary>
		/// 形式出库时调用网点名称
		/// </summary>
		public DataSet GetListUnitsName(string strWhere)
		{
			return dal.GetListUnitsName(strWhere);
		}

		/// <summary>
		/// 形式出库时调用客户库存需求
		/// </summary>
		public DataSet GetListStockDemand(string strWhere, ref PageInfo model)
		{
			return dal.GetListStockDemand(strWhere,ref model);
		}
		/// <summary>
		/// 形式出库时调客户预订需求
		/// </summary>
		public DataSet GetListEntryDemand(string strWhere, ref PageInfo model)
		{
			return dal.GetListEntryDemand(strWhere,ref model);
		}
		/// <summary>
		/// 形式出库时调用网点产能
		/// </summary>
		public DataSet GetListStandingCrop(string strWhere, ref PageInfo model)
		{
			return dal.GetListStandingCrop(strWhere,ref model);
		}
		/// <summary>
		/// 形式出库时调用采购汇总
		/// </summary>
		public DataSet GetListVendorGather(string strWhere)
		{
			return dal.GetListVendorGather(strWhere);
		}
		/// <summary>
		/// 形式出库时调用报警
		/// </summary>
		public DataSet GetListPoliceInquiries(string strWhere, ref PageInfo model)
		{
			return dal.GetListPoliceInquiries(strWhere, ref model);
		}
		/// <summary>
		/// 形式出库时调用报警界面(加控)
		/// </summary>
		public DataSet GetListPoliceInquiriesJK()
		{
			// Takes no filter and no PageInfo, so the data layer fixes both the condition and the
			// size of the result.
			return dal.GetListPoliceInquiriesJK();
		}
		#endregion  ExtensionMethod
	}
}
