/*
 * Reads the SQL Server connection string from the appSettings key ConnectionString on every
 * access; a missing key gives null.
 */
using System.Configuration;

namespace Maticsoft.DBUtility
{
    /// <summary>
    /// 数据库连接字符串（App.config 的 appSettings: ConnectionString）
    /// </summary>
    public class PubConstant
    {
        public static string ConnectionString
        {
            get { return ConfigurationManager.AppSettings["ConnectionString"]; }
        }
    }
}
