/*
 * Business-layer pass-through for outbound detail records: add, update, delete, the plain and
 * paged lists and the manufacturer list each go straight to a single data-access instance, and its
 * results come back unchanged.
 */
using System.Data;
using Maticsoft.Model.Public;
using Maticsoft.DAL.CK;
namespace Maticsoft.BLL.CK
{
	/// <summary>
	/// 出库明细表
	/// </summary>
	public class CK_T_OutEnterSub
	{
		/// <summary>
		/// One data-access instance per business object, shared by every method.
		/// </summary>
		private readonly Maticsoft.DAL.CK.CK_T_OutEnterSub dal=new Maticsoft.DAL.CK.CK_T_OutEnterSub();
		public CK_T_OutEnterSub()
		{}

        public int Add(Maticsoft.Model.CK.CK_T_OutEnterSub model)
		{
			return dal.Add(model);
		}
        public int Update(Maticsoft.Model.CK.CK_T_OutEnterSub model)
		{
			return dal.Update(model);
		}
        public int Delete(Maticsoft.Model.CK.CK_T_OutEnterSub model)
		{
			return dal.Delete(model);
		}

        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
		public DataSet GetAllList()
		{
			return GetList("");
		}

        /// <summary>
        /// Because model is passed by reference, any reassignment the data-access layer makes
        /// reaches the caller's own variable.
        /// </summary>
        public DataSet GetList(string strWhere, ref Maticsoft.Model.Public.PageInfo model)
        {
            return dal.GetList(strWhere, ref model);
        }

        public DataSet GetListManufacturers(string strWhere)
        {
            return dal.GetListManufacturers(strWhere);
        }

	}
}
