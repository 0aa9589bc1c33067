/*
 * Forwards every warehousing entry detail operation to one data-access object of the same name and
 * returns its result unchanged. Add, Update, Delete, DeleteBefine, Out and OutBefine pass a model
 * through and return the data layer's integer, while the list methods return DataSets. No checks,
 * caching or extra state sit between the caller and the data layer.
 */
using System.Data;
using Maticsoft.Model.CK;
using Maticsoft.Model.Public;
namespace Maticsoft.BLL.CK
{
	/// <summary>
	/// CK_T_WarehousingEntrySub
	/// </summary>
	public class CK_T_WarehousingEntrySub
	{
		/// <summary>
		/// Created together with the business object and shared by all its methods; it is the only
		/// state the class keeps.
		/// </summary>
		private readonly Maticsoft.DAL.CK.CK_T_WarehousingEntrySub dal=new Maticsoft.DAL.CK.CK_T_WarehousingEntrySub();
		public CK_T_WarehousingEntrySub()
		{}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Maticsoft.Model.CK.CK_T_WarehousingEntrySub model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Maticsoft.Model.CK.CK_T_WarehousingEntrySub model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(Maticsoft.Model.CK.CK_T_WarehousingEntrySub model)
		{
			
			return dal.Delete(model);
		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteBefine(Maticsoft.Model.CK.CK_T_WarehousingEntrySub model)
        {

            return dal.DeleteBefine(model);
        }
        public int Out(Maticsoft.Model.CK.CK_T_WarehousingEntrySub model)
        {

            return dal.Out(model);
        }
        public int OutBefine(Maticsoft.Model.CK.CK_T_WarehousingEntrySub model)
        {

            return dal.OutBefine(model);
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
			// Reuses GetList with an empty filter string rather than calling the data layer
			// directly, so both list methods go through one query path.
			return GetList("");
		}

        public DataSet GetListManufacturers(string strWhere)
        {
            return dal.GetListManufacturers(strWhere);
        }

	}
}
