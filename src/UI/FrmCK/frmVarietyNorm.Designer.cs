namespace UI.FrmCK
{
    partial class frmVarietyNorm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVarietyNorm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsCut = new System.Windows.Forms.ToolStripButton();
            this.tsCopy = new System.Windows.Forms.ToolStripButton();
            this.tsPaste = new System.Windows.Forms.ToolStripButton();
            this.tsLine01 = new System.Windows.Forms.ToolStripSeparator();
            this.tsAdd = new System.Windows.Forms.ToolStripButton();
            this.tsModify = new System.Windows.Forms.ToolStripButton();
            this.tsDel = new System.Windows.Forms.ToolStripButton();
            this.tsQuery = new System.Windows.Forms.ToolStripButton();
            this.tsCheck = new System.Windows.Forms.ToolStripButton();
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
            this.gupShowData = new System.Windows.Forms.GroupBox();
            this.chkCheck = new System.Windows.Forms.CheckBox();
            this.txtNormNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbbLastNormID = new System.Windows.Forms.ComboBox();
            this.cbbVarietyNorm = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbArticles = new System.Windows.Forms.ComboBox();
            this.txtNormRange = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkLastNormID = new System.Windows.Forms.CheckBox();
            this.txtAlarmNumber = new System.Windows.Forms.TextBox();
            this.txtRuDate = new System.Windows.Forms.TextBox();
            this.txtOrder = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRuName = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gupQuery = new System.Windows.Forms.GroupBox();
            this.cbbNormRangeQuery = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbbCheckQuery = new System.Windows.Forms.ComboBox();
            this.cbbNormQuery = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbbVarietyQuery = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbbTypeQuery = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbbArticlesQuery = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.dgvTable = new System.Windows.Forms.DataGridView();
            this.iNormID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNormNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cArticles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVarietyNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iLastNormID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLastNormName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iNormRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fAlarmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cCheckName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dRuDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            tsToolbar = new System.Windows.Forms.ToolStrip();
            tsToolbar.SuspendLayout();
            this.gupShowData.SuspendLayout();
            this.gupQuery.SuspendLayout();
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
            this.tsCheck,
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
            tsToolbar.Size = new System.Drawing.Size(1138, 25);
            tsToolbar.TabIndex = 39;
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
            this.tsCopy.Click += new System.EventHandler(this.tsCopy_Click);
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
            this.tsCheck.Click += new System.EventHandler(this.tsCheck_Click);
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
            this.tsTop.Click += new System.EventHandler(this.tsTop_Click);
            // 
            // tsLeft
            // 
            this.tsLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLeft.Image = ((System.Drawing.Image)(resources.GetObject("tsLeft.Image")));
            this.tsLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLeft.Name = "tsLeft";
            this.tsLeft.Size = new System.Drawing.Size(23, 22);
            this.tsLeft.ToolTipText = "上一行";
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
            // tsRight
            // 
            this.tsRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRight.Image = ((System.Drawing.Image)(resources.GetObject("tsRight.Image")));
            this.tsRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRight.Name = "tsRight";
            this.tsRight.Size = new System.Drawing.Size(23, 22);
            this.tsRight.ToolTipText = "下一行";
            this.tsRight.Click += new System.EventHandler(this.tsRight_Click);
            // 
            // tsBottom
            // 
            this.tsBottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBottom.Image = ((System.Drawing.Image)(resources.GetObject("tsBottom.Image")));
            this.tsBottom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBottom.Name = "tsBottom";
            this.tsBottom.Size = new System.Drawing.Size(23, 22);
            this.tsBottom.ToolTipText = "尾行";
            this.tsBottom.Click += new System.EventHandler(this.tsBottom_Click);
            // 
            // tsWriteInfo
            // 
            this.tsWriteInfo.Name = "tsWriteInfo";
            this.tsWriteInfo.Size = new System.Drawing.Size(149, 22);
            this.tsWriteInfo.Text = "共N条，共N页，显示条数：";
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
            // gupShowData
            // 
            this.gupShowData.Controls.Add(this.chkCheck);
            this.gupShowData.Controls.Add(this.txtNormNo);
            this.gupShowData.Controls.Add(this.label2);
            this.gupShowData.Controls.Add(this.cbbLastNormID);
            this.gupShowData.Controls.Add(this.cbbVarietyNorm);
            this.gupShowData.Controls.Add(this.label1);
            this.gupShowData.Controls.Add(this.cbbArticles);
            this.gupShowData.Controls.Add(this.txtNormRange);
            this.gupShowData.Controls.Add(this.label3);
            this.gupShowData.Controls.Add(this.chkLastNormID);
            this.gupShowData.Controls.Add(this.txtAlarmNumber);
            this.gupShowData.Controls.Add(this.txtRuDate);
            this.gupShowData.Controls.Add(this.txtOrder);
            this.gupShowData.Controls.Add(this.label14);
            this.gupShowData.Controls.Add(this.txtRuName);
            this.gupShowData.Controls.Add(this.label17);
            this.gupShowData.Controls.Add(this.label16);
            this.gupShowData.Controls.Add(this.label5);
            this.gupShowData.Controls.Add(this.label4);
            this.gupShowData.Location = new System.Drawing.Point(297, 28);
            this.gupShowData.Name = "gupShowData";
            this.gupShowData.Size = new System.Drawing.Size(778, 136);
            this.gupShowData.TabIndex = 36;
            this.gupShowData.TabStop = false;
            this.gupShowData.Text = "显示数据";
            // 
            // chkCheck
            // 
            this.chkCheck.AutoSize = true;
            this.chkCheck.Location = new System.Drawing.Point(86, 110);
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.Size = new System.Drawing.Size(72, 16);
            this.chkCheck.TabIndex = 16;
            this.chkCheck.Text = "审核全选";
            this.chkCheck.UseVisualStyleBackColor = true;
            this.chkCheck.CheckedChanged += new System.EventHandler(this.chkCheck_CheckedChanged);
            // 
            // txtNormNo
            // 
            this.txtNormNo.Location = new System.Drawing.Point(161, 17);
            this.txtNormNo.Name = "txtNormNo";
            this.txtNormNo.ReadOnly = true;
            this.txtNormNo.Size = new System.Drawing.Size(310, 21);
            this.txtNormNo.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(102, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 90;
            this.label2.Text = "物品类别";
            // 
            // cbbLastNormID
            // 
            this.cbbLastNormID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbLastNormID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbLastNormID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbLastNormID.FormattingEnabled = true;
            this.cbbLastNormID.ItemHeight = 14;
            this.cbbLastNormID.Location = new System.Drawing.Point(161, 62);
            this.cbbLastNormID.MaxDropDownItems = 40;
            this.cbbLastNormID.Name = "cbbLastNormID";
            this.cbbLastNormID.Size = new System.Drawing.Size(310, 22);
            this.cbbLastNormID.TabIndex = 10;
            // 
            // cbbVarietyNorm
            // 
            this.cbbVarietyNorm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbVarietyNorm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbVarietyNorm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbVarietyNorm.FormattingEnabled = true;
            this.cbbVarietyNorm.Location = new System.Drawing.Point(161, 85);
            this.cbbVarietyNorm.MaxDropDownItems = 40;
            this.cbbVarietyNorm.Name = "cbbVarietyNorm";
            this.cbbVarietyNorm.Size = new System.Drawing.Size(310, 22);
            this.cbbVarietyNorm.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 12);
            this.label1.TabIndex = 87;
            this.label1.Text = "类型、物品名称、规格型号";
            // 
            // cbbArticles
            // 
            this.cbbArticles.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbArticles.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbArticles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbArticles.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbArticles.FormattingEnabled = true;
            this.cbbArticles.Location = new System.Drawing.Point(161, 39);
            this.cbbArticles.Name = "cbbArticles";
            this.cbbArticles.Size = new System.Drawing.Size(310, 22);
            this.cbbArticles.TabIndex = 7;
            // 
            // txtNormRange
            // 
            this.txtNormRange.Location = new System.Drawing.Point(536, 17);
            this.txtNormRange.Name = "txtNormRange";
            this.txtNormRange.ReadOnly = true;
            this.txtNormRange.Size = new System.Drawing.Size(170, 21);
            this.txtNormRange.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(501, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 81;
            this.label3.Text = "级别";
            // 
            // chkLastNormID
            // 
            this.chkLastNormID.AutoSize = true;
            this.chkLastNormID.Location = new System.Drawing.Point(26, 65);
            this.chkLastNormID.Name = "chkLastNormID";
            this.chkLastNormID.Size = new System.Drawing.Size(132, 16);
            this.chkLastNormID.TabIndex = 9;
            this.chkLastNormID.Text = "上级类型、物品名称";
            this.chkLastNormID.UseVisualStyleBackColor = true;
            this.chkLastNormID.CheckedChanged += new System.EventHandler(this.chkLastNormID_CheckedChanged);
            // 
            // txtAlarmNumber
            // 
            this.txtAlarmNumber.Location = new System.Drawing.Point(536, 40);
            this.txtAlarmNumber.Name = "txtAlarmNumber";
            this.txtAlarmNumber.Size = new System.Drawing.Size(170, 21);
            this.txtAlarmNumber.TabIndex = 12;
            this.txtAlarmNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAlarmNumber_KeyPress);
            // 
            // txtRuDate
            // 
            this.txtRuDate.Location = new System.Drawing.Point(536, 108);
            this.txtRuDate.Name = "txtRuDate";
            this.txtRuDate.ReadOnly = true;
            this.txtRuDate.Size = new System.Drawing.Size(170, 21);
            this.txtRuDate.TabIndex = 15;
            // 
            // txtOrder
            // 
            this.txtOrder.Location = new System.Drawing.Point(536, 63);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.Size = new System.Drawing.Size(170, 21);
            this.txtOrder.TabIndex = 13;
            this.txtOrder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrder_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(489, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 43;
            this.label14.Text = "排序号";
            // 
            // txtRuName
            // 
            this.txtRuName.Location = new System.Drawing.Point(536, 86);
            this.txtRuName.Name = "txtRuName";
            this.txtRuName.ReadOnly = true;
            this.txtRuName.Size = new System.Drawing.Size(170, 21);
            this.txtRuName.TabIndex = 14;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(477, 112);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 26;
            this.label17.Text = "录入时间";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(477, 90);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 25;
            this.label16.Text = "录入人员";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(477, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 24;
            this.label5.Text = "报警数量";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(126, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 19;
            this.label4.Text = "编号";
            // 
            // gupQuery
            // 
            this.gupQuery.Controls.Add(this.cbbNormRangeQuery);
            this.gupQuery.Controls.Add(this.label8);
            this.gupQuery.Controls.Add(this.label7);
            this.gupQuery.Controls.Add(this.cbbCheckQuery);
            this.gupQuery.Controls.Add(this.cbbNormQuery);
            this.gupQuery.Controls.Add(this.label11);
            this.gupQuery.Controls.Add(this.cbbVarietyQuery);
            this.gupQuery.Controls.Add(this.label10);
            this.gupQuery.Controls.Add(this.cbbTypeQuery);
            this.gupQuery.Controls.Add(this.label9);
            this.gupQuery.Controls.Add(this.cbbArticlesQuery);
            this.gupQuery.Controls.Add(this.label6);
            this.gupQuery.Location = new System.Drawing.Point(0, 29);
            this.gupQuery.Name = "gupQuery";
            this.gupQuery.Size = new System.Drawing.Size(291, 136);
            this.gupQuery.TabIndex = 38;
            this.gupQuery.TabStop = false;
            this.gupQuery.Text = "查询";
            // 
            // cbbNormRangeQuery
            // 
            this.cbbNormRangeQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbNormRangeQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbNormRangeQuery.FormattingEnabled = true;
            this.cbbNormRangeQuery.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3"});
            this.cbbNormRangeQuery.Location = new System.Drawing.Point(227, 108);
            this.cbbNormRangeQuery.Name = "cbbNormRangeQuery";
            this.cbbNormRangeQuery.Size = new System.Drawing.Size(59, 22);
            this.cbbNormRangeQuery.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(192, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 146;
            this.label8.Text = "级别";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 144;
            this.label7.Text = "审核标志";
            // 
            // cbbCheckQuery
            // 
            this.cbbCheckQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCheckQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbCheckQuery.FormattingEnabled = true;
            this.cbbCheckQuery.Items.AddRange(new object[] {
            "",
            "未审核数据",
            "已审核数据"});
            this.cbbCheckQuery.Location = new System.Drawing.Point(66, 108);
            this.cbbCheckQuery.Name = "cbbCheckQuery";
            this.cbbCheckQuery.Size = new System.Drawing.Size(120, 22);
            this.cbbCheckQuery.TabIndex = 4;
            // 
            // cbbNormQuery
            // 
            this.cbbNormQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbNormQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbNormQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbNormQuery.FormattingEnabled = true;
            this.cbbNormQuery.Location = new System.Drawing.Point(66, 85);
            this.cbbNormQuery.MaxDropDownItems = 40;
            this.cbbNormQuery.Name = "cbbNormQuery";
            this.cbbNormQuery.Size = new System.Drawing.Size(220, 22);
            this.cbbNormQuery.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 78;
            this.label11.Text = "规格型号";
            // 
            // cbbVarietyQuery
            // 
            this.cbbVarietyQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbVarietyQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbVarietyQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbVarietyQuery.FormattingEnabled = true;
            this.cbbVarietyQuery.Location = new System.Drawing.Point(66, 62);
            this.cbbVarietyQuery.MaxDropDownItems = 40;
            this.cbbVarietyQuery.Name = "cbbVarietyQuery";
            this.cbbVarietyQuery.Size = new System.Drawing.Size(220, 22);
            this.cbbVarietyQuery.TabIndex = 2;
            this.cbbVarietyQuery.SelectedIndexChanged += new System.EventHandler(this.cbbVarietyQuery_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 76;
            this.label10.Text = "物品名称";
            // 
            // cbbTypeQuery
            // 
            this.cbbTypeQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbTypeQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbTypeQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbTypeQuery.FormattingEnabled = true;
            this.cbbTypeQuery.Location = new System.Drawing.Point(66, 39);
            this.cbbTypeQuery.MaxDropDownItems = 40;
            this.cbbTypeQuery.Name = "cbbTypeQuery";
            this.cbbTypeQuery.Size = new System.Drawing.Size(220, 22);
            this.cbbTypeQuery.TabIndex = 1;
            this.cbbTypeQuery.SelectedIndexChanged += new System.EventHandler(this.cbbTypeQuery_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(31, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 74;
            this.label9.Text = "类型";
            // 
            // cbbArticlesQuery
            // 
            this.cbbArticlesQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbArticlesQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbArticlesQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbArticlesQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbArticlesQuery.FormattingEnabled = true;
            this.cbbArticlesQuery.Location = new System.Drawing.Point(66, 16);
            this.cbbArticlesQuery.Name = "cbbArticlesQuery";
            this.cbbArticlesQuery.Size = new System.Drawing.Size(220, 22);
            this.cbbArticlesQuery.TabIndex = 0;
            this.cbbArticlesQuery.SelectedIndexChanged += new System.EventHandler(this.cbbArticlesQuery_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 72;
            this.label6.Text = "物品类别";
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
            this.dgvTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iNormID,
            this.cNormNo,
            this.cArticles,
            this.cVarietyNorm,
            this.iLastNormID,
            this.cLastNormName,
            this.iNormRange,
            this.fAlarmNumber,
            this.iOrder,
            this.iCheck,
            this.cCheckName,
            this.dCheckDate,
            this.cRuName,
            this.dRuDate});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTable.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTable.Location = new System.Drawing.Point(0, 171);
            this.dgvTable.Name = "dgvTable";
            this.dgvTable.ReadOnly = true;
            this.dgvTable.RowTemplate.Height = 23;
            this.dgvTable.Size = new System.Drawing.Size(1036, 150);
            this.dgvTable.TabIndex = 17;
            this.dgvTable.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTable_RowPostPaint);
            this.dgvTable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTable_CellClick);
            this.dgvTable.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTable_CellContentClick);
            // 
            // iNormID
            // 
            this.iNormID.DataPropertyName = "iNormID";
            dataGridViewCellStyle4.NullValue = null;
            this.iNormID.DefaultCellStyle = dataGridViewCellStyle4;
            this.iNormID.HeaderText = "iNormID";
            this.iNormID.Name = "iNormID";
            this.iNormID.ReadOnly = true;
            this.iNormID.Visible = false;
            // 
            // cNormNo
            // 
            this.cNormNo.DataPropertyName = "cNormNo";
            this.cNormNo.HeaderText = "编号";
            this.cNormNo.Name = "cNormNo";
            this.cNormNo.ReadOnly = true;
            // 
            // cArticles
            // 
            this.cArticles.DataPropertyName = "cArticles";
            this.cArticles.HeaderText = "物品类别";
            this.cArticles.Name = "cArticles";
            this.cArticles.ReadOnly = true;
            this.cArticles.Width = 80;
            // 
            // cVarietyNorm
            // 
            this.cVarietyNorm.DataPropertyName = "cVarietyNorm";
            this.cVarietyNorm.HeaderText = "类型、物品名称、规格型号";
            this.cVarietyNorm.Name = "cVarietyNorm";
            this.cVarietyNorm.ReadOnly = true;
            this.cVarietyNorm.Width = 120;
            // 
            // iLastNormID
            // 
            this.iLastNormID.DataPropertyName = "iLastNormID";
            this.iLastNormID.HeaderText = "iLastNormID";
            this.iLastNormID.Name = "iLastNormID";
            this.iLastNormID.ReadOnly = true;
            this.iLastNormID.Visible = false;
            // 
            // cLastNormName
            // 
            this.cLastNormName.DataPropertyName = "cLastNormName";
            this.cLastNormName.HeaderText = "上级类型、物品名称";
            this.cLastNormName.Name = "cLastNormName";
            this.cLastNormName.ReadOnly = true;
            // 
            // iNormRange
            // 
            this.iNormRange.DataPropertyName = "iNormRange";
            this.iNormRange.HeaderText = "级别";
            this.iNormRange.Name = "iNormRange";
            this.iNormRange.ReadOnly = true;
            this.iNormRange.Width = 40;
            // 
            // fAlarmNumber
            // 
            this.fAlarmNumber.DataPropertyName = "fAlarmNumber";
            this.fAlarmNumber.HeaderText = "报警数量";
            this.fAlarmNumber.Name = "fAlarmNumber";
            this.fAlarmNumber.ReadOnly = true;
            this.fAlarmNumber.Width = 60;
            // 
            // iOrder
            // 
            this.iOrder.DataPropertyName = "iOrder";
            this.iOrder.HeaderText = "排序号";
            this.iOrder.Name = "iOrder";
            this.iOrder.ReadOnly = true;
            this.iOrder.Width = 60;
            // 
            // iCheck
            // 
            this.iCheck.DataPropertyName = "iCheck";
            this.iCheck.HeaderText = "审核";
            this.iCheck.Name = "iCheck";
            this.iCheck.ReadOnly = true;
            this.iCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.iCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.iCheck.Width = 40;
            // 
            // cCheckName
            // 
            this.cCheckName.DataPropertyName = "cCheckName";
            this.cCheckName.HeaderText = "审核人员";
            this.cCheckName.Name = "cCheckName";
            this.cCheckName.ReadOnly = true;
            this.cCheckName.Width = 80;
            // 
            // dCheckDate
            // 
            this.dCheckDate.DataPropertyName = "dCheckDate";
            dataGridViewCellStyle5.Format = "yyyy-MM-dd HH:mm:ss";
            this.dCheckDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.dCheckDate.HeaderText = "审核时间";
            this.dCheckDate.Name = "dCheckDate";
            this.dCheckDate.ReadOnly = true;
            this.dCheckDate.Width = 80;
            // 
            // cRuName
            // 
            this.cRuName.DataPropertyName = "cRuName";
            this.cRuName.HeaderText = "录入人员";
            this.cRuName.Name = "cRuName";
            this.cRuName.ReadOnly = true;
            this.cRuName.Width = 80;
            // 
            // dRuDate
            // 
            this.dRuDate.DataPropertyName = "dRuDate";
            dataGridViewCellStyle6.Format = "yyyy-MM-dd HH:mm:ss";
            this.dRuDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.dRuDate.HeaderText = "录入时间";
            this.dRuDate.Name = "dRuDate";
            this.dRuDate.ReadOnly = true;
            this.dRuDate.Width = 80;
            // 
            // MyPrintDocument
            // 
            this.MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            // 
            // frmVarietyNorm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 530);
            this.Controls.Add(this.dgvTable);
            this.Controls.Add(this.gupShowData);
            this.Controls.Add(tsToolbar);
            this.Controls.Add(this.gupQuery);
            this.Name = "frmVarietyNorm";
            this.Text = "品种规格设置";
            this.Load += new System.EventHandler(this.frmVarietyNorm_Load);
            this.Resize += new System.EventHandler(this.frmVarietyNorm_Resize);
            tsToolbar.ResumeLayout(false);
            tsToolbar.PerformLayout();
            this.gupShowData.ResumeLayout(false);
            this.gupShowData.PerformLayout();
            this.gupQuery.ResumeLayout(false);
            this.gupQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.GroupBox gupShowData;
        private System.Windows.Forms.TextBox txtNormRange;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkLastNormID;
        private System.Windows.Forms.TextBox txtAlarmNumber;
        private System.Windows.Forms.TextBox txtRuDate;
        private System.Windows.Forms.TextBox txtOrder;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtRuName;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gupQuery;
        private System.Windows.Forms.SaveFileDialog saveDialog;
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
        private System.Windows.Forms.DataGridView dgvTable;
        private System.Windows.Forms.ComboBox cbbArticlesQuery;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbbNormQuery;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbbVarietyQuery;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbbTypeQuery;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbbVarietyNorm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbbArticles;
        private System.Windows.Forms.ComboBox cbbLastNormID;
        private System.Windows.Forms.TextBox txtNormNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkCheck;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbbCheckQuery;
        private System.Windows.Forms.ComboBox cbbNormRangeQuery;
        private System.Windows.Forms.Label label8;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        private System.Windows.Forms.DataGridViewTextBoxColumn iNormID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNormNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cArticles;
        private System.Windows.Forms.DataGridViewTextBoxColumn cVarietyNorm;
        private System.Windows.Forms.DataGridViewTextBoxColumn iLastNormID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLastNormName;
        private System.Windows.Forms.DataGridViewTextBoxColumn iNormRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn fAlarmNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn iOrder;
        private System.Windows.Forms.DataGridViewCheckBoxColumn iCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCheckName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dCheckDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dRuDate;
    }
}
