/*
 * Stores and reads per-item stock count rows in CK_T_CheckReport on SQL Server. Each row holds
 * item data and three-column groups of measures: carried-over, in, out, book, counted and
 * difference. Update sends one model to the stored procedure CK_P_CheckReport. Save and Check push
 * a DataSet table named "ds" through a SqlDataAdapter whose parameters are bound to DataRow
 * columns, and Save turns row deletions into iStoreMark = 2 instead of removing rows. The query
 * methods build SQL text, and every one except GetList leaves out rows carrying that mark.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace Maticsoft.DAL.CK
{
	/// <summary>
	/// 数据访问类:CK_T_CheckReport
	/// </summary>
	public class CK_T_CheckReport
	{
		public CK_T_CheckReport()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			// Passes the key column and table name to the shared helper, so the result is whatever
			// that helper computes. The key named here is bCheckReportID alone, while updates and
			// mark changes match rows on bCheckReportID together with cSubstationNo.
			return DbHelperSQL.GetMaxID("bCheckReportID", "CK_T_CheckReport"); 
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Maticsoft.Model.CK.CK_T_CheckReport model)
		{
			// The procedure matches these parameters by name, but the lines below fill them by
			// index. The positions in this array and the assignments after it must stay in step,
			// because adding a parameter in the middle shifts every later index.
			SqlParameter[] parameters = {
					new SqlParameter("@bCheckReportID", SqlDbType.BigInt,8),
                    new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,20),
                    new SqlParameter("@cCode", SqlDbType.NVarChar,30),
                    new SqlParameter("@cType", SqlDbType.NVarChar,50),
                    new SqlParameter("@cBinNo", SqlDbType.NVarChar,20),
                    new SqlParameter("@cVariety", SqlDbType.NVarChar,255),
                    new SqlParameter("@cNorm", SqlDbType.NVarChar,255),
                    new SqlParameter("@cUnit", SqlDbType.NVarChar,20),
                    new SqlParameter("@fLast01", SqlDbType.Float,8),
                    new SqlParameter("@fLast02", SqlDbType.Float,8),
                    new SqlParameter("@fLast03", SqlDbType.Float,8),
                    new SqlParameter("@fIn01", SqlDbType.Float,8),
                    new SqlParameter("@fIn02", SqlDbType.Float,8),
                    new SqlParameter("@fIn03", SqlDbType.Float,8),
                    new SqlParameter("@fOut01", SqlDbType.Float,8),
                    new SqlParameter("@fOut02", SqlDbType.Float,8),
                    new SqlParameter("@fOut03", SqlDbType.Float,8),
                    new SqlParameter("@fBookEntry01", SqlDbType.Float,8),
                    new SqlParameter("@fBookEntry02", SqlDbType.Float,8),
                    new SqlParameter("@fBookEntry03", SqlDbType.Float,8),
                    new SqlParameter("@fTheActualQty01", SqlDbType.Float,8),
                    new SqlParameter("@fTheActualQty02", SqlDbType.Float,8),
                    new SqlParameter("@fTheActualQty03", SqlDbType.Float,8),
                    new SqlParameter("@fDifference01", SqlDbType.Float,8),
                    new SqlParameter("@fDifference02", SqlDbType.Float,8),
                    new SqlParameter("@fDifference03", SqlDbType.Float,8),
                    new SqlParameter("@dInDate", SqlDbType.DateTime),
                    new SqlParameter("@cArticles", SqlDbType.NVarChar,30),
                    new SqlParameter("@cRuName", SqlDbType.NVarChar,30),
                    new SqlParameter("@dRuDate", SqlDbType.DateTime),
                    new SqlParameter("@iStoreMark", SqlDbType.Int,4),
                    new SqlParameter("@iReadMark", SqlDbType.Int,4),
                    new SqlParameter("@DataAction", SqlDbType.Int,4)};
			// Entries 0 to 29 are copied straight from the model. Period dates and the review
			// columns are not part of this call, so the procedure receives only item, measure and
			// entry data.
			parameters[0].Value = model.bCheckReportID;
			parameters[1].Value = model.cSubstationNo;
            parameters[2].Value = model.cCode;
			parameters[3].Value = model.cType;
			parameters[4].Value = model.cBinNo;
			parameters[5].Value = model.cVariety;
			parameters[6].Value = model.cNorm;
            parameters[7].Value = model.cUnit;
            parameters[8].Value = model.fLast01;
            parameters[9].Value = model.fLast02;
            parameters[10].Value = model.fLast03;
            parameters[11].Value = model.fIn01;
            parameters[12].Value = model.fIn02;
            parameters[13].Value = model.fIn03;
            parameters[14].Value = model.fOut01;
            parameters[15].Value = model.fOut02;
            parameters[16].Value = model.fOut03;
            parameters[17].Value = model.fBookEntry01;
            parameters[18].Value = model.fBookEntry02;
            parameters[19].Value = model.fBookEntry03;
            parameters[20].Value = model.fTheActualQty01;
            parameters[21].Value = model.fTheActualQty02;
            parameters[22].Value = model.fTheActualQty03;
            parameters[23].Value = model.fDifference01;
            parameters[24].Value = model.fDifference02;
            parameters[25].Value = model.fDifference03;
            parameters[26].Value = model.dInDate;
            parameters[27].Value = model.cArticles;
            parameters[28].Value = model.cRuName;
            parameters[29].Value = model.dRuDate;
            // Both marks are sent as 0 whatever the model holds, the same reset that Save and
            // Check apply to the rows they write.
            parameters[30].Value = 0;
            parameters[31].Value = 0;
            // DataAction is fixed at 1 for this call; the model has no field that sets it.
            parameters[32].Value = 1;

            int rowsAffected;
			// The row count comes back through the out argument and is returned to the caller
			// unchanged.
			DbHelperSQL.RunProcedure("CK_P_CheckReport", parameters, out rowsAffected);
            return rowsAffected;
		}

        /// <summary>
        /// 保存
        /// </summary>
        public int Save(DataSet ds, DateTime dDate1, DateTime dDate2)
        {
            // One adapter carries three commands, chosen per row by its RowState when Update runs
            // at the end: added rows use the insert, modified rows the update, and deleted rows
            // the mark update. All three share one connection, which the adapter opens for the
            // duration of Update.
            SqlDataAdapter myDataAdapter = new SqlDataAdapter();
            SqlParameter param = new SqlParameter();
            SqlConnection myConn = new SqlConnection(PubConstant.ConnectionString);

            // The insert writes every column, including the period dates and both review stages.
            // Each parameter below is tied by SourceColumn to a DataTable column of the same name,
            // so the table must carry all of those columns.
            string strSql = "Insert into CK_T_CheckReport (bCheckReportID,cSubstationNo,cCode,cType,cBinNo,cVariety,cNorm,cUnit,fLast01,fLast02,fLast03,fIn01,fIn02,fIn03,fOut01,fOut02,fOut03,fBookEntry01,fBookEntry02,fBookEntry03,fTheActualQty01,fTheActualQty02,fTheActualQty03,fDifference01,fDifference02,fDifference03,dInDate,cArticles,dPdDate1,dPdDate2,iKeeperCheck,cKeeperCheck,dKeeperCheck,iCheck,cCheckName,dCheckDate,cRuName,dRuDate,iStoreMark,iReadMark) values (@bCheckReportID,@cSubstationNo,@cCode,@cType,@cBinNo,@cVariety,@cNorm,@cUnit,@fLast01,@fLast02,@fLast03,@fIn01,@fIn02,@fIn03,@fOut01,@fOut02,@fOut03,@fBookEntry01,@fBookEntry02,@fBookEntry03,@fTheActualQty01,@fTheActualQty02,@fTheActualQty03,@fDifference01,@fDifference02,@fDifference03,@dInDate,@cArticles,@dPdDate1,@dPdDate2,@iKeeperCheck,@cKeeperCheck,@dKeeperCheck,@iCheck,@cCheckName,@dCheckDate,@cRuName,@dRuDate,@iStoreMark,@iReadMark)";
            myDataAdapter.InsertCommand = new SqlCommand(strSql, myConn);
            // SourceVersion Current makes each parameter read the row's present value, as edited
            // by the caller, rather than the value first loaded.
            param = myDataAdapter.InsertCommand.Parameters.Add("@bCheckReportID", SqlDbType.BigInt, 8);
            param.SourceColumn = "bCheckReportID";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@cSubstationNo", SqlDbType.NVarChar, 20);
            param.SourceColumn = "cSubstationNo";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@cCode", SqlDbType.NVarChar, 20);
            param.SourceColumn = "cCode";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@cType", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cType";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@cBinNo", SqlDbType.NVarChar, 20);
            param.SourceColumn = "cBinNo";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@cVariety", SqlDbType.NVarChar, 255);
            param.SourceColumn = "cVariety";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@cNorm", SqlDbType.NVarChar, 255);
            param.SourceColumn = "cNorm";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@cUnit", SqlDbType.NVarChar, 20);
            param.SourceColumn = "cUnit";
            param.SourceVersion = DataRowVersion.Current;

            // The measure columns come in threes. GetListInsert fills fLast01, fLast02 and fLast03
            // of movement rows with summed quantity, unit price and summed amount.
            param = myDataAdapter.InsertCommand.Parameters.Add("@fLast01", SqlDbType.Float, 8);
            param.SourceColumn = "fLast01";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fLast02", SqlDbType.Float, 8);
            param.SourceColumn = "fLast02";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fLast03", SqlDbType.Float, 8);
            param.SourceColumn = "fLast03";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fIn01", SqlDbType.Float, 8);
            param.SourceColumn = "fIn01";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fIn02", SqlDbType.Float, 8);
            param.SourceColumn = "fIn02";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fIn03", SqlDbType.Float, 8);
            param.SourceColumn = "fIn03";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fOut01", SqlDbType.Float, 8);
            param.SourceColumn = "fOut01";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fOut02", SqlDbType.Float, 8);
            param.SourceColumn = "fOut02";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fOut03", SqlDbType.Float, 8);
            param.SourceColumn = "fOut03";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fBookEntry01", SqlDbType.Float, 8);
            param.SourceColumn = "fBookEntry01";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fBookEntry02", SqlDbType.Float, 8);
            param.SourceColumn = "fBookEntry02";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fBookEntry03", SqlDbType.Float, 8);
            param.SourceColumn = "fBookEntry03";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fTheActualQty01", SqlDbType.Float, 8);
            param.SourceColumn = "fTheActualQty01";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fTheActualQty02", SqlDbType.Float, 8);
            param.SourceColumn = "fTheActualQty02";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fTheActualQty03", SqlDbType.Float, 8);
            param.SourceColumn = "fTheActualQty03";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fDifference01", SqlDbType.Float, 8);
            param.SourceColumn = "fDifference01";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fDifference02", SqlDbType.Float, 8);
            param.SourceColumn = "fDifference02";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@fDifference03", SqlDbType.Float, 8);
            param.SourceColumn = "fDifference03";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@dInDate", SqlDbType.DateTime);
            param.SourceColumn = "dInDate";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@cArticles", SqlDbType.NVarChar, 30);
            param.SourceColumn = "cArticles";
            param.SourceVersion = DataRowVersion.Current;

            // This parameter has no SourceColumn, so its fixed Value puts the same period start
            // into every inserted row. The date is sent as yyyy-MM-dd text, which drops the time
            // of day; it is converted to DateTime when the command runs.
            param = myDataAdapter.InsertCommand.Parameters.Add("@dPdDate1", SqlDbType.DateTime);
            param.Value = dDate1.ToString("yyyy-MM-dd");
            param.SourceVersion = DataRowVersion.Current;

            // The period end works the same way: every row saved in this call gets dDate2 at
            // midnight. GetListInsert and GetListPdDate later find periods by this stored value.
            param = myDataAdapter.InsertCommand.Parameters.Add("@dPdDate2", SqlDbType.DateTime);
            param.Value = dDate2.ToString("yyyy-MM-dd");
            param.SourceVersion = DataRowVersion.Current;

            // The keeper review columns are written on insert from the row, but they are not in
            // the SET list of the update below. After the first save only Check changes them,
            // while iCheck, cCheckName and dCheckDate are rewritten by both.
            param = myDataAdapter.InsertCommand.Parameters.Add("@iKeeperCheck", SqlDbType.Int, 4);
            param.SourceColumn = "iKeeperCheck";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@cKeeperCheck", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cKeeperCheck";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@dKeeperCheck", SqlDbType.DateTime);
            param.SourceColumn = "dKeeperCheck";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@iCheck", SqlDbType.Int, 4);
            param.SourceColumn = "iCheck";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@cCheckName", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cCheckName";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@dCheckDate", SqlDbType.DateTime);
            param.SourceColumn = "dCheckDate";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@cRuName", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cRuName";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@dRuDate", SqlDbType.DateTime);
            param.SourceColumn = "dRuDate";
            param.SourceVersion = DataRowVersion.Current;

            // The marks are fixed text "0", converted to the int 0 when sent. Any inserted row
            // therefore starts with both marks cleared, whatever the DataRow holds.
            param = myDataAdapter.InsertCommand.Parameters.Add("@iStoreMark", SqlDbType.Int, 4);
            param.Value = "0";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.InsertCommand.Parameters.Add("@iReadMark", SqlDbType.Int, 4);
            param.Value = "0";
            param.SourceVersion = DataRowVersion.Current;

            // bCheckReportID and cSubstationNo appear only in WHERE, so a row is found by that
            // pair and its key never changes here. The period dates are rewritten from dDate1 and
            // dDate2, so saving an existing row under another range moves it to that range.
            string updateStrsql = "UPDATE CK_T_CheckReport SET [cCode] = @cCode,[cType] = @cType,[cBinNo] = @cBinNo,[cVariety] = @cVariety,[cNorm] = @cNorm,[cUnit] = @cUnit,[fLast01] = @fLast01,[fLast02] = @fLast02,[fLast03] = @fLast03,[fIn01] = @fIn01,[fIn02] = @fIn02,[fIn03] = @fIn03,[fOut01] = @fOut01,[fOut02] = @fOut02,[fOut03] = @fOut03,[fBookEntry01] = @fBookEntry01,[fBookEntry02] = @fBookEntry02,[fBookEntry03] = @fBookEntry03,[fTheActualQty01] = @fTheActualQty01,[fTheActualQty02] = @fTheActualQty02,[fTheActualQty03] = @fTheActualQty03,[fDifference01] = @fDifference01,[fDifference02] = @fDifference02,[fDifference03] = @fDifference03,[dInDate] = @dInDate,[cArticles] = @cArticles,[dPdDate1] = @dPdDate1,[dPdDate2] = @dPdDate2,[iCheck] = @iCheck,[cCheckName] = @cCheckName,[dCheckDate] = @dCheckDate,[cRuName] = @cRuName,[dRuDate] = @dRuDate,[iStoreMark] = @iStoreMark,[iReadMark] = @iReadMark WHERE bCheckReportID=@bCheckReportID and cSubstationNo=@cSubstationNo";
            myDataAdapter.UpdateCommand = new SqlCommand(updateStrsql, myConn);
            // The key parameters read the Current version. If the caller edits either key column
            // in a row, the update looks for the edited value instead of the stored one and
            // matches nothing.
            param = myDataAdapter.UpdateCommand.Parameters.Add("@bCheckReportID", SqlDbType.BigInt, 8);
            param.SourceColumn = "bCheckReportID";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@cSubstationNo", SqlDbType.NVarChar, 20);
            param.SourceColumn = "cSubstationNo";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@cCode", SqlDbType.NVarChar, 20);
            param.SourceColumn = "cCode";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@cType", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cType";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@cBinNo", SqlDbType.NVarChar, 20);
            param.SourceColumn = "cBinNo";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@cVariety", SqlDbType.NVarChar, 255);
            param.SourceColumn = "cVariety";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@cNorm", SqlDbType.NVarChar, 255);
            param.SourceColumn = "cNorm";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@cUnit", SqlDbType.NVarChar, 20);
            param.SourceColumn = "cUnit";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fLast01", SqlDbType.Float, 8);
            param.SourceColumn = "fLast01";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fLast02", SqlDbType.Float, 8);
            param.SourceColumn = "fLast02";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fLast03", SqlDbType.Float, 8);
            param.SourceColumn = "fLast03";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fIn01", SqlDbType.Float, 8);
            param.SourceColumn = "fIn01";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fIn02", SqlDbType.Float, 8);
            param.SourceColumn = "fIn02";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fIn03", SqlDbType.Float, 8);
            param.SourceColumn = "fIn03";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fOut01", SqlDbType.Float, 8);
            param.SourceColumn = "fOut01";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fOut02", SqlDbType.Float, 8);
            param.SourceColumn = "fOut02";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fOut03", SqlDbType.Float, 8);
            param.SourceColumn = "fOut03";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fBookEntry01", SqlDbType.Float, 8);
            param.SourceColumn = "fBookEntry01";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fBookEntry02", SqlDbType.Float, 8);
            param.SourceColumn = "fBookEntry02";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fBookEntry03", SqlDbType.Float, 8);
            param.SourceColumn = "fBookEntry03";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fTheActualQty01", SqlDbType.Float, 8);
            param.SourceColumn = "fTheActualQty01";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fTheActualQty02", SqlDbType.Float, 8);
            param.SourceColumn = "fTheActualQty02";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fTheActualQty03", SqlDbType.Float, 8);
            param.SourceColumn = "fTheActualQty03";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fDifference01", SqlDbType.Float, 8);
            param.SourceColumn = "fDifference01";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fDifference02", SqlDbType.Float, 8);
            param.SourceColumn = "fDifference02";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@fDifference03", SqlDbType.Float, 8);
            param.SourceColumn = "fDifference03";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@dInDate", SqlDbType.DateTime);
            param.SourceColumn = "dInDate";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@cArticles", SqlDbType.NVarChar, 30);
            param.SourceColumn = "cArticles";
            param.SourceVersion = DataRowVersion.Current;

            // As on insert, the period range comes from the method arguments, not from the row.
            param = myDataAdapter.UpdateCommand.Parameters.Add("@dPdDate1", SqlDbType.DateTime);
            param.Value = dDate1.ToString("yyyy-MM-dd");
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@dPdDate2", SqlDbType.DateTime);
            param.Value = dDate2.ToString("yyyy-MM-dd");
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@iKeeperCheck", SqlDbType.Int, 4);
            param.SourceColumn = "iKeeperCheck";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@cKeeperCheck", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cKeeperCheck";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@dKeeperCheck", SqlDbType.DateTime);
            param.SourceColumn = "dKeeperCheck";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@iCheck", SqlDbType.Int, 4);
            param.SourceColumn = "iCheck";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@cCheckName", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cCheckName";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@dCheckDate", SqlDbType.DateTime);
            param.SourceColumn = "dCheckDate";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@cRuName", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cRuName";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@dRuDate", SqlDbType.DateTime);
            param.SourceColumn = "dRuDate";
            param.SourceVersion = DataRowVersion.Current;

            // Saving an update clears both marks again. A row already marked 2 that is loaded
            // through GetList, edited and saved comes back with mark 0 and reappears in the
            // filtered queries.
            param = myDataAdapter.UpdateCommand.Parameters.Add("@iStoreMark", SqlDbType.Int, 4);
            param.Value = "0";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@iReadMark", SqlDbType.Int, 4);
            param.Value = "0";
            param.SourceVersion = DataRowVersion.Current;

            // A deleted DataRow is not removed from the table. The row keeps its data and gets
            // iStoreMark 2, and iReadMark is reset to 0. The prior-period part of GetListInsert
            // and GetListPdDate exclude rows with that mark.
            string delStrsql = "UPDATE CK_T_CheckReport SET iStoreMark = 2,iReadMark = 0 WHERE bCheckReportID=@bCheckReportID and cSubstationNo=@cSubstationNo";
            myDataAdapter.DeleteCommand = new SqlCommand(delStrsql, myConn);
            // Only the key pair is bound, matching the WHERE clause of the update command.
            param = myDataAdapter.DeleteCommand.Parameters.Add("@bCheckReportID", SqlDbType.BigInt, 8);
            param.SourceColumn = "bCheckReportID";
            param.SourceVersion = DataRowVersion.Current;
            param = myDataAdapter.DeleteCommand.Parameters.Add("@cSubstationNo", SqlDbType.NVarChar, 20);
            param.SourceColumn = "cSubstationNo";
            param.SourceVersion = DataRowVersion.Current;

            int result;
            try
            {
                // Update works on the table named "ds" inside the DataSet, so the caller must have
                // loaded or named the table that way. It returns the number of rows the three
                // commands changed and accepts the changes on each saved row.
                result = myDataAdapter.Update(ds, "ds");
                return result;
            }
            catch (SqlException)
            {
                // Any SqlException ends the call with 0. Rows sent before the failing one stay
                // written, because no transaction spans the call, so a result of 0 can follow a
                // partial write.
                return 0;
            }
            finally
            {
                // Closing here covers the path where the exception leaves the connection open;
                // closing an already closed connection has no effect.
                myConn.Close();
            }
        }
        /// <summary>
        /// 审核
        /// </summary>
        public int Check(DataSet ds)
        {
            // Check has only an update command, so the table passed in should hold modified rows
            // only. An added or deleted row has no command, and the adapter then raises an error
            // that is not a SqlException, which this method does not catch.
            SqlDataAdapter myDataAdapter = new SqlDataAdapter();
            SqlParameter param = new SqlParameter();
            SqlConnection myConn = new SqlConnection(PubConstant.ConnectionString);

            // Only the two review stages and the marks are written. Item and measure columns in
            // the row are ignored, so Check cannot change counts even if the caller edited them.
            string updateStrsql = "UPDATE CK_T_CheckReport SET [iKeeperCheck] = @iKeeperCheck,[cKeeperCheck] = @cKeeperCheck,[dKeeperCheck] = @dKeeperCheck,[iCheck] = @iCheck,[cCheckName] = @cCheckName,[dCheckDate] = @dCheckDate,[iStoreMark] = @iStoreMark,[iReadMark] = @iReadMark WHERE bCheckReportID=@bCheckReportID and cSubstationNo=@cSubstationNo";
            myDataAdapter.UpdateCommand = new SqlCommand(updateStrsql, myConn);
            param = myDataAdapter.UpdateCommand.Parameters.Add("@bCheckReportID", SqlDbType.BigInt, 8);
            param.SourceColumn = "bCheckReportID";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@cSubstationNo", SqlDbType.NVarChar, 20);
            param.SourceColumn = "cSubstationNo";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@iKeeperCheck", SqlDbType.Int, 4);
            param.SourceColumn = "iKeeperCheck";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@cKeeperCheck", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cKeeperCheck";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@dKeeperCheck", SqlDbType.DateTime);
            param.SourceColumn = "dKeeperCheck";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@iCheck", SqlDbType.Int, 4);
            param.SourceColumn = "iCheck";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@cCheckName", SqlDbType.NVarChar, 50);
            param.SourceColumn = "cCheckName";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@dCheckDate", SqlDbType.DateTime);
            param.SourceColumn = "dCheckDate";
            param.SourceVersion = DataRowVersion.Current;

            // The marks are reset to 0 on review, as in Save.
            param = myDataAdapter.UpdateCommand.Parameters.Add("@iStoreMark", SqlDbType.Int, 4);
            param.Value = "0";
            param.SourceVersion = DataRowVersion.Current;

            param = myDataAdapter.UpdateCommand.Parameters.Add("@iReadMark", SqlDbType.Int, 4);
            param.Value = "0";
            param.SourceVersion = DataRowVersion.Current;

            int result;
            try
            {
                // Like Save, this works on the table "ds" and returns the number of rows changed,
                // or 0 on a SqlException.
                result = myDataAdapter.Update(ds, "ds");
                return result;
            }
            catch (SqlException)
            {
                return 0;
            }
            finally
            {
                myConn.Close();
            }
        }

        /// <summary>
        /// 查询盘点输入列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // cVarietyNorm joins variety and specification with an arrow for display. If either
            // part is NULL, the joined value is NULL too under default SQL Server settings.
            strSql.Append("SELECT bCheckReportID,cSubstationNo,cType,cBinNo,cVariety,cNorm,cVariety + '->' + cNorm AS cVarietyNorm,cUnit,iKeeperCheck,cKeeperCheck,dKeeperCheck,iCheck,cCheckName,dCheckDate,fLast01,fLast02,fLast03,fIn01,fIn02,fIn03,fOut01,fOut02,fOut03,fBookEntry01,fBookEntry02,fBookEntry03,fTheActualQty01,fTheActualQty02,fTheActualQty03,fDifference01,fDifference02,fDifference03,cCode,dInDate,cArticles,cRuName,dRuDate");
            strSql.Append(" FROM CK_T_CheckReport");
            // strWhere is pasted into the SQL as it stands and must be a complete condition
            // without the WHERE word. Blank text returns every row, including rows marked 2, and
            // null throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" WHERE " + strWhere);
            }
            // Rows come back grouped by substation, then by item code.
            strSql.Append(" ORDER BY cSubstationNo, cCode");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 查询盘点输入列表
        /// </summary>
        public DataSet GetListInsert(string cSubstationNo, string dPdDate1, string dPdDate2, string dPdDate3)
        {
            StringBuilder strSql = new StringBuilder();
            // Builds one result from three sources joined by UNION ALL and tagged by iType: 0 for
            // carried-over rows and 1 for movements in the period. Column names come from the
            // first SELECT, so in movement rows the summed quantity lands in fLast01, the unit
            // price in fLast02, the summed amount in fLast03 and the earliest date in dInDate.
            strSql.Append("SELECT * FROM (");
            //查询上期数据
            strSql.Append("SELECT cSubstationNo, cArticles, cType, cBinNo, cVariety, cNorm, cVariety + '->' + cNorm AS cVarietyNorm, cUnit, fBookEntry01 AS fLast01, fBookEntry02 AS fLast02, fBookEntry03 AS fLast03, cCode, dInDate, 0 AS iType");
            strSql.Append(" FROM CK_T_CheckReport");
            // Only rows whose fBookEntry01 is not 0 carry over, so an item whose first book column
            // ended the prior period at 0 gets no opening row.
            strSql.Append(" WHERE (iStoreMark <> 2) AND (fBookEntry01 <> 0)");
            strSql.Append(" AND cSubstationNo = '" + SqlText(cSubstationNo) + "'");
            // Style 120 renders yyyy-mm-dd hh:mi:ss, so the first ten characters are the day. The
            // prior period is the one whose end day equals dPdDate3 as text, so that argument must
            // use the same yyyy-MM-dd form.
            strSql.Append(" AND left(convert(nvarchar,dPdDate2,120),10) = '" + SqlText(dPdDate3) + "'");
            strSql.Append(" UNION ALL");
            //查询入库数据
            strSql.Append(" SELECT cSubstationNo, cArticles, cType, cBinNo, cVariety, cNorm, cVariety + '->' + cNorm AS cVarietyNorm, cUnit, SUM(fQuantity) AS fQuantity, fPiecePrice, SUM(fTotalPrice) AS fTotalPrice, cCode, MIN(dDate) AS dDate, 1 AS iType");
            strSql.Append(" FROM CK_V_WarehousingEntrySub_02");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            strSql.Append(" AND cSubstationNo = '" + SqlText(cSubstationNo) + "'");
            // The period bounds are compared as day strings, and both ends are inclusive. This
            // works because the fixed-width yyyy-MM-dd form sorts in the same order as the dates.
            strSql.Append(" AND left(convert(nvarchar,dDate,120),10) >= '" + SqlText(dPdDate1) + "'");
            strSql.Append(" AND left(convert(nvarchar,dDate,120),10) <= '" + SqlText(dPdDate2) + "'");
            // Movements are summed per item and unit price, so an item received at two prices
            // gives two rows. MIN(dDate) keeps the first day it moved within the period.
            strSql.Append(" GROUP BY cSubstationNo, cArticles, cType, cBinNo, cVariety, cNorm, cUnit, fPiecePrice, cCode");
            strSql.Append(" UNION ALL");
            //查询撤单数据
            strSql.Append(" SELECT cSubstationNo, cArticles, cType, cBinNo, cVariety, cNorm, cVariety + '->' + cNorm AS cVarietyNorm, cUnit, -SUM(fQuantity) AS fQuantity, fPiecePrice, -SUM(fTotalPrice) AS fTotalPrice, cCode, MIN(dDate) AS dDate, 1 AS iType");
            strSql.Append(" FROM CK_V_UndoEnterSub_02");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            strSql.Append(" AND cSubstationNo = '" + SqlText(cSubstationNo) + "'");
            strSql.Append(" AND left(convert(nvarchar,dDate,120),10) >= '" + SqlText(dPdDate1) + "'");
            strSql.Append(" AND left(convert(nvarchar,dDate,120),10) <= '" + SqlText(dPdDate2) + "'");
            strSql.Append(" GROUP BY cSubstationNo, cArticles, cType, cBinNo, cVariety, cNorm, cUnit, fPiecePrice, cCode");
            strSql.Append(") DERIVEDTBL");
            // The outer ORDER BY uses the union's column names. fLast02 therefore sorts
            // carried-over rows by their second book column and movement rows by unit price, with
            // iType and then bin breaking ties.
            strSql.Append(" ORDER BY cSubstationNo, cArticles, cType, cCode, fLast02, iType, cBinNo");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 转义SQL字符串常量
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubling each single quote keeps a value inside its quoted literal, so a'b is sent
            // as 'a''b'. Null is sent as an empty literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询盘点输入列表
        /// </summary>
        public DataSet GetListOut(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns outbound movements summed per item and unit price in the column layout of
            // GetListInsert: quantity in fLast01, price in fLast02, amount in fLast03, and iType
            // fixed at 2. Bin and unit come back as NULL and are left out of the grouping, so rows
            // that differ only in those are merged.
            strSql.Append("SELECT cSubstationNo, cArticles, cType, null as cBinNo, cVariety, cNorm, cVariety + '->' + cNorm AS cVarietyNorm, null as cUnit, SUM(fQuantity) AS fLast01, fPiecePrice AS fLast02, SUM(fTotalPrice) AS fLast03, cCode, MIN(dDate) AS dDate, 2 AS iType");
            strSql.Append(" FROM CK_V_OutEnterSub_02");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            // strWhere is appended right after the mark filter with no space or AND, so the
            // caller's text must begin with something like " AND ". Blank text keeps only the mark
            // filter, and null throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" GROUP BY cSubstationNo, cArticles, cType, cVariety, cNorm, fPiecePrice, cCode");
            // iType is the constant 2 for every row here, so the sort effectively ends at unit
            // price.
            strSql.Append(" ORDER BY cSubstationNo, cArticles, cType, cCode, fPiecePrice, iType");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 查询盘点输入列表,日期翻页
        /// </summary>
        public DataSet GetListPdDate()
        {
            StringBuilder strSql = new StringBuilder();
            // Lists each distinct stored period with a label made of its two days joined by two
            // dashes. A period appears as long as at least one of its rows is not marked 2. Newest
            // end comes first, and for equal ends the earliest start comes first.
            strSql.Append("SELECT DISTINCT dPdDate1, dPdDate2, left(convert(nvarchar,dPdDate1,120),10)+'--'+left(convert(nvarchar,dPdDate2,120),10) AS dPdDate");
            strSql.Append(" FROM CK_T_CheckReport");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            strSql.Append(" ORDER BY dPdDate2 DESC, dPdDate1");
            return DbHelperSQL.Query(strSql.ToString());
        }

		#endregion  BasicMethod
	}
}
