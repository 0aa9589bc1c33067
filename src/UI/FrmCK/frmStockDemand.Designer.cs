using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Common;
using Maticsoft.Model.Public;
using Maticsoft.BLL.Main;
using Maticsoft.Model.Main;
using Maticsoft.BLL.CK;
using Maticsoft.Model.CK;
namespace UI.FrmCK
{
    partial class frmStockDemand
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockDemand));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.cbbNormQuery = new System.Windows.Forms.ComboBox();
            this.cbbVarietyQuery = new System.Windows.Forms.ComboBox();
            this.cbbTypeQuery = new System.Windows.Forms.ComboBox();
            this.cbbArticlesQuery = new System.Windows.Forms.ComboBox();
            this.tc = new System.Windows.Forms.TabControl();
            this.tpQuery1 = new System.Windows.Forms.TabPage();
            this.label23 = new System.Windows.Forms.Label();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.cbbClientNameQuery = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.dtpDateQuery1 = new System.Windows.Forms.DateTimePicker();
            this.dtpDateQuery3 = new System.Windows.Forms.DateTimePicker();
            this.dgvTable = new System.Windows.Forms.DataGridView();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.bWESID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVariety = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cManufacturers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fPiecePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fQuantityOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fQuantytyPd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fPiecePrice_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cClientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tsToolbar = new System.Windows.Forms.ToolStrip();
            tsToolbar.SuspendLayout();
            this.tc.SuspendLayout();
            this.tpQuery1.SuspendLayout();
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
            tsToolbar.Size = new System.Drawing.Size(954, 25);
            tsToolbar.TabIndex = 117;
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
            this.tsCheck.Text = "审核";
            this.tsCheck.ToolTipText = "审核";
            this.tsCheck.Visible = false;
            // 
            // tsCheckCK
            // 
            this.tsCheckCK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCheckCK.Image = ((System.Drawing.Image)(resources.GetObject("tsCheckCK.Image")));
            this.tsCheckCK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCheckCK.Name = "tsCheckCK";
            this.tsCheckCK.Size = new System.Drawing.Size(23, 22);
            this.tsCheckCK.Text = "仓库审核";
            this.tsCheckCK.Visible = false;
            // 
            // tsCheckCW
            // 
            this.tsCheckCW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCheckCW.Image = ((System.Drawing.Image)(resources.GetObject("tsCheckCW.Image")));
            this.tsCheckCW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCheckCW.Name = "tsCheckCW";
            this.tsCheckCW.Size = new System.Drawing.Size(23, 22);
            this.tsCheckCW.Text = "财务审核";
            this.tsCheckCW.ToolTipText = "财务审核";
            this.tsCheckCW.Visible = false;
            // 
            // tsLine02
            // 
            this.tsLine02.Name = "tsLine02";
            this.tsLine02.Size = new System.Drawing.Size(6, 25);
            this.tsLine02.Visible = false;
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
            // tc
            // 
            this.tc.Controls.Add(this.tpQuery1);
            this.tc.Location = new System.Drawing.Point(0, 28);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(1061, 101);
            this.tc.TabIndex = 118;
            // 
            // tpQuery1
            // 
            this.tpQuery1.Controls.Add(this.cbbNormQuery);
            this.tpQuery1.Controls.Add(this.cbbVarietyQuery);
            this.tpQuery1.Controls.Add(this.cbbTypeQuery);
            this.tpQuery1.Controls.Add(this.cbbArticlesQuery);
            this.tpQuery1.Controls.Add(this.label23);
            this.tpQuery1.Controls.Add(this.chkDate);
            this.tpQuery1.Controls.Add(this.cbbClientNameQuery);
            this.tpQuery1.Controls.Add(this.label35);
            this.tpQuery1.Controls.Add(this.label31);
            this.tpQuery1.Controls.Add(this.label36);
            this.tpQuery1.Controls.Add(this.label14);
            this.tpQuery1.Controls.Add(this.label18);
            this.tpQuery1.Controls.Add(this.dtpDateQuery1);
            this.tpQuery1.Controls.Add(this.dtpDateQuery3);
            this.tpQuery1.Location = new System.Drawing.Point(4, 21);
            this.tpQuery1.Name = "tpQuery1";
            this.tpQuery1.Padding = new System.Windows.Forms.Padding(3);
            this.tpQuery1.Size = new System.Drawing.Size(1053, 76);
            this.tpQuery1.TabIndex = 0;
            this.tpQuery1.Text = "查询";
            this.tpQuery1.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(708, 32);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 141;
            this.label23.Text = "--------";
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(481, 31);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(48, 16);
            this.chkDate.TabIndex = 9;
            this.chkDate.Text = "时间";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // cbbClientNameQuery
            // 
            this.cbbClientNameQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbClientNameQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbClientNameQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbClientNameQuery.FormattingEnabled = true;
            this.cbbClientNameQuery.Location = new System.Drawing.Point(532, 5);
            this.cbbClientNameQuery.MaxDropDownItems = 40;
            this.cbbClientNameQuery.Name = "cbbClientNameQuery";
            this.cbbClientNameQuery.Size = new System.Drawing.Size(405, 22);
            this.cbbClientNameQuery.TabIndex = 4;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(473, 10);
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
            this.dtpDateQuery1.Location = new System.Drawing.Point(532, 28);
            this.dtpDateQuery1.Name = "dtpDateQuery1";
            this.dtpDateQuery1.Size = new System.Drawing.Size(170, 21);
            this.dtpDateQuery1.TabIndex = 10;
            this.dtpDateQuery1.Value = new System.DateTime(2009, 12, 18, 0, 0, 0, 0);
            // 
            // dtpDateQuery3
            // 
            this.dtpDateQuery3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateQuery3.Location = new System.Drawing.Point(767, 28);
            this.dtpDateQuery3.Name = "dtpDateQuery3";
            this.dtpDateQuery3.Size = new System.Drawing.Size(170, 21);
            this.dtpDateQuery3.TabIndex = 11;
            this.dtpDateQuery3.Value = new System.DateTime(2009, 12, 18, 0, 0, 0, 0);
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
            this.cVariety,
            this.cNorm,
            this.cManufacturers,
            this.cUnit,
            this.fPiecePrice,
            this.dDate,
            this.fQuantity,
            this.fQuantityOut,
            this.fQuantytyPd,
            this.fPiecePrice_,
            this.fTotalPrice,
            this.cCode,
            this.cClientName});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTable.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTable.Location = new System.Drawing.Point(0, 131);
            this.dgvTable.Name = "dgvTable";
            this.dgvTable.ReadOnly = true;
            this.dgvTable.RowTemplate.Height = 23;
            this.dgvTable.Size = new System.Drawing.Size(1036, 215);
            this.dgvTable.TabIndex = 114;
            this.dgvTable.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTable_RowPostPaint);
            this.dgvTable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTable_CellClick);
            // 
            // MyPrintDocument
            // 
            this.MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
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
            // cManufacturers
            // 
            this.cManufacturers.DataPropertyName = "cManufacturers";
            this.cManufacturers.HeaderText = "生产厂家";
            this.cManufacturers.Name = "cManufacturers";
            this.cManufacturers.ReadOnly = true;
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
            // fPiecePrice
            // 
            this.fPiecePrice.DataPropertyName = "fPiecePrice";
            this.fPiecePrice.HeaderText = "采购价格";
            this.fPiecePrice.Name = "fPiecePrice";
            this.fPiecePrice.ReadOnly = true;
            this.fPiecePrice.Width = 80;
            // 
            // dDate
            // 
            this.dDate.DataPropertyName = "dDate";
            dataGridViewCellStyle5.Format = "yyyy-MM-dd";
            this.dDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.dDate.HeaderText = "变价时间";
            this.dDate.Name = "dDate";
            this.dDate.ReadOnly = true;
            this.dDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dDate.Width = 80;
            // 
            // fQuantity
            // 
            this.fQuantity.DataPropertyName = "fQuantity";
            this.fQuantity.HeaderText = "入库数量";
            this.fQuantity.MaxInputLength = 5;
            this.fQuantity.Name = "fQuantity";
            this.fQuantity.ReadOnly = true;
            this.fQuantity.Width = 80;
            // 
            // fQuantityOut
            // 
            this.fQuantityOut.DataPropertyName = "fQuantityOut";
            this.fQuantityOut.HeaderText = "出库数量";
            this.fQuantityOut.Name = "fQuantityOut";
            this.fQuantityOut.ReadOnly = true;
            this.fQuantityOut.Width = 80;
            // 
            // fQuantytyPd
            // 
            this.fQuantytyPd.DataPropertyName = "fQuantytyPd";
            this.fQuantytyPd.HeaderText = "库存数量";
            this.fQuantytyPd.Name = "fQuantytyPd";
            this.fQuantytyPd.ReadOnly = true;
            this.fQuantytyPd.Width = 80;
            // 
            // fPiecePrice_
            // 
            this.fPiecePrice_.DataPropertyName = "fPiecePrice_";
            this.fPiecePrice_.HeaderText = "入库价格";
            this.fPiecePrice_.Name = "fPiecePrice_";
            this.fPiecePrice_.ReadOnly = true;
            // 
            // fTotalPrice
            // 
            this.fTotalPrice.DataPropertyName = "fTotalPrice";
            this.fTotalPrice.HeaderText = "入库金额";
            this.fTotalPrice.Name = "fTotalPrice";
            this.fTotalPrice.ReadOnly = true;
            // 
            // cCode
            // 
            this.cCode.DataPropertyName = "cCode";
            this.cCode.HeaderText = "条形码";
            this.cCode.Name = "cCode";
            this.cCode.ReadOnly = true;
            // 
            // cClientName
            // 
            this.cClientName.DataPropertyName = "cClientName";
            this.cClientName.HeaderText = "供货单位";
            this.cClientName.Name = "cClientName";
            this.cClientName.ReadOnly = true;
            // 
            // frmStockDemand
            // 
            this.ClientSize = new System.Drawing.Size(954, 634);
            this.Controls.Add(tsToolbar);
            this.Controls.Add(this.tc);
            this.Controls.Add(this.dgvTable);
            this.Name = "frmStockDemand";
            this.Text = "采购信息查询";
            this.Load += new System.EventHandler(this.frmStockDemand_Load);
            this.Resize += new System.EventHandler(this.frmStockDemand_Resize);
            tsToolbar.ResumeLayout(false);
            tsToolbar.PerformLayout();
            this.tc.ResumeLayout(false);
            this.tpQuery1.ResumeLayout(false);
            this.tpQuery1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cbbNormQuery;
        private System.Windows.Forms.ComboBox cbbVarietyQuery;
        private System.Windows.Forms.ToolStripButton tsCut;
        private System.Windows.Forms.ToolStripButton tsCopy;
        private System.Windows.Forms.ToolStripButton tsPaste;
        private System.Windows.Forms.ToolStripSeparator tsLine01;
        private System.Windows.Forms.ToolStripButton tsAdd;
        private System.Windows.Forms.ToolStripButton tsModify;
        private System.Windows.Forms.ToolStripButton tsDel;
        private System.Windows.Forms.ToolStripButton tsQuery;
        private System.Windows.Forms.ToolStripButton tsCheck;
        private System.Windows.Forms.ToolStripButton tsCheckCK;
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
        private System.Windows.Forms.ComboBox cbbTypeQuery;
        private System.Windows.Forms.ComboBox cbbArticlesQuery;
        private System.Windows.Forms.TabControl tc;
        private System.Windows.Forms.TabPage tpQuery1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.ComboBox cbbClientNameQuery;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker dtpDateQuery1;
        private System.Windows.Forms.DateTimePicker dtpDateQuery3;
        private System.Windows.Forms.DataGridView dgvTable;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        private System.Windows.Forms.DataGridViewTextBoxColumn bWESID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cVariety;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNorm;
        private System.Windows.Forms.DataGridViewTextBoxColumn cManufacturers;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn fPiecePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn fQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn fQuantityOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn fQuantytyPd;
        private System.Windows.Forms.DataGridViewTextBoxColumn fPiecePrice_;
        private System.Windows.Forms.DataGridViewTextBoxColumn fTotalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cClientName;
    }
}
