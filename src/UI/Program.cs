using System;
using System.Configuration;
using System.Windows.Forms;
using Common;

namespace UI
{
    static class Program
    {
        /// <summary>
        /// 登录 App.config 中的操作员，再打开主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            int iArchivesInfoID;
            int.TryParse(ConfigurationManager.AppSettings["ArchivesInfoID"], out iArchivesInfoID);
            Login.SignIn(iArchivesInfoID,
                ConfigurationManager.AppSettings["LoginName"],
                ConfigurationManager.AppSettings["CompanyNo"],
                ConfigurationManager.AppSettings["CompanyName"]);
            Application.Run(new frmMainWindow());
        }
    }
}
