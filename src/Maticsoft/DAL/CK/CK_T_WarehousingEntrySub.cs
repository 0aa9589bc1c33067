/*
 * Reads and writes the line items of a warehousing entry held in CK_T_WarehousingEntrySub. Add,
 * Update, Delete and DeleteBefine all call one stored procedure, CK_P_WarehousingEntrySub, and
 * pick its branch through @DataAction (0, 1, 2 and 3 in that order). Out and OutBefine count
 * matching CK_T_OutEnterSub rows with hand-built SQL, for one line or for every line of an entry.
 * GetList and GetListManufacturers build SELECT text around a caller-supplied filter and leave out
 * rows whose iStoreMark is 2. No state is kept between calls; each method builds its own
 * parameters or SQL.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace Maticsoft.DAL.CK
{
	/// <summary>
	/// 数据访问类:CK_T_WarehousingEntrySub
	/// </summary>
	public class CK_T_WarehousingEntrySub
	{
		public CK_T_WarehousingEntrySub()
		{}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Maticsoft.Model.CK.CK_T_WarehousingEntrySub model)
		{
			int result;
			// The assignments below address each parameter by index, so inserting or reordering an
			// entry here shifts every later index.
			SqlParameter[] parameters = {
					new SqlParameter("@bWESID", SqlDbType.BigInt,8),
					new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,20),
					new SqlParameter("@bWEID", SqlDbType.BigInt,8),
					new SqlParameter("@cBinNo", SqlDbType.NVarChar,20),
					new SqlParameter("@cType", SqlDbType.NVarChar,50),
					new SqlParameter("@cVariety", SqlDbType.NVarChar,255),
					new SqlParameter("@cNorm", SqlDbType.NVarChar,255),
					new SqlParameter("@cUnit", SqlDbType.NVarChar,20),
					new SqlParameter("@fQuantity", SqlDbType.Float,8),
					new SqlParameter("@fPiecePrice", SqlDbType.Float,8),
					new SqlParameter("@fTotalPrice", SqlDbType.Float,8),
					new SqlParameter("@cRemarks", SqlDbType.NVarChar,255),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,30),
					new SqlParameter("@DataAction", SqlDbType.Int,4),
                    new SqlParameter("@cCode", SqlDbType.NVarChar,30),
                    new SqlParameter("@cManufacturers", SqlDbType.NVarChar,255)
                                        };
			parameters[0].Value = model.bWESID;
			parameters[1].Value = model.cSubstationNo;
			parameters[2].Value = model.bWEID;
			parameters[3].Value = model.cBinNo;
			parameters[4].Value = model.cType;
			parameters[5].Value = model.cVariety;
			parameters[6].Value = model.cNorm;
			parameters[7].Value = model.cUnit;
			parameters[8].Value = model.fQuantity;
			parameters[9].Value = model.fPiecePrice;
			parameters[10].Value = model.fTotalPrice;
			parameters[11].Value = model.cRemarks;
			parameters[12].Value = model.cRuName;
			// DataAction 0 selects the insert branch of the shared procedure; Update, Delete and
			// DeleteBefine pass 1, 2 and 3.
			parameters[13].Value = 0;
			parameters[14].Value = model.cCode;
			parameters[15].Value = model.cManufacturers;

			// Making @bWESID InputOutput lets the procedure send a key value back; it has to be
			// set before the call for the returned value to be readable afterwards.
			parameters[0].Direction = ParameterDirection.InputOutput;
			DbHelperSQL.RunProcedure("CK_P_WarehousingEntrySub", parameters,out result);
			// The returned key goes through ToString and int.Parse and is copied onto the model,
			// so the caller's object carries it after Add returns.
			model.bWESID=int.Parse(parameters[0].Value.ToString());
			// result is the integer RunProcedure hands back through its out parameter, passed on
			// unchanged.
			return result;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Maticsoft.Model.CK.CK_T_WarehousingEntrySub model)
		{
			int result;
			SqlParameter[] parameters = {
					new SqlParameter("@bWESID", SqlDbType.BigInt,8),
					new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,20),
					new SqlParameter("@bWEID", SqlDbType.BigInt,8),
					new SqlParameter("@cBinNo", SqlDbType.NVarChar,20),
					new SqlParameter("@cType", SqlDbType.NVarChar,50),
					new SqlParameter("@cVariety", SqlDbType.NVarChar,255),
					new SqlParameter("@cNorm", SqlDbType.NVarChar,255),
					new SqlParameter("@cUnit", SqlDbType.NVarChar,20),
					new SqlParameter("@fQuantity", SqlDbType.Float,8),
					new SqlParameter("@fPiecePrice", SqlDbType.Float,8),
					new SqlParameter("@fTotalPrice", SqlDbType.Float,8),
					new SqlParameter("@cRemarks", SqlDbType.NVarChar,255),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,30),
					new SqlParameter("@DataAction", SqlDbType.Int,4),
                    new SqlParameter("@cCode", SqlDbType.NVarChar,30),
                    new SqlParameter("@cManufacturers", SqlDbType.NVarChar,255)
                                        };
			parameters[0].Value = model.bWESID;
			parameters[1].Value = model.cSubstationNo;
			parameters[2].Value = model.bWEID;
			parameters[3].Value = model.cBinNo;
			parameters[4].Value = model.cType;
			parameters[5].Value = model.cVariety;
			parameters[6].Value = model.cNorm;
			parameters[7].Value = model.cUnit;
			parameters[8].Value = model.fQuantity;
			parameters[9].Value = model.fPiecePrice;
			parameters[10].Value = model.fTotalPrice;
			parameters[11].Value = model.cRemarks;
			parameters[12].Value = model.cRuName;
			// DataAction 1 selects the update branch; @bWESID stays input-only here, so the
			// model's key is not rewritten by the call.
			parameters[13].Value = 1;
            parameters[14].Value = model.cCode;
            parameters[15].Value = model.cManufacturers;

			DbHelperSQL.RunProcedure("CK_P_WarehousingEntrySub", parameters,out result);
			return result;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(Maticsoft.Model.CK.CK_T_WarehousingEntrySub model)
		{
			int result;
			SqlParameter[] parameters = {
					new SqlParameter("@bWESID", SqlDbType.BigInt,8),
					new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,50),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,30),
					new SqlParameter("@DataAction", SqlDbType.Int,4)	};
			parameters[0].Value = model.bWESID;
			parameters[1].Value = model.cSubstationNo;
			parameters[2].Value = model.cRuName;
			// Only key, substation and user are sent for a single-line delete; DataAction 2 picks
			// the branch.
			parameters[3].Value = 2;
			DbHelperSQL.RunProcedure("CK_P_WarehousingEntrySub", parameters,out result);
			return result;
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteBefine(Maticsoft.Model.CK.CK_T_WarehousingEntrySub model)
        {
            int result;
            SqlParameter[] parameters = {
					new SqlParameter("@bWESID", SqlDbType.BigInt,8),
					new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,50),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,30),
					new SqlParameter("@DataAction", SqlDbType.Int,4),
					new SqlParameter("@bWEID", SqlDbType.BigInt,8)	};
            parameters[0].Value = model.bWESID;
            parameters[1].Value = model.cSubstationNo;
            parameters[2].Value = model.cRuName;
            // DataAction 3 is the variant that also receives @bWEID, the entry the line belongs
            // to, as a fifth parameter.
            parameters[3].Value = 3;
            parameters[4].Value = model.bWEID;
            DbHelperSQL.RunProcedure("CK_P_WarehousingEntrySub", parameters, out result);
            return result;
        }

        /// <summary>
        /// 出库查询
        /// </summary>
        public int Out(Maticsoft.Model.CK.CK_T_WarehousingEntrySub model)
        {
            int result = 0;
            // Null becomes empty and each single quote is doubled before the value goes inside a
            // quoted literal, e.g. A'1 becomes A''1, so the text stays one string literal in the
            // query.
            string substationNo = (model.cSubstationNo ?? "").Replace("'", "''");
            StringBuilder strSql = new StringBuilder();
            // Counts CK_T_OutEnterSub rows in the same substation with iInventory 0 and iStoreMark
            // not 2 whose bInventory equals this line's bWESID; bWESID is numeric and is appended
            // without quotes.
            strSql.Append("SELECT count(1) FROM CK_T_OutEnterSub WHERE cSubstationNo='"+substationNo+"' and iInventory=0 and iStoreMark<>2 and bInventory="+model.bWESID );
            DataSet ds = DbHelperSQL.Query(strSql.ToString());
            // A count query returns one row; this check leaves result at 0 if the table comes back
            // empty.
            if (ds.Tables[0].Rows.Count > 0)
            {
                result = int.Parse(ds.Tables[0].Rows[0][0].ToString());
            }
            return result;
        }
        /// <summary>
        /// 出库查询
        /// </summary>
        public int OutBefine(Maticsoft.Model.CK.CK_T_WarehousingEntrySub model)
        {
            int result = 0;
            string substationNo = (model.cSubstationNo ?? "").Replace("'", "''");
            StringBuilder strSql = new StringBuilder();
            // Same count as Out, but bInventory may match any line of entry bWEID in the same
            // substation whose iStoreMark is not 2, so it covers the whole entry rather than one
            // line.
            strSql.Append("SELECT count(1) FROM CK_T_OutEnterSub WHERE cSubstationNo='"+substationNo+"' and iInventory=0 and iStoreMark<>2 and bInventory in (select bWESID from CK_T_WarehousingEntrySub where bWEID="+model.bWEID+" and cSubstationNo='"+substationNo+"' and iStoreMark<>2)");
            DataSet ds = DbHelperSQL.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                result = int.Parse(ds.Tables[0].Rows[0][0].ToString());
            }
            return result;
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// cDeleteSub is a constant text column, identical on every row, selected alongside the
			// stored columns.
			strSql.Append("SELECT bWESID,cCode,'删除' AS cDeleteSub,cBinNo,cType,cVariety,cNorm,cUnit,fQuantity,fPiecePrice,fTotalPrice,cManufacturers,cRemarks ");
			strSql.Append(" FROM CK_T_WarehousingEntrySub ");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            // strWhere must not be null, since Trim is called on it; it is appended right after
            // the closing parenthesis, so a non-empty filter has to begin with its own connector
            // such as ' AND '.
            if (strWhere.Trim() != "")
			{
				strSql.Append(strWhere);
			}
			strSql.Append(" ORDER BY bWESID");
            SqlConnection conn;
            SqlDataAdapter odda;
            DataSet ds = new DataSet();
            try
            {
                conn = new SqlConnection(Maticsoft.DBUtility.PubConstant.ConnectionString);
                odda = new SqlDataAdapter(strSql.ToString(), conn);
                // Fill opens and closes the connection itself, so no explicit Open is needed;
                // results land in a table named ds.
                odda.Fill(ds, "ds");
            }
            catch (System.Data.SqlClient.SqlException)
            {
                // A SqlException yields null rather than an empty DataSet, so callers must check
                // for null before reading Tables.
                return null;
            }
            return ds;
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListManufacturers(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // DISTINCT with ORDER BY cManufacturers gives each manufacturer name once, sorted; the
            // filter rule is the same as in GetList.
            strSql.Append("SELECT distinct cManufacturers");
            strSql.Append(" FROM CK_T_WarehousingEntrySub");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY cManufacturers");
            // Unlike GetList, errors from the query are not caught here.
            return DbHelperSQL.Query(strSql.ToString());
        }

	}
}
