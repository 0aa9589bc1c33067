/*
 * Keeps the signed-in operator in static fields written by SignIn, so every Login instance on
 * every form reads the same account, name and company through its instance getters.
 */
namespace Common
{
    /// <summary>
    /// 登录的操作员。每个窗体各自 new Login()，读到的是同一个操作员：值保存在静态字段里，由 SignIn 登录时填写。
    /// </summary>
    public class Login
    {
        /// <summary>
        /// Until SignIn runs, the getters return 0 and empty strings.
        /// </summary>
        private static int iArchivesInfoID = 0;
        private static string cLoginName = "";
        private static string cLoginCompanyNo = "";
        private static string cLoginCompanyName = "";

        /// <summary>
        /// 登录：帐套ID（0 为管理员帐套）、操作员名称、公司编号、公司名称
        /// </summary>
        public static void SignIn(int archivesInfoID, string loginName, string companyNo, string companyName)
        {
            iArchivesInfoID = archivesInfoID;
            // Null arguments are stored as empty strings, so the name and company getters never
            // return null.
            cLoginName = loginName ?? "";
            cLoginCompanyNo = companyNo ?? "";
            cLoginCompanyName = companyName ?? "";
        }

        /// <summary>
        /// 操作员名称
        /// </summary>
        public string getLoginName
        {
            get { return cLoginName; }
        }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string getLoginCompanyName
        {
            get { return cLoginCompanyName; }
        }

        /// <summary>
        /// 公司编号（分站编号 cSubstationNo）
        /// </summary>
        public string getLoginCompanyNo
        {
            get { return cLoginCompanyNo; }
        }

        /// <summary>
        /// 帐套ID：0 为管理员帐套，大于 0 为一般帐套
        /// </summary>
        public int getArchivesInfoID
        {
            get { return iArchivesInfoID; }
        }
    }
}
