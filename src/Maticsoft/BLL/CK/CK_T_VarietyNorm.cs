/*
 * Business-layer access to variety norm records. Every method here ends in a call on one
 * data-access object with the caller's arguments unchanged, and returns that call's result as it
 * is. No validation, caching or transformation happens at this level, so callers see exactly what
 * the data layer returns or throws.
 */
using System.Data;
using Maticsoft.Model.Public;
 
namespace Maticsoft.BLL.CK
{
	/// <summary>
	/// 在对应的库表层（Maticsoft.DAL.CK）中操作
	/// </summary>
	public class CK_T_VarietyNorm
	{
		/// <summary>
		/// Each business object creates its own data-access instance, and it is never replaced
		/// because the field is readonly.
		/// </summary>
		private readonly  Maticsoft.DAL.CK.CK_T_VarietyNorm dal=new  Maticsoft.DAL.CK.CK_T_VarietyNorm();
		public CK_T_VarietyNorm()
		{}

        public int Add(Maticsoft.Model.CK.CK_T_VarietyNorm model )
        {
            return dal.Add(model);
        }


        public int Update(Maticsoft.Model.CK.CK_T_VarietyNorm model)
        {
            return dal.Update(model); 
        }

        /// <summary>
        /// The login name goes to the data layer alongside the ID, untouched; how it is used is
        /// decided there.
        /// </summary>
        public int Delete(int iNormID, string stringLoginName)
        {
            return dal.Delete(iNormID, stringLoginName);
        }


        /// <summary>
        /// Returns an int rather than a bool; what the number means is set entirely by the data
        /// layer.
        /// </summary>
        public int ExistsInfo(Maticsoft.Model.CK.CK_T_VarietyNorm model)
        {
            return dal.ExistsInfo(model); 
        }

         /// <summary>
        /// 保存创单
        /// </summary>
        /// <param name="ds">创单内容</param>
        /// <returns></returns>
        public int Save(DataSet ds)
        {
            return dal.Save(ds);
        }

        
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
            // Calls the one-argument GetList with an empty filter, so any change to that overload
            // also changes this method.
            return GetList("");
        }

         /// <summary>
        /// 获得数据列表（分页方法）
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public DataSet GetList(string strWhere, ref PageInfo model)
        {
            // Because the page info is passed by ref, the data layer may change or replace the
            // caller's PageInfo.
            return dal.GetList(strWhere, ref model);
        }


        /// <summary>
        /// 获得物品类别列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetListItemTypes()
        {
            return dal.GetListItemTypes();
        }

        /// <summary>
        /// From here on, each filter string is passed to the data layer exactly as received, so the
        /// caller must build it.
        /// </summary>
        public DataSet GetListVarietyNorm( string strWhere)
        {
            return dal.GetListVarietyNorm(strWhere); 
        }
        public DataSet GetListType(string strWhere)
        {
            return dal.GetListType(strWhere);
        }
        public DataSet GetListUseFirm(string strWhere)
        {
            return dal.GetListUseFirm(strWhere);
        }
        public DataSet GetListLastData(string strWhere)
        {
            return dal.GetListLastData(strWhere);
        }
        public DataSet GetListInData(string strWhere)
        {
            return dal.GetListInData(strWhere);
        }
        public DataSet GetListOutData(string strWhere)
        {
            return dal.GetListOutData(strWhere);
        }
        public DataSet GetListTypeUser(string strWhere)
        {
            return dal.GetListTypeUser(strWhere);
        }
        public DataSet GetListUser(string strWhere)
        {
            return dal.GetListUser(strWhere);
        }
        public DataSet GetListOutUserData(string strWhere)
        {
            return dal.GetListOutUserData(strWhere);
        }
    }
}
