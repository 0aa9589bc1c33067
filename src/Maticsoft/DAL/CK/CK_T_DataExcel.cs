/*
 * Reads and writes an import staging table, a variety/norm mapping table and two name lookup
 * tables in SQL Server, and rewrites or retires norm codes across several stock tables. The three
 * Save methods set up SqlDataAdapter commands whose parameters take values from data set columns
 * through SourceColumn. They then push the pending row changes of the table named "ds", and a
 * SqlException becomes a return of 0. The list methods append the caller's strWhere text directly
 * after their fixed SQL. Most queries skip rows whose iStoreMark is 2, which is the value
 * DeleteDataNormNo writes to retire norm rows.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace Maticsoft.DAL.CK
{
	/// <summary>
	/// 数据访问类:CK_T_DataExcel
	/// </summary>
	public class CK_T_DataExcel
	{
		/// <summary>
		/// The class keeps no state. Every method builds its own connection or goes through
		/// DbHelperSQL.
		/// </summary>
		public CK_T_DataExcel()
		{}

        /// <summary>
        /// 保存数据集
        /// </summary>
        public int Save(DataSet ds)
        {
            // result is assigned in both the try and the catch. Any exception other than
            // SqlException leaves the method without a return value.
            int result;
            SqlDataAdapter sda = new SqlDataAdapter();
            SqlParameter param = new SqlParameter();
            // A new connection is made per call. The adapter opens it for Update, and the finally
            // block closes it.
            SqlConnection Conn = new SqlConnection(PubConstant.ConnectionString);

            //---insert command----------
            string select_insert = "Insert into CK_T_DataExcel (cArticles,cType,bDataExcelID,cBinNo,cVariety,cNorm,cUnit,fQuantity,fPiecePrice,fTotalPrice,cClientName,cManufacturers,dDate,iStoreMark,iReadMark) values (@cArticles,@cType,@bDataExcelID,@cBinNo,@cVariety,@cNorm,@cUnit,@fQuantity,@fPiecePrice,@fTotalPrice,@cClientName,@cManufacturers,@dDate,@iStoreMark,@iReadMark)";
            sda.InsertCommand = new SqlCommand(select_insert, Conn);

            // SqlClient binds parameters by name, so the order they are added below need not match
            // the order of the column list in the insert text.
            param = sda.InsertCommand.Parameters.Add("@cArticles", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cArticles";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@cType", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cType";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@bDataExcelID", SqlDbType.Int, 4);
            param.SourceColumn = "bDataExcelID";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@cBinNo", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cBinNo";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@cVariety", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cVariety";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@cNorm", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cNorm";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@cUnit", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cUnit";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@cClientName", SqlDbType.NVarChar, 255);
            param.SourceColumn = "cClientName";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@cManufacturers", SqlDbType.NVarChar, 255);
            param.SourceColumn = "cManufacturers";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@dDate", SqlDbType.DateTime);
            param.SourceColumn = "dDate";
            param.SourceVersion = DataRowVersion.Current;

            // iStoreMark and iReadMark have no SourceColumn. Their fixed Value makes every
            // inserted row start with both flags at 0, whatever the data set holds, and the string
            // "0" is converted to Int when the command runs.
            param = sda.InsertCommand.Parameters.Add("@iStoreMark", SqlDbType.Int, 4);
            param.Value = "0";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@iReadMark", SqlDbType.Int, 4);
            param.Value = "0";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@fQuantity", SqlDbType.Float, 8);
            param.SourceColumn = "fQuantity";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@fPiecePrice", SqlDbType.Float, 8);
            param.SourceColumn = "fPiecePrice";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@fTotalPrice", SqlDbType.Float, 8);
            param.SourceColumn = "fTotalPrice";
            param.SourceVersion = DataRowVersion.Current;

            //---update command------
            string select_update = "UPDATE CK_T_DataExcel SET [cArticles] = @cArticles,[cType] = @cType,[cBinNo] = @cBinNo,[cVariety] = @cVariety,[cNorm] = @cNorm,[cUnit] = @cUnit,[fQuantity] = @fQuantity,[fPiecePrice] = @fPiecePrice,[fTotalPrice] = @fTotalPrice,[cClientName] = @cClientName,[cManufacturers] = @cManufacturers,[dDate] = @dDate,[iStoreMark] = @iStoreMark,[iReadMark] = @iReadMark WHERE bDataExcelID=@bDataExcelID";
            // bDataExcelID appears only in the WHERE clause, so an update finds the row by its id
            // and never changes the id itself.
            sda.UpdateCommand = new SqlCommand(select_update, Conn);

            param = sda.UpdateCommand.Parameters.Add("@bDataExcelID", SqlDbType.Int, 4);
            param.SourceColumn = "bDataExcelID";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.UpdateCommand.Parameters.Add("@cArticles", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cArticles";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.UpdateCommand.Parameters.Add("@cType", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cType";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.UpdateCommand.Parameters.Add("@cBinNo", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cBinNo";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.UpdateCommand.Parameters.Add("@cVariety", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cVariety";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.UpdateCommand.Parameters.Add("@cNorm", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cNorm";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.UpdateCommand.Parameters.Add("@cUnit", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cUnit";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.UpdateCommand.Parameters.Add("@cClientName", SqlDbType.NVarChar, 255);
            param.SourceColumn = "cClientName";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.UpdateCommand.Parameters.Add("@cManufacturers", SqlDbType.NVarChar, 255);
            param.SourceColumn = "cManufacturers";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.UpdateCommand.Parameters.Add("@dDate", SqlDbType.DateTime);
            param.SourceColumn = "dDate";
            param.SourceVersion = DataRowVersion.Current;

            // As in the insert, both flags are reset to 0 on every update. A row saved again is
            // therefore visible to GetList and GetListType, which skip iStoreMark 2.
            param = sda.UpdateCommand.Parameters.Add("@iStoreMark", SqlDbType.Int, 4);
            param.Value = "0";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.UpdateCommand.Parameters.Add("@iReadMark", SqlDbType.Int, 4);
            param.Value = "0";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.UpdateCommand.Parameters.Add("@fQuantity", SqlDbType.Float, 8);
            param.SourceColumn = "fQuantity";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.UpdateCommand.Parameters.Add("@fPiecePrice", SqlDbType.Float, 8);
            param.SourceColumn = "fPiecePrice";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.UpdateCommand.Parameters.Add("@fTotalPrice", SqlDbType.Float, 8);
            param.SourceColumn = "fTotalPrice";
            param.SourceVersion = DataRowVersion.Current;

            //---delete command------
            string select_delete = "delete from CK_T_DataExcel WHERE bDataExcelID=@bDataExcelID";
            // Deletes match on bDataExcelID alone.
            sda.DeleteCommand = new SqlCommand(select_delete, Conn);
            param = sda.DeleteCommand.Parameters.Add("@bDataExcelID", SqlDbType.Int, 4);
            param.SourceColumn = "bDataExcelID";
            param.SourceVersion = DataRowVersion.Current;
            //------------------

            try
            {
                // Sends every added, modified and deleted row of the data set's table named "ds"
                // through the matching command. It returns the number of rows the adapter reports
                // as changed. A data set with no table of that name raises an exception that is
                // not caught here.
                result = sda.Update(ds, "ds");
            }
            catch (SqlException)
            {
                // Only SqlException is turned into 0, so a result of 0 means either that there was
                // nothing to save or that the database reported an error. Rows sent before the
                // error may already be stored.
                result = 0;
            }
            finally
            {
                // Close is allowed on a connection that is already closed, so this line runs
                // whether or not the adapter left the connection open.
                Conn.Close();
            }

            return result;
        }

        /// <summary>
        /// 保存数据集
        /// </summary>
        public int SaveVarietyNorm(DataSet ds)
        {
            // Follows the same adapter pattern as Save, for the mapping table that
            // GetListDataVarietyNorm reads. It sets insert and update commands but no delete
            // command.
            int result;
            SqlDataAdapter sda = new SqlDataAdapter();
            SqlParameter param = new SqlParameter();
            SqlConnection Conn = new SqlConnection(PubConstant.ConnectionString);

            //---insert command----------
            string select_insert = "Insert into CK_T_DataVarietyNorm (No1,Name3,Name0,Name1,Name2,No2,No3) values (@No1,@Name3,@Name0,@Name1,@Name2,@No2,@No3)";
            sda.InsertCommand = new SqlCommand(select_insert, Conn);

            param = sda.InsertCommand.Parameters.Add("@No1", SqlDbType.NVarChar, 50);
            param.SourceColumn = "No1";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@Name3", SqlDbType.NVarChar, 100);
            param.SourceColumn = "Name3";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@Name0", SqlDbType.NVarChar, 100);
            param.SourceColumn = "Name0";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@Name1", SqlDbType.NVarChar, 100);
            param.SourceColumn = "Name1";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@Name2", SqlDbType.NVarChar, 100);
            param.SourceColumn = "Name2";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@No2", SqlDbType.NVarChar, 50);
            param.SourceColumn = "No2";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@No3", SqlDbType.NVarChar, 50);
            param.SourceColumn = "No3";
            param.SourceVersion = DataRowVersion.Current;

            //---update command------
            string select_update = "UPDATE CK_T_DataVarietyNorm SET [No2] = @No2,[No3] = @No3 WHERE No1=@No1";
            // Updates write only No2 and No3, matched on No1. Changes to the name columns of an
            // existing row are not stored.
            sda.UpdateCommand = new SqlCommand(select_update, Conn);

            param = sda.UpdateCommand.Parameters.Add("@No1", SqlDbType.NVarChar, 50);
            param.SourceColumn = "No1";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.UpdateCommand.Parameters.Add("@No2", SqlDbType.NVarChar, 50);
            param.SourceColumn = "No2";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.UpdateCommand.Parameters.Add("@No3", SqlDbType.NVarChar, 50);
            param.SourceColumn = "No3";
            param.SourceVersion = DataRowVersion.Current;

            //------------------

            try
            {
                // No DeleteCommand is set, so the table must hold no rows marked deleted.
                // Otherwise the adapter throws an exception that is not a SqlException and is not
                // caught here.
                result = sda.Update(ds, "ds");
            }
            catch (SqlException)
            {
                result = 0;
            }
            finally
            {
                Conn.Close();
            }

            return result;
        }

        /// <summary>
        /// 得到列表
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public DataSet GetList(string strWhere)
        {
            // Reads the CK_V_DataExcel view, while Save writes the CK_T_DataExcel table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT cArticles,cType,bDataExcelID,cBinNo,cVariety,cNorm,cUnit,fQuantity,fPiecePrice,fTotalPrice,cClientName,cManufacturers,dDate");
            strSql.Append(" FROM CK_V_DataExcel");
            // Caller text is appended right after this condition, so it must begin with a
            // connector. For example, " and cType='A'" produces WHERE iStoreMark<>2 and cType='A'.
            strSql.Append(" WHERE iStoreMark<>2");
            // Trim is called on strWhere, so a null filter throws. A filter of only blanks adds
            // nothing.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // Rows come grouped by article, type and client, with the id as the final tie-breaker.
            strSql.Append(" ORDER BY cArticles, cType, cClientName, bDataExcelID");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 得到列表
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public DataSet GetListDataVarietyNorm(string strWhere)
        {
            // This query has no fixed WHERE, so a non-empty strWhere must carry its own WHERE
            // keyword, for example " WHERE No2 IS NULL".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT No1,Name3,Name0,Name1,Name2,No2,No3");
            strSql.Append(" FROM CK_T_DataVarietyNorm");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY No1");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 得到取数控制数据列表
        /// </summary>
        public DataSet GetListDataNormNo(string cVarietyNorm, int iNormRange, string cNormNo)
        {
            // Returns the cNormNo of live rows at the given range whose cVarietyNorm matches and
            // whose iLastNormID equals the id of a live row carrying cNormNo.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT cNormNo");
            strSql.Append(" FROM CK_T_VarietyNorm");
            // iNormRange is an int, so concatenating it adds only digits or a minus sign. The two
            // string inputs go in as parameters.
            strSql.Append(" WHERE iNormRange=" + iNormRange + " and iStoreMark<>2");
            strSql.Append(" and cVarietyNorm=@cVarietyNorm");
            // The subquery takes one iNormID from the live rows with this cNormNo. If there is no
            // such row it yields NULL, the equality matches nothing, and the result is empty.
            strSql.Append(" and iLastNormID=(select top 1 iNormID from CK_T_VarietyNorm where iStoreMark<>2 and cNormNo=@cNormNo)");
            // Null arguments are sent as empty strings rather than DBNull, so a null cNormNo looks
            // for rows whose code is the empty string.
            SqlParameter[] parameters = {
                    new SqlParameter("@cVarietyNorm", cVarietyNorm ?? ""),
                    new SqlParameter("@cNormNo", cNormNo ?? "")};
            return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 修改规格控制表
        /// </summary>
        public int UpdateDataNormNo(string cVariety, string cNorm, string cNormNo, string cNormNoNew)
        {
            // Runs three separate updates on live rows of the warehousing entry, out entry and
            // check report tables wherever cCode equals cNormNo. It returns the sum of what
            // ExecuteSql gives back for the three statements.
            int result = 0;
            StringBuilder strSql = new StringBuilder();

            /// 更新入库单子表
            strSql.Append("update CK_T_WarehousingEntrySub");
            strSql.Append(" set cVariety=@cVariety,cNorm=@cNorm,cCode=@cNormNoNew");
            strSql.Append(" WHERE cCode=@cNormNo and iStoreMark<>2");
            // A fresh parameter array is built for each statement, because SqlClient refuses to
            // add a SqlParameter that already belongs to another command's collection.
            result = result + DbHelperSQL.ExecuteSql(strSql.ToString(), GetNormNoParameters(cVariety, cNorm, cNormNo, cNormNoNew));

            /// 更新出库单子表
            strSql.Clear();
            // The builder was cleared just above, so this statement is sent on its own rather than
            // appended to the previous one.
            strSql.Append("update CK_T_OutEnterSub");
            strSql.Append(" set cVariety=@cVariety,cNorm=@cNorm,cCode=@cNormNoNew");
            strSql.Append(" WHERE cCode=@cNormNo and iStoreMark<>2");
            result = result + DbHelperSQL.ExecuteSql(strSql.ToString(), GetNormNoParameters(cVariety, cNorm, cNormNo, cNormNoNew));

            /// 更新盘点清单子表
            strSql.Clear();
            strSql.Append("update CK_T_CheckReport");
            strSql.Append(" set cVariety=@cVariety,cNorm=@cNorm,cCode=@cNormNoNew");
            strSql.Append(" WHERE cCode=@cNormNo and iStoreMark<>2");
            result = result + DbHelperSQL.ExecuteSql(strSql.ToString(), GetNormNoParameters(cVariety, cNorm, cNormNo, cNormNoNew));

            return result;
        }

        /// <summary>
        /// 规格修改参数
        /// </summary>
        private static SqlParameter[] GetNormNoParameters(string cVariety, string cNorm, string cNormNo, string cNormNoNew)
        {
            // Each value is trimmed, so surrounding spaces do not affect the match: " A0101 "
            // finds code "A0101". A null argument throws here, unlike in GetListDataNormNo, which
            // maps null to an empty string.
            SqlParameter[] parameters = {
                    new SqlParameter("@cVariety", cVariety.Trim()),
                    new SqlParameter("@cNorm", cNorm.Trim()),
                    new SqlParameter("@cNormNoNew", cNormNoNew.Trim()),
                    new SqlParameter("@cNormNo", cNormNo.Trim())};
            return parameters;
        }

        /// <summary>
        /// 删除异常数据
        /// </summary>
        public int DeleteDataNormNo()
        {
            // Retires norm rows that no live warehousing entry uses by setting iStoreMark to 2
            // instead of removing them. The result adds up what ExecuteSql returns.
            int result = 0;
            StringBuilder strSql = new StringBuilder();

            /// 删除3级无效数据
            strSql.Append("UPDATE CK_T_VarietyNorm");
            strSql.Append(" SET iStoreMark = 2");
            // Range 3 codes are compared with whole entry codes. Under SQL NOT IN rules, a NULL
            // cCode among the live entries makes the test unknown for every row, so no row is
            // marked.
            strSql.Append(" WHERE (cNormNo NOT IN (SELECT DISTINCT cCode FROM CK_T_WarehousingEntrySub WHERE (iStoreMark <> 2))) AND (iStoreMark <> 2) AND (iNormRange = 3)");
            result = result + DbHelperSQL.ExecuteSql(strSql.ToString());

            /// 删除2级无效数据
            strSql.Append("UPDATE CK_T_VarietyNorm");
            strSql.Append(" SET iStoreMark = 2");
            // Range 2 codes are compared with the first seven characters of each entry code. An
            // entry code "AB12345X9" therefore keeps range 2 code "AB12345" in use.
            strSql.Append(" WHERE (cNormNo NOT IN (SELECT DISTINCT LEFT(cCode, 7) FROM CK_T_WarehousingEntrySub WHERE (iStoreMark <> 2))) AND (iStoreMark <> 2) AND (iNormRange = 2)");
            result = result + DbHelperSQL.ExecuteSql(strSql.ToString());

            return result;
        }

        /// <summary>
        /// 获得品名类别不重复记录
        /// </summary>
        public DataSet GetListType(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Reads the CK_T_DataExcel table directly and returns each article and type pair once.
            // As in GetList, strWhere must start with a connector such as " and ...".
            strSql.Append("SELECT distinct cArticles, cType");
            strSql.Append(" FROM CK_T_DataExcel");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY cArticles, cType");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得不重复库位记录
        /// </summary>
        public DataSet GetListBinNo()
        {
            StringBuilder strSql = new StringBuilder();
            // The constant id 0 and the cCountersName alias give this result the same two columns
            // as the CK_T_Counters overload, so it can be passed to Save(ds, tablename). No
            // iStoreMark filter applies, so retired rows contribute too.
            strSql.Append("SELECT DISTINCT 0 as id,cBinNo as cCountersName");
            strSql.Append(" FROM CK_T_DataExcel");
            strSql.Append(" ORDER BY cBinNo");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得仓库表记录
        /// </summary>
        public DataSet GetListBinNo(string strWhere)
        {
            // strWhere must carry its own WHERE keyword here, and rows come back in no set order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT id,cCountersName");
            strSql.Append(" FROM CK_T_Counters");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得不重复单位记录
        /// </summary>
        public DataSet GetListUnit()
        {
            StringBuilder strSql = new StringBuilder();
            // Unit names are returned under the cCountersName column with id 0, giving the same
            // shape as GetListBinNo.
            strSql.Append("SELECT DISTINCT 0 as id,cUnit as cCountersName");
            strSql.Append(" FROM CK_T_DataExcel");
            strSql.Append(" ORDER BY cUnit");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得计量单位表记录
        /// </summary>
        public DataSet GetListUnit(string strWhere)
        {
            // CK_T_Units also names its column cCountersName. strWhere needs its own WHERE
            // keyword.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT id,cCountersName");
            strSql.Append(" FROM CK_T_Units");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 清空后保存数据集
        /// </summary>
        public int Save(DataSet ds, string tablename)
        {
            // Every row of tablename is deleted first, outside the try block, so a failure here
            // throws instead of returning 0. The adapter's inserts then rebuild the table from the
            // data set rows.
            DbHelperSQL.ExecuteSql("delete from " + tablename);
            int result;
            SqlDataAdapter sda = new SqlDataAdapter();
            SqlParameter param = new SqlParameter();
            SqlConnection Conn = new SqlConnection(PubConstant.ConnectionString);

            //---insert command----------
            string select_insert = "Insert into " + tablename + " (id,cCountersName) values (@id,@cCountersName)";
            // The table name is spliced into the insert, update and delete texts, so all three
            // commands target the table that was just emptied.
            sda.InsertCommand = new SqlCommand(select_insert, Conn);

            // Both columns come from the data set, including id. Rows read through GetListBinNo()
            // or GetListUnit() all carry id 0.
            param = sda.InsertCommand.Parameters.Add("@id", SqlDbType.Int, 4);
            param.SourceColumn = "id";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.InsertCommand.Parameters.Add("@cCountersName", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cCountersName";
            param.SourceVersion = DataRowVersion.Current;

            //---update command------
            string select_update = "UPDATE " + tablename + " SET [cCountersName] = @cCountersName WHERE id=@id";
            sda.UpdateCommand = new SqlCommand(select_update, Conn);

            param = sda.UpdateCommand.Parameters.Add("@id", SqlDbType.Int, 4);
            param.SourceColumn = "id";
            param.SourceVersion = DataRowVersion.Current;
            param = sda.UpdateCommand.Parameters.Add("@cCountersName", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cCountersName";
            param.SourceVersion = DataRowVersion.Current;

            //---delete command------
            string select_delete = "delete from " + tablename + " WHERE id=@id";
            sda.DeleteCommand = new SqlCommand(select_delete, Conn);
            param = sda.DeleteCommand.Parameters.Add("@id", SqlDbType.Int, 4);
            param.SourceColumn = "id";
            param.SourceVersion = DataRowVersion.Current;
            //------------------

            try
            {
                // Only rows in the Added state produce inserts. Because the table was emptied
                // above, it ends up holding only the rows this call adds.
                result = sda.Update(ds, "ds");
            }
            catch (SqlException)
            {
                result = 0;
            }
            finally
            {
                Conn.Close();
            }

            return result;
        }
	}
}
