/*
 * Stores and reads specification (norm) records and runs several read-only report queries over
 * related views. Add, Update, Delete and ExistsInfo all call the one stored procedure
 * CK_P_VarietyNorm and choose its branch through the @DataAction code 0, 1, 2 or 3. Save writes
 * check fields from a whole DataSet with a parameterised UPDATE. The paged GetList delegates to
 * sp_publicPagination and then passes the page model to the public PageInfo layer. Every other
 * query appends the caller's strWhere text directly after a fixed WHERE iStoreMark <> 2 clause, so
 * that text must begin with a connector such as " AND ".
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using Maticsoft.Model.Public;

namespace Maticsoft.DAL.CK
{
	/// <summary>
	/// 变换规格数据访问类.
	/// </summary>
	public class CK_T_VarietyNorm
	{
		public CK_T_VarietyNorm()
		{}
        #region 变换规格数据访问操作

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Maticsoft.Model.CK.CK_T_VarietyNorm model)
        {
            int rows;
            // The same fourteen parameters are built in Update and ExistsInfo, so the procedure
            // gets one shape for every action that takes a model.
            SqlParameter[] parameters = {
					new SqlParameter("@iNormID", SqlDbType.Int,4),
					new SqlParameter("@cNormNo", SqlDbType.NVarChar,50),
					new SqlParameter("@cArticles", SqlDbType.NVarChar,50),
					new SqlParameter("@cVarietyNorm", SqlDbType.NVarChar,100),
					new SqlParameter("@iLastNormID", SqlDbType.Int,4),
					new SqlParameter("@iNormRange", SqlDbType.SmallInt,2),
					new SqlParameter("@fAlarmNumber", SqlDbType.Float,8),
					new SqlParameter("@iOrder", SqlDbType.Int,4),
					new SqlParameter("@iCheck", SqlDbType.SmallInt,2),
					new SqlParameter("@cCheckName", SqlDbType.NVarChar,10),
					new SqlParameter("@dCheckDate", SqlDbType.DateTime),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,50),
					new SqlParameter("@DataAction", SqlDbType.Int, 4),
					new SqlParameter("@cLastNormName", SqlDbType.NVarChar,100)};
            parameters[0].Value = model.iNormID;
            parameters[1].Value = model.cNormNo;
            parameters[2].Value = model.cArticles;
            parameters[3].Value = model.cVarietyNorm;
            parameters[4].Value = model.iLastNormID;
            parameters[5].Value = model.iNormRange;
            parameters[6].Value = model.fAlarmNumber;
            parameters[7].Value = model.iOrder;
            parameters[8].Value = model.iCheck;
            parameters[9].Value = model.cCheckName;
            // dCheckDate is always sent as NULL here, whatever the model holds.
            parameters[10].Value = DBNull.Value;
            parameters[11].Value = model.cRuName;
            // Action code 0 selects the add branch of the shared procedure.
            parameters[12].Value = 0;
            parameters[13].Value = model.cLastNormName;
            // Only these five parameters are two-way; whatever the procedure leaves in them is
            // copied back into the caller's model after the call.
            parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Direction = ParameterDirection.InputOutput;
            parameters[2].Direction = ParameterDirection.InputOutput;
            parameters[4].Direction = ParameterDirection.InputOutput;
            parameters[5].Direction = ParameterDirection.InputOutput;
            DbHelperSQL.RunProcedure("CK_P_VarietyNorm", parameters, out rows);
            // The procedure must hand back numbers in these outputs: a NULL output becomes an
            // empty string through ToString, and int.Parse then throws FormatException.
            model.iNormID = int.Parse(parameters[0].Value.ToString());
            model.cNormNo = parameters[1].Value.ToString();
            model.cArticles = parameters[2].Value.ToString();
            model.iLastNormID = int.Parse(parameters[4].Value.ToString());
            model.iNormRange = int.Parse(parameters[5].Value.ToString());
            // rows is the affected-row count reported by the helper.
            return rows;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(Maticsoft.Model.CK.CK_T_VarietyNorm model)
        {
            int rows;
            SqlParameter[] parameters = {
					new SqlParameter("@iNormID", SqlDbType.Int,4),
					new SqlParameter("@cNormNo", SqlDbType.NVarChar,50),
					new SqlParameter("@cArticles", SqlDbType.NVarChar,50),
					new SqlParameter("@cVarietyNorm", SqlDbType.NVarChar,100),
					new SqlParameter("@iLastNormID", SqlDbType.Int,4),
					new SqlParameter("@iNormRange", SqlDbType.SmallInt,2),
					new SqlParameter("@fAlarmNumber", SqlDbType.Float,8),
					new SqlParameter("@iOrder", SqlDbType.Int,4),
					new SqlParameter("@iCheck", SqlDbType.SmallInt,2),
					new SqlParameter("@cCheckName", SqlDbType.NVarChar,10),
					new SqlParameter("@dCheckDate", SqlDbType.DateTime),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,50),
					new SqlParameter("@DataAction", SqlDbType.Int, 4),
					new SqlParameter("@cLastNormName", SqlDbType.NVarChar,100)};
            parameters[0].Value = model.iNormID;
            parameters[1].Value = model.cNormNo;
            parameters[2].Value = model.cArticles;
            parameters[3].Value = model.cVarietyNorm;
            parameters[4].Value = model.iLastNormID;
            parameters[5].Value = model.iNormRange;
            parameters[6].Value = model.fAlarmNumber;
            parameters[7].Value = model.iOrder;
            parameters[8].Value = model.iCheck;
            parameters[9].Value = model.cCheckName;
            parameters[10].Value = DBNull.Value;
            parameters[11].Value = model.cRuName;
            // Action code 1 selects the update branch; no parameter is two-way here, so the model
            // is not refreshed after the call.
            parameters[12].Value = 1;
            parameters[13].Value = model.cLastNormName;
            DbHelperSQL.RunProcedure("CK_P_VarietyNorm", parameters, out rows);
            return rows;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(int iNormID, string stringLoginName)
        {
            int rows;
            SqlParameter[] parameters = {
					new SqlParameter("@iNormID", SqlDbType.Int,4),
					new SqlParameter("@DataAction", SqlDbType.Int, 4),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,50),
					new SqlParameter("@cArticles", SqlDbType.NVarChar,50),
					new SqlParameter("@cNormNo", SqlDbType.NVarChar,50),
					new SqlParameter("@cVarietyNorm", SqlDbType.NVarChar,100),
					new SqlParameter("@iLastNormID", SqlDbType.Int,4),
					new SqlParameter("@iNormRange", SqlDbType.SmallInt,2)};
            parameters[0].Value = iNormID;
            // Action code 2 selects the delete branch, and the login name travels in @cRuName.
            parameters[1].Value = 2;
            parameters[2].Value = stringLoginName;
            // The remaining values are fixed placeholders; fields such as dCheckDate and
            // cLastNormName are not sent at all.
            parameters[3].Value = "0";
            parameters[4].Value = "0";
            parameters[5].Value = "0";
            parameters[6].Value = 0;
            parameters[7].Value = 0;
            DbHelperSQL.RunProcedure("CK_P_VarietyNorm", parameters, out rows);
            return rows;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public int ExistsInfo(Maticsoft.Model.CK.CK_T_VarietyNorm model)
        {
            int rows;
            SqlParameter[] parameters = {
					new SqlParameter("@iNormID", SqlDbType.Int,4),
					new SqlParameter("@cNormNo", SqlDbType.NVarChar,50),
					new SqlParameter("@cArticles", SqlDbType.NVarChar,50),
					new SqlParameter("@cVarietyNorm", SqlDbType.NVarChar,100),
					new SqlParameter("@iLastNormID", SqlDbType.Int,4),
					new SqlParameter("@iNormRange", SqlDbType.SmallInt,2),
					new SqlParameter("@fAlarmNumber", SqlDbType.Float,8),
					new SqlParameter("@iOrder", SqlDbType.Int,4),
					new SqlParameter("@iCheck", SqlDbType.SmallInt,2),
					new SqlParameter("@cCheckName", SqlDbType.NVarChar,10),
					new SqlParameter("@dCheckDate", SqlDbType.DateTime),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,50),
					new SqlParameter("@DataAction", SqlDbType.Int, 4),
					new SqlParameter("@cLastNormName", SqlDbType.NVarChar,100)};
            parameters[0].Value = model.iNormID;
            parameters[1].Value = model.cNormNo;
            parameters[2].Value = model.cArticles;
            parameters[3].Value = model.cVarietyNorm;
            parameters[4].Value = model.iLastNormID;
            parameters[5].Value = model.iNormRange;
            parameters[6].Value = model.fAlarmNumber;
            parameters[7].Value = model.iOrder;
            parameters[8].Value = model.iCheck;
            parameters[9].Value = model.cCheckName;
            parameters[10].Value = DBNull.Value;
            parameters[11].Value = model.cRuName;
            // Action code 3 selects the existence check.
            parameters[12].Value = 3;
            parameters[13].Value = model.cLastNormName;

            // Unlike Add, Update and Delete, this returns RunProcedure's own return value and
            // discards the rows count.
            return DbHelperSQL.RunProcedure("CK_P_VarietyNorm", parameters, out rows);
        }

        /// <summary>
        /// 保存所有数据
        /// </summary>
        public int Save(DataSet ds)
        {
            int result;
            SqlDataAdapter adapter = new SqlDataAdapter();
            SqlParameter parameter;
            // A data adapter opens a closed connection for Update and closes it again afterwards;
            // the finally block closes it in any case.
            SqlConnection connection = new SqlConnection(PubConstant.ConnectionString);
            // Only the check fields and the two mark columns are written, and rows are matched by
            // iNormID.
            string cmdUpdStr = "UPDATE CK_T_VarietyNorm SET [iCheck] = @iCheck,[cCheckName] = @cCheckName,[dCheckDate] = @dCheckDate,[iStoreMark] = @iStoreMark,[iReadMark] = @iReadMark WHERE iNormID=@iNormID";

            // Only an UpdateCommand is set, so the table should hold only modified or unchanged
            // rows; an added or deleted row makes Update throw InvalidOperationException, which
            // the catch below does not handle.
            adapter.UpdateCommand = new SqlCommand(cmdUpdStr, connection);
            // Each parameter with a SourceColumn takes that column's current value from each
            // modified row.
            parameter = adapter.UpdateCommand.Parameters.Add("@iNormID", SqlDbType.Int, 4);
            parameter.SourceColumn = "iNormID";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = adapter.UpdateCommand.Parameters.Add("@iCheck", SqlDbType.Int, 4);
            parameter.SourceColumn = "iCheck";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = adapter.UpdateCommand.Parameters.Add("@cCheckName", SqlDbType.NVarChar, 50);
            parameter.SourceColumn = "cCheckName";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = adapter.UpdateCommand.Parameters.Add("@dCheckDate", SqlDbType.DateTime);
            parameter.SourceColumn = "dCheckDate";
            parameter.SourceVersion = DataRowVersion.Current;

            // These two parameters have no SourceColumn, so every updated row gets the same fixed
            // 0 for iStoreMark and iReadMark.
            parameter = adapter.UpdateCommand.Parameters.Add("@iStoreMark", SqlDbType.Int, 4);
            parameter.Value = "0";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = adapter.UpdateCommand.Parameters.Add("@iReadMark", SqlDbType.Int, 4);
            parameter.Value = "0";
            parameter.SourceVersion = DataRowVersion.Current;
            try
            {
                // Works only on the table named "ds" in the DataSet and returns the number of rows
                // written, e.g. 3 edited rows give 3.
                result = adapter.Update(ds, "ds");
                return result;
            }
            catch (SqlException)
            {
                // A database error returns 0, the same value as a call that updated nothing.
                return 0;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// 根据条件搜索列表数据
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The correlated subquery finds the row whose iNormID equals this row's iLastNormID
            // and returns its cVarietyNorm as cLastNormName; e.g. a row with iLastNormID 5 gets
            // row 5's name, and with no match the column is NULL.
            strSql.Append("select iNormID,cNormNo,cArticles,cVarietyNorm,iLastNormID,(select top 1 a.cVarietyNorm from CK_T_VarietyNorm a where a.iNormID = CK_T_VarietyNorm.iLastNormID) as cLastNormName,iNormRange,fAlarmNumber,iOrder,iCheck,cCheckName,dCheckDate,cRuName,dRuDate");
            strSql.Append(" FROM CK_T_VarietyNorm ");
            strSql.Append(" WHERE iStoreMark <> 2 ");
            // strWhere must not be null, because Trim is called on it; it is appended with no
            // separator, so it must start with a space and a connector.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // The ordering is appended after the filter, so strWhere must not carry its own ORDER
            // BY.
            strSql.Append(" ORDER BY cNormNo");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据条件搜索列表数据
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
            parameters[0].Value = "CK_T_VarietyNorm";
            // The field list repeats the one in GetList, so the paged and unpaged queries return
            // the same columns.
            parameters[1].Value = " iNormID,cNormNo,cArticles,cVarietyNorm,iLastNormID,(select top 1 a.cVarietyNorm from CK_T_VarietyNorm a where a.iNormID = CK_T_VarietyNorm.iLastNormID) as cLastNormName,iNormRange,fAlarmNumber,iOrder,iCheck,cCheckName,dCheckDate,cRuName,dRuDate";
            parameters[2].Value = model.PageSize;
            parameters[3].Value = model.PageIndex;
            // @IsReCount is sent as 0 and, being two-way, is read back below as the record count.
            parameters[4].Value = 0;
            parameters[5].Value = 0;
            parameters[6].Value = strWhere;
            parameters[7].Value = "iNormID";
            parameters[8].Value = "cNormNo";
            parameters[4].Direction = ParameterDirection.InputOutput;
            DataSet ds = DbHelperSQL.RunProcedure("sp_publicPagination", parameters, "ds");
            // RecordCount is set first, then the whole model is passed by reference to the
            // PageInfo data layer, which may change it further.
            model.RecordCount = Convert.ToInt32(parameters[4].Value.ToString());
            Maticsoft.DAL.Public.PageInfo dal = new Maticsoft.DAL.Public.PageInfo();
            dal.GetModel(ref model);
            return ds;
        }

        /// <summary>
        /// 根据条件搜索管理品目列表数据
        /// </summary>
        public DataSet GetListItemTypes()
        {
            // Takes no filter and returns every id and cItemTypesName in id order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT id,cItemTypesName");
            strSql.Append(" FROM CK_T_ItemTypes");
            strSql.Append(" ORDER BY id");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据条件搜索规格变换列表数据
        /// </summary>
        public DataSet GetListVarietyNorm(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // cLastNorm joins number and name with an arrow, e.g. cNormNo 'N1' and cVarietyNorm
            // 'Bolt' give 'N1->Bolt'; under SQL Server's default settings a NULL in either gives
            // NULL.
            strSql.Append("SELECT iNormID,cArticles,iNormRange,cNormNo,cVarietyNorm,cNormNo + '->' + cVarietyNorm AS cLastNorm,cLastName");
            strSql.Append(" FROM CK_V_VarietyNorm01");
            strSql.Append(" WHERE iStoreMark <> 2");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY cNormNo");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据条件搜索列表数据
        /// </summary>
        public DataSet GetListType(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT iType, cArticles, cType");
            strSql.Append(" FROM CK_V_CheckReport_01");
            strSql.Append(" WHERE iStoreMark <> 2");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // strWhere is appended to both halves of the UNION, so every column it names must
            // exist in both views; UNION also drops duplicate rows, and the ORDER BY sorts the
            // merged result.
            strSql.Append(" UNION");
            strSql.Append(" SELECT iType, cArticles, cType");
            strSql.Append(" FROM CK_V_WarehousingEntrySub_03");
            strSql.Append(" WHERE iStoreMark <> 2");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY iType, cArticles, cType");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据条件搜索列表数据
        /// </summary>
        public DataSet GetListUseFirm(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT cUseFirm");
            strSql.Append(" FROM CK_V_OutEnterSub_03");
            strSql.Append(" WHERE iStoreMark <> 2");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // Grouping by the only selected column returns each distinct cUseFirm once.
            strSql.Append(" GROUP BY cUseFirm");
            strSql.Append(" ORDER BY cUseFirm");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据条件搜索列表数据
        /// </summary>
        public DataSet GetListLastData(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Sums fTheActualQty03 per group and rounds to 2 places, e.g. 1.005 and 2.111 give
            // 3.116 and then 3.12; the alias fTotalPrice matches the column name from
            // GetListInData and GetListOutData.
            strSql.Append("SELECT iType, cArticles, cType, ROUND(SUM(fTheActualQty03), 2) AS fTotalPrice");
            strSql.Append(" FROM CK_V_CheckReport_01");
            // Rows with a zero quantity are dropped before grouping.
            strSql.Append(" WHERE iStoreMark <> 2 and fTheActualQty03 <> 0");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" GROUP BY iType, cArticles, cType");
            strSql.Append(" ORDER BY iType, cArticles, cType");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据条件搜索列表数据
        /// </summary>
        public DataSet GetListInData(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Totals fTotalPrice per (iType, cArticles, cType) group from the inbound view,
            // rounded to 2 places.
            strSql.Append("SELECT iType, cArticles, cType, ROUND(SUM(fTotalPrice), 2) AS fTotalPrice");
            strSql.Append(" FROM CK_V_WarehousingEntrySub_03");
            strSql.Append(" WHERE iStoreMark <> 2");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" GROUP BY iType, cArticles, cType");
            strSql.Append(" ORDER BY iType, cArticles, cType");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据条件搜索列表数据
        /// </summary>
        public DataSet GetListOutData(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The same kind of totals from the outbound view, split further by cUseFirm, so one
            // type can appear once per cUseFirm value.
            strSql.Append("SELECT iType, cArticles, cType, cUseFirm, ROUND(SUM(fTotalPrice), 2) AS fTotalPrice");
            strSql.Append(" FROM CK_V_OutEnterSub_03");
            strSql.Append(" WHERE iStoreMark <> 2");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" GROUP BY iType, cArticles, cType, cUseFirm");
            strSql.Append(" ORDER BY iType, cArticles, cType, cUseFirm");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据条件搜索列表数据
        /// </summary>
        public DataSet GetListTypeUser(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT iType, cArticles, cType");
            strSql.Append(" FROM CK_V_OutEnterSub_03");
            strSql.Append(" WHERE iStoreMark <> 2");
            // A fixed filter on one cUseFirm literal comes before strWhere, which can only narrow
            // it further.
            strSql.Append(" AND cUseFirm = '车队'");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" GROUP BY iType, cArticles, cType");
            strSql.Append(" ORDER BY iType, cArticles, cType");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据条件搜索列表数据
        /// </summary>
        public DataSet GetListUser(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT cUser");
            strSql.Append(" FROM CK_V_OutEnterSub_03");
            strSql.Append(" WHERE iStoreMark <> 2");
            strSql.Append(" AND cUseFirm = '车队'");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // Returns each distinct cUser under the fixed cUseFirm, sorted by cUser.
            strSql.Append(" GROUP BY cUser");
            strSql.Append(" ORDER BY cUser");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据条件搜索列表数据
        /// </summary>
        public DataSet GetListOutUserData(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Per-user totals under the fixed cUseFirm, grouped and ordered by type, then by
            // cUser.
            strSql.Append("SELECT iType, cArticles, cType, cUser, ROUND(SUM(fTotalPrice), 2) AS fTotalPrice");
            strSql.Append(" FROM CK_V_OutEnterSub_03");
            strSql.Append(" WHERE iStoreMark <> 2");
            strSql.Append(" AND cUseFirm = '车队'");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" GROUP BY iType, cArticles, cType, cUser");
            strSql.Append(" ORDER BY iType, cArticles, cType, cUser");
            return DbHelperSQL.Query(strSql.ToString());
        }

        #endregion
    }
}
