/*
 * Builds the company list query, adds the caller's condition text as a WHERE clause, and sorts the
 * result by company number.
 */
using System.Data;
using System.Text;
using Maticsoft.DBUtility;

namespace Maticsoft.DAL.OA
{
	/// <summary>
	/// 数据访问类:OA_T_Company（公司）
	/// </summary>
	public class OA_T_Company
	{
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("SELECT cCompanyNo,cCompanyName FROM OA_T_Company ");
			// An empty or blank condition returns every company.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" WHERE " + strWhere);
			}
			strSql.Append(" ORDER BY cCompanyNo");
			return DbHelperSQL.Query(strSql.ToString());
		}
	}
}
