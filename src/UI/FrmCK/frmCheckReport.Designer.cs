namespace UI.FrmCK
{
    partial class frmCheckReport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gupQuery;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dtpDate2Query;
        private System.Windows.Forms.DateTimePicker dtpDate1Query;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkActualQty;
        private System.Windows.Forms.CheckBox chkInventory;
        private System.Windows.Forms.CheckBox chkLast;
        private System.Windows.Forms.CheckBox chkIn;
        private System.Windows.Forms.CheckBox chkOut;
        private System.Windows.Forms.CheckBox chkBookEntry;
        private System.Windows.Forms.CheckBox chkTheActualQty;
        private System.Windows.Forms.CheckBox chkDifference;
        private System.Windows.Forms.ToolStripButton tsCut;
        private System.Windows.Forms.ToolStripButton tsCopy;
        private System.Windows.Forms.ToolStripButton tsPaste;
        private System.Windows.Forms.ToolStripSeparator tsLine01;
        private System.Windows.Forms.ToolStripButton tsAdd;
        private System.Windows.Forms.ToolStripButton tsModify;
        private System.Windows.Forms.ToolStripButton tsDel;
        private System.Windows.Forms.ToolStripButton tsQuery;
        private System.Windows.Forms.ToolStripButton tsCheckCW;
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
        private RowMergeView dgvTable;
        private System.Windows.Forms.ComboBox cbbOrganization;
        private System.Windows.Forms.ComboBox cbbTypeQuery;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbbArticlesQuery;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox gupShowTime;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox chkCheck;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        private System.Windows.Forms.CheckBox chkTotalClear;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbbList;
        private System.Windows.Forms.ToolStripButton tsCheckCK;
        private System.Windows.Forms.CheckBox chkKeep;
        private System.Windows.Forms.DataGridViewTextBoxColumn bCheckReportID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSubstationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBinNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cVariety;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNorm;
        private System.Windows.Forms.DataGridViewTextBoxColumn cVarietyNorm;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUnit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn iKeeperCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKeeperCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn dKeeperCheck;
        private System.Windows.Forms.DataGridViewCheckBoxColumn iCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCheckName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dCheckDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn fLast01;
        private System.Windows.Forms.DataGridViewTextBoxColumn fLast02;
        private System.Windows.Forms.DataGridViewTextBoxColumn fLast03;
        private System.Windows.Forms.DataGridViewTextBoxColumn fIn01;
        private System.Windows.Forms.DataGridViewTextBoxColumn fIn02;
        private System.Windows.Forms.DataGridViewTextBoxColumn fIn03;
        private System.Windows.Forms.DataGridViewTextBoxColumn fOut01;
        private System.Windows.Forms.DataGridViewTextBoxColumn fOut02;
        private System.Windows.Forms.DataGridViewTextBoxColumn fOut03;
        private System.Windows.Forms.DataGridViewTextBoxColumn fBookEntry01;
        private System.Windows.Forms.DataGridViewTextBoxColumn fBookEntry02;
        private System.Windows.Forms.DataGridViewTextBoxColumn fBookEntry03;
        private System.Windows.Forms.DataGridViewTextBoxColumn fTheActualQty01;
        private System.Windows.Forms.DataGridViewTextBoxColumn fTheActualQty02;
        private System.Windows.Forms.DataGridViewTextBoxColumn fTheActualQty03;
        private System.Windows.Forms.DataGridViewTextBoxColumn fDifference01;
        private System.Windows.Forms.DataGridViewTextBoxColumn fDifference02;
        private System.Windows.Forms.DataGridViewTextBoxColumn fDifference03;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dInDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cArticles;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dRuDate;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ToolStrip tsToolbar;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckReport));
            this.tsCut = new System.Windows.Forms.ToolStripButton();
            this.tsCopy = new System.Windows.Forms.ToolStripButton();
            this.tsPaste = new System.Windows.Forms.ToolStripButton();
            this.tsLine01 = new System.Windows.Forms.ToolStripSeparator();
            this.tsAdd = new System.Windows.Forms.ToolStripButton();
            this.tsModify = new System.Windows.Forms.ToolStripButton();
            this.tsDel = new System.Windows.Forms.ToolStripButton();
            this.tsQuery = new System.Windows.Forms.ToolStripButton();
            this.tsCheckCK = new System.Windows.Forms.ToolStripButton();
            this.tsCheckCW = new System.Windows.Forms.ToolStripButton();
            this.tsLine02 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSave = new System.Windows.Forms.ToolStripButton();
            this.tsUndo = new System.Windows.Forms.ToolStripButton();
            this.tsLine03 = new System.Windows.Forms.ToolStripSeparator();
            this.tsPrint = new System.Windows.Forms.ToolStripButton();
            this.tsPreview = new System.Windows.Forms.ToolStripButton();
            this.tsExcel = new System.Windows.Forms.ToolStripButton();
            this.tsLine04 = new System.Windows.Forms.ToolStripSeparator();
            this.tsTop = new System.Windows.Forms.ToolStripButton();
            this.tsLeft = new System.Windows.Forms.ToolStripButton();
            this.tsPageIndex = new System.Windows.Forms.ToolStripTextBox();
            this.tsRight = new System.Windows.Forms.ToolStripButton();
            this.tsBottom = new System.Windows.Forms.ToolStripButton();
            this.tsWriteInfo = new System.Windows.Forms.ToolStripLabel();
            this.tsPageSize = new System.Windows.Forms.ToolStripComboBox();
            this.tsLine05 = new System.Windows.Forms.ToolStripSeparator();
            this.tsRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsExit = new System.Windows.Forms.ToolStripButton();
            this.gupQuery = new System.Windows.Forms.GroupBox();
            this.chkKeep = new System.Windows.Forms.CheckBox();
            this.cbbList = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkTotalClear = new System.Windows.Forms.CheckBox();
            this.chkCheck = new System.Windows.Forms.CheckBox();
            this.cbbTypeQuery = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbbArticlesQuery = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbbOrganization = new System.Windows.Forms.ComboBox();
            this.chkIn = new System.Windows.Forms.CheckBox();
            this.chkOut = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpDate2Query = new System.Windows.Forms.DateTimePicker();
            this.dtpDate1Query = new System.Windows.Forms.DateTimePicker();
            this.chkBookEntry = new System.Windows.Forms.CheckBox();
            this.chkTheActualQty = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkDifference = new System.Windows.Forms.CheckBox();
            this.chkLast = new System.Windows.Forms.CheckBox();
            this.chkInventory = new System.Windows.Forms.CheckBox();
            this.chkActualQty = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.gupShowTime = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.dgvTable = new RowMergeView();
            this.bCheckReportID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSubstationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBinNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVariety = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVarietyNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iKeeperCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cKeeperCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dKeeperCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cCheckName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fLast01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fLast02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fLast03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fIn01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fIn02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fIn03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fOut01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fOut02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fOut03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fBookEntry01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fBookEntry02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fBookEntry03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fTheActualQty01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fTheActualQty02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fTheActualQty03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fDifference01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fDifference02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fDifference03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dInDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cArticles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dRuDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tsToolbar = new System.Windows.Forms.ToolStrip();
            tsToolbar.SuspendLayout();
            this.gupQuery.SuspendLayout();
            this.gupShowTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).BeginInit();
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
            this.tsCheckCK,
            this.tsCheckCW,
            this.tsLine02,
            this.tsSave,
            this.tsUndo,
            this.tsLine03,
            this.tsPrint,
            this.tsPreview,
            this.tsExcel,
            this.tsLine04,
            this.tsTop,
            this.tsLeft,
            this.tsPageIndex,
            this.tsRight,
            this.tsBottom,
            this.tsWriteInfo,
            this.tsPageSize,
            this.tsLine05,
            this.tsRefresh,
            this.tsExit});
            tsToolbar.Location = new System.Drawing.Point(0, 0);
            tsToolbar.Name = "tsToolbar";
            tsToolbar.Size = new System.Drawing.Size(1024, 25);
            tsToolbar.TabIndex = 146;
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
            // tsCheckCK
            // 
            this.tsCheckCK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCheckCK.Image = ((System.Drawing.Image)(resources.GetObject("tsCheckCK.Image")));
            this.tsCheckCK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCheckCK.Name = "tsCheckCK";
            this.tsCheckCK.Size = new System.Drawing.Size(23, 22);
            this.tsCheckCK.Text = "toolStripButton1";
            this.tsCheckCK.Click += new System.EventHandler(this.tsCheckCK_Click);
            // 
            // tsCheckCW
            // 
            this.tsCheckCW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCheckCW.Image = ((System.Drawing.Image)(resources.GetObject("tsCheckCW.Image")));
            this.tsCheckCW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCheckCW.Name = "tsCheckCW";
            this.tsCheckCW.Size = new System.Drawing.Size(23, 22);
            this.tsCheckCW.Text = "toolStripButton1";
            this.tsCheckCW.ToolTipText = "审核";
            this.tsCheckCW.Click += new System.EventHandler(this.tsCheck_Click);
            // 
            // tsLine02
            // 
            this.tsLine02.Name = "tsLine02";
            this.tsLine02.Size = new System.Drawing.Size(6, 25);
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
            // tsPreview
            // 
            this.tsPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPreview.Image = ((System.Drawing.Image)(resources.GetObject("tsPreview.Image")));
            this.tsPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPreview.Name = "tsPreview";
            this.tsPreview.Size = new System.Drawing.Size(23, 22);
            this.tsPreview.ToolTipText = "预览";
            this.tsPreview.Click += new System.EventHandler(this.tsPreview_Click);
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
            this.tsTop.ToolTipText = "首行";
            this.tsTop.Visible = false;
            // 
            // tsLeft
            // 
            this.tsLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLeft.Image = ((System.Drawing.Image)(resources.GetObject("tsLeft.Image")));
            this.tsLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLeft.Name = "tsLeft";
            this.tsLeft.Size = new System.Drawing.Size(23, 22);
            this.tsLeft.ToolTipText = "上一行";
            this.tsLeft.Visible = false;
            // 
            // tsPageIndex
            // 
            this.tsPageIndex.MaxLength = 4;
            this.tsPageIndex.Name = "tsPageIndex";
            this.tsPageIndex.Size = new System.Drawing.Size(40, 25);
            this.tsPageIndex.Text = "1";
            this.tsPageIndex.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tsPageIndex.Visible = false;
            // 
            // tsRight
            // 
            this.tsRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRight.Image = ((System.Drawing.Image)(resources.GetObject("tsRight.Image")));
            this.tsRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRight.Name = "tsRight";
            this.tsRight.Size = new System.Drawing.Size(23, 22);
            this.tsRight.ToolTipText = "下一行";
            this.tsRight.Visible = false;
            // 
            // tsBottom
            // 
            this.tsBottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBottom.Image = ((System.Drawing.Image)(resources.GetObject("tsBottom.Image")));
            this.tsBottom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBottom.Name = "tsBottom";
            this.tsBottom.Size = new System.Drawing.Size(23, 22);
            this.tsBottom.ToolTipText = "尾行";
            this.tsBottom.Visible = false;
            // 
            // tsWriteInfo
            // 
            this.tsWriteInfo.Name = "tsWriteInfo";
            this.tsWriteInfo.Size = new System.Drawing.Size(149, 22);
            this.tsWriteInfo.Text = "共N条，共N页，显示条数：";
            this.tsWriteInfo.Visible = false;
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
            this.tsPageSize.Visible = false;
            // 
            // tsLine05
            // 
            this.tsLine05.Name = "tsLine05";
            this.tsLine05.Size = new System.Drawing.Size(6, 25);
            this.tsLine05.Visible = false;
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
            // gupQuery
            // 
            this.gupQuery.Controls.Add(this.chkKeep);
            this.gupQuery.Controls.Add(this.cbbList);
            this.gupQuery.Controls.Add(this.label3);
            this.gupQuery.Controls.Add(this.chkTotalClear);
            this.gupQuery.Controls.Add(this.chkCheck);
            this.gupQuery.Controls.Add(this.cbbTypeQuery);
            this.gupQuery.Controls.Add(this.label9);
            this.gupQuery.Controls.Add(this.cbbArticlesQuery);
            this.gupQuery.Controls.Add(this.label6);
            this.gupQuery.Controls.Add(this.cbbOrganization);
            this.gupQuery.Controls.Add(this.chkIn);
            this.gupQuery.Controls.Add(this.chkOut);
            this.gupQuery.Controls.Add(this.label2);
            this.gupQuery.Controls.Add(this.dtpDate2Query);
            this.gupQuery.Controls.Add(this.dtpDate1Query);
            this.gupQuery.Controls.Add(this.chkBookEntry);
            this.gupQuery.Controls.Add(this.chkTheActualQty);
            this.gupQuery.Controls.Add(this.label1);
            this.gupQuery.Controls.Add(this.chkDifference);
            this.gupQuery.Controls.Add(this.chkLast);
            this.gupQuery.Controls.Add(this.chkInventory);
            this.gupQuery.Controls.Add(this.chkActualQty);
            this.gupQuery.Controls.Add(this.label10);
            this.gupQuery.Location = new System.Drawing.Point(0, 30);
            this.gupQuery.Name = "gupQuery";
            this.gupQuery.Size = new System.Drawing.Size(1012, 85);
            this.gupQuery.TabIndex = 27;
            this.gupQuery.TabStop = false;
            this.gupQuery.Text = "查询";
            // 
            // chkKeep
            // 
            this.chkKeep.AutoSize = true;
            this.chkKeep.Location = new System.Drawing.Point(665, 63);
            this.chkKeep.Name = "chkKeep";
            this.chkKeep.Size = new System.Drawing.Size(72, 16);
            this.chkKeep.TabIndex = 177;
            this.chkKeep.Text = "仓管审核";
            this.chkKeep.UseVisualStyleBackColor = true;
            this.chkKeep.CheckedChanged += new System.EventHandler(this.chkKeep_CheckedChanged);
            // 
            // cbbList
            // 
            this.cbbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbList.Font = new System.Drawing.Font("宋体", 10F);
            this.cbbList.FormattingEnabled = true;
            this.cbbList.Location = new System.Drawing.Point(65, 37);
            this.cbbList.MaxDropDownItems = 30;
            this.cbbList.Name = "cbbList";
            this.cbbList.Size = new System.Drawing.Size(300, 21);
            this.cbbList.TabIndex = 176;
            this.cbbList.SelectedIndexChanged += new System.EventHandler(this.cbbList_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 176;
            this.label3.Text = "盘点列表";
            // 
            // chkTotalClear
            // 
            this.chkTotalClear.AutoSize = true;
            this.chkTotalClear.Checked = true;
            this.chkTotalClear.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTotalClear.Location = new System.Drawing.Point(911, 17);
            this.chkTotalClear.Name = "chkTotalClear";
            this.chkTotalClear.Size = new System.Drawing.Size(108, 16);
            this.chkTotalClear.TabIndex = 175;
            this.chkTotalClear.Text = "显示小计、合计";
            this.chkTotalClear.UseVisualStyleBackColor = true;
            this.chkTotalClear.Visible = false;
            this.chkTotalClear.CheckedChanged += new System.EventHandler(this.chkTotalClear_CheckedChanged);
            // 
            // chkCheck
            // 
            this.chkCheck.AutoSize = true;
            this.chkCheck.Location = new System.Drawing.Point(743, 63);
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.Size = new System.Drawing.Size(72, 16);
            this.chkCheck.TabIndex = 174;
            this.chkCheck.Text = "统计审核";
            this.chkCheck.UseVisualStyleBackColor = true;
            this.chkCheck.CheckedChanged += new System.EventHandler(this.chkCheck_CheckedChanged);
            // 
            // cbbTypeQuery
            // 
            this.cbbTypeQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbTypeQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbTypeQuery.Font = new System.Drawing.Font("宋体", 10F);
            this.cbbTypeQuery.FormattingEnabled = true;
            this.cbbTypeQuery.Location = new System.Drawing.Point(595, 37);
            this.cbbTypeQuery.MaxDropDownItems = 40;
            this.cbbTypeQuery.Name = "cbbTypeQuery";
            this.cbbTypeQuery.Size = new System.Drawing.Size(220, 21);
            this.cbbTypeQuery.TabIndex = 122;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(560, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 124;
            this.label9.Text = "类型";
            // 
            // cbbArticlesQuery
            // 
            this.cbbArticlesQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbArticlesQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbArticlesQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbArticlesQuery.Font = new System.Drawing.Font("宋体", 10F);
            this.cbbArticlesQuery.FormattingEnabled = true;
            this.cbbArticlesQuery.Location = new System.Drawing.Point(595, 15);
            this.cbbArticlesQuery.Name = "cbbArticlesQuery";
            this.cbbArticlesQuery.Size = new System.Drawing.Size(220, 21);
            this.cbbArticlesQuery.TabIndex = 121;
            this.cbbArticlesQuery.SelectedIndexChanged += new System.EventHandler(this.cbbArticlesQuery_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(536, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 123;
            this.label6.Text = "物品类别";
            // 
            // cbbOrganization
            // 
            this.cbbOrganization.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOrganization.Font = new System.Drawing.Font("宋体", 10F);
            this.cbbOrganization.FormattingEnabled = true;
            this.cbbOrganization.Location = new System.Drawing.Point(65, 15);
            this.cbbOrganization.Name = "cbbOrganization";
            this.cbbOrganization.Size = new System.Drawing.Size(300, 21);
            this.cbbOrganization.TabIndex = 120;
            // 
            // chkIn
            // 
            this.chkIn.AutoSize = true;
            this.chkIn.Checked = true;
            this.chkIn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIn.Location = new System.Drawing.Point(116, 63);
            this.chkIn.Name = "chkIn";
            this.chkIn.Size = new System.Drawing.Size(108, 16);
            this.chkIn.TabIndex = 119;
            this.chkIn.Text = "显示本月入库数";
            this.chkIn.UseVisualStyleBackColor = true;
            this.chkIn.CheckedChanged += new System.EventHandler(this.chkIn_CheckedChanged);
            // 
            // chkOut
            // 
            this.chkOut.AutoSize = true;
            this.chkOut.Checked = true;
            this.chkOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOut.Location = new System.Drawing.Point(224, 63);
            this.chkOut.Name = "chkOut";
            this.chkOut.Size = new System.Drawing.Size(108, 16);
            this.chkOut.TabIndex = 118;
            this.chkOut.Text = "显示本月出库数";
            this.chkOut.UseVisualStyleBackColor = true;
            this.chkOut.CheckedChanged += new System.EventHandler(this.chkOut_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(407, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 81;
            this.label2.Text = "至";
            // 
            // dtpDate2Query
            // 
            this.dtpDate2Query.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate2Query.Location = new System.Drawing.Point(430, 37);
            this.dtpDate2Query.Name = "dtpDate2Query";
            this.dtpDate2Query.Size = new System.Drawing.Size(100, 21);
            this.dtpDate2Query.TabIndex = 55;
            // 
            // dtpDate1Query
            // 
            this.dtpDate1Query.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate1Query.Location = new System.Drawing.Point(430, 15);
            this.dtpDate1Query.Name = "dtpDate1Query";
            this.dtpDate1Query.Size = new System.Drawing.Size(100, 21);
            this.dtpDate1Query.TabIndex = 52;
            // 
            // chkBookEntry
            // 
            this.chkBookEntry.AutoSize = true;
            this.chkBookEntry.Checked = true;
            this.chkBookEntry.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBookEntry.Location = new System.Drawing.Point(332, 63);
            this.chkBookEntry.Name = "chkBookEntry";
            this.chkBookEntry.Size = new System.Drawing.Size(108, 16);
            this.chkBookEntry.TabIndex = 117;
            this.chkBookEntry.Text = "显示本月实有数";
            this.chkBookEntry.UseVisualStyleBackColor = true;
            this.chkBookEntry.CheckedChanged += new System.EventHandler(this.chkBookEntry_CheckedChanged);
            // 
            // chkTheActualQty
            // 
            this.chkTheActualQty.AutoSize = true;
            this.chkTheActualQty.Checked = true;
            this.chkTheActualQty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTheActualQty.Location = new System.Drawing.Point(440, 63);
            this.chkTheActualQty.Name = "chkTheActualQty";
            this.chkTheActualQty.Size = new System.Drawing.Size(108, 16);
            this.chkTheActualQty.TabIndex = 116;
            this.chkTheActualQty.Text = "显示本月盘点数";
            this.chkTheActualQty.UseVisualStyleBackColor = true;
            this.chkTheActualQty.CheckedChanged += new System.EventHandler(this.chkTheActualQty_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(371, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 80;
            this.label1.Text = "盘点时间";
            // 
            // chkDifference
            // 
            this.chkDifference.AutoSize = true;
            this.chkDifference.Checked = true;
            this.chkDifference.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDifference.Location = new System.Drawing.Point(548, 63);
            this.chkDifference.Name = "chkDifference";
            this.chkDifference.Size = new System.Drawing.Size(72, 16);
            this.chkDifference.TabIndex = 115;
            this.chkDifference.Text = "显示差异";
            this.chkDifference.UseVisualStyleBackColor = true;
            this.chkDifference.CheckedChanged += new System.EventHandler(this.chkDifference_CheckedChanged);
            // 
            // chkLast
            // 
            this.chkLast.AutoSize = true;
            this.chkLast.Checked = true;
            this.chkLast.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLast.Location = new System.Drawing.Point(8, 63);
            this.chkLast.Name = "chkLast";
            this.chkLast.Size = new System.Drawing.Size(108, 16);
            this.chkLast.TabIndex = 114;
            this.chkLast.Text = "显示上月实有数";
            this.chkLast.UseVisualStyleBackColor = true;
            this.chkLast.CheckedChanged += new System.EventHandler(this.chkLast_CheckedChanged);
            // 
            // chkInventory
            // 
            this.chkInventory.AutoSize = true;
            this.chkInventory.Location = new System.Drawing.Point(821, 40);
            this.chkInventory.Name = "chkInventory";
            this.chkInventory.Size = new System.Drawing.Size(72, 16);
            this.chkInventory.TabIndex = 113;
            this.chkInventory.Text = "只有库存";
            this.chkInventory.UseVisualStyleBackColor = true;
            this.chkInventory.CheckedChanged += new System.EventHandler(this.chkInventory_CheckedChanged);
            // 
            // chkActualQty
            // 
            this.chkActualQty.AutoSize = true;
            this.chkActualQty.Checked = true;
            this.chkActualQty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActualQty.Location = new System.Drawing.Point(821, 17);
            this.chkActualQty.Name = "chkActualQty";
            this.chkActualQty.Size = new System.Drawing.Size(84, 16);
            this.chkActualQty.TabIndex = 112;
            this.chkActualQty.Text = "显示盘点数";
            this.chkActualQty.UseVisualStyleBackColor = true;
            this.chkActualQty.CheckedChanged += new System.EventHandler(this.chkActualQty_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 78;
            this.label10.Text = "所在机构";
            // 
            // gupShowTime
            // 
            this.gupShowTime.Controls.Add(this.label14);
            this.gupShowTime.Controls.Add(this.lblTime);
            this.gupShowTime.Location = new System.Drawing.Point(287, 269);
            this.gupShowTime.Name = "gupShowTime";
            this.gupShowTime.Size = new System.Drawing.Size(450, 100);
            this.gupShowTime.TabIndex = 178;
            this.gupShowTime.TabStop = false;
            this.gupShowTime.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("楷体_GB2312", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(6, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(402, 29);
            this.label14.TabIndex = 60;
            this.label14.Text = "数据正在更新中，请稍候...";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("楷体_GB2312", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTime.ForeColor = System.Drawing.Color.Maroon;
            this.lblTime.Location = new System.Drawing.Point(150, 60);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(141, 29);
            this.lblTime.TabIndex = 59;
            this.lblTime.Text = "00:00:00";
            this.lblTime.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MyPrintDocument
            // 
            this.MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            // 
            // dgvTable
            // 
            this.dgvTable.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTable.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvTable.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bCheckReportID,
            this.cSubstationNo,
            this.cType,
            this.cBinNo,
            this.cVariety,
            this.cNorm,
            this.cVarietyNorm,
            this.cUnit,
            this.iKeeperCheck,
            this.cKeeperCheck,
            this.dKeeperCheck,
            this.iCheck,
            this.cCheckName,
            this.dCheckDate,
            this.fLast01,
            this.fLast02,
            this.fLast03,
            this.fIn01,
            this.fIn02,
            this.fIn03,
            this.fOut01,
            this.fOut02,
            this.fOut03,
            this.fBookEntry01,
            this.fBookEntry02,
            this.fBookEntry03,
            this.fTheActualQty01,
            this.fTheActualQty02,
            this.fTheActualQty03,
            this.fDifference01,
            this.fDifference02,
            this.fDifference03,
            this.cCode,
            this.dInDate,
            this.cArticles,
            this.cRuName,
            this.dRuDate});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTable.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTable.Location = new System.Drawing.Point(0, 117);
            this.dgvTable.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvTable.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvTable.MergeColumnNames")));
            this.dgvTable.Name = "dgvTable";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvTable.RowTemplate.Height = 23;
            this.dgvTable.Size = new System.Drawing.Size(841, 274);
            this.dgvTable.TabIndex = 150;
            this.dgvTable.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvTable_Scroll);
            this.dgvTable.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTable_RowPostPaint);
            this.dgvTable.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTable_CellEndEdit);
            // 
            // bCheckReportID
            // 
            this.bCheckReportID.DataPropertyName = "bCheckReportID";
            this.bCheckReportID.Frozen = true;
            this.bCheckReportID.HeaderText = "bCheckReportID";
            this.bCheckReportID.Name = "bCheckReportID";
            this.bCheckReportID.ReadOnly = true;
            this.bCheckReportID.ToolTipText = "bCheckReportID";
            this.bCheckReportID.Visible = false;
            // 
            // cSubstationNo
            // 
            this.cSubstationNo.DataPropertyName = "cSubstationNo";
            this.cSubstationNo.Frozen = true;
            this.cSubstationNo.HeaderText = "分站编号";
            this.cSubstationNo.Name = "cSubstationNo";
            this.cSubstationNo.ReadOnly = true;
            this.cSubstationNo.ToolTipText = "分站编号";
            this.cSubstationNo.Visible = false;
            // 
            // cType
            // 
            this.cType.DataPropertyName = "cType";
            this.cType.Frozen = true;
            this.cType.HeaderText = "类型";
            this.cType.Name = "cType";
            this.cType.ReadOnly = true;
            this.cType.ToolTipText = "类型";
            this.cType.Width = 80;
            // 
            // cBinNo
            // 
            this.cBinNo.DataPropertyName = "cBinNo";
            this.cBinNo.Frozen = true;
            this.cBinNo.HeaderText = "柜号";
            this.cBinNo.Name = "cBinNo";
            this.cBinNo.ReadOnly = true;
            this.cBinNo.ToolTipText = "柜号";
            this.cBinNo.Width = 40;
            // 
            // cVariety
            // 
            this.cVariety.DataPropertyName = "cVariety";
            this.cVariety.Frozen = true;
            this.cVariety.HeaderText = "物品名称";
            this.cVariety.Name = "cVariety";
            this.cVariety.ReadOnly = true;
            this.cVariety.ToolTipText = "物品名称";
            this.cVariety.Visible = false;
            // 
            // cNorm
            // 
            this.cNorm.DataPropertyName = "cNorm";
            this.cNorm.Frozen = true;
            this.cNorm.HeaderText = "规格型号";
            this.cNorm.Name = "cNorm";
            this.cNorm.ReadOnly = true;
            this.cNorm.ToolTipText = "规格型号";
            this.cNorm.Visible = false;
            // 
            // cVarietyNorm
            // 
            this.cVarietyNorm.DataPropertyName = "cVarietyNorm";
            this.cVarietyNorm.Frozen = true;
            this.cVarietyNorm.HeaderText = "项目名称及规格";
            this.cVarietyNorm.Name = "cVarietyNorm";
            this.cVarietyNorm.ReadOnly = true;
            this.cVarietyNorm.ToolTipText = "项目名称及规格";
            this.cVarietyNorm.Width = 120;
            // 
            // cUnit
            // 
            this.cUnit.DataPropertyName = "cUnit";
            this.cUnit.Frozen = true;
            this.cUnit.HeaderText = "单位";
            this.cUnit.Name = "cUnit";
            this.cUnit.ReadOnly = true;
            this.cUnit.ToolTipText = "单位";
            this.cUnit.Width = 40;
            // 
            // iKeeperCheck
            // 
            this.iKeeperCheck.DataPropertyName = "iKeeperCheck";
            this.iKeeperCheck.Frozen = true;
            this.iKeeperCheck.HeaderText = "仓库审核";
            this.iKeeperCheck.Name = "iKeeperCheck";
            this.iKeeperCheck.ReadOnly = true;
            this.iKeeperCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.iKeeperCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.iKeeperCheck.ToolTipText = "仓库审核";
            this.iKeeperCheck.Width = 40;
            // 
            // cKeeperCheck
            // 
            this.cKeeperCheck.DataPropertyName = "cKeeperCheck";
            this.cKeeperCheck.Frozen = true;
            this.cKeeperCheck.HeaderText = "审核人员";
            this.cKeeperCheck.Name = "cKeeperCheck";
            this.cKeeperCheck.ReadOnly = true;
            this.cKeeperCheck.ToolTipText = "审核人员";
            this.cKeeperCheck.Visible = false;
            // 
            // dKeeperCheck
            // 
            this.dKeeperCheck.DataPropertyName = "dKeeperCheck";
            dataGridViewCellStyle6.Format = "yyyy-MM-dd HH:mm:ss";
            this.dKeeperCheck.DefaultCellStyle = dataGridViewCellStyle6;
            this.dKeeperCheck.Frozen = true;
            this.dKeeperCheck.HeaderText = "审核时间";
            this.dKeeperCheck.Name = "dKeeperCheck";
            this.dKeeperCheck.ReadOnly = true;
            this.dKeeperCheck.ToolTipText = "审核时间";
            this.dKeeperCheck.Visible = false;
            // 
            // iCheck
            // 
            this.iCheck.DataPropertyName = "iCheck";
            this.iCheck.Frozen = true;
            this.iCheck.HeaderText = "统计审核";
            this.iCheck.Name = "iCheck";
            this.iCheck.ReadOnly = true;
            this.iCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.iCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.iCheck.ToolTipText = "统计审核";
            this.iCheck.Width = 40;
            // 
            // cCheckName
            // 
            this.cCheckName.DataPropertyName = "cCheckName";
            this.cCheckName.Frozen = true;
            this.cCheckName.HeaderText = "审核人员";
            this.cCheckName.Name = "cCheckName";
            this.cCheckName.ReadOnly = true;
            this.cCheckName.ToolTipText = "审核人员";
            this.cCheckName.Visible = false;
            // 
            // dCheckDate
            // 
            this.dCheckDate.DataPropertyName = "dCheckDate";
            dataGridViewCellStyle7.Format = "yyyy-MM-dd HH:mm:ss";
            this.dCheckDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.dCheckDate.Frozen = true;
            this.dCheckDate.HeaderText = "审核时间";
            this.dCheckDate.Name = "dCheckDate";
            this.dCheckDate.ReadOnly = true;
            this.dCheckDate.ToolTipText = "审核时间";
            this.dCheckDate.Visible = false;
            // 
            // fLast01
            // 
            this.fLast01.DataPropertyName = "fLast01";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fLast01.DefaultCellStyle = dataGridViewCellStyle8;
            this.fLast01.HeaderText = "数量";
            this.fLast01.Name = "fLast01";
            this.fLast01.ReadOnly = true;
            this.fLast01.ToolTipText = "数量";
            this.fLast01.Width = 60;
            // 
            // fLast02
            // 
            this.fLast02.DataPropertyName = "fLast02";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fLast02.DefaultCellStyle = dataGridViewCellStyle9;
            this.fLast02.HeaderText = "单价";
            this.fLast02.Name = "fLast02";
            this.fLast02.ReadOnly = true;
            this.fLast02.ToolTipText = "单价";
            this.fLast02.Width = 70;
            // 
            // fLast03
            // 
            this.fLast03.DataPropertyName = "fLast03";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fLast03.DefaultCellStyle = dataGridViewCellStyle10;
            this.fLast03.HeaderText = "金额";
            this.fLast03.Name = "fLast03";
            this.fLast03.ReadOnly = true;
            this.fLast03.ToolTipText = "金额";
            this.fLast03.Width = 80;
            // 
            // fIn01
            // 
            this.fIn01.DataPropertyName = "fIn01";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fIn01.DefaultCellStyle = dataGridViewCellStyle11;
            this.fIn01.HeaderText = "数量";
            this.fIn01.Name = "fIn01";
            this.fIn01.ReadOnly = true;
            this.fIn01.ToolTipText = "数量";
            this.fIn01.Width = 60;
            // 
            // fIn02
            // 
            this.fIn02.DataPropertyName = "fIn02";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fIn02.DefaultCellStyle = dataGridViewCellStyle12;
            this.fIn02.HeaderText = "单价";
            this.fIn02.Name = "fIn02";
            this.fIn02.ReadOnly = true;
            this.fIn02.ToolTipText = "单价";
            this.fIn02.Width = 70;
            // 
            // fIn03
            // 
            this.fIn03.DataPropertyName = "fIn03";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fIn03.DefaultCellStyle = dataGridViewCellStyle13;
            this.fIn03.HeaderText = "金额";
            this.fIn03.Name = "fIn03";
            this.fIn03.ReadOnly = true;
            this.fIn03.ToolTipText = "金额";
            this.fIn03.Width = 80;
            // 
            // fOut01
            // 
            this.fOut01.DataPropertyName = "fOut01";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fOut01.DefaultCellStyle = dataGridViewCellStyle14;
            this.fOut01.HeaderText = "数量";
            this.fOut01.Name = "fOut01";
            this.fOut01.ReadOnly = true;
            this.fOut01.ToolTipText = "数量";
            this.fOut01.Width = 60;
            // 
            // fOut02
            // 
            this.fOut02.DataPropertyName = "fOut02";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fOut02.DefaultCellStyle = dataGridViewCellStyle15;
            this.fOut02.HeaderText = "单价";
            this.fOut02.Name = "fOut02";
            this.fOut02.ReadOnly = true;
            this.fOut02.ToolTipText = "单价";
            this.fOut02.Width = 70;
            // 
            // fOut03
            // 
            this.fOut03.DataPropertyName = "fOut03";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fOut03.DefaultCellStyle = dataGridViewCellStyle16;
            this.fOut03.HeaderText = "金额";
            this.fOut03.Name = "fOut03";
            this.fOut03.ReadOnly = true;
            this.fOut03.ToolTipText = "金额";
            this.fOut03.Width = 80;
            // 
            // fBookEntry01
            // 
            this.fBookEntry01.DataPropertyName = "fBookEntry01";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fBookEntry01.DefaultCellStyle = dataGridViewCellStyle17;
            this.fBookEntry01.HeaderText = "数量";
            this.fBookEntry01.Name = "fBookEntry01";
            this.fBookEntry01.ReadOnly = true;
            this.fBookEntry01.ToolTipText = "数量";
            this.fBookEntry01.Width = 60;
            // 
            // fBookEntry02
            // 
            this.fBookEntry02.DataPropertyName = "fBookEntry02";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fBookEntry02.DefaultCellStyle = dataGridViewCellStyle18;
            this.fBookEntry02.HeaderText = "单价";
            this.fBookEntry02.Name = "fBookEntry02";
            this.fBookEntry02.ReadOnly = true;
            this.fBookEntry02.ToolTipText = "单价";
            this.fBookEntry02.Width = 70;
            // 
            // fBookEntry03
            // 
            this.fBookEntry03.DataPropertyName = "fBookEntry03";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fBookEntry03.DefaultCellStyle = dataGridViewCellStyle19;
            this.fBookEntry03.HeaderText = "金额";
            this.fBookEntry03.Name = "fBookEntry03";
            this.fBookEntry03.ReadOnly = true;
            this.fBookEntry03.ToolTipText = "金额";
            this.fBookEntry03.Width = 80;
            // 
            // fTheActualQty01
            // 
            this.fTheActualQty01.DataPropertyName = "fTheActualQty01";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fTheActualQty01.DefaultCellStyle = dataGridViewCellStyle20;
            this.fTheActualQty01.HeaderText = "数量";
            this.fTheActualQty01.Name = "fTheActualQty01";
            this.fTheActualQty01.ReadOnly = true;
            this.fTheActualQty01.ToolTipText = "数量";
            this.fTheActualQty01.Width = 60;
            // 
            // fTheActualQty02
            // 
            this.fTheActualQty02.DataPropertyName = "fTheActualQty02";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fTheActualQty02.DefaultCellStyle = dataGridViewCellStyle21;
            this.fTheActualQty02.HeaderText = "单价";
            this.fTheActualQty02.Name = "fTheActualQty02";
            this.fTheActualQty02.ReadOnly = true;
            this.fTheActualQty02.ToolTipText = "单价";
            this.fTheActualQty02.Width = 70;
            // 
            // fTheActualQty03
            // 
            this.fTheActualQty03.DataPropertyName = "fTheActualQty03";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fTheActualQty03.DefaultCellStyle = dataGridViewCellStyle22;
            this.fTheActualQty03.HeaderText = "金额";
            this.fTheActualQty03.Name = "fTheActualQty03";
            this.fTheActualQty03.ReadOnly = true;
            this.fTheActualQty03.ToolTipText = "金额";
            this.fTheActualQty03.Width = 80;
            // 
            // fDifference01
            // 
            this.fDifference01.DataPropertyName = "fDifference01";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fDifference01.DefaultCellStyle = dataGridViewCellStyle23;
            this.fDifference01.HeaderText = "数量";
            this.fDifference01.Name = "fDifference01";
            this.fDifference01.ReadOnly = true;
            this.fDifference01.ToolTipText = "数量";
            this.fDifference01.Width = 60;
            // 
            // fDifference02
            // 
            this.fDifference02.DataPropertyName = "fDifference02";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fDifference02.DefaultCellStyle = dataGridViewCellStyle3;
            this.fDifference02.HeaderText = "单价";
            this.fDifference02.Name = "fDifference02";
            this.fDifference02.ReadOnly = true;
            this.fDifference02.ToolTipText = "单价";
            this.fDifference02.Width = 70;
            // 
            // fDifference03
            // 
            this.fDifference03.DataPropertyName = "fDifference03";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fDifference03.DefaultCellStyle = dataGridViewCellStyle24;
            this.fDifference03.HeaderText = "金额";
            this.fDifference03.Name = "fDifference03";
            this.fDifference03.ReadOnly = true;
            this.fDifference03.ToolTipText = "金额";
            this.fDifference03.Width = 80;
            // 
            // cCode
            // 
            this.cCode.DataPropertyName = "cCode";
            this.cCode.HeaderText = "备注";
            this.cCode.Name = "cCode";
            this.cCode.ReadOnly = true;
            this.cCode.ToolTipText = "备注";
            // 
            // dInDate
            // 
            this.dInDate.DataPropertyName = "dInDate";
            dataGridViewCellStyle25.Format = "yyyy-MM-dd";
            this.dInDate.DefaultCellStyle = dataGridViewCellStyle25;
            this.dInDate.HeaderText = "入库日期";
            this.dInDate.Name = "dInDate";
            this.dInDate.ReadOnly = true;
            this.dInDate.ToolTipText = "入库日期";
            this.dInDate.Width = 80;
            // 
            // cArticles
            // 
            this.cArticles.DataPropertyName = "cArticles";
            this.cArticles.HeaderText = "物品类别";
            this.cArticles.Name = "cArticles";
            this.cArticles.ReadOnly = true;
            this.cArticles.ToolTipText = "物品类别";
            this.cArticles.Width = 80;
            // 
            // cRuName
            // 
            this.cRuName.DataPropertyName = "cRuName";
            this.cRuName.HeaderText = "录入人员";
            this.cRuName.Name = "cRuName";
            this.cRuName.ReadOnly = true;
            this.cRuName.ToolTipText = "录入人员";
            this.cRuName.Visible = false;
            // 
            // dRuDate
            // 
            this.dRuDate.DataPropertyName = "dRuDate";
            this.dRuDate.HeaderText = "录入时间";
            this.dRuDate.Name = "dRuDate";
            this.dRuDate.ReadOnly = true;
            this.dRuDate.ToolTipText = "录入时间";
            this.dRuDate.Visible = false;
            // 
            // frmCheckReport
            // 
            this.ClientSize = new System.Drawing.Size(1024, 638);
            this.Controls.Add(this.gupShowTime);
            this.Controls.Add(this.dgvTable);
            this.Controls.Add(tsToolbar);
            this.Controls.Add(this.gupQuery);
            this.Name = "frmCheckReport";
            this.Text = "进出存盘点月报表";
            this.Load += new System.EventHandler(this.frmCheckReport_Load);
            this.Resize += new System.EventHandler(this.frmCheckReport_Resize);
            tsToolbar.ResumeLayout(false);
            tsToolbar.PerformLayout();
            this.gupQuery.ResumeLayout(false);
            this.gupQuery.PerformLayout();
            this.gupShowTime.ResumeLayout(false);
            this.gupShowTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Maticsoft.BLL.Main.frmMain bllMain = new Maticsoft.BLL.Main.frmMain();
        private Maticsoft.Model.Main.frmMain modelMain = new Maticsoft.Model.Main.frmMain();
        private Maticsoft.BLL.OA.OA_T_Company bllCompany = new Maticsoft.BLL.OA.OA_T_Company();
        private Maticsoft.BLL.CK.CK_T_CheckReport bll = new Maticsoft.BLL.CK.CK_T_CheckReport();
        private Maticsoft.Model.CK.CK_T_CheckReport model = new Maticsoft.Model.CK.CK_T_CheckReport();
        private Maticsoft.BLL.CK.CK_T_VarietyNorm bllVarietyNorm = new Maticsoft.BLL.CK.CK_T_VarietyNorm();
        private Maticsoft.Model.Public.PageInfo pagemodel = new Maticsoft.Model.Public.PageInfo();
        private Common.Login login = new Common.Login();
        private Common.CommonBase commonbase = new Common.CommonBase();

        private System.Data.DataSet ds = new System.Data.DataSet();
        private System.Data.DataSet dsItem = new System.Data.DataSet();
        private System.Data.DataSet dsInsert = new System.Data.DataSet();
        private System.Data.DataSet dsOut = new System.Data.DataSet();
        private System.Data.DataSet dsCompany = new System.Data.DataSet();
        private System.Data.DataSet dsOrganize = new System.Data.DataSet();
        private System.Data.DataSet dsDeductible = new System.Data.DataSet();
        private System.Data.DataSet dsProvidentFund = new System.Data.DataSet();
        private System.Data.DataSet dsSiLing = new System.Data.DataSet();
        private System.Data.DataSet dsChild = new System.Data.DataSet();
        private System.Data.DataSet dsClientName = new System.Data.DataSet();
        private System.Data.DataSet dsArticles = new System.Data.DataSet();
        private System.Data.DataSet dsType = new System.Data.DataSet();
        private System.Data.DataSet dsVariety = new System.Data.DataSet();
        private System.Data.DataSet dsNorm = new System.Data.DataSet();
        private System.Data.DataView dvType = new System.Data.DataView();
        private System.Data.DataView dvVariety = new System.Data.DataView();

        private Common.MyDataGridViewPrinter MyDataGridViewPrinter = new Common.MyDataGridViewPrinter();

        int bTableRow;
        int bTableColumn;
        int bTableID;
        int DataAction = 3;
        System.DateTime startTime;
        string consumingTime;
    }
}
