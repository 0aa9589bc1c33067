/*
 * Saves and reads counter records in CK_T_Counters through a SqlDataAdapter and a DataSet. Add,
 * Update and Delete each build their own connection and adapter, bind parameters to DataTable
 * columns by SourceColumn, and call the adapter's Update on the table named CK_T_Counters, so each
 * row's RowState decides what SQL runs for it. GetList fills a table with that same name, which is
 * the shape the write methods expect back after the caller edits it. A SqlException makes the
 * write methods return 0 and GetList return null.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
namespace Maticsoft.DAL.CK
{
	/// <summary>
	/// 数据访问类:CK_T_Counters
	/// </summary>
	public class CK_T_Counters
	{
		public CK_T_Counters()
		{}
        #region  用于保存和修改数据
        /// <summary>
        /// 增加数据
        /// </summary>
        public int Add(DataSet ds)
        {
            // Both an InsertCommand and an UpdateCommand are set, so one call writes Added rows
            // with INSERT and Modified rows with UPDATE; Deleted rows need the DeleteCommand that
            // only Delete sets.
            SqlDataAdapter sda = new SqlDataAdapter();
            SqlParameter p = new SqlParameter();
            SqlConnection conn = new SqlConnection(PubConstant.ConnectionString);
            //insert command
            string sqlinsert = "Insert into CK_T_Counters (id,cCountersName,cRemarks,cRuName,dRuDate)" +
                "values(@id,@cCountersName,@cRemarks,@cRuName,@dRuDate)";
            sda.InsertCommand = new SqlCommand(sqlinsert, conn);
            // The id is inserted from the row itself, so each added row must already carry its id
            // value.
            p = sda.InsertCommand.Parameters.Add("@id", SqlDbType.Int, 4);
            p.SourceColumn = "id";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.InsertCommand.Parameters.Add("@cCountersName", SqlDbType.NVarChar, 50);
            p.SourceColumn = "cCountersName";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.InsertCommand.Parameters.Add("@cRemarks", SqlDbType.NVarChar, 255);
            p.SourceColumn = "cRemarks";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.InsertCommand.Parameters.Add("@cRuName", SqlDbType.NVarChar, 50);
            p.SourceColumn = "cRuName";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.InsertCommand.Parameters.Add("@dRuDate", SqlDbType.DateTime, 8);
            p.SourceColumn = "dRuDate";
            p.SourceVersion = DataRowVersion.Current;
            
            //update command
            string sqlupdate= "Update CK_T_Counters set cCountersName=@cCountersName,cRemarks=@cRemarks,cRuName=@cRuName," +
                "dRuDate=@dRuDate where id=@id";
            
            sda.UpdateCommand = new SqlCommand(sqlupdate, conn);
            
            // Every parameter reads the row's Current version, @id in the WHERE clause included;
            // if a loaded row's id is edited from 5 to 7, the UPDATE targets the record with id 7,
            // not 5.
            p = sda.UpdateCommand.Parameters.Add("@id", SqlDbType.Int, 4);
            p.SourceColumn = "id";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@cCountersName", SqlDbType.NVarChar, 50);
            p.SourceColumn = "cCountersName";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@cRemarks", SqlDbType.NVarChar, 255);
            p.SourceColumn = "cRemarks";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@cRuName", SqlDbType.NVarChar, 50);
            p.SourceColumn = "cRuName";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@dRuDate", SqlDbType.DateTime, 8);
            p.SourceColumn = "dRuDate";
            p.SourceVersion = DataRowVersion.Current;
            try
            {
                // Returns the count of rows written; the DataSet must hold a table named
                // CK_T_Counters, or the adapter throws before any SQL runs.
                return sda.Update(ds, "CK_T_Counters");
            }
            catch (SqlException)
            {
                // No transaction wraps the per-row commands, so rows written before the failing
                // one stay written even though 0 is returned.
                return 0;
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        public int Update(DataSet ds)
        {
            // Only an UpdateCommand is set, so this suits DataSets whose changes are all Modified
            // rows; the UPDATE text is the same as the update half of Add.
            SqlDataAdapter sda = new SqlDataAdapter();
            SqlParameter p = new SqlParameter();
            SqlConnection conn = new SqlConnection(PubConstant.ConnectionString);
            //update command
            string sqlupdate = "Update CK_T_Counters set cCountersName=@cCountersName,cRemarks=@cRemarks,cRuName=@cRuName," +
                "dRuDate=@dRuDate where id=@id";

            sda.UpdateCommand = new SqlCommand(sqlupdate, conn);

            p = sda.UpdateCommand.Parameters.Add("@id", SqlDbType.Int, 4);
            p.SourceColumn = "id";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@cCountersName", SqlDbType.NVarChar, 50);
            p.SourceColumn = "cCountersName";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@cRemarks", SqlDbType.NVarChar, 255);
            p.SourceColumn = "cRemarks";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@cRuName", SqlDbType.NVarChar, 50);
            p.SourceColumn = "cRuName";
            p.SourceVersion = DataRowVersion.Current;
            p = sda.UpdateCommand.Parameters.Add("@dRuDate", SqlDbType.DateTime, 8);
            p.SourceColumn = "dRuDate";
            p.SourceVersion = DataRowVersion.Current;
            try
            {
                return sda.Update(ds, "CK_T_Counters");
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
        /// 删除数据
        /// </summary>
        public int Delete(DataSet ds)
        {
            SqlDataAdapter sda = new SqlDataAdapter();
            SqlParameter p = new SqlParameter();
            SqlConnection conn = new SqlConnection(PubConstant.ConnectionString);
            //delete command
            string sqldelete = "delete from CK_T_Counters where id=@id";
            // Removes the record matching each Deleted row's id; Added or Modified rows in the
            // same table have no command on this adapter.
            sda.DeleteCommand = new SqlCommand(sqldelete, conn);
            p = sda.DeleteCommand.Parameters.Add("@id", SqlDbType.Int, 4);
            p.SourceColumn = "id";
            p.SourceVersion = DataRowVersion.Current;
            try
            {
                return sda.Update(ds, "CK_T_Counters");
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
        #endregion
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT id,cCountersName,cRemarks,cRuName,dRuDate ");
            strSql.Append(" FROM CK_T_Counters");
            // strWhere is appended right after the table name with no space or keyword added, so "
            // WHERE cRuName='a'" gives "FROM CK_T_Counters WHERE cRuName='a' ORDER BY
            // cCountersName"; a blank string adds nothing and null fails at Trim.
            if(strWhere.Trim()!="")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY cCountersName");
            SqlConnection conn;
            SqlDataAdapter sda;
            DataSet ds = new DataSet();
            try
            {
                conn = new SqlConnection(PubConstant.ConnectionString);
                sda = new SqlDataAdapter(strSql.ToString(), conn);
                // Fill opens and closes the connection itself and names the table CK_T_Counters,
                // the name the write methods pass to Update.
                sda.Fill(ds, "CK_T_Counters");
            }
            catch (SqlException)
            {
                // Callers must check for null, because a SqlException while filling leaves no
                // DataSet.
                return null;
            }
            return ds;
        }
    }
}
