using System;
using System.Windows.Forms;
using Common;
using UI.FrmCK;

namespace UI
{
    /// <summary>
    /// 主窗口：菜单打开各个界面（MDI 子窗口）
    /// </summary>
    public partial class frmMainWindow : Form
    {
        private Login login = new Login();

        public frmMainWindow()
        {
            InitializeComponent();
        }

        private void frmMainWindow_Load(object sender, EventArgs e)
        {
            this.Text = "仓库管理系统 - " + login.getLoginCompanyName + " - " + login.getLoginName;
        }

        /// <summary>
        /// 已打开的界面只激活，否则新打开
        /// </summary>
        private void ShowChild<T>() where T : Form, new()
        {
            foreach (Form frmChild in this.MdiChildren)
            {
                if (frmChild is T)
                {
                    frmChild.Activate();
                    return;
                }
            }
            T frm = new T();
            frm.MdiParent = this;
            frm.Show();
        }

        #region 基础资料
        private void mnuVarietyNorm_Click(object sender, EventArgs e)
        {
            ShowChild<frmVarietyNorm>();
        }

        private void mnuItemSet_Click(object sender, EventArgs e)
        {
            ShowChild<frmItemSet>();
        }

        private void mnuShipmenterInfo_Click(object sender, EventArgs e)
        {
            ShowChild<frmShipmenterInfo>();
        }
        #endregion

        #region 入出库
        private void mnuWarehousingEntry_Click(object sender, EventArgs e)
        {
            ShowChild<frmWarehousingEntry>();
        }

        private void mnuOutEnter_Click(object sender, EventArgs e)
        {
            ShowChild<frmOutEnter>();
        }

        private void mnuUndoEnter_Click(object sender, EventArgs e)
        {
            ShowChild<frmUndoEnter>();
        }
        #endregion

        #region 查询
        private void mnuEntryDemand_Click(object sender, EventArgs e)
        {
            ShowChild<frmEntryDemand>();
        }

        private void mnuOutDemand_Click(object sender, EventArgs e)
        {
            ShowChild<frmOutDemand>();
        }

        private void mnuStockDemand_Click(object sender, EventArgs e)
        {
            ShowChild<frmStockDemand>();
        }

        private void mnuStandingCrop_Click(object sender, EventArgs e)
        {
            ShowChild<frmStandingCrop>();
        }

        private void mnuPoliceInquiries_Click(object sender, EventArgs e)
        {
            ShowChild<frmPoliceInquiries>();
        }
        #endregion

        #region 报表
        private void mnuCheckReport_Click(object sender, EventArgs e)
        {
            ShowChild<frmCheckReport>();
        }

        private void mnuVendorGather_Click(object sender, EventArgs e)
        {
            ShowChild<frmVendorGather>();
        }
        #endregion
    }
}
