/*
 * Reads and writes item-type rows (id, name, remarks, a user name and a date) in CK_T_ItemTypes
 * through ADO.NET data adapters. The write methods take a DataSet whose table named CK_T_ItemTypes
 * holds pending row changes, and SqlDataAdapter.Update runs, for each changed row, the configured
 * command that matches its RowState. GetList fills a table under that same name, so a caller can
 * load rows, edit them and pass the same DataSet back. Database errors are swallowed: writes
 * return 0 and GetList returns null.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
namespace Maticsoft.DAL.CK
{
	/// <summary>
	/// 数据访问类:CK_T_ItemTypes
	/// </summary>
	public class CK_T_ItemTypes
	{
		public CK_T_ItemTypes()
		{}

		#region  BasicMethod

        /// <summary>
        /// Sets both an insert and an update command, so Added rows are inserted and Modified rows
        /// are updated in one call; the result is the adapter's count of changed rows, e.g. 2 new
        /// rows plus 1 edited row give 3.
        /// </summary>
        public int Add(DataSet ds)
        {
            int num;
            SqlDataAdapter adapter = new SqlDataAdapter();
            SqlParameter item = new SqlParameter();
            SqlConnection connection = new SqlConnection(PubConstant.ConnectionString);
            // id is written from the row itself, so each new row must already carry its id value;
            // nothing generates one here.
            string strSql = "Insert into CK_T_ItemTypes (id,cItemTypesName,cRemarks,cRuName,dRuDate)values(@id,@cItemTypesName,@cRemarks,@cRuName,@dRuDate)";
            adapter.InsertCommand = new SqlCommand(strSql, connection);
            item = adapter.InsertCommand.Parameters.Add("@id", SqlDbType.Int, 4);
            item.SourceColumn = "id";
            // Current makes the parameter read the row's present value, including edits that have
            // not yet been accepted.
            item.SourceVersion = DataRowVersion.Current;
            item = adapter.InsertCommand.Parameters.Add("@cItemTypesName", SqlDbType.NVarChar, 50);
            item.SourceColumn = "cItemTypesName";
            item.SourceVersion = DataRowVersion.Current;
            item = adapter.InsertCommand.Parameters.Add("@cRemarks", SqlDbType.NVarChar, 0xff);
            item.SourceColumn = "cRemarks";
            item.SourceVersion = DataRowVersion.Current;
            item = adapter.InsertCommand.Parameters.Add("@cRuName", SqlDbType.NVarChar, 50);
            item.SourceColumn = "cRuName";
            item.SourceVersion = DataRowVersion.Current;
            item = adapter.InsertCommand.Parameters.Add("@dRuDate", SqlDbType.DateTime, 8);
            item.SourceColumn = "dRuDate";
            item.SourceVersion = DataRowVersion.Current;
            // Reassigning strSql does not change the insert command, which already holds its own
            // text.
            strSql = "Update CK_T_ItemTypes set cItemTypesName=@cItemTypesName,cRemarks=@cRemarks,cRuName=@cRuName,dRuDate=@dRuDate where id=@id";
            adapter.UpdateCommand = new SqlCommand(strSql, connection);
            // The WHERE key also reads the Current version, so a row whose id was edited is
            // matched by its new id value.
            item = adapter.UpdateCommand.Parameters.Add("@id", SqlDbType.Int, 4);
            item.SourceColumn = "id";
            item.SourceVersion = DataRowVersion.Current;
            item = adapter.UpdateCommand.Parameters.Add("@cItemTypesName", SqlDbType.NVarChar, 50);
            item.SourceColumn = "cItemTypesName";
            item.SourceVersion = DataRowVersion.Current;
            item = adapter.UpdateCommand.Parameters.Add("@cRemarks", SqlDbType.NVarChar, 0xff);
            item.SourceColumn = "cRemarks";
            item.SourceVersion = DataRowVersion.Current;
            item = adapter.UpdateCommand.Parameters.Add("@cRuName", SqlDbType.NVarChar, 50);
            item.SourceColumn = "cRuName";
            item.SourceVersion = DataRowVersion.Current;
            item = adapter.UpdateCommand.Parameters.Add("@dRuDate", SqlDbType.DateTime, 8);
            item.SourceColumn = "dRuDate";
            item.SourceVersion = DataRowVersion.Current;
            try
            {
                // The DataSet must contain a table with exactly this name for the adapter to find
                // the rows.
                num = adapter.Update(ds, "CK_T_ItemTypes");
            }
            catch (SqlException)
            {
                // 0 is returned both on a database error and for a DataSet with no pending
                // changes. Rows the adapter wrote before the error stay written, since no
                // transaction wraps the call.
                return 0;
            }
            finally
            {
                // Runs on success and also on the early return from the catch block.
                connection.Close();
            }
            return num;
        }

        /// <summary>
        /// Only an update command is configured, so this expects every changed row to be in
        /// Modified state.
        /// </summary>
        public int Update(DataSet ds)
        {
            int num;
            SqlDataAdapter adapter = new SqlDataAdapter();
            SqlParameter item = new SqlParameter();
            SqlConnection connection = new SqlConnection(PubConstant.ConnectionString);
            string strSql = "Update CK_T_ItemTypes set cItemTypesName=@cItemTypesName,cRemarks=@cRemarks,cRuName=@cRuName,dRuDate=@dRuDate where id=@id";
            adapter.UpdateCommand = new SqlCommand(strSql, connection);
            item = adapter.UpdateCommand.Parameters.Add("@id", SqlDbType.Int, 4);
            item.SourceColumn = "id";
            item.SourceVersion = DataRowVersion.Current;
            item = adapter.UpdateCommand.Parameters.Add("@cItemTypesName", SqlDbType.NVarChar, 50);
            item.SourceColumn = "cItemTypesName";
            item.SourceVersion = DataRowVersion.Current;
            item = adapter.UpdateCommand.Parameters.Add("@cRemarks", SqlDbType.NVarChar, 0xff);
            item.SourceColumn = "cRemarks";
            item.SourceVersion = DataRowVersion.Current;
            item = adapter.UpdateCommand.Parameters.Add("@cRuName", SqlDbType.NVarChar, 50);
            item.SourceColumn = "cRuName";
            item.SourceVersion = DataRowVersion.Current;
            item = adapter.UpdateCommand.Parameters.Add("@dRuDate", SqlDbType.DateTime, 8);
            item.SourceColumn = "dRuDate";
            item.SourceVersion = DataRowVersion.Current;
            try
            {
                num = adapter.Update(ds, "CK_T_ItemTypes");
            }
            catch (SqlException)
            {
                return 0;
            }
            finally
            {
                connection.Close();
            }
            return num;
        }

        /// <summary>
        /// Only a delete command is configured, so rows must be marked Deleted, for example with
        /// DataRow.Delete, before the adapter runs it; id is the only value sent.
        /// </summary>
        public int Delete(DataSet ds)
        {
            int num;
            SqlDataAdapter adapter = new SqlDataAdapter();
            SqlParameter item = new SqlParameter();
            SqlConnection connection = new SqlConnection(PubConstant.ConnectionString);
            string strSql = "delete from CK_T_ItemTypes  where id=@id";
            adapter.DeleteCommand = new SqlCommand(strSql, connection);
            item = adapter.DeleteCommand.Parameters.Add("@id", SqlDbType.Int, 4);
            item.SourceColumn = "id";
            item.SourceVersion = DataRowVersion.Current;
            try
            {
                num = adapter.Update(ds, "CK_T_ItemTypes");
            }
            catch (SqlException)
            {
                return 0;
            }
            finally
            {
                connection.Close();
            }
            return num;
        }

        /// <summary>
        /// strWhere is appended straight after the table name, so a non-empty filter must bring its
        /// own leading space and WHERE, e.g. " WHERE id &gt; 10". It must not be null, because Trim
        /// is called on it.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select id,cItemTypesName,cRemarks,cRuName,dRuDate ");
            builder.Append(" FROM CK_T_ItemTypes");
            if (strWhere.Trim() != "")
            {
                builder.Append(strWhere);
            }
            // Rows always come back sorted by id, after any caller filter.
            builder.Append(" ORDER BY id");
            DataSet dataSet = new DataSet();
            try
            {
                SqlConnection selectConnection = new SqlConnection(PubConstant.ConnectionString);
                SqlDataAdapter adapter = new SqlDataAdapter(builder.ToString(), selectConnection);
                // Fill opens the closed connection for the query and closes it again, and it names
                // the result table CK_T_ItemTypes, which is the name the write methods look up.
                adapter.Fill(dataSet, "CK_T_ItemTypes");
            }
            catch (SqlException)
            {
                // Null, not an empty DataSet, signals a database error, so callers must check for
                // it before reading Tables.
                return null;
            }
            return dataSet;
        }
        #endregion  BasicMethod
	}
}
