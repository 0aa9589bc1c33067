namespace UI.FrmCK
{
    partial class frmUndoEnter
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
            System.Windows.Forms.ToolStrip tsToolbar;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUndoEnter));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsCut = new System.Windows.Forms.ToolStripButton();
            this.tsCopy = new System.Windows.Forms.ToolStripButton();
            this.tsPaste = new System.Windows.Forms.ToolStripButton();
            this.tsLine01 = new System.Windows.Forms.ToolStripSeparator();
            this.tsAdd = new System.Windows.Forms.ToolStripButton();
            this.tsModify = new System.Windows.Forms.ToolStripButton();
            this.tsDel = new System.Windows.Forms.ToolStripButton();
            this.tsQuery = new System.Windows.Forms.ToolStripButton();
            this.tsCheck = new System.Windows.Forms.ToolStripButton();
            this.tsCheckCK = new System.Windows.Forms.ToolStripButton();
            this.tsCheckCW = new System.Windows.Forms.ToolStripButton();
            this.tsLine02 = new System.Windows.Forms.ToolStripSeparator();
            this.tsPreview = new System.Windows.Forms.ToolStripButton();
            this.tsSave = new System.Windows.Forms.ToolStripButton();
            this.tsUndo = new System.Windows.Forms.ToolStripButton();
            this.tsLine03 = new System.Windows.Forms.ToolStripSeparator();
            this.tsPageSettings = new System.Windows.Forms.ToolStripButton();
            this.tsPrint = new System.Windows.Forms.ToolStripButton();
            this.tsExcel = new System.Windows.Forms.ToolStripButton();
            this.tsLine04 = new System.Windows.Forms.ToolStripSeparator();
            this.tsTop = new System.Windows.Forms.ToolStripButton();
            this.tsLeft = new System.Windows.Forms.ToolStripButton();
            this.tsPageIndex = new System.Windows.Forms.ToolStripTextBox();
            this.tsWriteInfo = new System.Windows.Forms.ToolStripLabel();
            this.tsRight = new System.Windows.Forms.ToolStripButton();
            this.tsBottom = new System.Windows.Forms.ToolStripButton();
            this.tsPageSize = new System.Windows.Forms.ToolStripComboBox();
            this.tsLine05 = new System.Windows.Forms.ToolStripSeparator();
            this.tsRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsExit = new System.Windows.Forms.ToolStripButton();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.tc = new System.Windows.Forms.TabControl();
            this.tpQuery1 = new System.Windows.Forms.TabPage();
            this.cbbUserQuery = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cbbNormQuery = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.cbbFinanceCheckQuery = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbbUseFirmQuery = new System.Windows.Forms.ComboBox();
            this.cbbKeeperCheckQuery = new System.Windows.Forms.ComboBox();
            this.cbbArticlesQuery = new System.Windows.Forms.ComboBox();
            this.txtNoQuery1 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtNoQuery2 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cbbTypeQuery = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.dtpDateQuery1 = new System.Windows.Forms.DateTimePicker();
            this.dtpDateQuery3 = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.cbbVarietyQuery = new System.Windows.Forms.ComboBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cbbUser = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbUseFirm = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbbKeeper = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.cbbArticles = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.chkKeep = new System.Windows.Forms.CheckBox();
            this.chkCheck = new System.Windows.Forms.CheckBox();
            this.chkWhite = new System.Windows.Forms.CheckBox();
            this.dgvTable = new System.Windows.Forms.DataGridView();
            this.bOEID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDelete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.iKeeperCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cKeeperCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dKeeperCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iFinanceCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cFinanceCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dFinanceCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cArticles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUseFirm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKeeper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSubstationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTableChild = new System.Windows.Forms.DataGridView();
            this.bOESID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDeleteSub = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cBinNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVariety = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fPiecePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cManufacturers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iInventory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bInventory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.dtpWhite = new System.Windows.Forms.DateTimePicker();
            tsToolbar = new System.Windows.Forms.ToolStrip();
            tsToolbar.SuspendLayout();
            this.tc.SuspendLayout();
            this.tpQuery1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTableChild)).BeginInit();
            this.SuspendLayout();
            // 
            // tsToolbar
            // 
            tsToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCut,
            this.tsCopy,
            this.tsPaste,
            this.tsLine01,
            this.tsAdd,
            this.tsModify,
            this.tsDel,
            this.tsQuery,
            this.tsCheck,
            this.tsCheckCK,
            this.tsCheckCW,
            this.tsLine02,
            this.tsPreview,
            this.tsSave,
            this.tsUndo,
            this.tsLine03,
            this.tsPageSettings,
            this.tsPrint,
            this.tsExcel,
            this.tsLine04,
            this.tsTop,
            this.tsLeft,
            this.tsPageIndex,
            this.tsWriteInfo,
            this.tsRight,
            this.tsBottom,
            this.tsPageSize,
            this.tsLine05,
            this.tsRefresh,
            this.tsExit});
            tsToolbar.Location = new System.Drawing.Point(0, 0);
            tsToolbar.Name = "tsToolbar";
            tsToolbar.Size = new System.Drawing.Size(1052, 25);
            tsToolbar.TabIndex = 144;
            tsToolbar.Text = "tsToolbar";
            // 
            // tsCut
            // 
            this.tsCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCut.Image = ((System.Drawing.Image)(resources.GetObject("tsCut.Image")));
            this.tsCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCut.Name = "tsCut";
            this.tsCut.Size = new System.Drawing.Size(23, 22);
            this.tsCut.Text = "剪切";
            this.tsCut.ToolTipText = "剪切";
            this.tsCut.Visible = false;
            // 
            // tsCopy
            // 
            this.tsCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsCopy.Image")));
            this.tsCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCopy.Name = "tsCopy";
            this.tsCopy.Size = new System.Drawing.Size(23, 22);
            this.tsCopy.ToolTipText = "复制";
            this.tsCopy.Visible = false;
            // 
            // tsPaste
            // 
            this.tsPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPaste.Image = ((System.Drawing.Image)(resources.GetObject("tsPaste.Image")));
            this.tsPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPaste.Name = "tsPaste";
            this.tsPaste.Size = new System.Drawing.Size(23, 22);
            this.tsPaste.ToolTipText = "粘贴";
            this.tsPaste.Visible = false;
            // 
            // tsLine01
            // 
            this.tsLine01.Name = "tsLine01";
            this.tsLine01.Size = new System.Drawing.Size(6, 25);
            this.tsLine01.Visible = false;
            // 
            // tsAdd
            // 
            this.tsAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsAdd.Image")));
            this.tsAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAdd.Name = "tsAdd";
            this.tsAdd.Size = new System.Drawing.Size(23, 22);
            this.tsAdd.ToolTipText = "增加";
            this.tsAdd.Click += new System.EventHandler(this.tsAdd_Click);
            // 
            // tsModify
            // 
            this.tsModify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsModify.Image = ((System.Drawing.Image)(resources.GetObject("tsModify.Image")));
            this.tsModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsModify.Name = "tsModify";
            this.tsModify.Size = new System.Drawing.Size(23, 22);
            this.tsModify.ToolTipText = "修改";
            this.tsModify.Click += new System.EventHandler(this.tsModify_Click);
            // 
            // tsDel
            // 
            this.tsDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsDel.Image = ((System.Drawing.Image)(resources.GetObject("tsDel.Image")));
            this.tsDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDel.Name = "tsDel";
            this.tsDel.Size = new System.Drawing.Size(23, 22);
            this.tsDel.ToolTipText = "删除";
            this.tsDel.Click += new System.EventHandler(this.tsDel_Click);
            // 
            // tsQuery
            // 
            this.tsQuery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsQuery.Image = ((System.Drawing.Image)(resources.GetObject("tsQuery.Image")));
            this.tsQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsQuery.Name = "tsQuery";
            this.tsQuery.Size = new System.Drawing.Size(23, 22);
            this.tsQuery.ToolTipText = "查询";
            this.tsQuery.Click += new System.EventHandler(this.tsQuery_Click);
            // 
            // tsCheck
            // 
            this.tsCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCheck.Image = ((System.Drawing.Image)(resources.GetObject("tsCheck.Image")));
            this.tsCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCheck.Name = "tsCheck";
            this.tsCheck.Size = new System.Drawing.Size(23, 22);
            this.tsCheck.Text = "toolStripButton1";
            this.tsCheck.ToolTipText = "审核";
            this.tsCheck.Visible = false;
            this.tsCheck.Click += new System.EventHandler(this.tsCheck_Click);
            // 
            // tsCheckCK
            // 
            this.tsCheckCK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCheckCK.Image = ((System.Drawing.Image)(resources.GetObject("tsCheckCK.Image")));
            this.tsCheckCK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCheckCK.Name = "tsCheckCK";
            this.tsCheckCK.Size = new System.Drawing.Size(23, 22);
            this.tsCheckCK.Text = "仓库审核";
            this.tsCheckCK.Click += new System.EventHandler(this.tsCheckCK_Click);
            // 
            // tsCheckCW
            // 
            this.tsCheckCW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCheckCW.Image = ((System.Drawing.Image)(resources.GetObject("tsCheckCW.Image")));
            this.tsCheckCW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCheckCW.Name = "tsCheckCW";
            this.tsCheckCW.Size = new System.Drawing.Size(23, 22);
            this.tsCheckCW.Text = "财务审核";
            this.tsCheckCW.Click += new System.EventHandler(this.tsCheckCW_Click);
            // 
            // tsLine02
            // 
            this.tsLine02.Name = "tsLine02";
            this.tsLine02.Size = new System.Drawing.Size(6, 25);
            // 
            // tsPreview
            // 
            this.tsPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPreview.Image = ((System.Drawing.Image)(resources.GetObject("tsPreview.Image")));
            this.tsPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPreview.Name = "tsPreview";
            this.tsPreview.Size = new System.Drawing.Size(23, 22);
            this.tsPreview.ToolTipText = "预览";
            this.tsPreview.Visible = false;
            this.tsPreview.Click += new System.EventHandler(this.tsPreview_Click);
            // 
            // tsSave
            // 
            this.tsSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSave.Image = ((System.Drawing.Image)(resources.GetObject("tsSave.Image")));
            this.tsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSave.Name = "tsSave";
            this.tsSave.Size = new System.Drawing.Size(23, 22);
            this.tsSave.ToolTipText = "保存";
            this.tsSave.Click += new System.EventHandler(this.tsSave_Click);
            // 
            // tsUndo
            // 
            this.tsUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsUndo.Image = ((System.Drawing.Image)(resources.GetObject("tsUndo.Image")));
            this.tsUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsUndo.Name = "tsUndo";
            this.tsUndo.Size = new System.Drawing.Size(23, 22);
            this.tsUndo.ToolTipText = "返回";
            this.tsUndo.Click += new System.EventHandler(this.tsUndo_Click);
            // 
            // tsLine03
            // 
            this.tsLine03.Name = "tsLine03";
            this.tsLine03.Size = new System.Drawing.Size(6, 25);
            // 
            // tsPageSettings
            // 
            this.tsPageSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPageSettings.Image = ((System.Drawing.Image)(resources.GetObject("tsPageSettings.Image")));
            this.tsPageSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPageSettings.Name = "tsPageSettings";
            this.tsPageSettings.Size = new System.Drawing.Size(23, 22);
            this.tsPageSettings.Text = "页面设置";
            this.tsPageSettings.Click += new System.EventHandler(this.tsPageSettings_Click);
            // 
            // tsPrint
            // 
            this.tsPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsPrint.Image")));
            this.tsPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPrint.Name = "tsPrint";
            this.tsPrint.Size = new System.Drawing.Size(23, 22);
            this.tsPrint.ToolTipText = "打印";
            this.tsPrint.Click += new System.EventHandler(this.tsPrint_Click);
            // 
            // tsExcel
            // 
            this.tsExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsExcel.Image = ((System.Drawing.Image)(resources.GetObject("tsExcel.Image")));
            this.tsExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExcel.Name = "tsExcel";
            this.tsExcel.Size = new System.Drawing.Size(23, 22);
            this.tsExcel.ToolTipText = "导出Excel";
            this.tsExcel.Click += new System.EventHandler(this.tsExcel_Click);
            // 
            // tsLine04
            // 
            this.tsLine04.Name = "tsLine04";
            this.tsLine04.Size = new System.Drawing.Size(6, 25);
            // 
            // tsTop
            // 
            this.tsTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsTop.Image = ((System.Drawing.Image)(resources.GetObject("tsTop.Image")));
            this.tsTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsTop.Name = "tsTop";
            this.tsTop.Size = new System.Drawing.Size(23, 22);
            this.tsTop.ToolTipText = "首页";
            this.tsTop.Click += new System.EventHandler(this.tsTop_Click);
            // 
            // tsLeft
            // 
            this.tsLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLeft.Image = ((System.Drawing.Image)(resources.GetObject("tsLeft.Image")));
            this.tsLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLeft.Name = "tsLeft";
            this.tsLeft.Size = new System.Drawing.Size(23, 22);
            this.tsLeft.ToolTipText = "上一页";
            this.tsLeft.Click += new System.EventHandler(this.tsLeft_Click);
            // 
            // tsPageIndex
            // 
            this.tsPageIndex.MaxLength = 4;
            this.tsPageIndex.Name = "tsPageIndex";
            this.tsPageIndex.Size = new System.Drawing.Size(40, 25);
            this.tsPageIndex.Text = "1";
            this.tsPageIndex.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tsPageIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tsPageIndex_KeyPress);
            // 
            // tsWriteInfo
            // 
            this.tsWriteInfo.Name = "tsWriteInfo";
            this.tsWriteInfo.Size = new System.Drawing.Size(149, 22);
            this.tsWriteInfo.Text = "共N条，共N页，显示条数：";
            // 
            // tsRight
            // 
            this.tsRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRight.Image = ((System.Drawing.Image)(resources.GetObject("tsRight.Image")));
            this.tsRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRight.Name = "tsRight";
            this.tsRight.Size = new System.Drawing.Size(23, 22);
            this.tsRight.ToolTipText = "下一页";
            this.tsRight.Click += new System.EventHandler(this.tsRight_Click);
            // 
            // tsBottom
            // 
            this.tsBottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBottom.Image = ((System.Drawing.Image)(resources.GetObject("tsBottom.Image")));
            this.tsBottom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBottom.Name = "tsBottom";
            this.tsBottom.Size = new System.Drawing.Size(23, 22);
            this.tsBottom.ToolTipText = "尾页";
            this.tsBottom.Click += new System.EventHandler(this.tsBottom_Click);
            // 
            // tsPageSize
            // 
            this.tsPageSize.Items.AddRange(new object[] {
            "10",
            "20",
            "50",
            "100",
            "150",
            "200",
            "250",
            "300",
            "350",
            "400",
            "450",
            "500",
            "所有数据"});
            this.tsPageSize.MaxLength = 6;
            this.tsPageSize.Name = "tsPageSize";
            this.tsPageSize.Size = new System.Drawing.Size(75, 25);
            this.tsPageSize.Text = "50";
            this.tsPageSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tsPageSize_KeyPress);
            // 
            // tsLine05
            // 
            this.tsLine05.Name = "tsLine05";
            this.tsLine05.Size = new System.Drawing.Size(6, 25);
            // 
            // tsRefresh
            // 
            this.tsRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsRefresh.Image")));
            this.tsRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRefresh.Name = "tsRefresh";
            this.tsRefresh.Size = new System.Drawing.Size(23, 22);
            this.tsRefresh.ToolTipText = "刷新";
            this.tsRefresh.Click += new System.EventHandler(this.tsRefresh_Click);
            // 
            // tsExit
            // 
            this.tsExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsExit.Image = ((System.Drawing.Image)(resources.GetObject("tsExit.Image")));
            this.tsExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExit.Name = "tsExit";
            this.tsExit.Size = new System.Drawing.Size(23, 22);
            this.tsExit.ToolTipText = "退出";
            this.tsExit.Click += new System.EventHandler(this.tsExit_Click);
            // 
            // tc
            // 
            this.tc.Controls.Add(this.tpQuery1);
            this.tc.Controls.Add(this.tabPage1);
            this.tc.Location = new System.Drawing.Point(0, 28);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(1061, 123);
            this.tc.TabIndex = 145;
            // 
            // tpQuery1
            // 
            this.tpQuery1.Controls.Add(this.cbbUserQuery);
            this.tpQuery1.Controls.Add(this.label12);
            this.tpQuery1.Controls.Add(this.label23);
            this.tpQuery1.Controls.Add(this.cbbNormQuery);
            this.tpQuery1.Controls.Add(this.label21);
            this.tpQuery1.Controls.Add(this.chkDate);
            this.tpQuery1.Controls.Add(this.cbbFinanceCheckQuery);
            this.tpQuery1.Controls.Add(this.label20);
            this.tpQuery1.Controls.Add(this.cbbUseFirmQuery);
            this.tpQuery1.Controls.Add(this.cbbKeeperCheckQuery);
            this.tpQuery1.Controls.Add(this.cbbArticlesQuery);
            this.tpQuery1.Controls.Add(this.txtNoQuery1);
            this.tpQuery1.Controls.Add(this.label35);
            this.tpQuery1.Controls.Add(this.label31);
            this.tpQuery1.Controls.Add(this.label36);
            this.tpQuery1.Controls.Add(this.txtNoQuery2);
            this.tpQuery1.Controls.Add(this.label29);
            this.tpQuery1.Controls.Add(this.label14);
            this.tpQuery1.Controls.Add(this.cbbTypeQuery);
            this.tpQuery1.Controls.Add(this.label18);
            this.tpQuery1.Controls.Add(this.dtpDateQuery1);
            this.tpQuery1.Controls.Add(this.dtpDateQuery3);
            this.tpQuery1.Controls.Add(this.label19);
            this.tpQuery1.Controls.Add(this.cbbVarietyQuery);
            this.tpQuery1.Location = new System.Drawing.Point(4, 21);
            this.tpQuery1.Name = "tpQuery1";
            this.tpQuery1.Padding = new System.Windows.Forms.Padding(3);
            this.tpQuery1.Size = new System.Drawing.Size(1053, 98);
            this.tpQuery1.TabIndex = 0;
            this.tpQuery1.Text = "查询";
            this.tpQuery1.UseVisualStyleBackColor = true;
            // 
            // cbbUserQuery
            // 
            this.cbbUserQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbUserQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbUserQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbUserQuery.FormattingEnabled = true;
            this.cbbUserQuery.Location = new System.Drawing.Point(532, 74);
            this.cbbUserQuery.MaxDropDownItems = 40;
            this.cbbUserQuery.Name = "cbbUserQuery";
            this.cbbUserQuery.Size = new System.Drawing.Size(405, 22);
            this.cbbUserQuery.TabIndex = 145;
            this.cbbUserQuery.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(473, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 144;
            this.label12.Text = "使用对象";
            this.label12.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(729, 56);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(11, 12);
            this.label23.TabIndex = 141;
            this.label23.Text = "-";
            // 
            // cbbNormQuery
            // 
            this.cbbNormQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbNormQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbNormQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbNormQuery.FormattingEnabled = true;
            this.cbbNormQuery.Location = new System.Drawing.Point(62, 51);
            this.cbbNormQuery.MaxDropDownItems = 40;
            this.cbbNormQuery.Name = "cbbNormQuery";
            this.cbbNormQuery.Size = new System.Drawing.Size(405, 22);
            this.cbbNormQuery.TabIndex = 53;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(473, 10);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 40;
            this.label21.Text = "退货编号";
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(481, 54);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(48, 16);
            this.chkDate.TabIndex = 139;
            this.chkDate.Text = "时间";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // cbbFinanceCheckQuery
            // 
            this.cbbFinanceCheckQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFinanceCheckQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbFinanceCheckQuery.FormattingEnabled = true;
            this.cbbFinanceCheckQuery.Items.AddRange(new object[] {
            "",
            "未审核数据",
            "已审核数据"});
            this.cbbFinanceCheckQuery.Location = new System.Drawing.Point(767, 28);
            this.cbbFinanceCheckQuery.Name = "cbbFinanceCheckQuery";
            this.cbbFinanceCheckQuery.Size = new System.Drawing.Size(170, 22);
            this.cbbFinanceCheckQuery.TabIndex = 69;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(729, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 12);
            this.label20.TabIndex = 26;
            this.label20.Text = "-";
            // 
            // cbbUseFirmQuery
            // 
            this.cbbUseFirmQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbUseFirmQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbUseFirmQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbUseFirmQuery.FormattingEnabled = true;
            this.cbbUseFirmQuery.Location = new System.Drawing.Point(62, 74);
            this.cbbUseFirmQuery.MaxDropDownItems = 40;
            this.cbbUseFirmQuery.Name = "cbbUseFirmQuery";
            this.cbbUseFirmQuery.Size = new System.Drawing.Size(405, 22);
            this.cbbUseFirmQuery.TabIndex = 80;
            // 
            // cbbKeeperCheckQuery
            // 
            this.cbbKeeperCheckQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbKeeperCheckQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbKeeperCheckQuery.FormattingEnabled = true;
            this.cbbKeeperCheckQuery.Items.AddRange(new object[] {
            "",
            "未审核数据",
            "已审核数据"});
            this.cbbKeeperCheckQuery.Location = new System.Drawing.Point(532, 28);
            this.cbbKeeperCheckQuery.Name = "cbbKeeperCheckQuery";
            this.cbbKeeperCheckQuery.Size = new System.Drawing.Size(170, 22);
            this.cbbKeeperCheckQuery.TabIndex = 67;
            // 
            // cbbArticlesQuery
            // 
            this.cbbArticlesQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbArticlesQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbArticlesQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbArticlesQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbArticlesQuery.FormattingEnabled = true;
            this.cbbArticlesQuery.Location = new System.Drawing.Point(62, 5);
            this.cbbArticlesQuery.MaxDropDownItems = 30;
            this.cbbArticlesQuery.Name = "cbbArticlesQuery";
            this.cbbArticlesQuery.Size = new System.Drawing.Size(170, 22);
            this.cbbArticlesQuery.TabIndex = 79;
            this.cbbArticlesQuery.SelectedIndexChanged += new System.EventHandler(this.cbbArticlesQuery_SelectedIndexChanged);
            // 
            // txtNoQuery1
            // 
            this.txtNoQuery1.Location = new System.Drawing.Point(532, 6);
            this.txtNoQuery1.Name = "txtNoQuery1";
            this.txtNoQuery1.Size = new System.Drawing.Size(170, 21);
            this.txtNoQuery1.TabIndex = 39;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(3, 79);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 78;
            this.label35.Text = "退货单位";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(238, 10);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 70;
            this.label31.Text = "类    型";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(3, 10);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 77;
            this.label36.Text = "物品类别";
            // 
            // txtNoQuery2
            // 
            this.txtNoQuery2.Location = new System.Drawing.Point(767, 5);
            this.txtNoQuery2.Name = "txtNoQuery2";
            this.txtNoQuery2.Size = new System.Drawing.Size(170, 21);
            this.txtNoQuery2.TabIndex = 41;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(708, 33);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 66;
            this.label29.Text = "财务审核";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 33);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 50;
            this.label14.Text = "物品名称";
            // 
            // cbbTypeQuery
            // 
            this.cbbTypeQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbTypeQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbTypeQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbTypeQuery.FormattingEnabled = true;
            this.cbbTypeQuery.Location = new System.Drawing.Point(297, 5);
            this.cbbTypeQuery.MaxDropDownItems = 40;
            this.cbbTypeQuery.Name = "cbbTypeQuery";
            this.cbbTypeQuery.Size = new System.Drawing.Size(170, 22);
            this.cbbTypeQuery.TabIndex = 71;
            this.cbbTypeQuery.SelectedIndexChanged += new System.EventHandler(this.cbbTypeQuery_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 56);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 51;
            this.label18.Text = "规格型号";
            // 
            // dtpDateQuery1
            // 
            this.dtpDateQuery1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateQuery1.Location = new System.Drawing.Point(532, 51);
            this.dtpDateQuery1.Name = "dtpDateQuery1";
            this.dtpDateQuery1.Size = new System.Drawing.Size(170, 21);
            this.dtpDateQuery1.TabIndex = 73;
            // 
            // dtpDateQuery3
            // 
            this.dtpDateQuery3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateQuery3.Location = new System.Drawing.Point(767, 51);
            this.dtpDateQuery3.Name = "dtpDateQuery3";
            this.dtpDateQuery3.Size = new System.Drawing.Size(170, 21);
            this.dtpDateQuery3.TabIndex = 75;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(473, 33);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 64;
            this.label19.Text = "仓管审核";
            // 
            // cbbVarietyQuery
            // 
            this.cbbVarietyQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbVarietyQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbVarietyQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbVarietyQuery.FormattingEnabled = true;
            this.cbbVarietyQuery.Location = new System.Drawing.Point(62, 28);
            this.cbbVarietyQuery.MaxDropDownItems = 40;
            this.cbbVarietyQuery.Name = "cbbVarietyQuery";
            this.cbbVarietyQuery.Size = new System.Drawing.Size(405, 22);
            this.cbbVarietyQuery.TabIndex = 52;
            this.cbbVarietyQuery.SelectedIndexChanged += new System.EventHandler(this.cbbVarietyQuery_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cbbUser);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.cbbUseFirm);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.cbbKeeper);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.txtRemarks);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.dtpDate);
            this.tabPage1.Controls.Add(this.txtTotal);
            this.tabPage1.Controls.Add(this.cbbArticles);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.txtNo);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1053, 98);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "数据";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // cbbUser
            // 
            this.cbbUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUser.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbUser.FormattingEnabled = true;
            this.cbbUser.Items.AddRange(new object[] {
            "",
            "转帐",
            "现金",
            "仓库转换"});
            this.cbbUser.Location = new System.Drawing.Point(297, 52);
            this.cbbUser.MaxDropDownItems = 40;
            this.cbbUser.Name = "cbbUser";
            this.cbbUser.Size = new System.Drawing.Size(170, 22);
            this.cbbUser.TabIndex = 149;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(238, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 148;
            this.label1.Text = "付款方式";
            // 
            // cbbUseFirm
            // 
            this.cbbUseFirm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbUseFirm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbUseFirm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbUseFirm.FormattingEnabled = true;
            this.cbbUseFirm.Location = new System.Drawing.Point(62, 29);
            this.cbbUseFirm.MaxDropDownItems = 50;
            this.cbbUseFirm.Name = "cbbUseFirm";
            this.cbbUseFirm.Size = new System.Drawing.Size(405, 22);
            this.cbbUseFirm.TabIndex = 145;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 144;
            this.label2.Text = "退货单位";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "退货编号";
            // 
            // cbbKeeper
            // 
            this.cbbKeeper.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbKeeper.FormattingEnabled = true;
            this.cbbKeeper.Location = new System.Drawing.Point(767, 6);
            this.cbbKeeper.Name = "cbbKeeper";
            this.cbbKeeper.Size = new System.Drawing.Size(170, 22);
            this.cbbKeeper.TabIndex = 107;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 89;
            this.label7.Text = "合计金额";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(532, 29);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemarks.Size = new System.Drawing.Size(405, 43);
            this.txtRemarks.TabIndex = 95;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(473, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 94;
            this.label10.Text = "备    注";
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(297, 6);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(170, 21);
            this.dtpDate.TabIndex = 72;
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(62, 52);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(170, 21);
            this.txtTotal.TabIndex = 92;
            // 
            // cbbArticles
            // 
            this.cbbArticles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbArticles.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbArticles.FormattingEnabled = true;
            this.cbbArticles.Location = new System.Drawing.Point(532, 6);
            this.cbbArticles.Name = "cbbArticles";
            this.cbbArticles.Size = new System.Drawing.Size(170, 22);
            this.cbbArticles.TabIndex = 82;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(708, 10);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 103;
            this.label24.Text = "仓管人员";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(473, 10);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 81;
            this.label27.Text = "物品类别";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(238, 10);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 12);
            this.label32.TabIndex = 73;
            this.label32.Text = "退货日期";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(62, 6);
            this.txtNo.Name = "txtNo";
            this.txtNo.ReadOnly = true;
            this.txtNo.Size = new System.Drawing.Size(170, 21);
            this.txtNo.TabIndex = 74;
            // 
            // btnModify
            // 
            this.btnModify.Location = new System.Drawing.Point(89, 150);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(80, 23);
            this.btnModify.TabIndex = 111;
            this.btnModify.Text = "修改退货行";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(3, 150);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 23);
            this.btnAdd.TabIndex = 108;
            this.btnAdd.Text = "新增退货行";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chkKeep
            // 
            this.chkKeep.AutoSize = true;
            this.chkKeep.Location = new System.Drawing.Point(175, 157);
            this.chkKeep.Name = "chkKeep";
            this.chkKeep.Size = new System.Drawing.Size(72, 16);
            this.chkKeep.TabIndex = 109;
            this.chkKeep.Text = "仓管审核";
            this.chkKeep.UseVisualStyleBackColor = true;
            this.chkKeep.CheckedChanged += new System.EventHandler(this.chkKeep_CheckedChanged);
            // 
            // chkCheck
            // 
            this.chkCheck.AutoSize = true;
            this.chkCheck.Location = new System.Drawing.Point(253, 157);
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.Size = new System.Drawing.Size(72, 16);
            this.chkCheck.TabIndex = 110;
            this.chkCheck.Text = "财务审核";
            this.chkCheck.UseVisualStyleBackColor = true;
            this.chkCheck.CheckedChanged += new System.EventHandler(this.chkCheck_CheckedChanged);
            // 
            // chkWhite
            // 
            this.chkWhite.AutoSize = true;
            this.chkWhite.Location = new System.Drawing.Point(331, 157);
            this.chkWhite.Name = "chkWhite";
            this.chkWhite.Size = new System.Drawing.Size(84, 16);
            this.chkWhite.TabIndex = 5;
            this.chkWhite.Text = "打印空白单";
            this.chkWhite.UseVisualStyleBackColor = true;
            // 
            // dgvTable
            // 
            this.dgvTable.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTable.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvTable.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTable.ColumnHeadersHeight = 40;
            this.dgvTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bOEID,
            this.cNo,
            this.cDelete,
            this.iKeeperCheck,
            this.cKeeperCheck,
            this.dKeeperCheck,
            this.iFinanceCheck,
            this.cFinanceCheck,
            this.dFinanceCheck,
            this.dDate,
            this.cArticles,
            this.cUseFirm,
            this.cUser,
            this.Remarks,
            this.fTotal,
            this.cKeeper,
            this.cSubstationNo,
            this.cRuName});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTable.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTable.Location = new System.Drawing.Point(0, 324);
            this.dgvTable.Name = "dgvTable";
            this.dgvTable.ReadOnly = true;
            this.dgvTable.RowTemplate.Height = 23;
            this.dgvTable.Size = new System.Drawing.Size(1036, 150);
            this.dgvTable.TabIndex = 147;
            this.dgvTable.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTable_RowPostPaint);
            this.dgvTable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTable_CellClick);
            this.dgvTable.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTable_CellContentClick);
            // 
            // bOEID
            // 
            this.bOEID.DataPropertyName = "bOEID";
            dataGridViewCellStyle4.NullValue = null;
            this.bOEID.DefaultCellStyle = dataGridViewCellStyle4;
            this.bOEID.HeaderText = "bOEID";
            this.bOEID.Name = "bOEID";
            this.bOEID.ReadOnly = true;
            this.bOEID.Visible = false;
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "cNo";
            this.cNo.HeaderText = "退货编号";
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Width = 90;
            // 
            // cDelete
            // 
            this.cDelete.DataPropertyName = "cDelete";
            this.cDelete.HeaderText = "删除";
            this.cDelete.Name = "cDelete";
            this.cDelete.ReadOnly = true;
            this.cDelete.Width = 40;
            // 
            // iKeeperCheck
            // 
            this.iKeeperCheck.DataPropertyName = "iKeeperCheck";
            this.iKeeperCheck.HeaderText = "仓库审核";
            this.iKeeperCheck.Name = "iKeeperCheck";
            this.iKeeperCheck.ReadOnly = true;
            this.iKeeperCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.iKeeperCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.iKeeperCheck.Width = 40;
            // 
            // cKeeperCheck
            // 
            this.cKeeperCheck.DataPropertyName = "cKeeperCheck";
            this.cKeeperCheck.HeaderText = "仓库审核人员";
            this.cKeeperCheck.Name = "cKeeperCheck";
            this.cKeeperCheck.ReadOnly = true;
            this.cKeeperCheck.Width = 70;
            // 
            // dKeeperCheck
            // 
            this.dKeeperCheck.DataPropertyName = "dKeeperCheck";
            dataGridViewCellStyle5.Format = "yyyy-MM-dd HH:mm:ss";
            this.dKeeperCheck.DefaultCellStyle = dataGridViewCellStyle5;
            this.dKeeperCheck.HeaderText = "仓库审核时间";
            this.dKeeperCheck.Name = "dKeeperCheck";
            this.dKeeperCheck.ReadOnly = true;
            this.dKeeperCheck.Width = 70;
            // 
            // iFinanceCheck
            // 
            this.iFinanceCheck.DataPropertyName = "iFinanceCheck";
            this.iFinanceCheck.HeaderText = "财务审核";
            this.iFinanceCheck.Name = "iFinanceCheck";
            this.iFinanceCheck.ReadOnly = true;
            this.iFinanceCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.iFinanceCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.iFinanceCheck.Width = 40;
            // 
            // cFinanceCheck
            // 
            this.cFinanceCheck.DataPropertyName = "cFinanceCheck";
            this.cFinanceCheck.HeaderText = "财务审核人员";
            this.cFinanceCheck.Name = "cFinanceCheck";
            this.cFinanceCheck.ReadOnly = true;
            this.cFinanceCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cFinanceCheck.Width = 70;
            // 
            // dFinanceCheck
            // 
            this.dFinanceCheck.DataPropertyName = "dFinanceCheck";
            dataGridViewCellStyle6.Format = "yyyy-MM-dd HH:mm:ss";
            this.dFinanceCheck.DefaultCellStyle = dataGridViewCellStyle6;
            this.dFinanceCheck.HeaderText = "财务审核时间";
            this.dFinanceCheck.Name = "dFinanceCheck";
            this.dFinanceCheck.ReadOnly = true;
            this.dFinanceCheck.Width = 70;
            // 
            // dDate
            // 
            this.dDate.DataPropertyName = "dDate";
            dataGridViewCellStyle7.Format = "yyyy-MM-dd";
            this.dDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.dDate.HeaderText = "退货日期";
            this.dDate.Name = "dDate";
            this.dDate.ReadOnly = true;
            this.dDate.Width = 80;
            // 
            // cArticles
            // 
            this.cArticles.DataPropertyName = "cArticles";
            this.cArticles.HeaderText = "物品类别";
            this.cArticles.Name = "cArticles";
            this.cArticles.ReadOnly = true;
            this.cArticles.Width = 80;
            // 
            // cUseFirm
            // 
            this.cUseFirm.DataPropertyName = "cUseFirm";
            this.cUseFirm.HeaderText = "退货单位";
            this.cUseFirm.Name = "cUseFirm";
            this.cUseFirm.ReadOnly = true;
            // 
            // cUser
            // 
            this.cUser.DataPropertyName = "cUser";
            this.cUser.HeaderText = "付款方式";
            this.cUser.Name = "cUser";
            this.cUser.ReadOnly = true;
            this.cUser.Width = 60;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "cRemarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            // 
            // fTotal
            // 
            this.fTotal.DataPropertyName = "fTotal";
            dataGridViewCellStyle8.Format = "N2";
            this.fTotal.DefaultCellStyle = dataGridViewCellStyle8;
            this.fTotal.HeaderText = "合计金额";
            this.fTotal.Name = "fTotal";
            this.fTotal.ReadOnly = true;
            this.fTotal.Width = 80;
            // 
            // cKeeper
            // 
            this.cKeeper.DataPropertyName = "cKeeper";
            this.cKeeper.HeaderText = "仓管人员";
            this.cKeeper.Name = "cKeeper";
            this.cKeeper.ReadOnly = true;
            this.cKeeper.Width = 80;
            // 
            // cSubstationNo
            // 
            this.cSubstationNo.DataPropertyName = "cSubstationNo";
            this.cSubstationNo.HeaderText = "cSubstationNo";
            this.cSubstationNo.Name = "cSubstationNo";
            this.cSubstationNo.ReadOnly = true;
            this.cSubstationNo.Visible = false;
            // 
            // cRuName
            // 
            this.cRuName.DataPropertyName = "cRuName";
            this.cRuName.HeaderText = "cRuName";
            this.cRuName.Name = "cRuName";
            this.cRuName.ReadOnly = true;
            this.cRuName.Visible = false;
            // 
            // dgvTableChild
            // 
            this.dgvTableChild.AllowUserToAddRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvTableChild.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvTableChild.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvTableChild.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTableChild.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvTableChild.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTableChild.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bOESID,
            this.cCode,
            this.cDeleteSub,
            this.cBinNo,
            this.cType,
            this.cVariety,
            this.cNorm,
            this.cUnit,
            this.fQuantity,
            this.fPiecePrice,
            this.fTotalPrice,
            this.cManufacturers,
            this.cRemarks,
            this.iInventory,
            this.bInventory});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTableChild.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvTableChild.Location = new System.Drawing.Point(0, 173);
            this.dgvTableChild.Name = "dgvTableChild";
            this.dgvTableChild.ReadOnly = true;
            this.dgvTableChild.RowTemplate.Height = 23;
            this.dgvTableChild.Size = new System.Drawing.Size(1036, 150);
            this.dgvTableChild.TabIndex = 146;
            this.dgvTableChild.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTableChild_CellDoubleClick);
            this.dgvTableChild.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTableChild_RowPostPaint);
            this.dgvTableChild.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTableChild_CellClick);
            // 
            // bOESID
            // 
            this.bOESID.DataPropertyName = "bOESID";
            dataGridViewCellStyle12.NullValue = null;
            this.bOESID.DefaultCellStyle = dataGridViewCellStyle12;
            this.bOESID.HeaderText = "bOESID";
            this.bOESID.Name = "bOESID";
            this.bOESID.ReadOnly = true;
            this.bOESID.Visible = false;
            // 
            // cCode
            // 
            this.cCode.DataPropertyName = "cCode";
            this.cCode.HeaderText = "条形编码";
            this.cCode.Name = "cCode";
            this.cCode.ReadOnly = true;
            // 
            // cDeleteSub
            // 
            this.cDeleteSub.DataPropertyName = "cDeleteSub";
            this.cDeleteSub.HeaderText = "删除";
            this.cDeleteSub.Name = "cDeleteSub";
            this.cDeleteSub.ReadOnly = true;
            this.cDeleteSub.Width = 40;
            // 
            // cBinNo
            // 
            this.cBinNo.DataPropertyName = "cBinNo";
            this.cBinNo.HeaderText = "柜号";
            this.cBinNo.Name = "cBinNo";
            this.cBinNo.ReadOnly = true;
            this.cBinNo.Width = 60;
            // 
            // cType
            // 
            this.cType.DataPropertyName = "cType";
            this.cType.HeaderText = "类型";
            this.cType.Name = "cType";
            this.cType.ReadOnly = true;
            this.cType.Width = 80;
            // 
            // cVariety
            // 
            this.cVariety.DataPropertyName = "cVariety";
            this.cVariety.HeaderText = "物品名称";
            this.cVariety.Name = "cVariety";
            this.cVariety.ReadOnly = true;
            this.cVariety.Width = 120;
            // 
            // cNorm
            // 
            this.cNorm.DataPropertyName = "cNorm";
            this.cNorm.HeaderText = "规格型号";
            this.cNorm.Name = "cNorm";
            this.cNorm.ReadOnly = true;
            this.cNorm.Width = 120;
            // 
            // cUnit
            // 
            this.cUnit.DataPropertyName = "cUnit";
            this.cUnit.HeaderText = "单位";
            this.cUnit.Name = "cUnit";
            this.cUnit.ReadOnly = true;
            this.cUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cUnit.Width = 60;
            // 
            // fQuantity
            // 
            this.fQuantity.DataPropertyName = "fQuantity";
            this.fQuantity.HeaderText = "数量";
            this.fQuantity.Name = "fQuantity";
            this.fQuantity.ReadOnly = true;
            this.fQuantity.Width = 60;
            // 
            // fPiecePrice
            // 
            this.fPiecePrice.DataPropertyName = "fPiecePrice";
            dataGridViewCellStyle13.Format = "N2";
            this.fPiecePrice.DefaultCellStyle = dataGridViewCellStyle13;
            this.fPiecePrice.HeaderText = "退货单价";
            this.fPiecePrice.Name = "fPiecePrice";
            this.fPiecePrice.ReadOnly = true;
            this.fPiecePrice.Width = 80;
            // 
            // fTotalPrice
            // 
            this.fTotalPrice.DataPropertyName = "fTotalPrice";
            dataGridViewCellStyle14.Format = "N2";
            this.fTotalPrice.DefaultCellStyle = dataGridViewCellStyle14;
            this.fTotalPrice.HeaderText = "退货总价";
            this.fTotalPrice.Name = "fTotalPrice";
            this.fTotalPrice.ReadOnly = true;
            this.fTotalPrice.Width = 80;
            // 
            // cManufacturers
            // 
            this.cManufacturers.DataPropertyName = "cManufacturers";
            this.cManufacturers.HeaderText = "生产厂家";
            this.cManufacturers.Name = "cManufacturers";
            this.cManufacturers.ReadOnly = true;
            // 
            // cRemarks
            // 
            this.cRemarks.DataPropertyName = "cRemarks";
            this.cRemarks.HeaderText = "备注";
            this.cRemarks.Name = "cRemarks";
            this.cRemarks.ReadOnly = true;
            // 
            // iInventory
            // 
            this.iInventory.DataPropertyName = "iInventory";
            this.iInventory.HeaderText = "iInventory";
            this.iInventory.Name = "iInventory";
            this.iInventory.ReadOnly = true;
            this.iInventory.Visible = false;
            // 
            // bInventory
            // 
            this.bInventory.DataPropertyName = "bInventory";
            this.bInventory.HeaderText = "bInventory";
            this.bInventory.Name = "bInventory";
            this.bInventory.ReadOnly = true;
            this.bInventory.Visible = false;
            // 
            // dtpWhite
            // 
            this.dtpWhite.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWhite.Location = new System.Drawing.Point(421, 151);
            this.dtpWhite.Name = "dtpWhite";
            this.dtpWhite.Size = new System.Drawing.Size(170, 21);
            this.dtpWhite.TabIndex = 150;
            // 
            // frmUndoEnter
            // 
            this.ClientSize = new System.Drawing.Size(1052, 451);
            this.Controls.Add(this.dtpWhite);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgvTable);
            this.Controls.Add(this.chkKeep);
            this.Controls.Add(this.dgvTableChild);
            this.Controls.Add(this.chkCheck);
            this.Controls.Add(this.tc);
            this.Controls.Add(tsToolbar);
            this.Controls.Add(this.chkWhite);
            this.Name = "frmUndoEnter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "退货单录入";
            this.Load += new System.EventHandler(this.frmUndoEnter_Load);
            this.Resize += new System.EventHandler(this.frmUndoEnter_Resize);
            tsToolbar.ResumeLayout(false);
            tsToolbar.PerformLayout();
            this.tc.ResumeLayout(false);
            this.tpQuery1.ResumeLayout(false);
            this.tpQuery1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTableChild)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton tsCut;
        private System.Windows.Forms.ToolStripButton tsCopy;
        private System.Windows.Forms.ToolStripButton tsPaste;
        private System.Windows.Forms.ToolStripSeparator tsLine01;
        private System.Windows.Forms.ToolStripButton tsAdd;
        private System.Windows.Forms.ToolStripButton tsModify;
        private System.Windows.Forms.ToolStripButton tsDel;
        private System.Windows.Forms.ToolStripButton tsQuery;
        private System.Windows.Forms.ToolStripButton tsCheck;
        private System.Windows.Forms.ToolStripSeparator tsLine02;
        private System.Windows.Forms.ToolStripButton tsSave;
        private System.Windows.Forms.ToolStripButton tsUndo;
        private System.Windows.Forms.ToolStripSeparator tsLine03;
        private System.Windows.Forms.ToolStripButton tsPrint;
        private System.Windows.Forms.ToolStripButton tsPreview;
        private System.Windows.Forms.ToolStripButton tsExcel;
        private System.Windows.Forms.ToolStripSeparator tsLine04;
        private System.Windows.Forms.ToolStripButton tsTop;
        private System.Windows.Forms.ToolStripButton tsLeft;
        private System.Windows.Forms.ToolStripTextBox tsPageIndex;
        private System.Windows.Forms.ToolStripButton tsRight;
        private System.Windows.Forms.ToolStripButton tsBottom;
        private System.Windows.Forms.ToolStripLabel tsWriteInfo;
        private System.Windows.Forms.ToolStripComboBox tsPageSize;
        private System.Windows.Forms.ToolStripSeparator tsLine05;
        private System.Windows.Forms.ToolStripButton tsRefresh;
        private System.Windows.Forms.ToolStripButton tsExit;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private System.Windows.Forms.TabControl tc;
        private System.Windows.Forms.TabPage tpQuery1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbbNormQuery;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.ComboBox cbbFinanceCheckQuery;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cbbUseFirmQuery;
        private System.Windows.Forms.ComboBox cbbKeeperCheckQuery;
        private System.Windows.Forms.ComboBox cbbArticlesQuery;
        private System.Windows.Forms.TextBox txtNoQuery1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtNoQuery2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbbTypeQuery;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker dtpDateQuery1;
        private System.Windows.Forms.DateTimePicker dtpDateQuery3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbbVarietyQuery;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkWhite;
        private System.Windows.Forms.ComboBox cbbKeeper;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.ComboBox cbbArticles;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.DataGridView dgvTable;
        private System.Windows.Forms.DataGridView dgvTableChild;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.CheckBox chkKeep;
        private System.Windows.Forms.CheckBox chkCheck;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        private System.Windows.Forms.ComboBox cbbUseFirm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton tsCheckCK;
        private System.Windows.Forms.ToolStripButton tsCheckCW;
        private System.Windows.Forms.ToolStripButton tsPageSettings;
        private System.Windows.Forms.DataGridViewTextBoxColumn bOESID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCode;
        private System.Windows.Forms.DataGridViewLinkColumn cDeleteSub;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBinNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cVariety;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNorm;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn fQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn fPiecePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn fTotalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn cManufacturers;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn iInventory;
        private System.Windows.Forms.DataGridViewTextBoxColumn bInventory;
        private System.Windows.Forms.ComboBox cbbUserQuery;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbbUser;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpWhite;
        private System.Windows.Forms.DataGridViewTextBoxColumn bOEID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNo;
        private System.Windows.Forms.DataGridViewLinkColumn cDelete;
        private System.Windows.Forms.DataGridViewCheckBoxColumn iKeeperCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKeeperCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn dKeeperCheck;
        private System.Windows.Forms.DataGridViewCheckBoxColumn iFinanceCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFinanceCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn dFinanceCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn dDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cArticles;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUseFirm;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn fTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKeeper;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSubstationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRuName;
    }
}
