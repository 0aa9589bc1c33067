/*
 * Business-layer wrapper for check report data: each method passes its arguments to one
 * data-access object of the same name and returns that object's result unchanged. No method adds
 * validation, caching or error handling, so return values, nulls and exceptions are whatever the
 * data-access layer produces.
 */
using System;
using System.Data;
using Maticsoft.Common;
using Maticsoft.Model.CK;

namespace Maticsoft.BLL.CK
{
    /// <summary>
    /// 库存分管理明细表
    /// </summary>
    public class CK_T_CheckReport
    {
        /// <summary>
        /// Created once per business object and shared by all of its methods; nothing replaces it
        /// afterwards.
        /// </summary>
        private readonly Maticsoft.DAL.CK.CK_T_CheckReport dal = new Maticsoft.DAL.CK.CK_T_CheckReport();
        public CK_T_CheckReport()
        { }

        public int GetMaxId()
        {
            return dal.GetMaxId();
        }
       
        public int Update(Maticsoft.Model.CK.CK_T_CheckReport model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// The DataSet and both dates go to the data-access layer as given; no range or null check
        /// happens here.
        /// </summary>
        public int Save(DataSet ds, DateTime dDate1, DateTime dDate2)
        {
            return dal.Save(ds,dDate1,dDate2);
        }
        
        public int Check(DataSet ds)
        {
            return dal.Check(ds);
        }

        public DataSet GetListInsert(string cSubstationNo, string dPdDate1, string dPdDate2, string dPdDate3)
        {
            return dal.GetListInsert(cSubstationNo, dPdDate1, dPdDate2, dPdDate3);
        }

        public DataSet GetListOut(string strWhere)
        {
            return dal.GetListOut(strWhere);
        }

        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        public DataSet GetAllList()
        {
            // Delegates to GetList rather than to the data-access object, so it returns whatever
            // GetList gives for an empty condition string.
            return GetList("");
        }
       

        public DataSet GetListPdDate()
        {
            return dal.GetListPdDate();
        }


	}
}
