/*
 * Reads and writes undo-entry records through the CK_P_UndoEnter stored procedure, with
 * @DataAction choosing the action: 0 for Add, 1 for Update and 2 for Delete. Add sends the full
 * field set and reads back the key and number the procedure returns. Update sends the same set and
 * reads nothing back, while Delete sends only five identifying fields. GetList pages the table
 * through the shared sp_publicPagination procedure and writes the total count into the caller's
 * PageInfo. Save uses a data adapter to write check fields edited in a DataSet table named "ds"
 * back to the table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
using Maticsoft.Model.CK;
using Maticsoft.Model.Public;
namespace Maticsoft.DAL.CK
{
	/// <summary>
	/// 数据访问类:CK_T_UndoEnter
	/// </summary>
	public partial class CK_T_UndoEnter
	{
		public CK_T_UndoEnter()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Maticsoft.Model.CK.CK_T_UndoEnter model)
		{
			int result =0;
			// The code below fills this array by index, so inserting a parameter in the middle
			// shifts every later index and breaks the assignments.
			SqlParameter[] parameters = {
					new SqlParameter("@bOEID", SqlDbType.BigInt,8),
					new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,20),
					new SqlParameter("@iKeeperCheck", SqlDbType.Int,4),
					new SqlParameter("@cKeeperCheck", SqlDbType.NVarChar,30),
					new SqlParameter("@dKeeperCheck", SqlDbType.DateTime),
					new SqlParameter("@iFinanceCheck", SqlDbType.Int,4),
					new SqlParameter("@cFinanceCheck", SqlDbType.NVarChar,30),
					new SqlParameter("@dFinanceCheck", SqlDbType.DateTime),
					new SqlParameter("@dDate", SqlDbType.DateTime),
					new SqlParameter("@cNo", SqlDbType.NVarChar,30),
					new SqlParameter("@cArticles", SqlDbType.NVarChar,30),
					new SqlParameter("@cRemarks", SqlDbType.NVarChar,255),
					new SqlParameter("@fTotal", SqlDbType.Float,8),
					new SqlParameter("@cKeeper", SqlDbType.NVarChar,30),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,30),
					new SqlParameter("@DataAction", SqlDbType.Int,4),
					new SqlParameter("@cUseFirm", SqlDbType.NVarChar,50),
					new SqlParameter("@cUser", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.bOEID;
			parameters[1].Value = model.cSubstationNo;
			parameters[2].Value = model.iKeeperCheck;
			parameters[3].Value = model.cKeeperCheck;
			// The two check-date parameters are always sent as NULL rather than taken from the
			// model, and Update does the same.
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
			// DataAction 0 selects the insert branch of CK_P_UndoEnter.
			parameters[15].Value = 0;
            parameters[16].Value = model.cUseFirm;
            parameters[17].Value = model.cUser;
			// Key and number are InputOutput so the values the procedure writes come back and are
			// copied into the model below; every other parameter is input only.
			parameters[0].Direction=ParameterDirection.InputOutput;
			parameters[9].Direction = ParameterDirection.InputOutput;
			DbHelperSQL.RunProcedure("CK_P_UndoEnter",parameters,out result);
			// The BigInt key is parsed as int, so a returned key above 2,147,483,647 throws
			// OverflowException. The model's cNo is then replaced by the number the procedure
			// produced.
			model.bOEID = int.Parse(parameters[0].Value.ToString());
			model.cNo = parameters[9].Value.ToString();
			// result is the value RunProcedure hands back through its out argument, returned
			// unchanged.
			return result;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Maticsoft.Model.CK.CK_T_UndoEnter model)
		{
			int result;
			SqlParameter[] parameters = {
					new SqlParameter("@bOEID", SqlDbType.BigInt,8),
					new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,20),
					new SqlParameter("@iKeeperCheck", SqlDbType.Int,4),
					new SqlParameter("@cKeeperCheck", SqlDbType.NVarChar,30),
					new SqlParameter("@dKeeperCheck", SqlDbType.DateTime),
					new SqlParameter("@iFinanceCheck", SqlDbType.Int,4),
					new SqlParameter("@cFinanceCheck", SqlDbType.NVarChar,30),
					new SqlParameter("@dFinanceCheck", SqlDbType.DateTime),
					new SqlParameter("@dDate", SqlDbType.DateTime),
					new SqlParameter("@cNo", SqlDbType.NVarChar,30),
					new SqlParameter("@cArticles", SqlDbType.NVarChar,30),
					new SqlParameter("@cRemarks", SqlDbType.NVarChar,255),
					new SqlParameter("@fTotal", SqlDbType.Float,8),
					new SqlParameter("@cKeeper", SqlDbType.NVarChar,30),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,30),
					new SqlParameter("@DataAction", SqlDbType.Int,4),
					new SqlParameter("@cUseFirm", SqlDbType.NVarChar,50),
					new SqlParameter("@cUser", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.bOEID;
			parameters[1].Value = model.cSubstationNo;
			parameters[2].Value = model.iKeeperCheck;
			parameters[3].Value = model.cKeeperCheck;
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
			// DataAction 1 selects the update branch. No parameter is marked for output, so the
			// model is left as it was after the call.
			parameters[15].Value = 1;
            parameters[16].Value = model.cUseFirm;
            parameters[17].Value = model.cUser;
			DbHelperSQL.RunProcedure("CK_P_UndoEnter",parameters,out result);
			return result;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(Maticsoft.Model.CK.CK_T_UndoEnter model)
		{
			int result;
			// Delete sends only these five parameters, so no other model field is read.
			SqlParameter[] parameters = {
					new SqlParameter("@bOEID", SqlDbType.BigInt,8),
					new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,20),
					new SqlParameter("@cNo", SqlDbType.NVarChar,30),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,30),
					new SqlParameter("@DataAction", SqlDbType.Int,4)};
			parameters[0].Value = model.bOEID;
			parameters[1].Value = model.cSubstationNo;
			parameters[2].Value = model.cNo;
			parameters[3].Value = model.cRuName;
			// DataAction 2 selects the delete branch.
			parameters[4].Value = 2;
			DbHelperSQL.RunProcedure("CK_P_UndoEnter",parameters,out result);
			return result;
		}
		/// <summary>
		/// 分页获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere,ref PageInfo model)
		{
            DataSet ds;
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
            parameters[0].Value = "CK_T_UndoEnter";
            // This is the column list returned for each row; '删除' AS cDelete adds a constant text
            // column holding the same literal in every row.
            parameters[1].Value = @" bOEID,cNo,'删除' AS cDelete,iKeeperCheck,cKeeperCheck,dKeeperCheck,iFinanceCheck,cFinanceCheck,dFinanceCheck,dDate,cArticles,cUseFirm,cUser,cRemarks,fTotal,cKeeper,cSubstationNo,cRuName";            
            parameters[2].Value = model.PageSize;
            parameters[3].Value = model.PageIndex;
            // @IsReCount goes in as 0 and, because it is InputOutput, comes back holding the total
            // row count that is read below.
            parameters[4].Value = 0;
            parameters[5].Value = 0;
            // strWhere is passed unchanged as VarChar with size 1000, so longer text is cut at
            // 1000 characters.
            parameters[6].Value = strWhere;
            parameters[7].Value = "bOEID";
            parameters[8].Value = "iKeeperCheck,cKeeperCheck,cNo desc";
            parameters[4].Direction = ParameterDirection.InputOutput;

            ds = DbHelperSQL.RunProcedure("sp_publicPagination", parameters, "ds");
            // The count can only be read after RunProcedure returns, and it reaches the caller's
            // model through the ref argument.
            model.RecordCount = Convert.ToInt32(parameters[4].Value.ToString());

            Maticsoft.DAL.Public.PageInfo pageInfo = new Maticsoft.DAL.Public.PageInfo();
            // GetModel is called with RecordCount already set, so this step must come after the
            // count is copied in.
            pageInfo.GetModel(ref model);
            return ds;
		}

        /// <summary>
        /// Writes edited check fields from the DataSet table "ds" back to CK_T_UndoEnter and
        /// returns the number of rows changed, or 0 on a database error.
        /// </summary>
        public int Save(DataSet ds)//保存
        {
            int result;
            // The adapter opens myConnection for Update when it starts closed and closes it
            // afterwards; the finally block closes it again on every path.
            SqlDataAdapter da = new SqlDataAdapter();
            SqlParameter parameter = new SqlParameter();
            SqlConnection myConnection = new SqlConnection(PubConstant.ConnectionString);
            // Both commands are this same UPDATE keyed on bOEID and cSubstationNo, so a row in
            // Added state updates an existing record instead of inserting one, and an Added row
            // whose key is not found changes no record.
            string strUpdate = "UPDATE CK_T_UndoEnter SET [iKeeperCheck] = @iKeeperCheck,[cKeeperCheck] = @cKeeperCheck,[dKeeperCheck] = @dKeeperCheck,[iFinanceCheck] = @iFinanceCheck,[cFinanceCheck] = @cFinanceCheck,[dFinanceCheck] = @dFinanceCheck,[iStoreMark] = @iStoreMark,[iReadMark] = @iReadMark WHERE bOEID=@bOEID and cSubstationNo=@cSubstationNo";
            da.InsertCommand = new SqlCommand(strUpdate, myConnection);
            // Each parameter is bound by SourceColumn to the DataTable column of the same name and
            // takes the row's Current value.
            parameter = da.InsertCommand.Parameters.Add("@bOEID", SqlDbType.BigInt, 8);
            parameter.SourceColumn = "bOEID";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.InsertCommand.Parameters.Add("@cSubstationNo", SqlDbType.NVarChar, 20);
            parameter.SourceColumn = "cSubstationNo";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.InsertCommand.Parameters.Add("@iKeeperCheck", SqlDbType.Int, 4);
            parameter.SourceColumn = "iKeeperCheck";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.InsertCommand.Parameters.Add("@cKeeperCheck", SqlDbType.NVarChar, 50);
            parameter.SourceColumn = "cKeeperCheck";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.InsertCommand.Parameters.Add("@dKeeperCheck", SqlDbType.DateTime);
            parameter.SourceColumn = "dKeeperCheck";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.InsertCommand.Parameters.Add("@iFinanceCheck", SqlDbType.Int, 4);
            parameter.SourceColumn = "iFinanceCheck";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.InsertCommand.Parameters.Add("@cFinanceCheck", SqlDbType.NVarChar, 50);
            parameter.SourceColumn = "cFinanceCheck";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.InsertCommand.Parameters.Add("@dFinanceCheck", SqlDbType.DateTime);
            parameter.SourceColumn = "dFinanceCheck";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.InsertCommand.Parameters.Add("@iStoreMark", SqlDbType.Int, 4);
            // iStoreMark and iReadMark have no SourceColumn and always get the fixed value "0", so
            // saving a row resets both marks to 0.
            parameter.Value = "0";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.InsertCommand.Parameters.Add("@iReadMark", SqlDbType.Int, 4);
            parameter.Value = "0";
            parameter.SourceVersion = DataRowVersion.Current;


            // This command mirrors the insert command parameter for parameter; changing one
            // statement or parameter list without the other makes Added and Modified rows save
            // differently.
            string strInsert = "UPDATE CK_T_UndoEnter SET [iKeeperCheck] = @iKeeperCheck,[cKeeperCheck] = @cKeeperCheck,[dKeeperCheck] = @dKeeperCheck,[iFinanceCheck] = @iFinanceCheck,[cFinanceCheck] = @cFinanceCheck,[dFinanceCheck] = @dFinanceCheck,[iStoreMark] = @iStoreMark,[iReadMark] = @iReadMark WHERE bOEID=@bOEID and cSubstationNo=@cSubstationNo";
            da.UpdateCommand = new SqlCommand(strInsert, myConnection);
            parameter = da.UpdateCommand.Parameters.Add("@bOEID", SqlDbType.BigInt, 8);
            parameter.SourceColumn = "bOEID";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.UpdateCommand.Parameters.Add("@cSubstationNo", SqlDbType.NVarChar, 20);
            parameter.SourceColumn = "cSubstationNo";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.UpdateCommand.Parameters.Add("@iKeeperCheck", SqlDbType.Int, 4);
            parameter.SourceColumn = "iKeeperCheck";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.UpdateCommand.Parameters.Add("@cKeeperCheck", SqlDbType.NVarChar, 50);
            parameter.SourceColumn = "cKeeperCheck";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.UpdateCommand.Parameters.Add("@dKeeperCheck", SqlDbType.DateTime);
            parameter.SourceColumn = "dKeeperCheck";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.UpdateCommand.Parameters.Add("@iFinanceCheck", SqlDbType.Int, 4);
            parameter.SourceColumn = "iFinanceCheck";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.UpdateCommand.Parameters.Add("@cFinanceCheck", SqlDbType.NVarChar, 50);
            parameter.SourceColumn = "cFinanceCheck";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.UpdateCommand.Parameters.Add("@dFinanceCheck", SqlDbType.DateTime);
            parameter.SourceColumn = "dFinanceCheck";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.UpdateCommand.Parameters.Add("@iStoreMark", SqlDbType.Int, 4);
            parameter.Value = "0";
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = da.UpdateCommand.Parameters.Add("@iReadMark", SqlDbType.Int, 4);
            parameter.Value = "0";
            parameter.SourceVersion = DataRowVersion.Current;


            // No DeleteCommand is set, so a row in Deleted state makes the adapter throw
            // InvalidOperationException, which the catch below does not handle.
            try
            {
                // Only the table named "ds" is saved, and an InvalidOperationException is thrown
                // if it is missing. No transaction is used, so rows saved before a failing row
                // stay saved.
                result = da.Update(ds, "ds");
                return result;
            }
            catch (SqlException)
            {
                // A SqlException returns 0, which is also the result when no row was changed.
                return 0;
            }
            finally
            {
                myConnection.Close();
            }
        }

		#endregion  BasicMethod
	}
}
