/*
 * Saves and reads rows of the CK_T_Units table through ADO.NET DataSets. GetList fills a DataSet
 * whose table is named "CK_T_Units". Add, Update and Delete take such a DataSet back, map SQL
 * parameters to its columns and let SqlDataAdapter.Update send one command for each changed row.
 * Each method builds its own connection and adapter, so no state is shared between calls. A
 * SqlException yields 0 from the write methods or null from GetList.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace Maticsoft.DAL.CK
{
	/// <summary>
	/// 数据访问类:CK_T_Units
	/// </summary>
	public class CK_T_Units
	{
		public CK_T_Units()
		{}
		#region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(DataSet ds)
        {
            int k = 0;
            // The adapter has no SelectCommand; it is used only to walk the rows of the passed
            // table and run the command matching each row's state.
            SqlDataAdapter myCommand = new SqlDataAdapter();
            SqlParameter parameter = new SqlParameter();
            SqlConnection conn = new SqlConnection(PubConstant.ConnectionString);
            string sqlInsert = "Insert into CK_T_Units (id,cCountersName,cRemarks,cRuName,dRuDate)values(@id,@cCountersName,@cRemarks,@cRuName,@dRuDate)";
            myCommand.InsertCommand = new SqlCommand(sqlInsert, conn);
            // The fourth argument binds the parameter to the row column of that name, so its value
            // is read from each row as it is sent, and SourceVersion Current takes the edited
            // value.
            parameter = myCommand.InsertCommand.Parameters.Add("@id", SqlDbType.Int, 4, "id");
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = myCommand.InsertCommand.Parameters.Add("@cCountersName", SqlDbType.NVarChar, 50, "cCountersName");
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = myCommand.InsertCommand.Parameters.Add("@cRemarks", SqlDbType.NVarChar, 255, "cRemarks");
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = myCommand.InsertCommand.Parameters.Add("@cRuName", SqlDbType.NVarChar, 50, "cRuName");
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = myCommand.InsertCommand.Parameters.Add("@dRuDate", SqlDbType.DateTime, 8, "dRuDate");
            parameter.SourceVersion = DataRowVersion.Current;
            // Setting UpdateCommand here lets Modified rows be saved in the same pass as Added
            // rows; otherwise a Modified row would make the adapter throw
            // InvalidOperationException.
            string sqlUpdate = "Update CK_T_Units set cCountersName=@cCountersName,cRemarks=@cRemarks,cRuName=@cRuName,dRuDate=@dRuDate where id=@id";
            myCommand.UpdateCommand = new SqlCommand(sqlUpdate, conn);
            parameter = myCommand.UpdateCommand.Parameters.Add("@id", SqlDbType.Int, 4, "id");
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = myCommand.UpdateCommand.Parameters.Add("@cCountersName", SqlDbType.NVarChar, 50, "cCountersName");
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = myCommand.UpdateCommand.Parameters.Add("@cRemarks", SqlDbType.NVarChar, 255, "cRemarks");
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = myCommand.UpdateCommand.Parameters.Add("@cRuName", SqlDbType.NVarChar, 50, "cRuName");
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = myCommand.UpdateCommand.Parameters.Add("@dRuDate", SqlDbType.DateTime, 8, "dRuDate");
            parameter.SourceVersion = DataRowVersion.Current;
            try
            {
                // Needs a table named "CK_T_Units" in ds, as GetList produces. Added rows run the
                // INSERT, Modified rows the UPDATE, and Unchanged rows are skipped. For example, 2
                // added rows and 1 modified row return 3.
                k = myCommand.Update(ds, "CK_T_Units");
                return k;
            }
            catch (System.Data.SqlClient.SqlException)
            {
                // The batch stops at the failing row, but rows already sent stay written, so 0
                // does not mean nothing was saved.
                return 0;
            }
            finally
            {
                // The adapter opens and closes a closed connection by itself, so this Close only
                // matters if it was left open.
                conn.Close();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(DataSet ds)
        {
            int k = 0;
            SqlDataAdapter myCommand = new SqlDataAdapter();
            SqlParameter parameter = new SqlParameter();
            SqlConnection conn = new SqlConnection(PubConstant.ConnectionString);
            // Only an UpdateCommand is set, so Added or Deleted rows in ds make the adapter throw
            // InvalidOperationException, which the SqlException catch does not handle.
            string sqlUpdate = "Update CK_T_Units set cCountersName=@cCountersName,cRemarks=@cRemarks,cRuName=@cRuName,dRuDate=@dRuDate where id=@id";
            myCommand.UpdateCommand = new SqlCommand(sqlUpdate, conn);
            parameter = myCommand.UpdateCommand.Parameters.Add("@id", SqlDbType.Int, 4, "id");
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = myCommand.UpdateCommand.Parameters.Add("@cCountersName", SqlDbType.NVarChar, 50, "cCountersName");
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = myCommand.UpdateCommand.Parameters.Add("@cRemarks", SqlDbType.NVarChar, 255, "cRemarks");
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = myCommand.UpdateCommand.Parameters.Add("@cRuName", SqlDbType.NVarChar, 50, "cRuName");
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = myCommand.UpdateCommand.Parameters.Add("@dRuDate", SqlDbType.DateTime, 8, "dRuDate");
            parameter.SourceVersion = DataRowVersion.Current;
            try
            {
                // A modified row whose id matches no record affects 0 rows, which the adapter
                // raises as DBConcurrencyException, also not caught here.
                k = myCommand.Update(ds, "CK_T_Units");
                return k;
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return 0;
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int  Delete(DataSet ds)
        {
            int k = 0;
            SqlDataAdapter myCommand = new SqlDataAdapter();
            SqlParameter parameter = new SqlParameter();
            SqlConnection conn = new SqlConnection(PubConstant.ConnectionString);
            string sqlDelete = "delete from CK_T_Units where id=@id";
            myCommand.DeleteCommand = new SqlCommand(sqlDelete, conn);
            parameter = myCommand.DeleteCommand.Parameters.Add("@id", SqlDbType.Int, 4, "id");
            parameter.SourceVersion = DataRowVersion.Current;
            try
            {
                // Only rows marked with DataRow.Delete() run this command; rows removed from the
                // table with Remove are no longer seen.
                k = myCommand.Update(ds, "CK_T_Units");
                return k;
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return 0;
            }
            finally
            {
                conn.Close();
            }
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT id,cCountersName,cRemarks,cRuName,dRuDate ");
			strSql.Append(" FROM CK_T_Units");
			// The filter is appended as-is with no space or WHERE keyword, so the caller passes
			// text such as " WHERE id=3", giving "...FROM CK_T_Units WHERE id=3 ORDER BY
			// cCountersName". A null strWhere throws NullReferenceException at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(strWhere);
			}
			strSql.Append(" ORDER BY cCountersName");
            SqlConnection conn;
            SqlDataAdapter da;
            DataSet ds = new DataSet();
            try
            {
                conn = new SqlConnection(PubConstant.ConnectionString);
                da = new SqlDataAdapter(strSql.ToString(), conn);
                // The table name matches the one used by Add, Update and Delete, so the returned
                // DataSet can be edited and passed back to them.
                da.Fill(ds, "CK_T_Units");
               
            }
            catch (System.Data.SqlClient.SqlException)
            {
                // Returns null rather than an empty DataSet, so callers must check before using
                // the result.
                return null;
            }
            return ds;
		}


		#endregion  BasicMethod
	}
}
