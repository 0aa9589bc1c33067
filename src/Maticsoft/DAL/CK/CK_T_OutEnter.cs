/*
 * Reads and writes outbound entry headers in CK_T_OutEnter and supplies the selection lists used
 * alongside them. Add, Update and Delete all call the stored procedure CK_P_OutEnter and differ in
 * the DataAction code they pass, 0, 1 and 2, and Add also copies the bOEID and cNo the procedure
 * returns back into the model. GetList and GetListOutDemand page through rows with
 * sp_publicPagination and hand the record count back in the PageInfo model passed by reference.
 * Save writes edited check fields from a DataSet back to the table, and the remaining methods
 * return short name lists such as counters, units, shippers and project types.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
namespace Maticsoft.DAL.CK
{
	/// <summary>
	/// 数据访问类:CK_T_OutEnter
	/// </summary>
	public class CK_T_OutEnter
	{
		public CK_T_OutEnter()
		{}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Maticsoft.Model.CK.CK_T_OutEnter model)
        {
            int rowsAffected;
            // Values are set by index below, so the order here matters: 0 is bOEID, 9 is cNo and
            // 15 is DataAction, and inserting or moving a parameter shifts every index after it.
            SqlParameter[] parameters = {
                    new SqlParameter("@bOEID", SqlDbType.BigInt, 8),
                    new SqlParameter("@cSubstationNo", SqlDbType.NVarChar, 20),
                    new SqlParameter("@iKeeperCheck", SqlDbType.Int, 4),
                    new SqlParameter("@cKeeperCheck", SqlDbType.NVarChar, 30),
                    new SqlParameter("@dKeeperCheck", SqlDbType.DateTime),
                    new SqlParameter("@iFinanceCheck", SqlDbType.Int, 4),
                    new SqlParameter("@cFinanceCheck", SqlDbType.NVarChar, 30),
                    new SqlParameter("@dFinanceCheck", SqlDbType.DateTime),
                    new SqlParameter("@dDate", SqlDbType.DateTime),
                    new SqlParameter("@cNo", SqlDbType.NVarChar, 30),
                    new SqlParameter("@cArticles", SqlDbType.NVarChar, 30),
                    new SqlParameter("@cRemarks", SqlDbType.NVarChar, 255),
                    new SqlParameter("@fTotal", SqlDbType.Float, 8),
                    new SqlParameter("@cKeeper", SqlDbType.NVarChar, 30),
                    new SqlParameter("@cRuName", SqlDbType.NVarChar, 30),
                    new SqlParameter("@DataAction", SqlDbType.Int, 4),
                    new SqlParameter("@cUseFirm", SqlDbType.NVarChar, 50),
                    new SqlParameter("@cUser", SqlDbType.NVarChar, 50)};
            parameters[0].Value = model.bOEID;
            parameters[1].Value = model.cSubstationNo;
            parameters[2].Value = model.iKeeperCheck;
            parameters[3].Value = model.cKeeperCheck;
            // Both check dates go to the procedure as DBNull, so any dKeeperCheck or dFinanceCheck
            // value on the model is not sent.
            parameters[4].Value = DBNull.Value;
            parameters[5].Value = model.iFinanceCheck;
            parameters[6].Value = model.cFinanceCheck;
            parameters[7].Value = DBNull.Value;
            parameters[8].Value = model.dDate;
            parameters[9].Value = model.cNo;
            parameters[10].Value = model.cArticles;
            parameters[11].Value = model.cRemarks;
            parameters[12].Value = model.fTotal;
            parameters[13].Value = model.cKeeper;
            parameters[14].Value = model.cRuName;
            // DataAction 0 is the Add code; Update sends 1 and Delete sends 2 to the same
            // procedure.
            parameters[15].Value = 0;
            parameters[16].Value = model.cUseFirm;
            parameters[17].Value = model.cUser;
            // bOEID and cNo are InputOutput so the procedure can hand back values in them after
            // the call.
            parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[9].Direction = ParameterDirection.InputOutput;

            DbHelperSQL.RunProcedure("CK_P_OutEnter", parameters, out rowsAffected);
            // The model now holds the key and number the procedure returned, so the caller can use
            // them for the same record; if bOEID comes back as DBNull, ToString yields an empty
            // string and int.Parse throws FormatException.
            model.bOEID = int.Parse(parameters[0].Value.ToString());
            model.cNo = parameters[9].Value.ToString();
            return rowsAffected;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(Maticsoft.Model.CK.CK_T_OutEnter model)
        {
            int rowsAffected;
            // Sends the same eighteen parameters in the same order as Add, but none is
            // InputOutput, so the call leaves the model unchanged.
            SqlParameter[] parameters = {
                    new SqlParameter("@bOEID", SqlDbType.BigInt, 8),
                    new SqlParameter("@cSubstationNo", SqlDbType.NVarChar, 20),
                    new SqlParameter("@iKeeperCheck", SqlDbType.Int, 4),
                    new SqlParameter("@cKeeperCheck", SqlDbType.NVarChar, 30),
                    new SqlParameter("@dKeeperCheck", SqlDbType.DateTime),
                    new SqlParameter("@iFinanceCheck", SqlDbType.Int, 4),
                    new SqlParameter("@cFinanceCheck", SqlDbType.NVarChar, 30),
                    new SqlParameter("@dFinanceCheck", SqlDbType.DateTime),
                    new SqlParameter("@dDate", SqlDbType.DateTime),
                    new SqlParameter("@cNo", SqlDbType.NVarChar, 30),
                    new SqlParameter("@cArticles", SqlDbType.NVarChar, 30),
                    new SqlParameter("@cRemarks", SqlDbType.NVarChar, 255),
                    new SqlParameter("@fTotal", SqlDbType.Float, 8),
                    new SqlParameter("@cKeeper", SqlDbType.NVarChar, 30),
                    new SqlParameter("@cRuName", SqlDbType.NVarChar, 30),
                    new SqlParameter("@DataAction", SqlDbType.Int, 4),
                    new SqlParameter("@cUseFirm", SqlDbType.NVarChar, 50),
                    new SqlParameter("@cUser", SqlDbType.NVarChar, 50)};
            parameters[0].Value = model.bOEID;
            parameters[1].Value = model.cSubstationNo;
            parameters[2].Value = model.iKeeperCheck;
            parameters[3].Value = model.cKeeperCheck;
            // As in Add, both check dates are sent as DBNull regardless of the model.
            parameters[4].Value = DBNull.Value;
            parameters[5].Value = model.iFinanceCheck;
            parameters[6].Value = model.cFinanceCheck;
            parameters[7].Value = DBNull.Value;
            parameters[8].Value = model.dDate;
            parameters[9].Value = model.cNo;
            parameters[10].Value = model.cArticles;
            parameters[11].Value = model.cRemarks;
            parameters[12].Value = model.fTotal;
            parameters[13].Value = model.cKeeper;
            parameters[14].Value = model.cRuName;
            // DataAction 1 marks this call as an update to CK_P_OutEnter.
            parameters[15].Value = 1;
            parameters[16].Value = model.cUseFirm;
            parameters[17].Value = model.cUser;

            DbHelperSQL.RunProcedure("CK_P_OutEnter", parameters, out rowsAffected);
            return rowsAffected;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(Maticsoft.Model.CK.CK_T_OutEnter model)
        {
            int rowsAffected;
            // Sends only bOEID, cSubstationNo, cNo and cRuName with DataAction 2; no other model
            // field is read.
            SqlParameter[] parameters = {
                    new SqlParameter("@bOEID", SqlDbType.BigInt, 8),
                    new SqlParameter("@cSubstationNo", SqlDbType.NVarChar, 20),
                    new SqlParameter("@cNo", SqlDbType.NVarChar, 30),
                    new SqlParameter("@cRuName", SqlDbType.NVarChar, 30),
                    new SqlParameter("@DataAction", SqlDbType.Int, 4)};
            parameters[0].Value = model.bOEID;
            parameters[1].Value = model.cSubstationNo;
            parameters[2].Value = model.cNo;
            parameters[3].Value = model.cRuName;
            parameters[4].Value = 2;

            DbHelperSQL.RunProcedure("CK_P_OutEnter", parameters, out rowsAffected);
            return rowsAffected;
        }
        /// <summary>
        /// 分页获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, ref Maticsoft.Model.Public.PageInfo model)
        {
            SqlParameter[] parameters = {
                    new SqlParameter("@tblName", SqlDbType.VarChar, 255),
                    new SqlParameter("@fldName", SqlDbType.VarChar, 2000),
                    new SqlParameter("@PageSize", SqlDbType.Int),
                    new SqlParameter("@PageIndex", SqlDbType.Int),
                    new SqlParameter("@IsReCount", SqlDbType.BigInt),
                    new SqlParameter("@OrderType", SqlDbType.Bit),
                    new SqlParameter("@strWhere", SqlDbType.VarChar, 1000),
                    new SqlParameter("@pkFld", SqlDbType.VarChar, 20),
                    new SqlParameter("@OrderFlds", SqlDbType.VarChar, 100)};
            // Table and field list are fixed text, so every page has these columns in this order,
            // plus a constant text column cDelete repeated on each row.
            parameters[0].Value = "CK_T_OutEnter";
            parameters[1].Value = " bOEID,cNo,'删除' AS cDelete,iKeeperCheck,cKeeperCheck,dKeeperCheck,iFinanceCheck,cFinanceCheck,dFinanceCheck,dDate,cArticles,cUseFirm,cUser,cRemarks,fTotal,cKeeper,cSubstationNo,cRuName";
            parameters[2].Value = model.PageSize;
            parameters[3].Value = model.PageIndex;
            // IsReCount goes in as 0 and is InputOutput, so the value the procedure leaves in it
            // is read back below as RecordCount.
            parameters[4].Value = 0;
            parameters[5].Value = 0;
            // strWhere is sent as VarChar of size 1000, so a filter longer than 1000 characters is
            // cut to its first 1000.
            parameters[6].Value = strWhere;
            parameters[7].Value = "bOEID";
            // Sort order is fixed as iKeeperCheck, then cKeeperCheck, then cNo descending, with
            // pkFld bOEID and OrderType 0 passed alongside.
            parameters[8].Value = "iKeeperCheck,cKeeperCheck,cNo desc";
            parameters[4].Direction = ParameterDirection.InputOutput;

            DataSet ds = DbHelperSQL.RunProcedure("sp_publicPagination", parameters, "ds");
            // The returned count is converted through its text form; a DBNull value gives an empty
            // string and Convert.ToInt32 throws.
            model.RecordCount = Convert.ToInt32(parameters[4].Value.ToString());
            Maticsoft.DAL.Public.PageInfo pageInfo = new Maticsoft.DAL.Public.PageInfo();
            // The model, now carrying RecordCount, is handed by reference to PageInfo.GetModel, so
            // whatever that method sets on it also reaches this method's caller.
            pageInfo.GetModel(ref model);
            return ds;
        }
        /// <summary>
        /// 保存审核数据
        /// </summary>
        public int Save(DataSet ds)
        {
            // Writes keeper and finance check results for each changed row back to CK_T_OutEnter,
            // matching on both bOEID and cSubstationNo.
            SqlDataAdapter sda = new SqlDataAdapter();
            SqlParameter p = new SqlParameter();
            SqlConnection conn = new SqlConnection(PubConstant.ConnectionString);
            //insert command
            string sqlinsert = "UPDATE CK_T_OutEnter SET [iKeeperCheck] = @iKeeperCheck,[cKeeperCheck] = @cKeeperCheck,[dKeeperCheck] = @dKeeperCheck," +
                "[iFinanceCheck] = @iFinanceCheck,[cFinanceCheck] = @cFinanceCheck,[dFinanceCheck] = @dFinanceCheck,[iStoreMark] = @iStoreMark," +
                "[iReadMark] = @iReadMark WHERE bOEID=@bOEID and cSubstationNo=@cSubstationNo";
            // The insert slot holds the same UPDATE text as the update slot, so Added rows are
            // also applied as updates to existing records, and an Added row with no matching
            // record changes nothing.
            sda.InsertCommand = new SqlCommand(sqlinsert, conn);
            p = sda.InsertCommand.Parameters.Add("@bOEID", SqlDbType.BigInt, 8);
            p.SourceColumn = "bOEID";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.InsertCommand.Parameters.Add("@cSubstationNo", SqlDbType.NVarChar, 20);
            p.SourceColumn = "cSubstationNo";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.InsertCommand.Parameters.Add("@iKeeperCheck", SqlDbType.Int, 4);
            p.SourceColumn = "iKeeperCheck";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.InsertCommand.Parameters.Add("@cKeeperCheck", SqlDbType.NVarChar, 50);
            p.SourceColumn = "cKeeperCheck";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.InsertCommand.Parameters.Add("@dKeeperCheck", SqlDbType.DateTime);
            p.SourceColumn = "dKeeperCheck";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.InsertCommand.Parameters.Add("@iFinanceCheck", SqlDbType.Int, 4);
            p.SourceColumn = "iFinanceCheck";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.InsertCommand.Parameters.Add("@cFinanceCheck", SqlDbType.NVarChar, 50);
            p.SourceColumn = "cFinanceCheck";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.InsertCommand.Parameters.Add("@dFinanceCheck", SqlDbType.DateTime);
            p.SourceColumn = "dFinanceCheck";
            p.SourceVersion = DataRowVersion.Current;
            // iStoreMark and iReadMark have no SourceColumn and a fixed Value, so both marks are
            // written as 0 for every saved row, whatever the DataSet holds.
            p = sda.InsertCommand.Parameters.Add("@iStoreMark", SqlDbType.Int, 4);
            p.Value = "0";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.InsertCommand.Parameters.Add("@iReadMark", SqlDbType.Int, 4);
            p.Value = "0";
            p.SourceVersion = DataRowVersion.Current;

            //update command
            string sqlupdate = "UPDATE CK_T_OutEnter SET [iKeeperCheck] = @iKeeperCheck,[cKeeperCheck] = @cKeeperCheck,[dKeeperCheck] = @dKeeperCheck," +
                "[iFinanceCheck] = @iFinanceCheck,[cFinanceCheck] = @cFinanceCheck,[dFinanceCheck] = @dFinanceCheck,[iStoreMark] = @iStoreMark," +
                "[iReadMark] = @iReadMark WHERE bOEID=@bOEID and cSubstationNo=@cSubstationNo";
            sda.UpdateCommand = new SqlCommand(sqlupdate, conn);
            p = sda.UpdateCommand.Parameters.Add("@bOEID", SqlDbType.BigInt, 8);
            p.SourceColumn = "bOEID";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@cSubstationNo", SqlDbType.NVarChar, 20);
            p.SourceColumn = "cSubstationNo";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@iKeeperCheck", SqlDbType.Int, 4);
            p.SourceColumn = "iKeeperCheck";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@cKeeperCheck", SqlDbType.NVarChar, 50);
            p.SourceColumn = "cKeeperCheck";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@dKeeperCheck", SqlDbType.DateTime);
            p.SourceColumn = "dKeeperCheck";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@iFinanceCheck", SqlDbType.Int, 4);
            p.SourceColumn = "iFinanceCheck";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@cFinanceCheck", SqlDbType.NVarChar, 50);
            p.SourceColumn = "cFinanceCheck";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@dFinanceCheck", SqlDbType.DateTime);
            p.SourceColumn = "dFinanceCheck";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@iStoreMark", SqlDbType.Int, 4);
            p.Value = "0";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@iReadMark", SqlDbType.Int, 4);
            p.Value = "0";
            p.SourceVersion = DataRowVersion.Current;
            try
            {
                // The table name ds matches the name GetList passes to RunProcedure, so its
                // DataSet can be edited and passed here; on SqlException 0 is returned, yet rows
                // updated before the error stay updated.
                return sda.Update(ds, "ds");
            }
            catch (SqlException)
            {
                return 0;
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// 获得客户列表
        /// </summary>
        public DataSet GetListClientName(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Lists distinct vendor rows with iStoreMark other than 2, sorted by cClientName.
            strSql.Append("SELECT distinct iVIID, cClientNo, cClientName");
            strSql.Append(" FROM CK_T_VendorInfo");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            if (strWhere.Trim() != "")
            {
                // strWhere follows the fixed WHERE clause directly, so it must start with a space
                // and AND: " AND cClientName LIKE '%a%'" gives "WHERE (iStoreMark <> 2) AND
                // cClientName LIKE '%a%' ORDER BY cClientName".
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY cClientName");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得柜台列表
        /// </summary>
        public DataSet GetListCountersName(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns the cCountersName column of every CK_T_Counters row, sorted by name, through
            // DbHelperSQL.Query.
            strSql.Append("SELECT cCountersName FROM CK_T_Counters order by cCountersName");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得单位列表
        /// </summary>
        public DataSet GetListUnitsName(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT cCountersName FROM CK_T_Units order by cCountersName");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得发货人列表
        /// </summary>
        public DataSet GetListShipmenter(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Excludes shippers whose iStoreMark is 2, the same filter the client and project type
            // lists apply.
            strSql.Append("SELECT cShipmenter FROM CK_T_ShipmenterInfo WHERE (iStoreMark <> 2) order by cShipmenter");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得项目类型列表
        /// </summary>
        public DataSet GetListProjectType(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Joins type and project into one text with an arrow between them, so type Repair and
            // project Roof give "Repair->Roof"; sorting on the joined text groups rows by type
            // first.
            strSql.Append("SELECT cProjectType + '->' + cProject AS cProjectType");
            strSql.Append(" FROM CK_T_ItemChild");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            strSql.Append(" order by cProjectType + '->' + cProject");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 分页获得出库明细列表
        /// </summary>
        public DataSet GetListOutDemand(string strWhere, ref Maticsoft.Model.Public.PageInfo model)
        {
            SqlParameter[] parameters = {
                    new SqlParameter("@tblName", SqlDbType.VarChar, 255),
                    new SqlParameter("@fldName", SqlDbType.VarChar, 2000),
                    new SqlParameter("@PageSize", SqlDbType.Int),
                    new SqlParameter("@PageIndex", SqlDbType.Int),
                    new SqlParameter("@IsReCount", SqlDbType.BigInt),
                    new SqlParameter("@OrderType", SqlDbType.Bit),
                    new SqlParameter("@strWhere", SqlDbType.VarChar, 1000),
                    new SqlParameter("@pkFld", SqlDbType.VarChar, 20),
                    new SqlParameter("@OrderFlds", SqlDbType.VarChar, 100)};
            // Same paging call as GetList, but over CK_V_OutEnterSub_02 keyed by bOESID, listing
            // cVariety, fQuantity, fTotalPrice and similar columns alongside cNo, dDate and the
            // check columns.
            parameters[0].Value = "CK_V_OutEnterSub_02";
            parameters[1].Value = " bOESID,cBinNo,cType,cVariety,cNorm,cUnit,fQuantity,fPiecePrice,fTotalPrice,cArticles,cUseFirm,cUser,cNo,dDate,iKeeperCheck,iFinanceCheck,cKeeperCheck,cFinanceCheck";
            parameters[2].Value = model.PageSize;
            parameters[3].Value = model.PageIndex;
            parameters[4].Value = 0;
            parameters[5].Value = 0;
            parameters[6].Value = strWhere;
            parameters[7].Value = "bOESID";
            // Rows sort by cArticles, then cType, then cNo descending, with bOESID last so rows
            // that tie on the first three still keep one order from page to page.
            parameters[8].Value = "cArticles,cType,cNo DESC,bOESID ";
            parameters[4].Direction = ParameterDirection.InputOutput;

            DataSet ds = DbHelperSQL.RunProcedure("sp_publicPagination", parameters, "ds");
            // Count and page model are handled exactly as in GetList: the InputOutput IsReCount
            // value becomes RecordCount, and the model then goes by reference to
            // PageInfo.GetModel.
            model.RecordCount = Convert.ToInt32(parameters[4].Value.ToString());
            Maticsoft.DAL.Public.PageInfo pageInfo = new Maticsoft.DAL.Public.PageInfo();
            pageInfo.GetModel(ref model);
            return ds;
        }
    }
}
