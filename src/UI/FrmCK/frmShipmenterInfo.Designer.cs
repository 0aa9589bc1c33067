using System.Windows.Forms;
namespace UI.FrmCK
{
    partial class frmShipmenterInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ToolStrip tsToolbar;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShipmenterInfo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtShipmenter = new System.Windows.Forms.TextBox();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCheckTime = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtChecker = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbbCredibility = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.txtContacts = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRuDate = new System.Windows.Forms.TextBox();
            this.txtRuName = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvTable = new System.Windows.Forms.DataGridView();
            this.iSIID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cShipmenter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cContacts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCredibility = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cChecker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCheckTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            tsToolbar = new System.Windows.Forms.ToolStrip();
            tsToolbar.SuspendLayout();
            this.gupShowData.SuspendLayout();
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
            tsToolbar.Size = new System.Drawing.Size(834, 25);
            tsToolbar.TabIndex = 118;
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
            this.gupShowData.Controls.Add(this.txtAddress);
            this.gupShowData.Controls.Add(this.txtShipmenter);
            this.gupShowData.Controls.Add(this.txtRemarks);
            this.gupShowData.Controls.Add(this.label15);
            this.gupShowData.Controls.Add(this.txtCheckTime);
            this.gupShowData.Controls.Add(this.label3);
            this.gupShowData.Controls.Add(this.txtChecker);
            this.gupShowData.Controls.Add(this.label2);
            this.gupShowData.Controls.Add(this.cbbCredibility);
            this.gupShowData.Controls.Add(this.label14);
            this.gupShowData.Controls.Add(this.label8);
            this.gupShowData.Controls.Add(this.txtTel);
            this.gupShowData.Controls.Add(this.txtContacts);
            this.gupShowData.Controls.Add(this.label11);
            this.gupShowData.Controls.Add(this.label10);
            this.gupShowData.Controls.Add(this.txtRuDate);
            this.gupShowData.Controls.Add(this.txtRuName);
            this.gupShowData.Controls.Add(this.label17);
            this.gupShowData.Controls.Add(this.label16);
            this.gupShowData.Controls.Add(this.label1);
            this.gupShowData.Location = new System.Drawing.Point(0, 28);
            this.gupShowData.Name = "gupShowData";
            this.gupShowData.Size = new System.Drawing.Size(807, 156);
            this.gupShowData.TabIndex = 41;
            this.gupShowData.TabStop = false;
            this.gupShowData.Text = "显示数据";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(64, 86);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(425, 21);
            this.txtAddress.TabIndex = 4;
            // 
            // txtShipmenter
            // 
            this.txtShipmenter.Location = new System.Drawing.Point(64, 20);
            this.txtShipmenter.Name = "txtShipmenter";
            this.txtShipmenter.Size = new System.Drawing.Size(425, 21);
            this.txtShipmenter.TabIndex = 0;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(64, 108);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(425, 42);
            this.txtRemarks.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 123);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 41;
            this.label15.Text = "备    注";
            // 
            // txtCheckTime
            // 
            this.txtCheckTime.Location = new System.Drawing.Point(558, 42);
            this.txtCheckTime.Name = "txtCheckTime";
            this.txtCheckTime.ReadOnly = true;
            this.txtCheckTime.Size = new System.Drawing.Size(180, 21);
            this.txtCheckTime.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(499, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 38;
            this.label3.Text = "审核时间";
            // 
            // txtChecker
            // 
            this.txtChecker.Location = new System.Drawing.Point(558, 20);
            this.txtChecker.Name = "txtChecker";
            this.txtChecker.ReadOnly = true;
            this.txtChecker.Size = new System.Drawing.Size(180, 21);
            this.txtChecker.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(499, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 36;
            this.label2.Text = "审核人员";
            // 
            // cbbCredibility
            // 
            this.cbbCredibility.FormattingEnabled = true;
            this.cbbCredibility.Items.AddRange(new object[] {
            "良好",
            "一般",
            "较差"});
            this.cbbCredibility.Location = new System.Drawing.Point(309, 42);
            this.cbbCredibility.Name = "cbbCredibility";
            this.cbbCredibility.Size = new System.Drawing.Size(180, 20);
            this.cbbCredibility.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(250, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 34;
            this.label14.Text = "信 誉 度";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 90);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 32;
            this.label8.Text = "联系地址";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(64, 64);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(180, 21);
            this.txtTel.TabIndex = 3;
            // 
            // txtContacts
            // 
            this.txtContacts.Location = new System.Drawing.Point(64, 42);
            this.txtContacts.Name = "txtContacts";
            this.txtContacts.Size = new System.Drawing.Size(180, 21);
            this.txtContacts.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 68);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 30;
            this.label11.Text = "联系电话";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 29;
            this.label10.Text = "联系人员";
            // 
            // txtRuDate
            // 
            this.txtRuDate.Location = new System.Drawing.Point(558, 86);
            this.txtRuDate.Name = "txtRuDate";
            this.txtRuDate.ReadOnly = true;
            this.txtRuDate.Size = new System.Drawing.Size(180, 21);
            this.txtRuDate.TabIndex = 9;
            // 
            // txtRuName
            // 
            this.txtRuName.Location = new System.Drawing.Point(558, 64);
            this.txtRuName.Name = "txtRuName";
            this.txtRuName.ReadOnly = true;
            this.txtRuName.Size = new System.Drawing.Size(180, 21);
            this.txtRuName.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(499, 90);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 26;
            this.label17.Text = "录入时间";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(499, 68);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 25;
            this.label16.Text = "录入人员";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "出 货 商";
            // 
            // dgvTable
            // 
            this.dgvTable.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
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
            this.iSIID,
            this.cShipmenter,
            this.cContacts,
            this.cTel,
            this.cAddress,
            this.cCredibility,
            this.cChecker,
            this.dCheckTime,
            this.cRemarks,
            this.cRuName});
            this.dgvTable.Location = new System.Drawing.Point(0, 190);
            this.dgvTable.Name = "dgvTable";
            this.dgvTable.ReadOnly = true;
            this.dgvTable.RowTemplate.Height = 23;
            this.dgvTable.Size = new System.Drawing.Size(919, 150);
            this.dgvTable.TabIndex = 10;
            this.dgvTable.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTable_RowPostPaint);
            this.dgvTable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTable_CellClick);
            // 
            // iSIID
            // 
            this.iSIID.DataPropertyName = "iSIID";
            this.iSIID.HeaderText = "iSIID";
            this.iSIID.Name = "iSIID";
            this.iSIID.ReadOnly = true;
            this.iSIID.Visible = false;
            // 
            // cShipmenter
            // 
            this.cShipmenter.DataPropertyName = "cShipmenter";
            this.cShipmenter.HeaderText = "出货商";
            this.cShipmenter.Name = "cShipmenter";
            this.cShipmenter.ReadOnly = true;
            // 
            // cContacts
            // 
            this.cContacts.DataPropertyName = "cContacts";
            this.cContacts.HeaderText = "联系人员";
            this.cContacts.Name = "cContacts";
            this.cContacts.ReadOnly = true;
            // 
            // cTel
            // 
            this.cTel.DataPropertyName = "cTel";
            this.cTel.HeaderText = "联系电话";
            this.cTel.Name = "cTel";
            this.cTel.ReadOnly = true;
            // 
            // cAddress
            // 
            this.cAddress.DataPropertyName = "cAddress";
            this.cAddress.HeaderText = "联系地址";
            this.cAddress.Name = "cAddress";
            this.cAddress.ReadOnly = true;
            // 
            // cCredibility
            // 
            this.cCredibility.DataPropertyName = "cCredibility";
            this.cCredibility.HeaderText = "信誉度";
            this.cCredibility.Name = "cCredibility";
            this.cCredibility.ReadOnly = true;
            // 
            // cChecker
            // 
            this.cChecker.DataPropertyName = "cChecker";
            this.cChecker.HeaderText = "审核人员";
            this.cChecker.Name = "cChecker";
            this.cChecker.ReadOnly = true;
            // 
            // dCheckTime
            // 
            this.dCheckTime.DataPropertyName = "dCheckTime";
            this.dCheckTime.HeaderText = "审核时间";
            this.dCheckTime.Name = "dCheckTime";
            this.dCheckTime.ReadOnly = true;
            // 
            // cRemarks
            // 
            this.cRemarks.DataPropertyName = "cRemarks";
            this.cRemarks.HeaderText = "备注";
            this.cRemarks.Name = "cRemarks";
            this.cRemarks.ReadOnly = true;
            // 
            // cRuName
            // 
            this.cRuName.DataPropertyName = "cRuName";
            this.cRuName.HeaderText = "录入人员";
            this.cRuName.Name = "cRuName";
            this.cRuName.ReadOnly = true;
            // 
            // MyPrintDocument
            // 
            this.MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            // 
            // frmShipmenterInfo
            // 
            this.ClientSize = new System.Drawing.Size(834, 561);
            this.Controls.Add(tsToolbar);
            this.Controls.Add(this.dgvTable);
            this.Controls.Add(this.gupShowData);
            this.Name = "frmShipmenterInfo";
            this.Text = "出货商信息设置";
            this.Load += new System.EventHandler(this.frmShipmenterInfo_Load);
            this.Resize += new System.EventHandler(this.frmShipmenterInfo_Resize);
            tsToolbar.ResumeLayout(false);
            tsToolbar.PerformLayout();
            this.gupShowData.ResumeLayout(false);
            this.gupShowData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gupShowData;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtCheckTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtChecker;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbbCredibility;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.TextBox txtContacts;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtRuDate;
        private System.Windows.Forms.TextBox txtRuName;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtShipmenter;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.DataGridView dgvTable;
        private System.Windows.Forms.DataGridViewTextBoxColumn iSIID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cShipmenter;
        private System.Windows.Forms.DataGridViewTextBoxColumn cContacts;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCredibility;
        private System.Windows.Forms.DataGridViewTextBoxColumn cChecker;
        private System.Windows.Forms.DataGridViewTextBoxColumn dCheckTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRuName;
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
        private System.Drawing.Printing.PrintDocument MyPrintDocument;

        ////////////////////////////////声明类/////////////////////////////////////////////////
        // BLL
        Maticsoft.BLL.Main.frmMain bllMain = new Maticsoft.BLL.Main.frmMain();
        Maticsoft.BLL.CK.CK_T_ShipmenterInfo bll = new Maticsoft.BLL.CK.CK_T_ShipmenterInfo();
        // Model                                                    
        Maticsoft.Model.Main.frmMain modelMain = new Maticsoft.Model.Main.frmMain();
        Maticsoft.Model.CK.CK_T_ShipmenterInfo model = new Maticsoft.Model.CK.CK_T_ShipmenterInfo();
        Maticsoft.Model.Public.PageInfo pagemodel = new Maticsoft.Model.Public.PageInfo();
        // 公共函数
        Common.CommonBase commonbase = new Common.CommonBase();
        System.Data.DataSet ds = new System.Data.DataSet();
        System.Data.DataSet dspost = new System.Data.DataSet();
        //打印预览类
        Common.MyDataGridViewPrinter MyDataGridViewPrinter = new Common.MyDataGridViewPrinter();
        //业务员登录信息
        Common.Login login = new Common.Login();
        ////////////////////////////////定义变量//////////////////////////////////////////////
        // 操作变量
        int DataAction = 3;
        int bTableRow;
        int bTableID;

        ////////////////////////////////定义函数//////////////////////////////////////////////
        // 类数据清空
        private void ClearText()
        {
            txtShipmenter.Tag = "";
            txtShipmenter.Text = "";
            txtContacts.Text = "";
            txtTel.Text = "";
            txtAddress.Text = "";
            cbbCredibility.Text = "";
            txtChecker.Text = "";
            txtCheckTime.Text = "";
            txtRemarks.Text = "";
            txtRuName.Text = "";
            //跳转到指定页    
            pagemodel.PageSize = tsPageSize.Text == "所有数据" ? 0 : int.Parse(tsPageSize.Text);
            pagemodel.PageIndex = int.Parse(tsPageIndex.Text);
        }
        // 功能权限加载
        private void LoadPower()
        {
            modelMain = bllMain.GetModel((int)login.getArchivesInfoID, "CK_ShipmenterInfoFrm");
        }

        // 功能权限设置
        private void ShowPower()
        {
            //初始化功能权限
            tsAdd.Enabled = false;
            tsModify.Enabled = false;
            tsDel.Enabled = false;
            tsQuery.Enabled = false;
            tsSave.Enabled = false;
            tsUndo.Enabled = false;
            tsPrint.Enabled = false;
            tsPreview.Enabled = false;
            tsExcel.Enabled = false;
            tsTop.Enabled = false;
            tsLeft.Enabled = false;
            tsRight.Enabled = false;
            tsBottom.Enabled = false;
            //根据操作确定功能权限
            switch (DataAction)
            {
                case 0:    // 正在增加
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 1:    // 正在修改
                case 2:
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 3:    // 查询修改
                    ShowReadOnly(true);
                    tsAdd.Enabled = modelMain.bAdd;
                    if (int.Parse(dgvTable.RowCount.ToString()) > 0)
                    {
                        tsModify.Enabled = modelMain.bModify;
                        tsDel.Enabled = modelMain.bDelete;
                    }
                    tsQuery.Enabled = modelMain.bQuery;
                    tsPrint.Enabled = modelMain.bPrint;
                    tsPreview.Enabled = modelMain.bPrint;
                    tsExcel.Enabled = modelMain.bExcel;
                    tsTop.Enabled = true;
                    tsLeft.Enabled = true;
                    tsRight.Enabled = true;
                    tsBottom.Enabled = true;
                    break;
            }
        }
        // 数据锁定与解锁
        private void ShowReadOnly(bool bReadOnly)
        {
            //编辑框是否锁定
            cbbCredibility.Enabled = bReadOnly == true ? false : true;
            txtShipmenter.ReadOnly = bReadOnly;
            txtContacts.ReadOnly = bReadOnly;
            txtTel.ReadOnly = bReadOnly;
            txtAddress.ReadOnly = bReadOnly;
            txtRemarks.ReadOnly = bReadOnly;
        }
        // 窗体大小调整
        private void frmShipmenterInfo_Resize(object sender, System.EventArgs e)
        {
            if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                dgvTable.Height = this.Height - dgvTable.Top - 35;
                dgvTable.Width = this.Width - dgvTable.Left - 10;
                gupShowData.Width = this.Width - gupShowData.Left - 10;
            }
        }
        // 检查数据是否符合要求
        private bool CheckInfo()
        {
            if (string.IsNullOrEmpty(txtShipmenter.Text.Trim()))
            {
                commonbase.MessageBoxShowCheck("出货商");
                txtShipmenter.Focus();
                return false;
            }
            return true;
        }
        // 已存在
        private void Exists()
        {
            commonbase.MessageBoxShowExists();
            txtShipmenter.SelectionStart = 0;
            txtShipmenter.SelectionLength = txtShipmenter.Text.Length;
            txtShipmenter.Focus();
        }
        // 赋值
        private void SetModel()
        {
            model.cShipmenter = commonbase.GetStringValue(txtShipmenter.Text.Trim());
            model.cContacts = commonbase.GetStringValue(txtContacts.Text.Trim());
            model.cTel = commonbase.GetStringValue(txtTel.Text.Trim());
            model.cAddress = commonbase.GetStringValue(txtAddress.Text.Trim());
            model.cCredibility = commonbase.GetStringValue(cbbCredibility.Text.Trim());
            model.cChecker = commonbase.GetStringValue(txtChecker.Text.Trim());
            model.cRemarks = commonbase.GetStringValue(txtRemarks.Text.Trim());
            model.cRuName = login.getLoginName.Trim();
        }
        // 保存增加数据
        private int InsertInfo()
        {
            model.iSIID = 0;
            SetModel();
            return bll.Add(model, ref bTableID);
        }
        // 保存修改数据
        private int UpdateInfo()
        {
            model.iSIID = int.Parse(txtShipmenter.Tag.ToString());
            SetModel();
            return bll.Update(model);
        }
        // 删除数据
        private int DeleteInfo()
        {
            return bll.Delete(int.Parse(txtShipmenter.Tag.ToString()), login.getLoginName);
        }
        // 显示数据
        private void ShowInfo()
        {
            dgvTable.Focus();

            //判断条件
            string sWhere = "iStoreMark <> 2";

            // 设置页面显示大小的下拉列表值
            if (tsPageSize.Text == "所有数据")
                pagemodel.PageSize = 0;
            else
            {
                int iPageSize;
                if (!int.TryParse(tsPageSize.Text, out iPageSize) || iPageSize <= 0)
                    tsPageSize.Text = "50";
                pagemodel.PageSize = int.Parse(tsPageSize.Text);
            }
            //判断当前页是否小于1
            if (pagemodel.PageIndex < 1)
            {
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }

            //判断当前页是否超过总页数
            if (pagemodel.PageIndex > pagemodel.PageCount && pagemodel.PageCount > 0)
            {
                pagemodel.PageIndex = pagemodel.PageCount;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }

            ds = bll.GetList(sWhere, ref pagemodel);
            dgvTable.DataSource = ds.Tables[0].DefaultView;
            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                // 设置默认行
                dgvTable.CurrentCell = dgvTable[2, 0];
                bTableRow = 0;
                ShowInfo(bTableRow);
                // 显示页信息
                tsWriteInfo.Text = "共" + pagemodel.RecordCount + "条，共" + pagemodel.PageCount + "页，显示条数：";
            }
            else
                tsWriteInfo.Text = "共N条，共N页，显示条数：";
        }
        // 显示明细
        private void ShowInfo(int iRow)
        {
            if (iRow >= 0)
            {
                txtShipmenter.Tag = dgvTable.Rows[iRow].Cells["iSIID"].Value.ToString();
                txtShipmenter.Text = dgvTable.Rows[iRow].Cells["cShipmenter"].Value.ToString();
                txtContacts.Text = dgvTable.Rows[iRow].Cells["cContacts"].Value.ToString();
                txtTel.Text = dgvTable.Rows[iRow].Cells["cTel"].Value.ToString();
                txtAddress.Text = dgvTable.Rows[iRow].Cells["cAddress"].Value.ToString();
                cbbCredibility.Text = dgvTable.Rows[iRow].Cells["cCredibility"].Value.ToString();
                txtChecker.Text = dgvTable.Rows[iRow].Cells["cChecker"].Value.ToString();
                txtCheckTime.Text = dgvTable.Rows[iRow].Cells["dCheckTime"].Value.ToString();
                txtRemarks.Text = dgvTable.Rows[iRow].Cells["cRemarks"].Value.ToString();
                txtRuName.Text = dgvTable.Rows[iRow].Cells["cRuName"].Value.ToString();
            }
        }
        // 更新数据集
        private void UpdateDataSet(int DataAction)
        {
            System.Data.DataTable dt;
            System.Data.DataRow dr;
            switch (DataAction)
            {
                case 0:        // 增加
                    dt = new System.Data.DataTable();
                    dt = ds.Tables[0];
                    dr = dt.NewRow();
                    dr["iSIID"] = bTableID;
                    dr["cShipmenter"] = txtShipmenter.Text.Trim();
                    dr["cContacts"] = txtContacts.Text.Trim();
                    dr["cTel"] = txtTel.Text.Trim();
                    dr["cAddress"] = txtAddress.Text.Trim();
                    dr["cCredibility"] = cbbCredibility.Text.Trim();
                    dr["cChecker"] = txtChecker.Text.Trim();
                    dr["cRemarks"] = txtRemarks.Text.Trim();
                    txtRuName.Text = login.getLoginName;
                    dr["cRuName"] = txtRuName.Text.Trim();
                    dt.Rows.Add(dr);
                    txtShipmenter.Tag = bTableID;
                    break;
                case 1:        // 修改
                    dr = ds.Tables[0].DefaultView[bTableRow].Row;
                    dr["cShipmenter"] = txtShipmenter.Text.Trim();
                    dr["cContacts"] = txtContacts.Text.Trim();
                    dr["cTel"] = txtTel.Text.Trim();
                    dr["cAddress"] = txtAddress.Text.Trim();
                    dr["cCredibility"] = cbbCredibility.Text.Trim();
                    dr["cChecker"] = txtChecker.Text.Trim();
                    dr["cRemarks"] = txtRemarks.Text.Trim();
                    txtRuName.Text = login.getLoginName;
                    dr["cRuName"] = txtRuName.Text.Trim();
                    break;
            }
        }

        ////////////////////////////////操作功能区////////////////////////////////////////////
        // tool strip Add 增加
        private void tsAdd_Click(object sender, System.EventArgs e)
        {
            DataAction = 0;  // 增加
            ClearText();
            ShowPower();
            dgvTable.Enabled = false;
        }

        // toolstrip Modify 修改
        private void tsModify_Click(object sender, System.EventArgs e)
        {
            DataAction = 1;  // 修改
            ShowPower();
            dgvTable.Enabled = false;
        }

        // toolstrip Delete 删除
        private void tsDel_Click(object sender, System.EventArgs e)
        {
            DialogResult d = commonbase.MessageBoxShowDelete("");
            if (d == DialogResult.Yes)
            {
                int result = DeleteInfo();
                if (result > 0)
                {
                    commonbase.MessageBoxShowSave("删除", result);
                    // 删除正常
                    ds.Tables[0].DefaultView[bTableRow].Row.Delete();
                    ds.Tables[0].AcceptChanges();
                }
                DataAction = 3;  // 查询
                ClearText();
                if (int.Parse(dgvTable.RowCount.ToString()) > 0)
                {
                    dgvTable.CurrentCell = dgvTable[2, 0];
                    bTableRow = 0;
                    ShowInfo(bTableRow);
                }
                ShowPower();
            }
        }

        // toolstrip Query 查询
        private void tsQuery_Click(object sender, System.EventArgs e)
        {
            DataAction = 3;  // 查询
            ClearText();
            ShowInfo();
            ShowPower();
        }

        // toolstrip Save 保存
        private void tsSave_Click(object sender, System.EventArgs e)
        {
            int result = 0;
            if (CheckInfo())
            {
                switch (DataAction)
                {
                    case 0:        //增加
                        result = InsertInfo();
                        if (result > 0)
                        {
                            commonbase.MessageBoxShowSave("增加", result);
                            UpdateDataSet(0);
                            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
                            {
                                // 设置默认行
                                bTableRow = int.Parse(dgvTable.RowCount.ToString()) - 1;
                                dgvTable.CurrentCell = dgvTable[2, bTableRow];
                            }
                        }
                        else
                        {
                            Exists();
                            return;
                        }
                        break;
                    case 1:        //修改
                        result = UpdateInfo();
                        if (result > 0)
                        {
                            commonbase.MessageBoxShowSave("修改", result);
                            UpdateDataSet(1);
                        }
                        else
                        {
                            Exists();
                            return;
                        }
                        break;
                }
                DataAction = 3; //查询
                ShowPower();
                dgvTable.Enabled = true;
            }
        }

        // toolstrip Undo  放弃
        private void tsUndo_Click(object sender, System.EventArgs e)
        {
            DataAction = 3; //查询
            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                ShowInfo(bTableRow);
            }
            ShowPower();
            dgvTable.Enabled = true;
        }

        // toolstrip Print 打印
        private void tsPrint_Click(object sender, System.EventArgs e)
        {
            string str = "";
            str = str + login.getLoginCompanyName + "\n";
            str=str+"出货商信息设置";
            MyPrintDocument.DocumentName = str;
            MyDataGridViewPrinter.Print(this.dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }

        // toolstrip Preview 预览
        private void tsPreview_Click(object sender, System.EventArgs e)
        {
            string str = "";
            str = str + login.getLoginCompanyName + "\n";
            str = str + "出货商信息设置";
            MyPrintDocument.DocumentName = str;
            MyDataGridViewPrinter.Preview(this.dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }
        //打印
        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            bool more = ((Common.DataGridViewPrinter)MyDataGridViewPrinter).DrawDataGridView(e.Graphics);
            if (more == true)
                e.HasMorePages = true;
        }

        // toolstrip Excel 导出
        private void tsExcel_Click(object sender, System.EventArgs e)
        {
            string title = "出货商信息设置";
            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "Excel文件|*.xls";
            saveDialog.FileName = title.Trim();
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveDialog.FileName;
                commonbase.ExportExcel(title.Trim(), fileName.Trim(), dgvTable);
            }
        }

        // toolstrip Top 首页
        private void tsTop_Click(object sender, System.EventArgs e)
        {
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        // toolstrip Left 上一页
        private void tsLeft_Click(object sender, System.EventArgs e)
        {
            pagemodel.PageIndex = pagemodel.PageIndex - 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        // toolstrip Right 下一页
        private void tsRight_Click(object sender, System.EventArgs e)
        {
            pagemodel.PageIndex = pagemodel.PageIndex + 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        // toolstrip Bottom 底页
        private void tsBottom_Click(object sender, System.EventArgs e)
        {
            pagemodel.PageIndex = pagemodel.PageCount;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        // toolstrip Refresh 刷新
        private void tsRefresh_Click(object sender, System.EventArgs e)
        {
            DataAction = 3;  // 查询
            tsPageIndex.Text = "1";
            ClearText();
            ShowInfo();
            //加载功能权限
            LoadPower();
            ShowPower();
            dgvTable.Enabled = true;
        }

        // toolstrip Exit 退出
        private void tsExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        // 窗体加载
        private void frmShipmenterInfo_Load(object sender, System.EventArgs e)
        {
            //初始化下拉列表框
            LoadCbb();
            ClearText();
            // 加载数据
            ShowInfo();
            // 系统用户权限
            LoadPower();
            ShowPower();
        }

        // 初始化下拉列表框
        private void LoadCbb()
        {

        }

        // 单击单元格
        private void dgvTable_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            bTableRow = e.RowIndex;
            ShowInfo(bTableRow);
        }
        // 转至某页
        private void tsPageIndex_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                int iPageIndex;
                int.TryParse(tsPageIndex.Text, out iPageIndex);
                pagemodel.PageIndex = iPageIndex;
                ShowInfo();
            }
            else
            { commonbase.txtKeyPress(sender, e); }
        }
        // 转至最前
        private void tsPageSize_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
                ShowInfo();
            }
            else
            { commonbase.txtKeyPress(sender, e); }
        }
        // 在数据表中添加行号
        private void dgvTable_RowPostPaint(object sender, System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
        {
            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, this.dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            System.Windows.Forms.TextRenderer.DrawText(e.Graphics, (e.RowIndex + pagemodel.RecordIndexBegin).ToString(), this.dgvTable.RowHeadersDefaultCellStyle.Font, rectangle, this.dgvTable.RowHeadersDefaultCellStyle.ForeColor, System.Windows.Forms.TextFormatFlags.VerticalCenter | System.Windows.Forms.TextFormatFlags.Right);
        }
    }
}
