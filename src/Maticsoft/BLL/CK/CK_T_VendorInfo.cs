/*
 * Passes every call straight to one data-access object held in a readonly field, adding no checks
 * or changes of its own. Add, Update and Delete return the int that the data layer reports for the
 * write. The lookup methods hand the caller's strWhere text on unchanged, and the data layer
 * appends it to its query. The paged GetList passes the PageInfo model by ref, so the paging
 * values the data layer writes into it reach the caller.
 */
using System.Data;
using Maticsoft.Common;
namespace Maticsoft.BLL.CK
{
	/// <summary>
	/// CK_T_VendorInfo
	/// </summary>
	public class CK_T_VendorInfo
	{
		/// <summary>
		/// A single instance is created with this object and shared by all its methods.
		/// </summary>
		private readonly Maticsoft.DAL.CK.CK_T_VendorInfo dal=new Maticsoft.DAL.CK.CK_T_VendorInfo();
		public CK_T_VendorInfo()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Maticsoft.Model.CK.CK_T_VendorInfo model)
		{
            // After the call, model.iVIID and model.cClientNo hold whatever the data layer read
            // back from the procedure.
            return dal.Add(model);
		}

		/// <summary>
		/// 更改一条数据
		/// </summary>
		public int Update(Maticsoft.Model.CK.CK_T_VendorInfo model)
		{
            return dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
        public int Delete(Maticsoft.Model.CK.CK_T_VendorInfo model)
		{
			return dal.Delete(model);
		}
        public System.Data.DataSet GetListCustomerType(string strWhere)
        {
            return dal.GetListCustomerType(strWhere);
        }
        public System.Data.DataSet GetListClientName(string strWhere)
        {
            return dal.GetListClientName(strWhere);
        }
        public System.Data.DataSet GetListShortName(string strWhere)
        {
            return dal.GetListShortName(strWhere);
        }
        public System.Data.DataSet GetListAddress(string strWhere)
        {
            return dal.GetListAddress(strWhere);
        }
        public System.Data.DataSet GetListFactoryAddress(string strWhere)
        {
            return dal.GetListFactoryAddress(strWhere);
        }
        public System.Data.DataSet GetListFareName(string strWhere)
        {
            return dal.GetListFareName(strWhere);
        }
        public System.Data.DataSet GetListDepositBank(string strWhere)
        {
            return dal.GetListDepositBank(strWhere);
        }
        public System.Data.DataSet GetList(string strWhere, ref Maticsoft.Model.Public.PageInfo model)
        {
            return dal.GetList(strWhere, ref model);
        }
		#endregion  BasicMethod
	}
}
