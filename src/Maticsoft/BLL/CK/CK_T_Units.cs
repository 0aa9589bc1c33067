using System.Data;
using Maticsoft.DBUtility;//Please add references
using Common;
namespace Maticsoft.BLL.CK
{
	/// <summary>
	/// 业务逻辑类CK_T_Units 的摘要说明。
	/// </summary>
	public class CK_T_Units
	{
		/// <summary>
		/// All calls go straight to this data-access instance. This class adds no checks or
		/// transformations of its own.
		/// </summary>
		private readonly Maticsoft.DAL.CK.CK_T_Units dal=new Maticsoft.DAL.CK.CK_T_Units();
		public CK_T_Units()
		{}

		#region  BasicMethod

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
        /// Like Add and Update, this passes the whole DataSet through and returns whatever count
        /// the data layer reports.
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
		/// 获得全部数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// An empty filter string is handed to GetList, and GetList hands it to the data layer
			// unchanged.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
