/*
 * Offers add, update, delete and list operations on item-type data, forwarding each call as it
 * stands to the matching data-access object and passing its return value straight back.
 */
using System.Data;
using Maticsoft.Model.Public;

namespace Maticsoft.BLL.CK
{
    /// <summary>
    /// CK_T_ItemTypes
    /// </summary>
    public class CK_T_ItemTypes
    {
        /// <summary>
        /// One data-access object per instance, built together with the instance and shared by all
        /// methods here.
        /// </summary>
        private readonly Maticsoft.DAL.CK.CK_T_ItemTypes dal = new Maticsoft.DAL.CK.CK_T_ItemTypes();
        public CK_T_ItemTypes()
        { }
        #region  Method

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(DataSet ds)
        {
            return dal.Add(ds);          
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(DataSet ds)
        {
            return dal.Update(ds);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(DataSet ds)
        {
            return dal.Delete(ds);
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
            // Goes through GetList with an empty filter string, so any change to GetList also
            // changes this method.
            return GetList("");
        }
        #endregion  Method
    }
}
