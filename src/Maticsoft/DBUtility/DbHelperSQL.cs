/*
 * Runs SQL text and stored procedures against the connection string from PubConstant, creating a
 * fresh connection for each call that the using block closes even when the command throws. Query
 * and the table-returning RunProcedure fill DataSets through SqlDataAdapter, while ExecuteSql,
 * GetMaxID and the return-value RunProcedure open the connection themselves. All parameter lists
 * pass through AddParameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Maticsoft.DBUtility
{
    /// <summary>
    /// 数据访问基础类：每次调用打开并关闭自己的连接
    /// </summary>
    public abstract class DbHelperSQL
    {
        /// <summary>
        /// 执行查询语句，返回表名为 ds 的 DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(PubConstant.ConnectionString))
            {
                SqlDataAdapter adapter = new SqlDataAdapter(SQLString, connection);
                AddParameters(adapter.SelectCommand, cmdParms);
                DataSet ds = new DataSet();
                // Fill opens and closes the connection on its own, which is why no Open call comes
                // before it; callers read the result as Tables[0].
                adapter.Fill(ds, "ds");
                return ds;
            }
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(PubConstant.ConnectionString))
            {
                SqlCommand cmd = new SqlCommand(SQLString, connection);
                AddParameters(cmd, cmdParms);
                connection.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 得到下一个可用的ID（最大值 + 1）
        /// </summary>
        public static int GetMaxID(string FieldName, string TableName)
        {
            using (SqlConnection connection = new SqlConnection(PubConstant.ConnectionString))
            {
                SqlCommand cmd = new SqlCommand("select max(" + FieldName + ")+1 from " + TableName, connection);
                connection.Open();
                object obj = cmd.ExecuteScalar();
                // On an empty table max() is NULL, so the sum is NULL too and the method falls
                // back to 1; with a current maximum of 41 it returns 42.
                return obj == null || obj == DBNull.Value ? 1 : Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 执行存储过程，返回存储过程的返回值，rowsAffected 为影响的行数
        /// </summary>
        public static int RunProcedure(string storedProcName, IDataParameter[] parameters, out int rowsAffected)
        {
            using (SqlConnection connection = new SqlConnection(PubConstant.ConnectionString))
            {
                SqlCommand command = BuildProcedureCommand(connection, storedProcName, parameters);
                // The return-value parameter is added after the caller's parameters and is only
                // filled once ExecuteNonQuery completes, so it is read after that call.
                SqlParameter returnValue = command.Parameters.Add("ReturnValue", SqlDbType.Int, 4);
                returnValue.Direction = ParameterDirection.ReturnValue;
                connection.Open();
                rowsAffected = command.ExecuteNonQuery();
                return returnValue.Value == null || returnValue.Value == DBNull.Value ? 0 : Convert.ToInt32(returnValue.Value);
            }
        }

        /// <summary>
        /// 执行存储过程，结果放入名为 tableName 的表
        /// </summary>
        public static DataSet RunProcedure(string storedProcName, IDataParameter[] parameters, string tableName)
        {
            using (SqlConnection connection = new SqlConnection(PubConstant.ConnectionString))
            {
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = BuildProcedureCommand(connection, storedProcName, parameters);
                DataSet ds = new DataSet();
                adapter.Fill(ds, tableName);
                return ds;
            }
        }

        private static SqlCommand BuildProcedureCommand(SqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(storedProcName, connection);
            command.CommandType = CommandType.StoredProcedure;
            AddParameters(command, parameters);
            return command;
        }

        private static void AddParameters(SqlCommand cmd, IDataParameter[] cmdParms)
        {
            // A null array gives a command with no parameters.
            if (cmdParms == null) return;
            // Each element must be a SqlParameter for this cast, and once a parameter joins this
            // command's collection it cannot be added to another command.
            foreach (SqlParameter parameter in cmdParms)
            {
                // A parameter whose Value is null counts as not supplied to SQL Server, so it is
                // swapped for DBNull to send an actual NULL.
                if (parameter.Value == null) parameter.Value = DBNull.Value;
                cmd.Parameters.Add(parameter);
            }
        }
    }
}
