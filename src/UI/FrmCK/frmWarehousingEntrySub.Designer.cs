using System;
using System.Drawing;
using System.Windows.Forms;

namespace UI.FrmCK
{
    public class frmWarehousingEntrySub : System.Windows.Forms.Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWarehousingEntrySub));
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
            this.label36 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbbBinNo = new System.Windows.Forms.ComboBox();
            this.cbbUnit = new System.Windows.Forms.ComboBox();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.txtTotalPrice = new System.Windows.Forms.TextBox();
            this.txtPiecePrice = new System.Windows.Forms.TextBox();
            this.cbbTypeQuery = new System.Windows.Forms.ComboBox();
            this.cbbVarietyQuery = new System.Windows.Forms.ComboBox();
            this.cbbNormQuery = new System.Windows.Forms.ComboBox();
            this.gupQuery = new System.Windows.Forms.GroupBox();
            this.chkClientName = new System.Windows.Forms.CheckBox();
            this.txtArticles = new System.Windows.Forms.TextBox();
            this.txtCodeQuery = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.gupList = new System.Windows.Forms.GroupBox();
            this.cbbManufacturers = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNorm = new System.Windows.Forms.TextBox();
            this.txtVariety = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtType = new System.Windows.Forms.TextBox();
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
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            tsToolbar = new System.Windows.Forms.ToolStrip();
            tsToolbar.SuspendLayout();
            this.gupQuery.SuspendLayout();
            this.gupList.SuspendLayout();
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
            tsToolbar.Size = new System.Drawing.Size(1000, 25);
            tsToolbar.TabIndex = 106;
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
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 38);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 78;
            this.label36.Text = "类    型";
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(436, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 83;
            this.label1.Text = "数    量";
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(436, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 85;
            this.label3.Text = "购入总价";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(436, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 84;
            this.label4.Text = "购入单价";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 86;
            this.label5.Text = "生产厂家";
            // 
            // cbbBinNo
            // 
            this.cbbBinNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbBinNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbBinNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBinNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbBinNo.FormattingEnabled = true;
            this.cbbBinNo.Location = new System.Drawing.Point(494, 11);
            this.cbbBinNo.Name = "cbbBinNo";
            this.cbbBinNo.Size = new System.Drawing.Size(150, 22);
            this.cbbBinNo.TabIndex = 87;
            // 
            // cbbUnit
            // 
            this.cbbUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUnit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbUnit.FormattingEnabled = true;
            this.cbbUnit.Location = new System.Drawing.Point(494, 34);
            this.cbbUnit.MaxDropDownItems = 40;
            this.cbbUnit.Name = "cbbUnit";
            this.cbbUnit.Size = new System.Drawing.Size(94, 22);
            this.cbbUnit.TabIndex = 91;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(65, 101);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemarks.Size = new System.Drawing.Size(365, 22);
            this.txtRemarks.TabIndex = 93;
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(494, 57);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(150, 21);
            this.txtQuantity.TabIndex = 94;
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity_KeyPress);
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.Location = new System.Drawing.Point(494, 101);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.ReadOnly = true;
            this.txtTotalPrice.Size = new System.Drawing.Size(150, 21);
            this.txtTotalPrice.TabIndex = 95;
            // 
            // txtPiecePrice
            // 
            this.txtPiecePrice.Location = new System.Drawing.Point(494, 79);
            this.txtPiecePrice.Name = "txtPiecePrice";
            this.txtPiecePrice.Size = new System.Drawing.Size(150, 21);
            this.txtPiecePrice.TabIndex = 96;
            this.txtPiecePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPiecePrice_KeyPress);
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
            // gupQuery
            // 
            this.gupQuery.Controls.Add(this.chkClientName);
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
            this.gupQuery.TabIndex = 97;
            this.gupQuery.TabStop = false;
            this.gupQuery.Text = "查询";
            // 
            // chkClientName
            // 
            this.chkClientName.AutoSize = true;
            this.chkClientName.Location = new System.Drawing.Point(249, 107);
            this.chkClientName.Name = "chkClientName";
            this.chkClientName.Size = new System.Drawing.Size(96, 16);
            this.chkClientName.TabIndex = 103;
            this.chkClientName.Text = "过滤供货单位";
            this.chkClientName.UseVisualStyleBackColor = true;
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
            this.txtCodeQuery.Size = new System.Drawing.Size(178, 21);
            this.txtCodeQuery.TabIndex = 100;
            this.txtCodeQuery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeQuery_KeyPress);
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
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 106);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 94;
            this.label9.Text = "条形编码";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(594, 34);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(50, 23);
            this.btnOk.TabIndex = 92;
            this.btnOk.Text = "确认";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // gupList
            // 
            this.gupList.Controls.Add(this.cbbManufacturers);
            this.gupList.Controls.Add(this.label12);
            this.gupList.Controls.Add(this.txtCode);
            this.gupList.Controls.Add(this.label11);
            this.gupList.Controls.Add(this.txtNorm);
            this.gupList.Controls.Add(this.txtVariety);
            this.gupList.Controls.Add(this.cbbUnit);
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
            this.gupList.Controls.Add(this.cbbBinNo);
            this.gupList.Location = new System.Drawing.Point(350, 28);
            this.gupList.Name = "gupList";
            this.gupList.Size = new System.Drawing.Size(650, 127);
            this.gupList.TabIndex = 98;
            this.gupList.TabStop = false;
            this.gupList.Text = "列表";
            // 
            // cbbManufacturers
            // 
            this.cbbManufacturers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbManufacturers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbManufacturers.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbManufacturers.FormattingEnabled = true;
            this.cbbManufacturers.Location = new System.Drawing.Point(65, 78);
            this.cbbManufacturers.MaxDropDownItems = 40;
            this.cbbManufacturers.Name = "cbbManufacturers";
            this.cbbManufacturers.Size = new System.Drawing.Size(365, 22);
            this.cbbManufacturers.TabIndex = 104;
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
            this.label11.Location = new System.Drawing.Point(6, 106);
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
            // 
            // txtVariety
            // 
            this.txtVariety.Location = new System.Drawing.Point(65, 34);
            this.txtVariety.Name = "txtVariety";
            this.txtVariety.ReadOnly = true;
            this.txtVariety.Size = new System.Drawing.Size(365, 21);
            this.txtVariety.TabIndex = 99;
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
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(65, 11);
            this.txtType.Name = "txtType";
            this.txtType.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(150, 21);
            this.txtType.TabIndex = 95;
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
            this.dgvTable.Location = new System.Drawing.Point(0, 157);
            this.dgvTable.Name = "dgvTable";
            this.dgvTable.ReadOnly = true;
            this.dgvTable.RowTemplate.Height = 23;
            this.dgvTable.Size = new System.Drawing.Size(999, 435);
            this.dgvTable.TabIndex = 99;
            this.dgvTable.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTable_RowPostPaint);
            this.dgvTable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTable_CellClick);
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
            this.cNormNo.HeaderText = "条形编码";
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
            // frmWarehousingEntrySub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 566);
            this.Controls.Add(tsToolbar);
            this.Controls.Add(this.gupList);
            this.Controls.Add(this.gupQuery);
            this.Controls.Add(this.dgvTable);
            this.MaximizeBox = false;
            this.Name = "frmWarehousingEntrySub";
            this.Text = "入库单明细";
            this.Load += new System.EventHandler(this.frmWarehousingEntrySub_Load);
            this.Resize += new System.EventHandler(this.frmWarehousingEntrySub_Resize);
            tsToolbar.ResumeLayout(false);
            tsToolbar.PerformLayout();
            this.gupQuery.ResumeLayout(false);
            this.gupQuery.PerformLayout();
            this.gupList.ResumeLayout(false);
            this.gupList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbbBinNo;
        private System.Windows.Forms.ComboBox cbbUnit;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.TextBox txtTotalPrice;
        private System.Windows.Forms.TextBox txtPiecePrice;
        private System.Windows.Forms.ComboBox cbbTypeQuery;
        private System.Windows.Forms.ComboBox cbbVarietyQuery;
        private System.Windows.Forms.ComboBox cbbNormQuery;
        private System.Windows.Forms.GroupBox gupQuery;
        private System.Windows.Forms.GroupBox gupList;
        private System.Windows.Forms.TextBox txtNorm;
        private System.Windows.Forms.TextBox txtVariety;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.DataGridView dgvTable;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCodeQuery;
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
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtArticles;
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
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkClientName;
        private System.Windows.Forms.ComboBox cbbManufacturers;
        private System.Windows.Forms.Label label12;
        private int bTableRow;

        private Maticsoft.BLL.CK.CK_T_VarietyNorm bll = new Maticsoft.BLL.CK.CK_T_VarietyNorm();
        private Maticsoft.BLL.CK.CK_T_WarehousingEntry bllParent = new Maticsoft.BLL.CK.CK_T_WarehousingEntry();
        private Maticsoft.BLL.CK.CK_T_WarehousingEntrySub bllChild = new Maticsoft.BLL.CK.CK_T_WarehousingEntrySub();
        private Maticsoft.Model.CK.CK_T_WarehousingEntrySub modelChild = new Maticsoft.Model.CK.CK_T_WarehousingEntrySub();
        private Common.CommonBase commonbase = new Common.CommonBase();
        private Common.MyDataGridViewPrinter MyDataGridViewPrinter = new Common.MyDataGridViewPrinter();
        private Maticsoft.Model.Public.PageInfo pagemodel = new Maticsoft.Model.Public.PageInfo();
        private Common.Login login = new Common.Login();
        private System.Data.DataSet ds = new System.Data.DataSet();
        public Maticsoft.Model.CK.CK_T_WarehousingEntrySub modelWarehousingEntrySub = new Maticsoft.Model.CK.CK_T_WarehousingEntrySub();
        public string cVendorNo = null;
        public string cArticlesName = null;
        public System.Data.DataSet dsType = new System.Data.DataSet();
        public System.Data.DataSet dsVariety = new System.Data.DataSet();
        public System.Data.DataSet dsNorm = new System.Data.DataSet();
        private System.Data.DataView dvType = new System.Data.DataView();
        private System.Data.DataView dvVariety = new System.Data.DataView();
        private System.Data.DataView dvNorm = new System.Data.DataView();
        private int DataAction = 3;

        #region FormLoad
        public frmWarehousingEntrySub()
        {
            InitializeComponent();
        }

        private void frmWarehousingEntrySub_Load(object sender, EventArgs e)
        {
            this.GetResize();
            this.LoadCbb();
            this.ClearQueryText();
            this.ClearText();
            this.GetShow();
        }
        #endregion

        #region 窗口自适应
        /// <summary>
        /// 窗口自适应
        /// </summary>
        private void GetResize()
        {
            int intX, intY;
            intX = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            intY = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            if (intY >= 800)
            {
                this.Height = 600 + (intY - 600) / 2;
            };
            this.Left = (intX - this.Width) / 2;
            this.Top = (intY - this.Height) / 2;
        }

        #endregion

        #region 窗体变化
        /// <summary>
        /// 窗体变化
        /// </summary>
        private void frmWarehousingEntrySub_Resize(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                this.gupList.Width = this.Width - this.gupList.Left - 10;
                this.dgvTable.Height = this.Height - this.dgvTable.Top - 35;
                this.dgvTable.Width = this.Width - this.dgvTable.Left - 10;
            }
        }

        #endregion

        #region LoadCbb
        /// <summary>
        /// LoadCbb
        /// </summary>
        private void LoadCbb()
        {
            this.txtArticles.Text = cArticlesName.ToString();
            //加载物品类型
            this.dvType = (System.Data.DataView)this.dsType.Tables[0].DefaultView;
            this.dvType.RowFilter = "len(cNormNo)=3 and cArticles='" + this.txtArticles.Text.Trim() + "'";
            this.cbbTypeQuery.DataSource = this.dvType;
            this.cbbTypeQuery.DisplayMember = "cLastNorm";
            this.cbbTypeQuery.Text = "";
            //加载物品名称
            this.dvVariety = (System.Data.DataView)this.dsVariety.Tables[0].DefaultView;
            this.dvVariety.RowFilter = "len(cNormNo)=7 and cArticles='" + this.txtArticles.Text.Trim() + "'";
            this.cbbVarietyQuery.DataSource = this.dvVariety;
            this.cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            this.cbbVarietyQuery.Text = "";
            //加载规格型号
            this.dvNorm = (System.Data.DataView)this.dsNorm.Tables[0].DefaultView;
            this.dvNorm.RowFilter = "len(cNormNo)=10 and cArticles='" + this.txtArticles.Text.Trim() + "'";
            this.cbbNormQuery.DataSource = this.dvNorm;
            this.cbbNormQuery.DisplayMember = "cVarietyNorm";
            this.cbbNormQuery.Text = "";
            //加载柜号名称
            this.cbbBinNo.DataSource = bllParent.GetListCountersName("").Tables[0].DefaultView;
            this.cbbBinNo.DisplayMember = "cCountersName";
            this.cbbBinNo.Text = "";
            //加载单位名称
            this.cbbUnit.DataSource = bllParent.GetListUnitsName("").Tables[0].DefaultView;
            this.cbbUnit.DisplayMember = "cCountersName";
            this.cbbUnit.Text = "";
            //加载生产厂家
            this.cbbManufacturers.DataSource = bllChild.GetListManufacturers("").Tables[0].DefaultView;
            this.cbbManufacturers.DisplayMember = "cManufacturers";
            this.cbbManufacturers.Text = "";
        }

        #endregion

        #region ClearQueryText
        /// <summary>
        /// ClearQueryText
        /// </summary>
        private void ClearQueryText()
        {
            this.cbbTypeQuery.Text = "";
            this.cbbVarietyQuery.Text = "";
            this.cbbNormQuery.Text = "";
            this.txtCodeQuery.Text = "";
        }

        #endregion

        #region ClearText
        /// <summary>
        /// ClearText
        /// </summary>
        private void ClearText()
        {
            this.cbbBinNo.Text = "";
            this.txtType.Text = "";
            this.txtVariety.Text = "";
            this.txtNorm.Text = "";
            this.txtRemarks.Text = "";
            this.cbbUnit.Text = "";
            this.txtQuantity.Text = "0";
            this.txtPiecePrice.Text = "0";
            this.txtTotalPrice.Text = "0";
            this.txtCode.Text = "";
        }

        #endregion

        #region CheckInfo
        /// <summary>
        /// CheckInfo
        /// </summary>
        /// <returns></returns>
        private bool CheckInfo()
        {
            if (string.IsNullOrEmpty(this.cbbManufacturers.Text.Trim()))
            {
                this.commonbase.MessageBoxShowCheck("生产厂家");
                this.cbbManufacturers.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.cbbBinNo.Text.Trim()))
            {
                this.commonbase.MessageBoxShowCheck("柜号");
                this.cbbBinNo.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.cbbUnit.Text.Trim()))
            {
                this.commonbase.MessageBoxShowCheck("单位");
                this.cbbUnit.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtCode.Text.Trim()))
            {
                this.commonbase.MessageBoxShowCheck("条形编码");
                this.txtCode.Focus();
                return false;
            }
            decimal dCheckValue;
            if (!decimal.TryParse(this.txtQuantity.Text.Trim(), out dCheckValue) || dCheckValue == 0)
            {
                this.commonbase.MessageBoxShowCheck("数量");
                this.txtQuantity.Focus();
                return false;
            }
            if (!decimal.TryParse(this.txtPiecePrice.Text.Trim(), out dCheckValue) || dCheckValue == 0)
            {
                this.commonbase.MessageBoxShowCheck("购入单价");
                this.txtPiecePrice.Focus();
                return false;
            }
            decimal fQuantity;
            decimal fPiecePrice;
            decimal fTotalPrice;
            fQuantity = commonbase.GetNumber(this.txtQuantity.Text.ToString(), 2);
            fPiecePrice = commonbase.GetNumber(this.txtPiecePrice.Text.ToString(), 2);
            fTotalPrice = fQuantity * fPiecePrice;
            this.txtQuantity.Text = fQuantity.ToString();
            this.txtPiecePrice.Text = fPiecePrice.ToString();
            this.txtTotalPrice.Text = commonbase.GetNumber(fTotalPrice.ToString(), 2).ToString();
            return true;
        }

        #endregion

        #region SetModelChild
        /// <summary>
        /// SetModelChild
        /// </summary>
        private void SetModelChild()
        {
            modelChild.cSubstationNo = login.getLoginCompanyNo;
            modelChild.cCode = commonbase.GetStringValue(this.txtCode.Text.Trim());
            modelChild.cBinNo = commonbase.GetStringValue(this.cbbBinNo.Text.Trim());
            modelChild.cType = commonbase.GetStringValue(this.txtType.Text.Trim());
            modelChild.cVariety = commonbase.GetStringValue(this.txtVariety.Text.Trim());
            modelChild.cNorm = commonbase.GetStringValue(this.txtNorm.Text.Trim());
            modelChild.cUnit = commonbase.GetStringValue(this.cbbUnit.Text.Trim());
            modelChild.fQuantity = commonbase.GetNumber(this.txtQuantity.Text.Trim(), 2);
            modelChild.fPiecePrice = commonbase.GetNumber(this.txtPiecePrice.Text.Trim(), 2);
            modelChild.fTotalPrice = commonbase.GetNumber(this.txtTotalPrice.Text.Trim(), 2);
            modelChild.cManufacturers = commonbase.GetStringValue(cbbManufacturers.Text.Trim());
            modelChild.cRemarks = commonbase.GetStringValue(this.txtRemarks.Text.Trim());
            modelChild.cRuName = login.getLoginName;
        }

        #endregion

        #region ShowInfo
        /// <summary>
        /// ShowInfo
        /// </summary>
        private void ShowInfo()
        {
            string strWhere = "";
            strWhere += "iStoreMark <> 2 and iNormRange=3";
            if (this.txtArticles.Text.Trim() != "")
            {
                strWhere += " AND cArticles LIKE '%" + this.txtArticles.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.cbbTypeQuery.Text.Trim() != "")
            {
                strWhere += " AND cNormNo LIKE '" + commonbase.Left(this.cbbTypeQuery.Text.Trim(), 3).Replace("'", "''") + "%'";
            }
            if (this.cbbVarietyQuery.Text.Trim() != "")
            {
                strWhere += " AND (select top 1 a.cVarietyNorm from CK_T_VarietyNorm a where a.iNormID = CK_T_VarietyNorm.iLastNormID) LIKE '%" + this.cbbVarietyQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.cbbNormQuery.Text.Trim() != "")
            {
                strWhere += " AND cVarietyNorm LIKE '%" + this.cbbNormQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.txtCodeQuery.Text.Trim() != "")
            {
                strWhere += " AND cNormNo LIKE '%" + this.txtCodeQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            //设置分页
            if (this.tsPageSize.Text == "所有数据")
                this.pagemodel.PageSize = 0;
            else
            {
                int iPageSize;
                if (!int.TryParse(this.tsPageSize.Text, out iPageSize) || iPageSize <= 0)
                    this.tsPageSize.Text = "50";
                this.pagemodel.PageSize = int.Parse(this.tsPageSize.Text);
            }

            if (pagemodel.PageIndex < 1)
            {
                pagemodel.PageIndex = 1;
                this.tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }
            if (pagemodel.PageIndex > pagemodel.PageCount && pagemodel.PageCount > 0)
            {
                this.pagemodel.PageIndex = pagemodel.PageCount;
                this.tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }
            ds = this.bll.GetList(strWhere, ref pagemodel);
            this.dgvTable.DataSource = ds.Tables[0].DefaultView;
            if (int.Parse(this.dgvTable.RowCount.ToString()) > 0)
            {
                this.dgvTable.CurrentCell = this.dgvTable[1, 0];
                this.bTableRow = 0;
                this.ShowInfo(this.bTableRow);
                this.tsWriteInfo.Text = "共" + this.pagemodel.RecordCount + "条，共" + this.pagemodel.PageCount + "页，显示条数：";
            }
            else
            {
                this.tsWriteInfo.Text = "共N条，共N页，显示条数：";
            }
        }

        #endregion

        #region ShowInfo(iRow)
        /// <summary>
        /// ShowInfo(iRow)
        /// </summary>
        /// <param name="iRow"></param>
        private void ShowInfo(int iRow)
        {
            if (iRow >= 0)
            {
                this.txtCode.Text = this.dgvTable.Rows[iRow].Cells["cNormNo"].Value.ToString();
                this.cbbBinNo.Text = "";
                if (this.dsType.Tables[0].Rows.Count > 0)
                {
                    string strType = commonbase.Left(this.txtCode.Text.Trim(), 3);
                    for (int i = 0; i < this.dsType.Tables[0].Rows.Count; i++)
                    {
                        if (strType.Trim() == this.dsType.Tables[0].Rows[i]["cNormNo"].ToString())
                        {
                            this.txtType.Text = this.dsType.Tables[0].Rows[i]["cVarietyNorm"].ToString();
                            break;
                        }
                    }
                }
                this.txtVariety.Text = this.dgvTable.Rows[iRow].Cells["cLastNormName"].Value.ToString();
                this.txtNorm.Text = this.dgvTable.Rows[iRow].Cells["cVarietyNorm"].Value.ToString();
                this.cbbManufacturers.Text = "";
                this.txtRemarks.Text = "";
                this.cbbUnit.Text = "";
                this.txtQuantity.Text = "0";
                this.txtPiecePrice.Text = "0";
                this.txtTotalPrice.Text = "0";
            }
        }

        #endregion

        #region GetShow
        /// <summary>
        /// GetShow
        /// </summary>
        private void GetShow()
        {
            if (modelWarehousingEntrySub.cCode != "")
            {
                modelChild = modelWarehousingEntrySub;
                this.txtCode.Text = modelChild.cCode;
                this.cbbBinNo.Text = modelChild.cBinNo;
                this.txtType.Text = modelChild.cType;
                this.txtVariety.Text = modelChild.cVariety;
                this.txtNorm.Text = modelChild.cNorm;
                this.cbbUnit.Text = modelChild.cUnit;
                this.txtQuantity.Text = modelChild.fQuantity.ToString();
                this.txtPiecePrice.Text = modelChild.fPiecePrice.ToString();
                this.txtTotalPrice.Text = modelChild.fTotalPrice.ToString();
                if (modelChild.cManufacturers == null)
                {
                    this.cbbManufacturers.Text = "";
                }
                else
                {
                    this.cbbManufacturers.Text = modelChild.cManufacturers.ToString();
                }
                if (modelChild.cRemarks == null)
                {
                    this.txtRemarks.Text = "";
                }
                else
                {
                    this.txtRemarks.Text = modelChild.cRemarks.ToString();
                }
            }
            if (modelChild.bWESID == 0)
            {
                this.tsQuery.Visible = true;
            }
            else
            {
                this.tsQuery.Visible = false;
            }
        }

        #endregion

        #region btnOk_Click
        /// <summary>
        /// btnOk_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.CheckInfo())
            {
                this.SetModel();
                modelWarehousingEntrySub = modelChild;
                this.Close();
            }
        }

        #endregion

        #region SetModel
        /// <summary>
        /// SetModel
        /// </summary>
        private void SetModel()
        {
            modelChild.cCode = commonbase.GetStringValue(this.txtCode.Text.ToString());
            modelChild.cBinNo = commonbase.GetStringValue(this.cbbBinNo.Text.ToString());
            modelChild.cType = commonbase.GetStringValue(this.txtType.Text.ToString());
            modelChild.cVariety = commonbase.GetStringValue(this.txtVariety.Text.ToString());
            modelChild.cNorm = commonbase.GetStringValue(this.txtNorm.Text.ToString());
            modelChild.cUnit = commonbase.GetStringValue(this.cbbUnit.Text.ToString());
            modelChild.fQuantity = commonbase.GetNumber(this.txtQuantity.Text.ToString(), 2);
            modelChild.fPiecePrice = commonbase.GetNumber(this.txtPiecePrice.Text.ToString(), 2);
            modelChild.fTotalPrice = commonbase.GetNumber(this.txtTotalPrice.Text.ToString(), 2);
            modelChild.cManufacturers = commonbase.GetStringValue(cbbManufacturers.Text.ToString());
            modelChild.cRemarks = commonbase.GetStringValue(this.txtRemarks.Text.ToString());
            modelChild.cRuName = login.getLoginName;
        }

        #endregion

        #region ToolBar
        /// <summary>
        /// tsQuery_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsQuery_Click(object sender, EventArgs e)
        {
            this.DataAction = 3;
            this.pagemodel.PageIndex = 1;
            this.tsPageIndex.Text = this.pagemodel.PageIndex.ToString();
            this.ClearText();
            this.ShowInfo();
        }
        /// <summary>
        /// tsPrint_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsPrint_Click(object sender, EventArgs e)
        {
            string strPrintTile = "";
            strPrintTile += login.getLoginCompanyName + "\n";
            strPrintTile += "入库单明细";
            this.MyPrintDocument.DocumentName = strPrintTile;
            MyDataGridViewPrinter.Print(this.dgvTable, this.MyPrintDocument, ref this.MyDataGridViewPrinter);
        }

        /// <summary>
        /// tsPreview_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsPreview_Click(object sender, EventArgs e)
        {
            string strPrintTile = "";
            strPrintTile += login.getLoginCompanyName + "\n";
            strPrintTile += "入库单明细";
            this.MyPrintDocument.DocumentName = strPrintTile;
            MyDataGridViewPrinter.Preview(this.dgvTable, this.MyPrintDocument, ref this.MyDataGridViewPrinter);
        }

        /// <summary>
        /// MyPrintDocument_PrintPage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            bool more = ((Common.DataGridViewPrinter)MyDataGridViewPrinter).DrawDataGridView(e.Graphics);
            // 判断是否打印多页
            if (more == true)
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// tsExcel_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsExcel_Click(object sender, EventArgs e)
        {
            string strTitle = "入库单明细";
            this.saveDialog.DefaultExt = "xls";
            this.saveDialog.Filter = "Excel文件|*.xls";
            this.saveDialog.FileName = strTitle.Trim();
            if (this.saveDialog.ShowDialog() == DialogResult.OK)
            {
                string strPath = this.saveDialog.FileName;
                commonbase.ExportExcel(strTitle.Trim(), strPath.Trim(), this.dgvTable);
            }
        }

        /// <summary>
        /// tsTop_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsTop_Click(object sender, EventArgs e)
        {
            pagemodel.PageIndex = 1;
            this.tsPageIndex.Text = pagemodel.PageIndex.ToString();
            this.ShowInfo();
        }

        /// <summary>
        /// tsLeft_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsLeft_Click(object sender, EventArgs e)
        {
            pagemodel.PageIndex = pagemodel.PageIndex - 1;
            this.tsPageIndex.Text = pagemodel.PageIndex.ToString();
            this.ShowInfo();
        }

        /// <summary>
        /// tsRight_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsRight_Click(object sender, EventArgs e)
        {
            pagemodel.PageIndex = pagemodel.PageIndex + 1;
            this.tsPageIndex.Text = pagemodel.PageIndex.ToString();
            this.ShowInfo();
        }

        /// <summary>
        /// tsBottom_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBottom_Click(object sender, EventArgs e)
        {
            pagemodel.PageIndex = pagemodel.PageCount;
            this.tsPageIndex.Text = pagemodel.PageIndex.ToString();
            this.ShowInfo();
        }

        /// <summary>
        /// tsRefresh_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsRefresh_Click(object sender, EventArgs e)
        {
            this.DataAction = 3;
            this.pagemodel.PageIndex = 1;
            this.tsPageIndex.Text = "1";
            this.ClearText();
            this.ShowInfo();
        }

        /// <summary>
        /// tsExit_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region dgvTable
        /// <summary>
        /// dgvTable_CellClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.bTableRow = e.RowIndex;
            this.ShowInfo(this.bTableRow);
        }


        /// <summary>
        /// dgvTable_RowPostPaint
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle headerBounds = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, this.dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            System.Windows.Forms.TextRenderer.DrawText(e.Graphics, (e.RowIndex + pagemodel.RecordIndexBegin).ToString(), this.dgvTable.RowHeadersDefaultCellStyle.Font, headerBounds, this.dgvTable.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        #endregion

        #region tsPageIndex_KeyPress
        /// <summary>
        /// tsPageIndex_KeyPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsPageIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                int iPageIndex;
                int.TryParse(this.tsPageIndex.Text, out iPageIndex);
                this.pagemodel.PageIndex = iPageIndex;
                this.ShowInfo();
                return;
            }
            commonbase.txtKeyPress(sender, e);
        }

        #endregion

        #region tsPageSize_KeyPress
        /// <summary>
        /// tsPageSize_KeyPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.pagemodel.PageIndex = 1;
                this.tsPageIndex.Text = pagemodel.PageIndex.ToString();
                this.ShowInfo();
                return;
            }
            commonbase.txtKeyPress(sender, e);
        }

        #endregion

        #region ComboBox
        /// <summary>
        /// cbbTypeQuery_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbTypeQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbbTypeQuery.Text.Trim() != "")
            {
                this.dvVariety.RowFilter = "len(cNormNo)=7 and cArticles='" + this.txtArticles.Text.Trim() + "' and cLastNorm like '" + commonbase.Left(this.cbbTypeQuery.Text.Trim(), 3) + "%'";
            }
            else
            {
                this.dvVariety.RowFilter = "len(cNormNo)=7 and cArticles='" + this.txtArticles.Text.Trim() + "' and cLastNorm is not null";
            }
            this.cbbVarietyQuery.DataSource = this.dvVariety;
            this.cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            this.cbbVarietyQuery.Text = "";
        }

        /// <summary>
        /// cbbVarietyQuery_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbVarietyQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbbVarietyQuery.Text.Trim() != "")
            {
                this.dvNorm.RowFilter = "len(cNormNo)=10 and cArticles='" + this.txtArticles.Text.Trim() + "' and cLastName like '%" + cbbVarietyQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            else
            {
                this.dvNorm.RowFilter = "len(cNormNo)=10 and cArticles='" + this.txtArticles.Text.Trim() + "' and cLastName is not null";
            }
            this.cbbNormQuery.DataSource = this.dvNorm;
            this.cbbNormQuery.DisplayMember = "cVarietyNorm";
            this.cbbNormQuery.Text = "";
        }

        #endregion

        #region txtPress
        /// <summary>
        /// txtQuantity_KeyPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            commonbase.txtKeyCharNumberPress(sender, e);
        }

        /// <summary>
        /// txtPiecePrice_KeyPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPiecePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            commonbase.txtKeyCharNumberPress(sender, e);
        }


        #endregion
        /// <summary>
        /// txtCodeQuery_KeyPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCodeQuery_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.DataAction = 3;
                this.ClearText();
                this.ShowInfo();
                return;
            }
        }
    }
}
