/*
 * Passes a caller-built filter straight to the data layer and returns the company number and name
 * list it gets.
 */
using System.Data;

namespace Maticsoft.BLL.OA
{
	/// <summary>
	/// 公司
	/// </summary>
	public class OA_T_Company
	{
		private readonly Maticsoft.DAL.OA.OA_T_Company dal=new Maticsoft.DAL.OA.OA_T_Company();
		public OA_T_Company()
		{}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
	}
}
