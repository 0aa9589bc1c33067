/*
 * Reads one operator's permission flags for one screen by account ID and screen name, turning each
 * stored 1 into true and any other value into false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;

namespace Maticsoft.DAL.Main
{
	/// <summary>
	/// 数据访问类:frmMain（界面权限）
	/// </summary>
	public class frmMain
	{
		/// <summary>
		/// 得到操作员在一个界面上的权限，没有权限记录时全部为 false
		/// </summary>
		public Maticsoft.Model.Main.frmMain GetModel(int iArchivesInfoID, string cFrmName)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@iArchivesInfoID", SqlDbType.Int,4),
					new SqlParameter("@cFrmName", SqlDbType.NVarChar,50)};
			parameters[0].Value = iArchivesInfoID;
			parameters[1].Value = cFrmName;
			DataSet ds = DbHelperSQL.Query("SELECT bAdd,bModify,bDelete,bQuery,bCheck,bCheckCK,bCheckCW,bPrint,bExcel FROM frmMain WHERE iArchivesInfoID=@iArchivesInfoID AND cFrmName=@cFrmName", parameters);
			Maticsoft.Model.Main.frmMain model = new Maticsoft.Model.Main.frmMain();
			// With no matching row the new model keeps every flag false; with several matching
			// rows only the first one is read.
			if (ds.Tables[0].Rows.Count > 0)
			{
				DataRow row = ds.Tables[0].Rows[0];
				// Convert.ToInt32 needs a non-null numeric value, so a NULL in any of these
				// columns throws here instead of reading as false.
				model.bAdd = Convert.ToInt32(row["bAdd"]) == 1;
				model.bModify = Convert.ToInt32(row["bModify"]) == 1;
				model.bDelete = Convert.ToInt32(row["bDelete"]) == 1;
				model.bQuery = Convert.ToInt32(row["bQuery"]) == 1;
				model.bCheck = Convert.ToInt32(row["bCheck"]) == 1;
				model.bCheckCK = Convert.ToInt32(row["bCheckCK"]) == 1;
				model.bCheckCW = Convert.ToInt32(row["bCheckCW"]) == 1;
				model.bPrint = Convert.ToInt32(row["bPrint"]) == 1;
				model.bExcel = Convert.ToInt32(row["bExcel"]) == 1;
			}
			return model;
		}
	}
}
