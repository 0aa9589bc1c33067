using System;
using System.Drawing;
using System.Windows.Forms;

namespace UI.FrmCK
{
    partial class frmEntryDemand
    {
        private ToolStripButton tsCut;
        private ToolStripButton tsCopy;
        private ToolStripButton tsPaste;
        private ToolStripSeparator tsLine01;
        private ToolStripButton tsAdd;
        private ToolStripButton tsModify;
        private ToolStripButton tsDel;
        private ToolStripButton tsQuery;
        private ToolStripButton tsCheck;
        private ToolStripButton tsCheckCK;
        private ToolStripButton tsCheckCW;
        private ToolStripSeparator tsLine02;
        private ToolStripButton tsSave;
        private ToolStripButton tsUndo;
        private ToolStripSeparator tsLine03;
        private ToolStripButton tsPrint;
        private ToolStripButton tsPreview;
        private ToolStripButton tsExcel;
        private ToolStripSeparator tsLine04;
        private ToolStripButton tsTop;
        private ToolStripButton tsLeft;
        private ToolStripTextBox tsPageIndex;
        private ToolStripButton tsRight;
        private ToolStripButton tsBottom;
        private ToolStripLabel tsWriteInfo;
        private ToolStripComboBox tsPageSize;
        private ToolStripSeparator tsLine05;
        private ToolStripButton tsRefresh;
        private ToolStripButton tsExit;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.Windows.Forms.ToolStrip tsToolbar;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntryDemand));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.bWESID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.dgvTable = new System.Windows.Forms.DataGridView();
            this.cBinNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVariety = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fPiecePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cArticles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPayType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cClientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cManufacturers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iKeeperCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.iFinanceCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cKeeperCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFinanceCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpQuery1 = new System.Windows.Forms.TabPage();
            this.cbbNormQuery = new System.Windows.Forms.ComboBox();
            this.cbbVarietyQuery = new System.Windows.Forms.ComboBox();
            this.cbbTypeQuery = new System.Windows.Forms.ComboBox();
            this.cbbArticlesQuery = new System.Windows.Forms.ComboBox();
            this.cbbPayTypeQuery = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.cbbFinanceCheckQuery = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbbClientNameQuery = new System.Windows.Forms.ComboBox();
            this.cbbKeeperCheckQuery = new System.Windows.Forms.ComboBox();
            this.txtNoQuery1 = new System.Windows.Forms.TextBox();
            this.txtNoQuery2 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.dtpDateQuery1 = new System.Windows.Forms.DateTimePicker();
            this.dtpDateQuery3 = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.tc = new System.Windows.Forms.TabControl();
            tsToolbar = new System.Windows.Forms.ToolStrip();
            tsToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).BeginInit();
            this.tpQuery1.SuspendLayout();
            this.tc.SuspendLayout();
            this.SuspendLayout();
            // 
            // cut
            // 
            this.tsCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCut.Image = (System.Drawing.Image)(resources.GetObject("tsCut.Image"));
            this.tsCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCut.Name = "tsCut";
            this.tsCut.Size = new System.Drawing.Size(23, 22);
            this.tsCut.Text = "剪切";
            this.tsCut.ToolTipText = "剪切";
            this.tsCut.Visible = false;
            // 
            // copy
            // 
            this.tsCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCopy.Image = (System.Drawing.Image)(resources.GetObject("tsCopy.Image"));
            this.tsCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCopy.Name = "tsCopy";
            this.tsCopy.Size = new System.Drawing.Size(23, 22);
            this.tsCopy.ToolTipText = "复制";
            this.tsCopy.Visible = false;
            // 
            // paste
            // 
            this.tsPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPaste.Image = (System.Drawing.Image)(resources.GetObject("tsPaste.Image"));
            this.tsPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPaste.Name = "tsPaste";
            this.tsPaste.Size = new System.Drawing.Size(23, 22);
            this.tsPaste.ToolTipText = "粘贴";
            this.tsPaste.Visible = false;
            // 
            // lineTool01
            // 
            this.tsLine01.Name = "tsLine01";
            this.tsLine01.Size = new System.Drawing.Size(6, 25);
            this.tsLine01.Visible = false;
            // 
            // add
            // 
            this.tsAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAdd.Image = (System.Drawing.Image)(resources.GetObject("tsAdd.Image"));
            this.tsAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAdd.Name = "tsAdd";
            this.tsAdd.Size = new System.Drawing.Size(23, 22);
            this.tsAdd.ToolTipText = "增加";
            this.tsAdd.Visible = false;
            // 
            // modify
            // 
            this.tsModify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsModify.Image = (System.Drawing.Image)(resources.GetObject("tsModify.Image"));
            this.tsModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsModify.Name = "tsModify";
            this.tsModify.Size = new System.Drawing.Size(23, 22);
            this.tsModify.ToolTipText = "修改";
            this.tsModify.Visible = false;
            // 
            // del
            // 
            this.tsDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsDel.Image = (System.Drawing.Image)(resources.GetObject("tsDel.Image"));
            this.tsDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDel.Name = "tsDel";
            this.tsDel.Size = new System.Drawing.Size(23, 22);
            this.tsDel.ToolTipText = "删除";
            this.tsDel.Visible = false;
            // 
            // query
            // 
            this.tsQuery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsQuery.Image = (System.Drawing.Image)(resources.GetObject("tsQuery.Image"));
            this.tsQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsQuery.Name = "tsQuery";
            this.tsQuery.Size = new System.Drawing.Size(23, 22);
            this.tsQuery.ToolTipText = "查询";
            this.tsQuery.Click += new System.EventHandler(this.tsQuery_Click);
            // 
            // Check
            // 
            this.tsCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCheck.Image = (System.Drawing.Image)(resources.GetObject("tsCheck.Image"));
            this.tsCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCheck.Name = "tsCheck";
            this.tsCheck.Size = new System.Drawing.Size(23, 22);
            this.tsCheck.Text = "审核";
            this.tsCheck.ToolTipText = "审核";
            this.tsCheck.Visible = false;
            // 
            // tsCheckCK
            // 
            this.tsCheckCK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCheckCK.Image = (System.Drawing.Image)(resources.GetObject("tsCheckCK.Image"));
            this.tsCheckCK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCheckCK.Name = "tsCheckCK";
            this.tsCheckCK.Size = new System.Drawing.Size(23, 22);
            this.tsCheckCK.Text = "仓库审核";
            this.tsCheckCK.Visible = false;
            // 
            // tsCheckCW
            // 
            this.tsCheckCW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCheckCW.Image = (System.Drawing.Image)(resources.GetObject("tsCheckCW.Image"));
            this.tsCheckCW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCheckCW.Name = "tsCheckCW";
            this.tsCheckCW.Size = new System.Drawing.Size(23, 22);
            this.tsCheckCW.Text = "财务审核";
            this.tsCheckCW.ToolTipText = "财务审核";
            this.tsCheckCW.Visible = false;
            // 
            // lineTool02
            // 
            this.tsLine02.Name = "tsLine02";
            this.tsLine02.Size = new System.Drawing.Size(6, 25);
            this.tsLine02.Visible = false;
            // 
            // save
            // 
            this.tsSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSave.Image = (System.Drawing.Image)(resources.GetObject("tsSave.Image"));
            this.tsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSave.Name = "tsSave";
            this.tsSave.Size = new System.Drawing.Size(23, 22);
            this.tsSave.ToolTipText = "保存";
            this.tsSave.Visible = false;
            // 
            // undo
            // 
            this.tsUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsUndo.Image = (System.Drawing.Image)(resources.GetObject("tsUndo.Image"));
            this.tsUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsUndo.Name = "tsUndo";
            this.tsUndo.Size = new System.Drawing.Size(23, 22);
            this.tsUndo.ToolTipText = "返回";
            this.tsUndo.Visible = false;
            // 
            // lineTool03
            // 
            this.tsLine03.Name = "tsLine03";
            this.tsLine03.Size = new System.Drawing.Size(6, 25);
            // 
            // print
            // 
            this.tsPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPrint.Image = (System.Drawing.Image)(resources.GetObject("tsPrint.Image"));
            this.tsPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPrint.Name = "tsPrint";
            this.tsPrint.Size = new System.Drawing.Size(23, 22);
            this.tsPrint.ToolTipText = "打印";
            this.tsPrint.Click += new System.EventHandler(this.tsPrint_Click);
            // 
            // tsPreview
            // 
            this.tsPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPreview.Image = (System.Drawing.Image)(resources.GetObject("tsPreview.Image"));
            this.tsPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPreview.Name = "tsPreview";
            this.tsPreview.Size = new System.Drawing.Size(23, 22);
            this.tsPreview.ToolTipText = "预览";
            this.tsPreview.Click += new System.EventHandler(this.tsPreview_Click);
            // 
            // tsExcel
            // 
            this.tsExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsExcel.Image = (System.Drawing.Image)(resources.GetObject("tsExcel.Image"));
            this.tsExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExcel.Name = "tsExcel";
            this.tsExcel.Size = new System.Drawing.Size(23, 22);
            this.tsExcel.ToolTipText = "导出Excel";
            this.tsExcel.Click += new System.EventHandler(this.tsExcel_Click);
            // 
            // lineTool04
            // 
            this.tsLine04.Name = "tsLine04";
            this.tsLine04.Size = new System.Drawing.Size(6, 25);
            // 
            // first
            // 
            this.tsTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsTop.Image = (System.Drawing.Image)(resources.GetObject("tsTop.Image"));
            this.tsTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsTop.Name = "tsTop";
            this.tsTop.Size = new System.Drawing.Size(23, 22);
            this.tsTop.ToolTipText = "首行";
            this.tsTop.Click += new System.EventHandler(this.tsTop_Click);
            // 
            // back
            // 
            this.tsLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLeft.Image = (System.Drawing.Image)(resources.GetObject("tsLeft.Image"));
            this.tsLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLeft.Name = "tsLeft";
            this.tsLeft.Size = new System.Drawing.Size(23, 22);
            this.tsLeft.ToolTipText = "上一行";
            this.tsLeft.Click += new System.EventHandler(this.tsLeft_Click);
            // 
            // tbPageIndex
            // 
            this.tsPageIndex.MaxLength = 4;
            this.tsPageIndex.Name = "tsPageIndex";
            this.tsPageIndex.Size = new System.Drawing.Size(40, 25);
            this.tsPageIndex.Text = "1";
            this.tsPageIndex.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tsPageIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tsPageIndex_KeyPress);
            // 
            // next
            // 
            this.tsRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRight.Image = (System.Drawing.Image)(resources.GetObject("tsRight.Image"));
            this.tsRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRight.Name = "tsRight";
            this.tsRight.Size = new System.Drawing.Size(23, 22);
            this.tsRight.ToolTipText = "下一行";
            this.tsRight.Click += new System.EventHandler(this.tsRight_Click);
            // 
            // last
            // 
            this.tsBottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBottom.Image = (System.Drawing.Image)(resources.GetObject("tsBottom.Image"));
            this.tsBottom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBottom.Name = "tsBottom";
            this.tsBottom.Size = new System.Drawing.Size(23, 22);
            this.tsBottom.ToolTipText = "尾行";
            this.tsBottom.Click += new System.EventHandler(this.tsBottom_Click);
            // 
            // lblWriteInfo
            // 
            this.tsWriteInfo.Name = "tsWriteInfo";
            this.tsWriteInfo.Size = new System.Drawing.Size(149, 22);
            this.tsWriteInfo.Text = "共N条，共N页，显示条数：";
            // 
            // cbPageSize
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
            // lineTool05
            // 
            this.tsLine05.Name = "tsLine05";
            this.tsLine05.Size = new System.Drawing.Size(6, 25);
            // 
            // refresh
            // 
            this.tsRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRefresh.Image = (System.Drawing.Image)(resources.GetObject("tsRefresh.Image"));
            this.tsRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRefresh.Name = "tsRefresh";
            this.tsRefresh.Size = new System.Drawing.Size(23, 22);
            this.tsRefresh.ToolTipText = "刷新";
            this.tsRefresh.Click += new System.EventHandler(this.tsRefresh_Click);
            // 
            // quit
            // 
            this.tsExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsExit.Image = (System.Drawing.Image)(resources.GetObject("tsExit.Image"));
            this.tsExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExit.Name = "tsExit";
            this.tsExit.Size = new System.Drawing.Size(23, 22);
            this.tsExit.ToolTipText = "退出";
            this.tsExit.Click += new System.EventHandler(this.tsExit_Click);
            // 
            // bWESID
            // 
            this.bWESID.DataPropertyName = "bWESID";
            dataGridViewCellStyle5.NullValue = null;
            this.bWESID.DefaultCellStyle = dataGridViewCellStyle5;
            this.bWESID.HeaderText = "bWESID";
            this.bWESID.Name = "bWESID";
            this.bWESID.ReadOnly = true;
            this.bWESID.Visible = false;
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
            this.cBinNo,
            this.cType,
            this.cVariety,
            this.cNorm,
            this.cUnit,
            this.fQuantity,
            this.fPiecePrice,
            this.fTotalPrice,
            this.cArticles,
            this.cPayType,
            this.cClientName,
            this.cManufacturers,
            this.cNo,
            this.dDate,
            this.iKeeperCheck,
            this.iFinanceCheck,
            this.cKeeperCheck,
            this.cFinanceCheck});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTable.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvTable.Location = new System.Drawing.Point(0, 151);
            this.dgvTable.Name = "dgvTable";
            this.dgvTable.ReadOnly = true;
            this.dgvTable.RowTemplate.Height = 23;
            this.dgvTable.Size = new System.Drawing.Size(1036, 215);
            this.dgvTable.TabIndex = 119;
            this.dgvTable.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTable_RowPostPaint);
            this.dgvTable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTable_CellClick);
            // 
            // cBinNo
            // 
            this.cBinNo.DataPropertyName = "cBinNo";
            this.cBinNo.HeaderText = "柜号";
            this.cBinNo.Name = "cBinNo";
            this.cBinNo.ReadOnly = true;
            this.cBinNo.Width = 40;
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
            this.cVariety.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cNorm
            // 
            this.cNorm.DataPropertyName = "cNorm";
            this.cNorm.HeaderText = "规格型号";
            this.cNorm.Name = "cNorm";
            this.cNorm.ReadOnly = true;
            this.cNorm.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNorm.Width = 120;
            // 
            // cUnit
            // 
            this.cUnit.DataPropertyName = "cUnit";
            this.cUnit.HeaderText = "单位";
            this.cUnit.Name = "cUnit";
            this.cUnit.ReadOnly = true;
            this.cUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cUnit.Width = 40;
            // 
            // fQuantity
            // 
            this.fQuantity.DataPropertyName = "fQuantity";
            this.fQuantity.HeaderText = "数量";
            this.fQuantity.MaxInputLength = 5;
            this.fQuantity.Name = "fQuantity";
            this.fQuantity.ReadOnly = true;
            this.fQuantity.Width = 60;
            // 
            // fPiecePrice
            // 
            this.fPiecePrice.DataPropertyName = "fPiecePrice";
            this.fPiecePrice.HeaderText = "单价";
            this.fPiecePrice.Name = "fPiecePrice";
            this.fPiecePrice.ReadOnly = true;
            this.fPiecePrice.Width = 60;
            // 
            // fTotalPrice
            // 
            this.fTotalPrice.DataPropertyName = "fTotalPrice";
            this.fTotalPrice.HeaderText = "金额";
            this.fTotalPrice.Name = "fTotalPrice";
            this.fTotalPrice.ReadOnly = true;
            this.fTotalPrice.Width = 80;
            // 
            // cArticles
            // 
            this.cArticles.DataPropertyName = "cArticles";
            this.cArticles.HeaderText = "物品类型";
            this.cArticles.Name = "cArticles";
            this.cArticles.ReadOnly = true;
            this.cArticles.Width = 80;
            // 
            // cPayType
            // 
            this.cPayType.DataPropertyName = "cPayType";
            this.cPayType.HeaderText = "付款方式";
            this.cPayType.Name = "cPayType";
            this.cPayType.ReadOnly = true;
            this.cPayType.Width = 80;
            // 
            // cClientName
            // 
            this.cClientName.DataPropertyName = "cClientName";
            this.cClientName.HeaderText = "供货单位";
            this.cClientName.Name = "cClientName";
            this.cClientName.ReadOnly = true;
            // 
            // cManufacturers
            // 
            this.cManufacturers.DataPropertyName = "cManufacturers";
            this.cManufacturers.HeaderText = "生产厂家";
            this.cManufacturers.Name = "cManufacturers";
            this.cManufacturers.ReadOnly = true;
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "cNo";
            this.cNo.HeaderText = "入库单号";
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Width = 80;
            // 
            // dDate
            // 
            this.dDate.DataPropertyName = "dDate";
            this.dDate.HeaderText = "入库日期";
            this.dDate.Name = "dDate";
            this.dDate.ReadOnly = true;
            this.dDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dDate.Width = 80;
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
            // cKeeperCheck
            // 
            this.cKeeperCheck.DataPropertyName = "cKeeperCheck";
            this.cKeeperCheck.HeaderText = "仓管员";
            this.cKeeperCheck.Name = "cKeeperCheck";
            this.cKeeperCheck.ReadOnly = true;
            this.cKeeperCheck.Width = 70;
            // 
            // cFinanceCheck
            // 
            this.cFinanceCheck.DataPropertyName = "cFinanceCheck";
            this.cFinanceCheck.HeaderText = "财务员";
            this.cFinanceCheck.Name = "cFinanceCheck";
            this.cFinanceCheck.ReadOnly = true;
            this.cFinanceCheck.Width = 70;
            // 
            // tpQuery01
            // 
            this.tpQuery1.Controls.Add(this.cbbNormQuery);
            this.tpQuery1.Controls.Add(this.cbbVarietyQuery);
            this.tpQuery1.Controls.Add(this.cbbTypeQuery);
            this.tpQuery1.Controls.Add(this.cbbArticlesQuery);
            this.tpQuery1.Controls.Add(this.cbbPayTypeQuery);
            this.tpQuery1.Controls.Add(this.label12);
            this.tpQuery1.Controls.Add(this.label23);
            this.tpQuery1.Controls.Add(this.label21);
            this.tpQuery1.Controls.Add(this.chkDate);
            this.tpQuery1.Controls.Add(this.cbbFinanceCheckQuery);
            this.tpQuery1.Controls.Add(this.label20);
            this.tpQuery1.Controls.Add(this.cbbClientNameQuery);
            this.tpQuery1.Controls.Add(this.cbbKeeperCheckQuery);
            this.tpQuery1.Controls.Add(this.txtNoQuery1);
            this.tpQuery1.Controls.Add(this.txtNoQuery2);
            this.tpQuery1.Controls.Add(this.label35);
            this.tpQuery1.Controls.Add(this.label31);
            this.tpQuery1.Controls.Add(this.label36);
            this.tpQuery1.Controls.Add(this.label29);
            this.tpQuery1.Controls.Add(this.label14);
            this.tpQuery1.Controls.Add(this.label18);
            this.tpQuery1.Controls.Add(this.dtpDateQuery1);
            this.tpQuery1.Controls.Add(this.dtpDateQuery3);
            this.tpQuery1.Controls.Add(this.label19);
            this.tpQuery1.Location = new System.Drawing.Point(4, 21);
            this.tpQuery1.Name = "tpQuery1";
            this.tpQuery1.Padding = new System.Windows.Forms.Padding(3);
            this.tpQuery1.Size = new System.Drawing.Size(1053, 98);
            this.tpQuery1.TabIndex = 0;
            this.tpQuery1.Text = "查询";
            this.tpQuery1.UseVisualStyleBackColor = true;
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
            this.cbbNormQuery.TabIndex = 3;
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
            this.cbbVarietyQuery.TabIndex = 2;
            this.cbbVarietyQuery.SelectedIndexChanged += new System.EventHandler(this.cbbVarietyQuery_SelectedIndexChanged);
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
            this.cbbTypeQuery.TabIndex = 1;
            this.cbbTypeQuery.SelectedIndexChanged += new System.EventHandler(this.cbbTypeQuery_SelectedIndexChanged);
            // 
            // cbbArticlesQuery
            // 
            this.cbbArticlesQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbArticlesQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbArticlesQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbArticlesQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbArticlesQuery.FormattingEnabled = true;
            this.cbbArticlesQuery.Location = new System.Drawing.Point(62, 5);
            this.cbbArticlesQuery.Name = "cbbArticlesQuery";
            this.cbbArticlesQuery.Size = new System.Drawing.Size(170, 22);
            this.cbbArticlesQuery.TabIndex = 0;
            this.cbbArticlesQuery.SelectedIndexChanged += new System.EventHandler(this.cbbArticlesQuery_SelectedIndexChanged);
            // 
            // cbbPayTypeQuery
            // 
            this.cbbPayTypeQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPayTypeQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbPayTypeQuery.FormattingEnabled = true;
            this.cbbPayTypeQuery.Items.AddRange(new object[] {
            "",
            "转帐",
            "现金",
            "仓库转换"});
            this.cbbPayTypeQuery.Location = new System.Drawing.Point(532, 74);
            this.cbbPayTypeQuery.Name = "cbbPayTypeQuery";
            this.cbbPayTypeQuery.Size = new System.Drawing.Size(170, 22);
            this.cbbPayTypeQuery.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(473, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 142;
            this.label12.Text = "付款方式";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(708, 56);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 141;
            this.label23.Text = "--------";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(473, 10);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 40;
            this.label21.Text = "入库编号";
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(481, 54);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(48, 16);
            this.chkDate.TabIndex = 9;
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
            this.cbbFinanceCheckQuery.TabIndex = 8;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(708, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 26;
            this.label20.Text = "--------";
            // 
            // cbbClientNameQuery
            // 
            this.cbbClientNameQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbClientNameQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbClientNameQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbClientNameQuery.FormattingEnabled = true;
            this.cbbClientNameQuery.Location = new System.Drawing.Point(62, 74);
            this.cbbClientNameQuery.MaxDropDownItems = 40;
            this.cbbClientNameQuery.Name = "cbbClientNameQuery";
            this.cbbClientNameQuery.Size = new System.Drawing.Size(405, 22);
            this.cbbClientNameQuery.TabIndex = 4;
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
            this.cbbKeeperCheckQuery.TabIndex = 7;
            // 
            // txtNoQuery1
            // 
            this.txtNoQuery1.Location = new System.Drawing.Point(532, 6);
            this.txtNoQuery1.Name = "txtNoQuery1";
            this.txtNoQuery1.Size = new System.Drawing.Size(170, 21);
            this.txtNoQuery1.TabIndex = 5;
            // 
            // txtNoQuery2
            // 
            this.txtNoQuery2.Location = new System.Drawing.Point(767, 5);
            this.txtNoQuery2.Name = "txtNoQuery2";
            this.txtNoQuery2.Size = new System.Drawing.Size(170, 21);
            this.txtNoQuery2.TabIndex = 6;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(3, 79);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 78;
            this.label35.Text = "供货单位";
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
            this.dtpDateQuery1.TabIndex = 10;
            // 
            // dtpDateQuery3
            // 
            this.dtpDateQuery3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateQuery3.Location = new System.Drawing.Point(767, 51);
            this.dtpDateQuery3.Name = "dtpDateQuery3";
            this.dtpDateQuery3.Size = new System.Drawing.Size(170, 21);
            this.dtpDateQuery3.TabIndex = 11;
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
            // tc
            // 
            this.tc.Controls.Add(this.tpQuery1);
            this.tc.Location = new System.Drawing.Point(0, 28);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(1061, 123);
            this.tc.TabIndex = 120;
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
            tsToolbar.Size = new System.Drawing.Size(1001, 25);
            tsToolbar.TabIndex = 118;
            tsToolbar.Text = "tsToolbar";
            // 
            // frmEntryDemand
            // 
            this.ClientSize = new System.Drawing.Size(1001, 575);
            this.Controls.Add(this.tc);
            this.Controls.Add(this.dgvTable);
            this.Controls.Add(tsToolbar);
            this.Name = "frmEntryDemand";
            this.Text = "入库单查询";
            this.Load += new System.EventHandler(this.frmEntryDemand_Load);
            this.Resize += new System.EventHandler(this.frmEntryDemand_Resize);
            tsToolbar.ResumeLayout(false);
            tsToolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).EndInit();
            this.tpQuery1.ResumeLayout(false);
            this.tpQuery1.PerformLayout();
            this.tc.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        private SaveFileDialog saveDialog;
        private DataGridView dgvTable;
        private DataGridViewTextBoxColumn bWESID;
        private TabPage tpQuery1;
        private TabControl tc;
        private ComboBox cbbNormQuery;
        private ComboBox cbbVarietyQuery;
        private ComboBox cbbTypeQuery;
        private ComboBox cbbArticlesQuery;
        private ComboBox cbbPayTypeQuery;
        private Label label12;
        private Label label23;
        private Label label21;
        private CheckBox chkDate;
        private ComboBox cbbFinanceCheckQuery;
        private Label label20;
        private ComboBox cbbClientNameQuery;
        private ComboBox cbbKeeperCheckQuery;
        private TextBox txtNoQuery1;
        private TextBox txtNoQuery2;
        private Label label35;
        private Label label31;
        private Label label36;
        private Label label29;
        private Label label14;
        private Label label18;
        private DateTimePicker dtpDateQuery1;
        private DateTimePicker dtpDateQuery3;
        private Label label19;
        private DataGridViewTextBoxColumn cBinNo;
        private DataGridViewTextBoxColumn cType;
        private DataGridViewTextBoxColumn cVariety;
        private DataGridViewTextBoxColumn cNorm;
        private DataGridViewTextBoxColumn cUnit;
        private DataGridViewTextBoxColumn fQuantity;
        private DataGridViewTextBoxColumn fPiecePrice;
        private DataGridViewTextBoxColumn fTotalPrice;
        private DataGridViewTextBoxColumn cArticles;
        private DataGridViewTextBoxColumn cPayType;
        private DataGridViewTextBoxColumn cClientName;
        private DataGridViewTextBoxColumn cManufacturers;
        private DataGridViewTextBoxColumn cNo;
        private DataGridViewTextBoxColumn dDate;
        private DataGridViewCheckBoxColumn iKeeperCheck;
        private DataGridViewCheckBoxColumn iFinanceCheck;
        private DataGridViewTextBoxColumn cKeeperCheck;
        private DataGridViewTextBoxColumn cFinanceCheck;



    }

}
