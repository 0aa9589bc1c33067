/*
 * Forwards Excel-import saving, norm-number queries and updates, and lookups of types, bin
 * locations and units to one data-access object, adding no logic of its own. Each method passes
 * its arguments straight through and returns the data-access result unchanged, so filters, counts
 * and any checks come entirely from that layer. The only shared state is that single data-access
 * instance, and this class imposes no call order.
 */
using System.Data;
using Maticsoft.Common;

namespace Maticsoft.BLL.CK
{
	/// <summary>
	/// CK_T_DataExcel
	/// </summary>
	public class CK_T_DataExcel
	{
		/// <summary>
		/// Created once per instance and never replaced; every method delegates to it.
		/// </summary>
		private readonly Maticsoft.DAL.CK.CK_T_DataExcel dal=new Maticsoft.DAL.CK.CK_T_DataExcel();
		public CK_T_DataExcel()
		{}

		/// <summary>
		/// 保存EXCEL数据到SQL数据库
		/// </summary>
		public int Save(DataSet ds)
		{
			return dal.Save(ds);
		}

        /// <summary>
        /// 保存EXCEL数据到SQL数据库
        /// </summary>
        public int SaveVarietyNorm(DataSet ds)
        {
            return dal.SaveVarietyNorm(ds);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

        /// <summary>
        /// 获得数据列表2
        /// </summary>
        public DataSet GetListDataVarietyNorm(string strWhere)
        {
            return dal.GetListDataVarietyNorm(strWhere);
        }

        public DataSet GetListDataNormNo(string cVarietyNorm, int iNormRange, string cNormNo)
        {
            return dal.GetListDataNormNo(cVarietyNorm, iNormRange, cNormNo);
        }

        /// <summary>
        /// The old and new norm numbers are forwarded in the order given, and the returned count
        /// comes from the data-access layer.
        /// </summary>
        public int UpdateDataNormNo(string cVariety, string cNorm, string cNormNo, string cNormNoNew)
        {
            return dal.UpdateDataNormNo(cVariety, cNorm, cNormNo, cNormNoNew);
        }

        public int DeleteDataNormNo()
        {
            return dal.DeleteDataNormNo();
        }

        /// <summary>
        /// 获得外壳-类型数据
        /// </summary>
        public DataSet GetListType(string strWhere)
        {
            return dal.GetListType(strWhere);
        }

        /// <summary>
        /// 获得货位
        /// </summary>
        public DataSet GetListBinNo()
        {
            return dal.GetListBinNo();
        }

        /// <summary>
        /// 获得货位2
        /// </summary>
        public DataSet GetListBinNo(string strWhere)
        {
            // The filter text is passed unchanged, so the caller must write it in the form the
            // data-access layer expects.
            return dal.GetListBinNo(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListUnit()
        {
            return dal.GetListUnit();
        }

        /// <summary>
        /// 获得数据列表2
        /// </summary>
        public DataSet GetListUnit(string strWhere)
        {
            return dal.GetListUnit(strWhere);
        }

        /// <summary>
        /// 保存EXCEL数据到SQL数据库
        /// </summary>
        public int Save(DataSet ds,string tablename)
        {
            // Unlike the one-argument Save, here the caller names the target table.
            return dal.Save(ds,tablename);
        }
	}
}
