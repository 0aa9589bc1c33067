namespace UI
{
    partial class frmMainWindow
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.mnuBase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVarietyNorm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShipmenterInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWarehousingEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOutEnter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUndoEnter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEntryDemand = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOutDemand = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStockDemand = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStandingCrop = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPoliceInquiries = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheckReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVendorGather = new System.Windows.Forms.ToolStripMenuItem();
            this.msMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBase,
            this.mnuEnter,
            this.mnuQuery,
            this.mnuReport,
            this.mnuWindow});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.MdiWindowListItem = this.mnuWindow;
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(1024, 25);
            this.msMain.TabIndex = 0;
            // 
            // mnuBase
            // 
            this.mnuBase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuVarietyNorm,
            this.mnuItemSet,
            this.mnuShipmenterInfo});
            this.mnuBase.Name = "mnuBase";
            this.mnuBase.Text = "基础资料";
            // 
            // mnuVarietyNorm
            // 
            this.mnuVarietyNorm.Name = "mnuVarietyNorm";
            this.mnuVarietyNorm.Text = "品种规格设置";
            this.mnuVarietyNorm.Click += new System.EventHandler(this.mnuVarietyNorm_Click);
            // 
            // mnuItemSet
            // 
            this.mnuItemSet.Name = "mnuItemSet";
            this.mnuItemSet.Text = "用途项目设置";
            this.mnuItemSet.Click += new System.EventHandler(this.mnuItemSet_Click);
            // 
            // mnuShipmenterInfo
            // 
            this.mnuShipmenterInfo.Name = "mnuShipmenterInfo";
            this.mnuShipmenterInfo.Text = "出货商信息设置";
            this.mnuShipmenterInfo.Click += new System.EventHandler(this.mnuShipmenterInfo_Click);
            // 
            // mnuEnter
            // 
            this.mnuEnter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuWarehousingEntry,
            this.mnuOutEnter,
            this.mnuUndoEnter});
            this.mnuEnter.Name = "mnuEnter";
            this.mnuEnter.Text = "入出库";
            // 
            // mnuWarehousingEntry
            // 
            this.mnuWarehousingEntry.Name = "mnuWarehousingEntry";
            this.mnuWarehousingEntry.Text = "入库单录入";
            this.mnuWarehousingEntry.Click += new System.EventHandler(this.mnuWarehousingEntry_Click);
            // 
            // mnuOutEnter
            // 
            this.mnuOutEnter.Name = "mnuOutEnter";
            this.mnuOutEnter.Text = "出库单录入";
            this.mnuOutEnter.Click += new System.EventHandler(this.mnuOutEnter_Click);
            // 
            // mnuUndoEnter
            // 
            this.mnuUndoEnter.Name = "mnuUndoEnter";
            this.mnuUndoEnter.Text = "退货单录入";
            this.mnuUndoEnter.Click += new System.EventHandler(this.mnuUndoEnter_Click);
            // 
            // mnuQuery
            // 
            this.mnuQuery.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEntryDemand,
            this.mnuOutDemand,
            this.mnuStockDemand,
            this.mnuStandingCrop,
            this.mnuPoliceInquiries});
            this.mnuQuery.Name = "mnuQuery";
            this.mnuQuery.Text = "查询";
            // 
            // mnuEntryDemand
            // 
            this.mnuEntryDemand.Name = "mnuEntryDemand";
            this.mnuEntryDemand.Text = "入库单查询";
            this.mnuEntryDemand.Click += new System.EventHandler(this.mnuEntryDemand_Click);
            // 
            // mnuOutDemand
            // 
            this.mnuOutDemand.Name = "mnuOutDemand";
            this.mnuOutDemand.Text = "出库单查询";
            this.mnuOutDemand.Click += new System.EventHandler(this.mnuOutDemand_Click);
            // 
            // mnuStockDemand
            // 
            this.mnuStockDemand.Name = "mnuStockDemand";
            this.mnuStockDemand.Text = "采购信息查询";
            this.mnuStockDemand.Click += new System.EventHandler(this.mnuStockDemand_Click);
            // 
            // mnuStandingCrop
            // 
            this.mnuStandingCrop.Name = "mnuStandingCrop";
            this.mnuStandingCrop.Text = "进出存现存量查询";
            this.mnuStandingCrop.Click += new System.EventHandler(this.mnuStandingCrop_Click);
            // 
            // mnuPoliceInquiries
            // 
            this.mnuPoliceInquiries.Name = "mnuPoliceInquiries";
            this.mnuPoliceInquiries.Text = "进出存报警量查询";
            this.mnuPoliceInquiries.Click += new System.EventHandler(this.mnuPoliceInquiries_Click);
            // 
            // mnuReport
            // 
            this.mnuReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCheckReport,
            this.mnuVendorGather});
            this.mnuReport.Name = "mnuReport";
            this.mnuReport.Text = "报表";
            // 
            // mnuCheckReport
            // 
            this.mnuCheckReport.Name = "mnuCheckReport";
            this.mnuCheckReport.Text = "进出存盘点月报表";
            this.mnuCheckReport.Click += new System.EventHandler(this.mnuCheckReport_Click);
            // 
            // mnuVendorGather
            // 
            this.mnuVendorGather.Name = "mnuVendorGather";
            this.mnuVendorGather.Text = "供货商汇总月报表";
            this.mnuVendorGather.Click += new System.EventHandler(this.mnuVendorGather_Click);
            // 
            // mnuWindow
            // 
            this.mnuWindow.Name = "mnuWindow";
            this.mnuWindow.Text = "窗口";
            // 
            // frmMainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.msMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.msMain;
            this.Name = "frmMainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "仓库管理系统";
            this.Load += new System.EventHandler(this.frmMainWindow_Load);
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem mnuBase;
        private System.Windows.Forms.ToolStripMenuItem mnuEnter;
        private System.Windows.Forms.ToolStripMenuItem mnuQuery;
        private System.Windows.Forms.ToolStripMenuItem mnuReport;
        private System.Windows.Forms.ToolStripMenuItem mnuWindow;
        private System.Windows.Forms.ToolStripMenuItem mnuVarietyNorm;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSet;
        private System.Windows.Forms.ToolStripMenuItem mnuShipmenterInfo;
        private System.Windows.Forms.ToolStripMenuItem mnuWarehousingEntry;
        private System.Windows.Forms.ToolStripMenuItem mnuOutEnter;
        private System.Windows.Forms.ToolStripMenuItem mnuUndoEnter;
        private System.Windows.Forms.ToolStripMenuItem mnuEntryDemand;
        private System.Windows.Forms.ToolStripMenuItem mnuOutDemand;
        private System.Windows.Forms.ToolStripMenuItem mnuStockDemand;
        private System.Windows.Forms.ToolStripMenuItem mnuStandingCrop;
        private System.Windows.Forms.ToolStripMenuItem mnuPoliceInquiries;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckReport;
        private System.Windows.Forms.ToolStripMenuItem mnuVendorGather;
    }
}
