using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UI.FrmCK
{
    public class frmUndoEnterSub : Form
    {
        public frmUndoEnterSub()
        {
            InitializeComponent();
        }

        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ToolStrip tsToolbar = new ToolStrip();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUndoEnterSub));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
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
            this.label12 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNorm = new System.Windows.Forms.TextBox();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.dgvTable = new System.Windows.Forms.DataGridView();
            this.label36 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.txtVariety = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.gupList = new System.Windows.Forms.GroupBox();
            this.btnOut = new System.Windows.Forms.Button();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.txtBinNo = new System.Windows.Forms.TextBox();
            this.txtManufacturers = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPiecePrice = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTotalPrice = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtType = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.gupQuery = new System.Windows.Forms.GroupBox();
            this.txtArticles = new System.Windows.Forms.TextBox();
            this.txtCodeQuery = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbbTypeQuery = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbbVarietyQuery = new System.Windows.Forms.ComboBox();
            this.cbbNormQuery = new System.Windows.Forms.ComboBox();
            this.bWESID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cArticles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVariety = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBinNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fPiecePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cManufacturers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iInventory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bInventory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tsToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).BeginInit();
            this.gupList.SuspendLayout();
            this.gupQuery.SuspendLayout();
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
            tsToolbar.Size = new System.Drawing.Size(1000, 25);
            tsToolbar.TabIndex = 110;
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
            this.tsAdd.Visible = false;
            // 
            // tsModify
            // 
            this.tsModify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsModify.Image = ((System.Drawing.Image)(resources.GetObject("tsModify.Image")));
            this.tsModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsModify.Name = "tsModify";
            this.tsModify.Size = new System.Drawing.Size(23, 22);
            this.tsModify.ToolTipText = "修改";
            this.tsModify.Visible = false;
            // 
            // tsDel
            // 
            this.tsDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsDel.Image = ((System.Drawing.Image)(resources.GetObject("tsDel.Image")));
            this.tsDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDel.Name = "tsDel";
            this.tsDel.Size = new System.Drawing.Size(23, 22);
            this.tsDel.ToolTipText = "删除";
            this.tsDel.Visible = false;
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
            this.tsSave.Visible = false;
            // 
            // tsUndo
            // 
            this.tsUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsUndo.Image = ((System.Drawing.Image)(resources.GetObject("tsUndo.Image")));
            this.tsUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsUndo.Name = "tsUndo";
            this.tsUndo.Size = new System.Drawing.Size(23, 22);
            this.tsUndo.ToolTipText = "返回";
            this.tsUndo.Visible = false;
            // 
            // tsLine03
            // 
            this.tsLine03.Name = "tsLine03";
            this.tsLine03.Size = new System.Drawing.Size(6, 25);
            this.tsLine03.Visible = false;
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
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(221, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 103;
            this.label12.Text = "条形编码";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(280, 11);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(150, 21);
            this.txtCode.TabIndex = 102;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 105);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 101;
            this.label11.Text = "备    注";
            // 
            // txtNorm
            // 
            this.txtNorm.Location = new System.Drawing.Point(65, 56);
            this.txtNorm.Name = "txtNorm";
            this.txtNorm.ReadOnly = true;
            this.txtNorm.Size = new System.Drawing.Size(365, 21);
            this.txtNorm.TabIndex = 100;
            this.MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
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
            this.bWESID,
            this.cCode,
            this.cArticles,
            this.cType,
            this.cVariety,
            this.cNorm,
            this.cBinNo,
            this.cUnit,
            this.fQuantity,
            this.fPiecePrice,
            this.fTotalPrice,
            this.cManufacturers,
            this.cRemarks,
            this.iInventory,
            this.bInventory});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTable.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTable.Location = new System.Drawing.Point(0, 157);
            this.dgvTable.Name = "dgvTable";
            this.dgvTable.ReadOnly = true;
            this.dgvTable.RowTemplate.Height = 23;
            this.dgvTable.Size = new System.Drawing.Size(999, 435);
            this.dgvTable.TabIndex = 109;
            this.dgvTable.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTable_RowPostPaint);
            this.dgvTable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTable_CellClick);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 38);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 78;
            this.label36.Text = "类    型";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 61);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 80;
            this.label14.Text = "物品名称";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 84);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 81;
            this.label18.Text = "规格型号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(436, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 82;
            this.label2.Text = "单    位";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(65, 100);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemarks.Size = new System.Drawing.Size(365, 22);
            this.txtRemarks.TabIndex = 93;
            // 
            // txtVariety
            // 
            this.txtVariety.Location = new System.Drawing.Point(65, 34);
            this.txtVariety.Name = "txtVariety";
            this.txtVariety.ReadOnly = true;
            this.txtVariety.Size = new System.Drawing.Size(365, 21);
            this.txtVariety.TabIndex = 99;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(594, 33);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(50, 23);
            this.btnOk.TabIndex = 92;
            this.btnOk.Text = "确认";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(494, 57);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(94, 21);
            this.txtQuantity.TabIndex = 94;
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity_KeyPress);
            // 
            // gupList
            // 
            this.gupList.Controls.Add(this.btnOut);
            this.gupList.Controls.Add(this.txtUnit);
            this.gupList.Controls.Add(this.label12);
            this.gupList.Controls.Add(this.txtBinNo);
            this.gupList.Controls.Add(this.txtCode);
            this.gupList.Controls.Add(this.txtManufacturers);
            this.gupList.Controls.Add(this.label11);
            this.gupList.Controls.Add(this.txtNorm);
            this.gupList.Controls.Add(this.txtVariety);
            this.gupList.Controls.Add(this.btnOk);
            this.gupList.Controls.Add(this.label2);
            this.gupList.Controls.Add(this.txtQuantity);
            this.gupList.Controls.Add(this.txtRemarks);
            this.gupList.Controls.Add(this.label1);
            this.gupList.Controls.Add(this.txtPiecePrice);
            this.gupList.Controls.Add(this.label5);
            this.gupList.Controls.Add(this.txtTotalPrice);
            this.gupList.Controls.Add(this.label7);
            this.gupList.Controls.Add(this.label8);
            this.gupList.Controls.Add(this.label6);
            this.gupList.Controls.Add(this.label3);
            this.gupList.Controls.Add(this.txtType);
            this.gupList.Controls.Add(this.label4);
            this.gupList.Controls.Add(this.label31);
            this.gupList.Location = new System.Drawing.Point(350, 28);
            this.gupList.Name = "gupList";
            this.gupList.Size = new System.Drawing.Size(650, 127);
            this.gupList.TabIndex = 108;
            this.gupList.TabStop = false;
            this.gupList.Text = "列表";
            // 
            // btnOut
            // 
            this.btnOut.Location = new System.Drawing.Point(594, 56);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(50, 23);
            this.btnOut.TabIndex = 114;
            this.btnOut.Text = "全出";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(494, 34);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ReadOnly = true;
            this.txtUnit.Size = new System.Drawing.Size(94, 21);
            this.txtUnit.TabIndex = 113;
            // 
            // txtBinNo
            // 
            this.txtBinNo.Location = new System.Drawing.Point(494, 11);
            this.txtBinNo.Name = "txtBinNo";
            this.txtBinNo.ReadOnly = true;
            this.txtBinNo.Size = new System.Drawing.Size(150, 21);
            this.txtBinNo.TabIndex = 112;
            // 
            // txtManufacturers
            // 
            this.txtManufacturers.Location = new System.Drawing.Point(65, 78);
            this.txtManufacturers.Name = "txtManufacturers";
            this.txtManufacturers.ReadOnly = true;
            this.txtManufacturers.Size = new System.Drawing.Size(365, 21);
            this.txtManufacturers.TabIndex = 111;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(436, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 83;
            this.label1.Text = "数    量";
            // 
            // txtPiecePrice
            // 
            this.txtPiecePrice.Location = new System.Drawing.Point(494, 79);
            this.txtPiecePrice.Name = "txtPiecePrice";
            this.txtPiecePrice.ReadOnly = true;
            this.txtPiecePrice.Size = new System.Drawing.Size(150, 21);
            this.txtPiecePrice.TabIndex = 96;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 86;
            this.label5.Text = "生产厂家";
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.Location = new System.Drawing.Point(494, 101);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.ReadOnly = true;
            this.txtTotalPrice.Size = new System.Drawing.Size(150, 21);
            this.txtTotalPrice.TabIndex = 95;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 98;
            this.label7.Text = "规格型号";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 97;
            this.label8.Text = "物品名称";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 96;
            this.label6.Text = "类    型";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(436, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 85;
            this.label3.Text = "出库总价";
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(65, 11);
            this.txtType.Name = "txtType";
            this.txtType.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(150, 21);
            this.txtType.TabIndex = 95;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(436, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 84;
            this.label4.Text = "出库单价";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(436, 16);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 79;
            this.label31.Text = "柜    号";
            // 
            // gupQuery
            // 
            this.gupQuery.Controls.Add(this.txtArticles);
            this.gupQuery.Controls.Add(this.txtCodeQuery);
            this.gupQuery.Controls.Add(this.label10);
            this.gupQuery.Controls.Add(this.cbbTypeQuery);
            this.gupQuery.Controls.Add(this.label9);
            this.gupQuery.Controls.Add(this.label36);
            this.gupQuery.Controls.Add(this.label18);
            this.gupQuery.Controls.Add(this.label14);
            this.gupQuery.Controls.Add(this.cbbVarietyQuery);
            this.gupQuery.Controls.Add(this.cbbNormQuery);
            this.gupQuery.Location = new System.Drawing.Point(0, 28);
            this.gupQuery.Name = "gupQuery";
            this.gupQuery.Size = new System.Drawing.Size(349, 127);
            this.gupQuery.TabIndex = 107;
            this.gupQuery.TabStop = false;
            this.gupQuery.Text = "查询";
            // 
            // txtArticles
            // 
            this.txtArticles.Location = new System.Drawing.Point(65, 11);
            this.txtArticles.Name = "txtArticles";
            this.txtArticles.ReadOnly = true;
            this.txtArticles.Size = new System.Drawing.Size(280, 21);
            this.txtArticles.TabIndex = 102;
            // 
            // txtCodeQuery
            // 
            this.txtCodeQuery.Location = new System.Drawing.Point(65, 102);
            this.txtCodeQuery.Name = "txtCodeQuery";
            this.txtCodeQuery.Size = new System.Drawing.Size(280, 21);
            this.txtCodeQuery.TabIndex = 100;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 101;
            this.label10.Text = "物品类别";
            // 
            // cbbTypeQuery
            // 
            this.cbbTypeQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbTypeQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbTypeQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbTypeQuery.FormattingEnabled = true;
            this.cbbTypeQuery.Location = new System.Drawing.Point(65, 33);
            this.cbbTypeQuery.MaxDropDownItems = 40;
            this.cbbTypeQuery.Name = "cbbTypeQuery";
            this.cbbTypeQuery.Size = new System.Drawing.Size(280, 22);
            this.cbbTypeQuery.TabIndex = 88;
            this.cbbTypeQuery.SelectedIndexChanged += new System.EventHandler(this.cbbTypeQuery_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 106);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 94;
            this.label9.Text = "条形编码";
            // 
            // cbbVarietyQuery
            // 
            this.cbbVarietyQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbVarietyQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbVarietyQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbVarietyQuery.FormattingEnabled = true;
            this.cbbVarietyQuery.Location = new System.Drawing.Point(65, 56);
            this.cbbVarietyQuery.MaxDropDownItems = 40;
            this.cbbVarietyQuery.Name = "cbbVarietyQuery";
            this.cbbVarietyQuery.Size = new System.Drawing.Size(280, 22);
            this.cbbVarietyQuery.TabIndex = 89;
            this.cbbVarietyQuery.SelectedIndexChanged += new System.EventHandler(this.cbbVarietyQuery_SelectedIndexChanged);
            // 
            // cbbNormQuery
            // 
            this.cbbNormQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbNormQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbNormQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbNormQuery.FormattingEnabled = true;
            this.cbbNormQuery.Location = new System.Drawing.Point(65, 79);
            this.cbbNormQuery.MaxDropDownItems = 40;
            this.cbbNormQuery.Name = "cbbNormQuery";
            this.cbbNormQuery.Size = new System.Drawing.Size(280, 22);
            this.cbbNormQuery.TabIndex = 90;
            // 
            // bWESID
            // 
            this.bWESID.DataPropertyName = "bWESID";
            dataGridViewCellStyle4.NullValue = null;
            this.bWESID.DefaultCellStyle = dataGridViewCellStyle4;
            this.bWESID.HeaderText = "bWESID";
            this.bWESID.Name = "bWESID";
            this.bWESID.ReadOnly = true;
            this.bWESID.Visible = false;
            // 
            // cCode
            // 
            this.cCode.DataPropertyName = "cCode";
            this.cCode.HeaderText = "条形编码";
            this.cCode.Name = "cCode";
            this.cCode.ReadOnly = true;
            this.cCode.Width = 90;
            // 
            // cArticles
            // 
            this.cArticles.DataPropertyName = "cArticles";
            this.cArticles.HeaderText = "物品类别";
            this.cArticles.Name = "cArticles";
            this.cArticles.ReadOnly = true;
            this.cArticles.Width = 80;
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
            // 
            // cNorm
            // 
            this.cNorm.DataPropertyName = "cNorm";
            this.cNorm.HeaderText = "规格型号";
            this.cNorm.Name = "cNorm";
            this.cNorm.ReadOnly = true;
            // 
            // cBinNo
            // 
            this.cBinNo.DataPropertyName = "cBinNo";
            this.cBinNo.HeaderText = "柜号";
            this.cBinNo.Name = "cBinNo";
            this.cBinNo.ReadOnly = true;
            this.cBinNo.Width = 60;
            // 
            // cUnit
            // 
            this.cUnit.DataPropertyName = "cUnit";
            this.cUnit.HeaderText = "单位";
            this.cUnit.Name = "cUnit";
            this.cUnit.ReadOnly = true;
            this.cUnit.Width = 60;
            // 
            // fQuantity
            // 
            this.fQuantity.DataPropertyName = "fQuantity";
            this.fQuantity.HeaderText = "购入数量";
            this.fQuantity.Name = "fQuantity";
            this.fQuantity.ReadOnly = true;
            this.fQuantity.Width = 60;
            // 
            // fPiecePrice
            // 
            this.fPiecePrice.DataPropertyName = "fPiecePrice";
            this.fPiecePrice.HeaderText = "购入单价";
            this.fPiecePrice.Name = "fPiecePrice";
            this.fPiecePrice.ReadOnly = true;
            this.fPiecePrice.Width = 70;
            // 
            // fTotalPrice
            // 
            this.fTotalPrice.DataPropertyName = "fTotalPrice";
            this.fTotalPrice.HeaderText = "购入总价";
            this.fTotalPrice.Name = "fTotalPrice";
            this.fTotalPrice.ReadOnly = true;
            this.fTotalPrice.Width = 70;
            // 
            // cManufacturers
            // 
            this.cManufacturers.DataPropertyName = "cManufacturers";
            this.cManufacturers.HeaderText = "生产厂家";
            this.cManufacturers.Name = "cManufacturers";
            this.cManufacturers.ReadOnly = true;
            this.cManufacturers.Width = 80;
            // 
            // cRemarks
            // 
            this.cRemarks.DataPropertyName = "cRemarks";
            this.cRemarks.HeaderText = "备注";
            this.cRemarks.Name = "cRemarks";
            this.cRemarks.ReadOnly = true;
            this.cRemarks.Width = 80;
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
            // frmUndoEnterSub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 566);
            this.Controls.Add(tsToolbar);
            this.Controls.Add(this.dgvTable);
            this.Controls.Add(this.gupList);
            this.Controls.Add(this.gupQuery);
            this.Name = "frmUndoEnterSub";
            this.Text = "退货单明细";
            this.Load += new System.EventHandler(this.frmUndoEnterSub_Load);
            this.Resize += new System.EventHandler(this.frmUndoEnterSub_Resize);
            tsToolbar.ResumeLayout(false);
            tsToolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).EndInit();
            this.gupList.ResumeLayout(false);
            this.gupList.PerformLayout();
            this.gupQuery.ResumeLayout(false);
            this.gupQuery.PerformLayout();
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
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtNorm;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private System.Windows.Forms.DataGridView dgvTable;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.TextBox txtVariety;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.GroupBox gupList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPiecePrice;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTotalPrice;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox gupQuery;
        private System.Windows.Forms.TextBox txtArticles;
        private System.Windows.Forms.TextBox txtCodeQuery;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbbTypeQuery;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbbVarietyQuery;
        private System.Windows.Forms.ComboBox cbbNormQuery;
        private System.Windows.Forms.DataGridViewTextBoxColumn bWESID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cArticles;
        private System.Windows.Forms.DataGridViewTextBoxColumn cType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cVariety;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNorm;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBinNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn fQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn fPiecePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn fTotalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn cManufacturers;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn iInventory;
        private System.Windows.Forms.DataGridViewTextBoxColumn bInventory;
        private System.Windows.Forms.TextBox txtManufacturers;
        private System.Windows.Forms.TextBox txtBinNo;
        private System.Windows.Forms.TextBox txtUnit;
        private System.Windows.Forms.Button btnOut;

        Maticsoft.BLL.CK.CK_T_UndoEnter bllParent = new Maticsoft.BLL.CK.CK_T_UndoEnter();
        Maticsoft.BLL.CK.CK_T_UndoEnterSub bllChild = new Maticsoft.BLL.CK.CK_T_UndoEnterSub();
        Maticsoft.Model.CK.CK_T_UndoEnterSub modelChild = new Maticsoft.Model.CK.CK_T_UndoEnterSub();
        Common.CommonBase commonbase = new Common.CommonBase();
        Common.MyDataGridViewPrinter MyDataGridViewPrinter = new Common.MyDataGridViewPrinter();
        Maticsoft.Model.Public.PageInfo pagemodel = new Maticsoft.Model.Public.PageInfo();
        Common.Login login = new Common.Login();
        System.Data.DataSet ds = new System.Data.DataSet();
        public Maticsoft.Model.CK.CK_T_UndoEnterSub modelOutEnterSub = new Maticsoft.Model.CK.CK_T_UndoEnterSub();
        public System.Data.DataSet dsType = new System.Data.DataSet();
        public System.Data.DataSet dsVariety = new System.Data.DataSet();
        public System.Data.DataSet dsNorm = new System.Data.DataSet();
        System.Data.DataView dvType = new System.Data.DataView();
        System.Data.DataView dvVariety = new System.Data.DataView();
        System.Data.DataView dvNorm = new System.Data.DataView();
        int DataAction = 3;
        public string cVendorNo;
        public string cArticlesName;
        int bTableRow;

        private void frmUndoEnterSub_Load(object sender, System.EventArgs e)
        {
            GetResize();//自动显示系统最佳的尺寸
            LoadCbb();
            ClearQueryText();
            ClearText();
            GetShow();
        }

        //自动显示本系统最佳的窗体尺寸
        private void GetResize()
        {
            int w;
            int h;
            Rectangle rect = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            w = rect.Width;
            h = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            if (h >= 800)
            {
                this.Height = 600 + (h - 600) / 2;
            }
            this.Left = (w - this.Width) / 2;
            this.Top = (h - this.Height) / 2;
        }
        //窗体大小改变方法
        private void frmUndoEnterSub_Resize(object sender, System.EventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                gupList.Width = this.Width - gupList.Left - 10;
                dgvTable.Height = this.Height - dgvTable.Top - 35;	//表格高度
                dgvTable.Width = this.Width - dgvTable.Left - 10;
            }
        }

        //加载查询类型下拉框
        private void LoadCbb()
        {
            txtArticles.Text = cArticlesName.ToString();
            dvType = dsType.Tables[0].DefaultView;
            dvType.RowFilter = "len(cNormNo)=3 and cArticles='" + txtArticles.Text.Trim() + "'";
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            cbbTypeQuery.Text = "";

            dvVariety = dsVariety.Tables[0].DefaultView;
            dvVariety.RowFilter = "len(cNormNo)=7 and cArticles='" + txtArticles.Text.Trim() + "'";
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";

            dvNorm = dsNorm.Tables[0].DefaultView;
            dvNorm.RowFilter = "len(cNormNo)=10 and cArticles='" + txtArticles.Text.Trim() + "'";
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";
        }

        //清空查询栏内容
        private void ClearQueryText()
        {
            cbbTypeQuery.Text = "";
            cbbVarietyQuery.Text = "";
            cbbNormQuery.Text = "";
            txtCodeQuery.Text = "";
        }
        //清空内容
        private void ClearText()
        {
            txtBinNo.Text = "";
            txtType.Text = "";
            txtVariety.Text = "";
            txtNorm.Text = "";
            txtRemarks.Text = "";
            txtUnit.Text = "";
            txtQuantity.Text = "0";
            txtQuantity.Tag = "0";
            txtPiecePrice.Text = "0";
            txtTotalPrice.Text = "0";
            txtCode.Text = "";
        }
        //检查所有列表数据项不能为空和特殊需要格式数据项
        private bool CheckInfo()
        {
            if (string.IsNullOrEmpty(txtManufacturers.Text.Trim()))
            {
                commonbase.MessageBoxShowCheck("生产厂家");
                txtManufacturers.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtBinNo.Text.Trim()))
            {
                commonbase.MessageBoxShowCheck("柜号");
                txtBinNo.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtUnit.Text.Trim()))
            {
                commonbase.MessageBoxShowCheck("单位");
                txtUnit.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtCode.Text.Trim()))
            {
                commonbase.MessageBoxShowCheck("条形编码");
                txtCode.Focus();
                return false;
            }
            decimal dQuantity;
            if (!decimal.TryParse(txtQuantity.Text.Trim(), out dQuantity) || dQuantity == 0)
            {
                commonbase.MessageBoxShowCheck("数量");
                txtQuantity.Focus();
                return false;
            }
            if (modelChild.bOESID == 0 && Convert.ToDecimal(txtQuantity.Text.ToString()) > Convert.ToDecimal(txtQuantity.Tag.ToString()))
            {
                commonbase.MessageBoxShow("数量超出现有量，请重新输入！");
                txtQuantity.Focus();
                return false;
            }

            if (Convert.ToDecimal(txtPiecePrice.Text.Trim()) == 0)
            {
                commonbase.MessageBoxShowCheck("出库单价");
                txtPiecePrice.Focus();
                return false;
            }
            decimal fa = commonbase.GetNumber(txtQuantity.Text.ToString(), 2);
            decimal fb = commonbase.GetNumber(txtPiecePrice.Text.ToString(), 2);
            decimal fc = fa * fb;
            txtQuantity.Text = fa.ToString();
            txtPiecePrice.Text = fb.ToString();
            txtTotalPrice.Text = commonbase.GetNumber(fc.ToString(), 2).ToString();
            return true;
        }

        //对实体进行赋值
        private void SetModelChild()
        {
            modelChild.cSubstationNo = login.getLoginCompanyNo;
            modelChild.cCode = commonbase.GetStringValue(txtCode.Text.Trim());
            modelChild.cBinNo = commonbase.GetStringValue(txtBinNo.Text.Trim());
            modelChild.cType = commonbase.GetStringValue(txtType.Text.Trim());
            modelChild.cVariety = commonbase.GetStringValue(txtVariety.Text.Trim());
            modelChild.cNorm = commonbase.GetStringValue(txtNorm.Text.Trim());
            modelChild.cUnit = commonbase.GetStringValue(txtUnit.Text.Trim());
            modelChild.fQuantity = commonbase.GetNumber(txtQuantity.Text.Trim(), 2);
            modelChild.fPiecePrice = commonbase.GetNumber(txtPiecePrice.Text.Trim(), 2);
            modelChild.fTotalPrice = commonbase.GetNumber(txtTotalPrice.Text.Trim(), 2);
            modelChild.cManufacturers = commonbase.GetStringValue(txtManufacturers.Text.Trim());
            modelChild.cRemarks = commonbase.GetStringValue(txtRemarks.Text.Trim());
            modelChild.cRuName = login.getLoginName;
            modelChild.iInventory = int.Parse(txtType.Tag.ToString());
            modelChild.bInventory = int.Parse(txtCode.Tag.ToString());
        }

        //查询信息
        private void ShowInfo()//分页查询
        {
            string strWhere = "";
            strWhere = strWhere + "iStoreMark <> 2";
            if (txtArticles.Text.Trim() != "")
            {
                strWhere = strWhere + " AND cArticles LIKE '%" + txtArticles.Text.Trim().Replace("'", "''") + "%'";
            }
            if (cbbTypeQuery.Text.Trim() != "")
            {
                strWhere = strWhere + " AND cCode LIKE '" + commonbase.Left(cbbTypeQuery.Text.Trim(), 3).Replace("'", "''") + "%'";
            }
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                strWhere = strWhere + " AND cVariety LIKE '%" + cbbVarietyQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            if (cbbNormQuery.Text.Trim() != "")
            {
                strWhere = strWhere + " AND cNorm LIKE '%" + cbbNormQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txtCodeQuery.Text.Trim() != "")
            {
                strWhere = strWhere + " AND cCode LIKE '%" + txtCodeQuery.Text.Trim().Replace("'", "''") + "%'";
            }

            if (tsPageSize.Text == "所有数据")
            {
                pagemodel.PageSize = 0;	//所有数据
            }
            else
            {
                int iPageSize;
                if (!int.TryParse(tsPageSize.Text, out iPageSize) || iPageSize <= 0)
                {
                    tsPageSize.Text = "50";
                }
                pagemodel.PageSize = int.Parse(tsPageSize.Text);
            }
            if (pagemodel.PageIndex < 1)
            {
                pagemodel.PageIndex = 1;
                this.tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }
            if (pagemodel.PageIndex > pagemodel.PageCount && pagemodel.PageCount > 0)
            {
                pagemodel.PageIndex = pagemodel.PageCount;
                this.tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }
            ds = bllChild.GetList(strWhere, ref pagemodel);
            dgvTable.DataSource = ds.Tables[0].DefaultView;
            //表格显示结果
            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                dgvTable.CurrentCell = dgvTable[1, 0];
                bTableRow = 0;
                ShowInfo(bTableRow);
                tsWriteInfo.Text = "共" + pagemodel.RecordCount + "条，共" + pagemodel.PageCount + "页，显示条数：";
            }
            else
            {
                tsWriteInfo.Text = "共N条，共N页，显示条数：";
            }
        }

        private void ShowInfo(int iRow)
        {
            if (iRow >= 0)
            {
                txtType.Tag = dgvTable.Rows[iRow].Cells["iInventory"].Value.ToString();
                txtCode.Tag = dgvTable.Rows[iRow].Cells["bInventory"].Value.ToString();
                txtCode.Text = dgvTable.Rows[iRow].Cells["cCode"].Value.ToString();
                txtType.Text = dgvTable.Rows[iRow].Cells["cType"].Value.ToString();
                txtVariety.Text = dgvTable.Rows[iRow].Cells["cVariety"].Value.ToString();
                txtNorm.Text = dgvTable.Rows[iRow].Cells["cNorm"].Value.ToString();
                txtBinNo.Text = dgvTable.Rows[iRow].Cells["cBinNo"].Value.ToString();
                txtUnit.Text = dgvTable.Rows[iRow].Cells["cUnit"].Value.ToString();
                txtQuantity.Text = "1";
                txtQuantity.Tag = dgvTable.Rows[iRow].Cells["fQuantity"].Value.ToString();
                txtPiecePrice.Text = dgvTable.Rows[iRow].Cells["fPiecePrice"].Value.ToString();
                txtTotalPrice.Text = "0";
                txtManufacturers.Text = dgvTable.Rows[iRow].Cells["cManufacturers"].Value.ToString();
                txtRemarks.Text = "";
            }
        }

        //显示Model到控件中
        private void GetShow()
        {
            if (modelOutEnterSub.cCode != "")
            {
                modelChild = modelOutEnterSub;

                txtType.Tag = modelChild.iInventory;
                txtCode.Tag = modelChild.bInventory;
                txtCode.Text = modelChild.cCode;
                txtType.Text = modelChild.cType;
                txtVariety.Text = modelChild.cVariety;
                txtNorm.Text = modelChild.cNorm;
                txtBinNo.Text = modelChild.cBinNo;
                txtUnit.Text = modelChild.cUnit;
                txtQuantity.Text = modelChild.fQuantity.ToString();
                txtPiecePrice.Text = modelChild.fPiecePrice.ToString();
                txtTotalPrice.Text = modelChild.fTotalPrice.ToString();
                txtManufacturers.Text = modelChild.cManufacturers.ToString();
                if (modelChild.cRemarks == null)
                {
                    txtRemarks.Text = "";
                }
                else { txtRemarks.Text = modelChild.cRemarks.ToString(); }

            }
            if (modelChild.bOESID == 0)//添加时可以查询
            {
                tsQuery.Visible = true;
                txtQuantity.ReadOnly = false;
                btnOut.Enabled = true;
            }
            else//修改时不能查询
            {
                tsQuery.Visible = false;
                txtQuantity.ReadOnly = true;
                btnOut.Enabled = false;
            }
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            if (CheckInfo())
            {
                SetModel();
                modelOutEnterSub = modelChild;
                Close();
            }
        }

        //对实体进行赋值
        private void SetModel()
        {
            modelChild.iInventory = int.Parse(txtType.Tag.ToString());
            modelChild.bInventory = int.Parse(txtCode.Tag.ToString());
            modelChild.cCode = commonbase.GetStringValue(txtCode.Text.ToString());
            modelChild.cType = commonbase.GetStringValue(txtType.Text.ToString());
            modelChild.cVariety = commonbase.GetStringValue(txtVariety.Text.ToString());
            modelChild.cNorm = commonbase.GetStringValue(txtNorm.Text.ToString());
            modelChild.cBinNo = commonbase.GetStringValue(txtBinNo.Text.ToString());
            modelChild.cUnit = commonbase.GetStringValue(txtUnit.Text.ToString());
            modelChild.fQuantity = commonbase.GetNumber(txtQuantity.Text.ToString(), 2);
            modelChild.fPiecePrice = commonbase.GetNumber(txtPiecePrice.Text.ToString(), 2);
            modelChild.fTotalPrice = commonbase.GetNumber(txtTotalPrice.Text.ToString(), 2);
            modelChild.cManufacturers = commonbase.GetStringValue(txtManufacturers.Text.ToString());
            modelChild.cRemarks = commonbase.GetStringValue(txtRemarks.Text.ToString());
            modelChild.cRuName = login.getLoginName;
        }

        //查询
        private void tsQuery_Click(object sender, System.EventArgs e)
        {
            DataAction = 3;
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ClearText();
            ShowInfo();
        }

        //打印
        private void tsPrint_Click(object sender, System.EventArgs e)
        {
            string strTitle = "";
            strTitle = strTitle + login.getLoginCompanyName + "\n";
            strTitle = strTitle + "出库单明细";
            MyPrintDocument.DocumentName = strTitle;
            MyDataGridViewPrinter.Print(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }

        //打印预览
        private void tsPreview_Click(object sender, System.EventArgs e)
        {
            string strTitle = "";
            strTitle = strTitle + login.getLoginCompanyName + "\n";
            strTitle = strTitle + "出库单明细";
            MyPrintDocument.DocumentName = strTitle;
            MyDataGridViewPrinter.Preview(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }

        //打印页
        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            bool more = ((Common.DataGridViewPrinter)MyDataGridViewPrinter).DrawDataGridView(e.Graphics);
            if (more)
            {
                e.HasMorePages = true;
            }
        }

        //Excel导出
        private void tsExcel_Click(object sender, System.EventArgs e)
        {
            string strTitle = "出库单明细";
            //保存文件的缺省扩展名
            saveDialog.DefaultExt = "xls";
            //保存文件对话框中显示的文件类型
            saveDialog.Filter = "Excel文件|*.xls";
            saveDialog.FileName = strTitle.Trim();
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string saveName = saveDialog.FileName;
                commonbase.ExportExcel(strTitle.Trim(), saveName.Trim(), dgvTable);
            }
        }

        //首行
        private void tsTop_Click(object sender, System.EventArgs e)
        {
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        //上一行
        private void tsLeft_Click(object sender, System.EventArgs e)
        {
            pagemodel.PageIndex = pagemodel.PageIndex - 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        //下一行
        private void tsRight_Click(object sender, System.EventArgs e)
        {
            pagemodel.PageIndex = pagemodel.PageIndex + 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        //尾行
        private void tsBottom_Click(object sender, System.EventArgs e)
        {
            pagemodel.PageIndex = pagemodel.PageCount;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        //刷新
        private void tsRefresh_Click(object sender, System.EventArgs e)
        {
            DataAction = 3;
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = "1";
            ClearText();
            ShowInfo();
        }

        //退出
        private void tsExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        //单击表格
        private void dgvTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            bTableRow = e.RowIndex;
            ShowInfo(bTableRow);
        }

        //设置行头
        private void dgvTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
            e.RowBounds.Location.Y,
            dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            //画行头字符
            TextRenderer.DrawText(e.Graphics,
            (e.RowIndex + pagemodel.RecordIndexBegin).ToString(),
            dgvTable.RowHeadersDefaultCellStyle.Font, rectangle,
            dgvTable.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        //跳转页面
        private void tsPageIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                int iPageIndex;
                int.TryParse(tsPageIndex.Text, out iPageIndex);
                pagemodel.PageIndex = iPageIndex;
                ShowInfo();
            }
            else
            {
                commonbase.txtKeyPress(sender, e);
            }
        }

        //设置页码大小
        private void tsPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
                ShowInfo();
            }
            else
            {
                commonbase.txtKeyPress(sender, e);
            }
        }

        //选择类型 加载品名
        private void cbbTypeQuery_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbbTypeQuery.Text.Trim() != "")
            {
                dvVariety.RowFilter = "len(cNormNo)=7 and cArticles='" + txtArticles.Text.Trim() + "' and cLastNorm like '" + commonbase.Left(cbbTypeQuery.Text.Trim(), 3) + "%'";
            }
            else
            {
                dvVariety.RowFilter = "len(cNormNo)=7 and cArticles='" + txtArticles.Text.Trim() + "' and cLastNorm is not null";
            }
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";
        }

        //选择品名 加载规格
        private void cbbVarietyQuery_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                dvNorm.RowFilter = "len(cNormNo)=10 and cArticles='" + txtArticles.Text.Trim() + "' and cLastName like '%" + cbbVarietyQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            else
            {
                dvNorm.RowFilter = "len(cNormNo)=10 and cArticles='" + txtArticles.Text.Trim() + "' and cLastName is not null";
            }
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";
        }

        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            commonbase.txtKeyCharPress(sender, e);
        }

        private void txtPiecePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            commonbase.txtKeyCharPress(sender, e);
        }

        private void btnOut_Click(object sender, System.EventArgs e)
        {
            txtQuantity.Text = txtQuantity.Tag.ToString();
        }
    }
}
