/*
 * Reads and writes rows of CK_T_OutEnterSub. Add, Update and Delete all call the one stored
 * procedure CK_P_OutEnterSub and tell it which operation to run through the @DataAction parameter,
 * then return the procedure result from DbHelperSQL.RunProcedure. Add also reads back the key that
 * the procedure writes. The two plain queries append the caller's filter after a fixed WHERE
 * clause. The paged query instead runs sp_publicPagination over a view and works out the remaining
 * quantity for each row.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
using Maticsoft.Model.Public;
namespace Maticsoft.DAL.CK
{
	/// <summary>
	/// 数据访问类:CK_T_OutEnterSub
	/// </summary>
	public partial class CK_T_OutEnterSub
	{
		public CK_T_OutEnterSub()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Maticsoft.Model.CK.CK_T_OutEnterSub model)
		{
			// The code below fills and reads these parameters by index, so a new parameter must be
			// added at the end or every index below must change. Add and Update declare the same
			// list in the same order.
			SqlParameter[] parameters = {
					new SqlParameter("@bOESID", SqlDbType.BigInt,8),
					new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,20),
					new SqlParameter("@bOEID", SqlDbType.BigInt,8),
					new SqlParameter("@cCode", SqlDbType.NVarChar,30),
					new SqlParameter("@cBinNo", SqlDbType.NVarChar,30),
					new SqlParameter("@cType", SqlDbType.NVarChar,50),
					new SqlParameter("@cVariety", SqlDbType.NVarChar,255),
					new SqlParameter("@cNorm", SqlDbType.NVarChar,255),
					new SqlParameter("@cUnit", SqlDbType.NVarChar,30),
					new SqlParameter("@fQuantity", SqlDbType.Float,8),
					new SqlParameter("@fPiecePrice", SqlDbType.Float,8),
					new SqlParameter("@fTotalPrice", SqlDbType.Float,8),
					new SqlParameter("@iInventory", SqlDbType.Int,4),
					new SqlParameter("@bInventory", SqlDbType.BigInt,8),
					new SqlParameter("@cRemarks", SqlDbType.NVarChar,255),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,30), 
					new SqlParameter("@DataAction", SqlDbType.Int,4), 
					new SqlParameter("@cManufacturers", SqlDbType.NVarChar,255)};
			parameters[0].Value = model.bOESID;
			parameters[1].Value = model.cSubstationNo;
			parameters[2].Value = model.bOEID;
			parameters[3].Value = model.cCode;
			parameters[4].Value = model.cBinNo;
			parameters[5].Value = model.cType;
			parameters[6].Value = model.cVariety;
			parameters[7].Value = model.cNorm;
			parameters[8].Value = model.cUnit;
			parameters[9].Value = model.fQuantity;
			parameters[10].Value = model.fPiecePrice;
			parameters[11].Value = model.fTotalPrice;
			parameters[12].Value = model.iInventory;
			parameters[13].Value = model.bInventory;
			parameters[14].Value = model.cRemarks;
			parameters[15].Value = model.cRuName;
			// This value tells the shared procedure to insert. Update and Delete send the Edit and
			// Del values to the same procedure.
			parameters[16].Value = (int)DataAction.Add;
			parameters[17].Value = model.cManufacturers;

			// @bOESID is both input and output, so the procedure can return the key of the new row
			// through it.
			parameters[0].Direction = ParameterDirection.InputOutput;

			int result;
			DbHelperSQL.RunProcedure("CK_P_OutEnterSub", parameters, out result);
			// Copies the returned key into the caller's model. If the value written back is not
			// numeric text, int.Parse throws a FormatException after the procedure has already
			// run.
			model.bOESID=int.Parse(parameters[0].Value.ToString());
			return result;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Maticsoft.Model.CK.CK_T_OutEnterSub model)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@bOESID", SqlDbType.BigInt,8),
					new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,20),
					new SqlParameter("@bOEID", SqlDbType.BigInt,8),
					new SqlParameter("@cCode", SqlDbType.NVarChar,30),
					new SqlParameter("@cBinNo", SqlDbType.NVarChar,30),
					new SqlParameter("@cType", SqlDbType.NVarChar,50),
					new SqlParameter("@cVariety", SqlDbType.NVarChar,255),
					new SqlParameter("@cNorm", SqlDbType.NVarChar,255),
					new SqlParameter("@cUnit", SqlDbType.NVarChar,30),
					new SqlParameter("@fQuantity", SqlDbType.Float,8),
					new SqlParameter("@fPiecePrice", SqlDbType.Float,8),
					new SqlParameter("@fTotalPrice", SqlDbType.Float,8),
					new SqlParameter("@iInventory", SqlDbType.Int,4),
					new SqlParameter("@bInventory", SqlDbType.BigInt,8),
					new SqlParameter("@cRemarks", SqlDbType.NVarChar,255),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,30),
					new SqlParameter("@DataAction", SqlDbType.Int,4),
					new SqlParameter("@cManufacturers", SqlDbType.NVarChar,255)};
			parameters[0].Value = model.bOESID;
			parameters[1].Value = model.cSubstationNo;
			parameters[2].Value = model.bOEID;
			parameters[3].Value = model.cCode;
			parameters[4].Value = model.cBinNo;
			parameters[5].Value = model.cType;
			parameters[6].Value = model.cVariety;
			parameters[7].Value = model.cNorm;
			parameters[8].Value = model.cUnit;
			parameters[9].Value = model.fQuantity;
			parameters[10].Value = model.fPiecePrice;
			parameters[11].Value = model.fTotalPrice;
			parameters[12].Value = model.iInventory;
			parameters[13].Value = model.bInventory;
			parameters[14].Value = model.cRemarks;
			parameters[15].Value = model.cRuName;
			// @bOESID stays input-only here, because it names the existing row instead of
			// receiving a new key.
			parameters[16].Value = (int)DataAction.Edit;
			parameters[17].Value = model.cManufacturers;

			int result;
			DbHelperSQL.RunProcedure("CK_P_OutEnterSub", parameters, out result);
			return result;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(Maticsoft.Model.CK.CK_T_OutEnterSub model)
		{
			// Delete sends only the key, substation, user, parent id, quantity and inventory
			// fields. The order here differs from Add, and the indices below follow this order.
			SqlParameter[] parameters = {
                    new SqlParameter("@bOESID",SqlDbType.BigInt,8),
					new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,50),
					new SqlParameter("@cRuName",SqlDbType.NVarChar,30),
					new SqlParameter("@DataAction",SqlDbType.Int,4),
					new SqlParameter("@bOEID",SqlDbType.BigInt,8),
					new SqlParameter("@fQuantity",SqlDbType.Float,8),
					new SqlParameter("@iInventory",SqlDbType.Int,4),
					new SqlParameter("@bInventory",SqlDbType.BigInt,8)};
			parameters[0].Value = model.bOESID;
			parameters[1].Value = model.cSubstationNo;
			parameters[2].Value = model.cRuName;
			parameters[3].Value = (int)DataAction.Del;
			parameters[4].Value = model.bOEID;
			parameters[5].Value = model.fQuantity;
			parameters[6].Value = model.iInventory;
			parameters[7].Value = model.bInventory;

			int result;
			DbHelperSQL.RunProcedure("CK_P_OutEnterSub", parameters, out result);
			return result;
		}
		#endregion  BasicMethod
		#region  ExtensionMethod		
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
            // Each row carries the fixed text '删除' in the column cDeleteSub, next to the stored
            // columns.
            strSql.Append("SELECT bOESID,cCode,'删除' AS cDeleteSub,cBinNo,cType,cVariety,cNorm,cUnit,fQuantity,fPiecePrice,fTotalPrice,cManufacturers,cRemarks,iInventory,bInventory ");
			strSql.Append(" FROM CK_T_OutEnterSub ");
			// Rows with iStoreMark equal to 2 are always left out. Because the WHERE clause
			// already exists, strWhere is appended raw and must start with a connector. For
			// example, " AND bOEID=5" gives "... WHERE (iStoreMark <> 2) AND bOEID=5 ORDER BY
			// bOESID".
			strSql.Append(" WHERE (iStoreMark <> 2)");
			// A null strWhere throws a NullReferenceException at Trim. An empty or blank string
			// adds no filter.
			if (strWhere.Trim() != "")
			{
				strSql.Append(strWhere);
			}
			strSql.Append(" ORDER BY bOESID");
			// Only SqlException is caught. SqlDataAdapter.Fill opens the closed connection itself
			// and closes it again afterwards.
			try
			{
				SqlConnection myConnection = new SqlConnection(PubConstant.ConnectionString);
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(strSql.ToString(), myConnection);
				DataSet ds = new DataSet();
				sqlDataAdapter.Fill(ds, "ds");
				return ds;
			}
			catch (SqlException)
			{
				// A database error returns null instead of an empty DataSet, so callers must check
				// for null before reading Tables.
				return null;
			}
		}

        /// <summary>
		/// 获得数据列表(分仓出库查询界面调用)
		/// </summary>
		public DataSet GetList(string strWhere, ref PageInfo model)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar, 255),
					new SqlParameter("@fldName", SqlDbType.VarChar, 2000),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.BigInt),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar,1000),
					new SqlParameter("@pkFld",SqlDbType.VarChar,20),
					new SqlParameter("@OrderFlds",SqlDbType.VarChar,100)
					};
			
			// The pagination procedure reads the view CK_V_WarehousingEntrySub_01, not
			// CK_T_OutEnterSub.
			parameters[0].Value = "CK_V_WarehousingEntrySub_01";
            // Quantity is what remains after fQuantityOut and fQuantityPd are taken away, rounded
            // to 2 places, and the total is that remainder times fPiecePrice. For example, 10 - 3
            // - 1.5 = 5.5, and at a price of 2.2 the total is 12.1. The aliases, including
            // cShortName as cRemarks, give the result the same column names as GetList(string).
            parameters[1].Value = " bWESID,cCode,cArticles,cType,cVariety,cNorm,cBinNo,cUnit,ROUND(fQuantity-fQuantityOut-fQuantityPd,2) AS fQuantity,fPiecePrice,ROUND((fQuantity-fQuantityOut-fQuantityPd) * fPiecePrice,2) AS fTotalPrice,cManufacturers,cShortName AS cRemarks,iInventory,bInventory";
			
			parameters[2].Value = model.PageSize;
			parameters[3].Value = model.PageIndex;
			// @IsReCount goes in as 0 and is set to InputOutput below. After the call it is read
			// back as the record count.
			parameters[4].Value = 0;
			parameters[5].Value = 0;
			parameters[6].Value = strWhere;
            // The paging procedure receives bWESID as its key column and the five fields below as
            // the sort list.
            parameters[7].Value = "bWESID";
            parameters[8].Value = "cArticles,cType,cVariety,cNorm,cCode";
			parameters[4].Direction = ParameterDirection.InputOutput;
			DataSet ds = DbHelperSQL.RunProcedure("sp_publicPagination", parameters, "ds");
			// RecordCount has to be set before the GetModel call below, because the model is
			// passed on after this step.
			model.RecordCount = Convert.ToInt32(parameters[4].Value.ToString());
			Maticsoft.DAL.Public.PageInfo mydal = new Maticsoft.DAL.Public.PageInfo();
			mydal.GetModel(ref model);
			return ds;
		}

		/// <summary>
		/// 获得数据列表(不同供应商选择时使用)
		/// </summary>
		public DataSet GetListManufacturers(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
            // DISTINCT returns each manufacturer value only once, including a single row for empty
            // or null values if any are present.
            strSql.Append("SELECT distinct cManufacturers");
            strSql.Append(" FROM CK_T_OutEnterSub");
			strSql.Append(" WHERE (iStoreMark <> 2)");
			// Uses the same filter rule as GetList(string): strWhere follows the fixed WHERE
			// clause and must start with a connector such as " AND ".
			if (strWhere.Trim() != "")
			{
				strSql.Append(strWhere);
			}
            strSql.Append(" ORDER BY cManufacturers");
			// Unlike GetList(string), this method has no try/catch of its own, so error handling
			// depends on DbHelperSQL.Query.
			return DbHelperSQL.Query(strSql.ToString());
		}
		#endregion  ExtensionMethod
	}
}
