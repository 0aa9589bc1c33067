/*
 * Runs the screen for entering, querying, approving and printing warehouse receipt vouchers, each
 * a header row with its detail lines. ShowInfo() turns the query tab into SQL filter text and
 * loads one page of headers into ds, which is bound to dgvTable. ShowInfo(row) then copies the
 * chosen header into the data tab, and ShowChild loads its lines into dsChild for dgvTableChild.
 * The DataAction field holds the current mode, and ShowPower and ShowReadOnly use it, with the
 * user's permission record in modelMain, to decide which buttons and fields are live. Saving in
 * add or modify mode runs CheckInfo, then writes the header, then each line. In the approval
 * modes, tsSave_Click instead sends the approval cells edited in ds through SaveInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Maticsoft.BLL.Main;
using Maticsoft.Model.Main;
using Maticsoft.BLL.CK;
using Maticsoft.Model.CK;
using Common;
using Maticsoft.Model.Public;

namespace UI.FrmCK
{
    /// <summary>
    /// All working state lives in fields shared by the handlers: bTableRow and bChildRow are the
    /// selected grid rows, txtNo.Tag holds the shown voucher's key, and DataAction holds the mode.
    /// Most handlers read these rather than taking arguments, so the order in which handlers set
    /// them matters.
    /// </summary>
    public class frmWarehousingEntry : Form
    {

        #region 初始化定义

        private System.ComponentModel.IContainer components;
        private ToolStripButton tsCut;
        private ToolStripButton tsCopy;
        private ToolStripButton tsPaste;
        private ToolStripSeparator tsLine01;
        private ToolStripButton tsAdd;
        private ToolStripButton tsModify;
        private ToolStripButton tsDel;
        private ToolStripButton tsQuery;
        private ToolStripButton tsCheck;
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

        private CheckBox chkWhite;
        private Label label1;
        private DateTimePicker dtpDate;
        private Label label2;
        private TextBox txtNo;
        private ComboBox cbbVendor;
        private Label label22;
        private TextBox txtPactionNo;
        private Label label3;
        private TextBox txtInvoiceNo;
        private Label label4;
        private Label label5;
        private ComboBox cbbPayType;
        private Label label7;
        private Label label9;
        private TextBox txtTotal;
        private Label label11;
        private TextBox txtRemarks;
        private ComboBox cbbChecker;
        private Label label15;
        private Label label16;
        private Label label17;
        private ComboBox cbbBuyer;
        private ComboBox cbbKeeper;
        private DataGridView dgvTableChild;
        private SaveFileDialog saveDialog;
        /// <summary>
        /// LoadPower replaces modelMain with the permission record for the logged-in user and this
        /// screen. ShowPower reads its bAdd, bModify, bDelete, bCheck, bCheckCK, bCheckCW, bQuery,
        /// bPrint and bExcel flags.
        /// </summary>
        private Maticsoft.BLL.Main.frmMain bllMain = new Maticsoft.BLL.Main.frmMain();
        private Maticsoft.Model.Main.frmMain modelMain = new Maticsoft.Model.Main.frmMain();

        /// <summary>
        /// One header model object is reused for every insert, update and delete. SetModel
        /// overwrites its fields each time, and the add path reads model.bWEID and model.cNo back
        /// after bll.Add.
        /// </summary>
        private Maticsoft.BLL.CK.CK_T_WarehousingEntry bll = new Maticsoft.BLL.CK.CK_T_WarehousingEntry();
        private Maticsoft.Model.CK.CK_T_WarehousingEntry model = new Maticsoft.Model.CK.CK_T_WarehousingEntry();
        private Maticsoft.BLL.CK.CK_T_WarehousingEntrySub bllChild = new Maticsoft.BLL.CK.CK_T_WarehousingEntrySub();
        /// <summary>
        /// The line model is shared by btnAdd_Click, SetModify, SetModelChild and the detail-grid
        /// delete handler. Its contents are whatever the last of these put there, so each caller
        /// fills it before use.
        /// </summary>
        private Maticsoft.Model.CK.CK_T_WarehousingEntrySub modelChild = new Maticsoft.Model.CK.CK_T_WarehousingEntrySub();
        private Maticsoft.BLL.CK.CK_T_VarietyNorm bllVarietyNorm = new Maticsoft.BLL.CK.CK_T_VarietyNorm();
        private Common.CommonBase commonbase = new Common.CommonBase();
        private MyDataGridViewPrinter MyDataGridViewPrinter = new Common.MyDataGridViewPrinter();
        private Login login = new Common.Login();
        /// <summary>
        /// Passed by ref to bll.GetList. PageSize and PageIndex go in, and RecordCount, PageCount
        /// and RecordIndexBegin are read back for the toolbar text, the page clamp and the row
        /// numbers.
        /// </summary>
        private PageInfo pagemodel = new PageInfo();

        /// <summary>
        /// Holds the current page of headers bound to dgvTable. The approval checkbox edits land in
        /// this DataSet, and SaveInfo sends it whole.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Holds the lines of the shown voucher in a table named "ds". Grid row indices are used
        /// directly as row indices into this table.
        /// </summary>
        private DataSet dsChild = new DataSet();
        /// <summary>
        /// Vendor names with their numbers. SetClientName scans this to turn the typed vendor name
        /// into cClientNo.
        /// </summary>
        private DataSet dsClientName = new DataSet();
        private DataSet dsArticles = new DataSet();
        /// <summary>
        /// The type, name and spec lists feed both the cascading query combos and the line-entry
        /// dialog. Their views are narrowed by code length: 3 characters for types, 7 for names and
        /// 10 for specs.
        /// </summary>
        private DataSet dsType = new DataSet();
        private DataSet dsVariety = new DataSet();
        private DataSet dsNorm = new DataSet();
        private DataView dvType = new DataView();
        private DataView dvVariety = new DataView();
        private DataView dvNorm = new DataView();

        private ComboBox cbbClientNameQuery;
        private Label label35;
        private Label label36;
        private Label label14;
        private Label label18;
        private DateTimePicker dtpDateQuery3;
        private Label label19;
        private DateTimePicker dtpDateQuery1;
        private Label label29;
        private TextBox txtNoQuery2;
        private Label label31;
        private TextBox txtNoQuery1;
        private ComboBox cbbKeeperCheckQuery;
        private Label label20;
        private ComboBox cbbFinanceCheckQuery;
        private Label label21;
        private Label label23;
        private CheckBox chkDate;
        private TabControl tc;
        private TabPage tpQuery1;
        private TabPage tabPage1;
        private DataGridView dgvTable;
        private ComboBox cbbPayTypeQuery;
        private Label label12;
        /// <summary>
        /// bTableID is the numeric key of the shown header, and bTableRow is its index in dgvTable.
        /// bChildRow is the index of the detail row that SetModelChild reads.
        /// </summary>
        private int bTableID;
        private int bTableRow;
        private int bChildRow;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        /// <summary>
        /// The report fields below are filled by SetPrint or SetPrintWhite and then copied onto the
        /// print or preview form.
        /// </summary>
        private string RptReportName;
        private string RptViewerName;
        private int len;
        private string[] RptParmsName;
        private object[] RptParmsValue;
        private DataSet RptDs;
        private string RpsDsName;
        private ComboBox cbbNormQuery;
        private ComboBox cbbVarietyQuery;
        private ComboBox cbbTypeQuery;
        private ComboBox cbbArticlesQuery;
        private ComboBox cbbArticles;
        private CheckBox chkCheck;
        private CheckBox chkKeep;
        private Button btnAdd;
        private Button btnModify;
        private ToolStripButton tsCheckCW;
        private ToolStripButton tsCheckCK;
        private ToolStripButton tsPageSettings;
        private DataGridViewTextBoxColumn bWESID;
        private DataGridViewTextBoxColumn cCode;
        private DataGridViewLinkColumn cDeleteSub;
        private DataGridViewTextBoxColumn cBinNo;
        private DataGridViewTextBoxColumn cType;
        private DataGridViewTextBoxColumn cVariety;
        private DataGridViewTextBoxColumn cNorm;
        private DataGridViewTextBoxColumn cUnit;
        private DataGridViewTextBoxColumn fQuantity;
        private DataGridViewTextBoxColumn fPiecePrice;
        private DataGridViewTextBoxColumn fTotalPrice;
        private DataGridViewTextBoxColumn cManufacturers;
        private DataGridViewTextBoxColumn cRemarks;
        private DataGridViewTextBoxColumn bWEID;
        private DataGridViewTextBoxColumn cNo;
        private DataGridViewLinkColumn cDelete;
        private DataGridViewCheckBoxColumn iKeeperCheck;
        private DataGridViewTextBoxColumn cKeeperCheck;
        private DataGridViewTextBoxColumn dKeeperCheck;
        private DataGridViewCheckBoxColumn iFinanceCheck;
        private DataGridViewTextBoxColumn cFinanceCheck;
        private DataGridViewTextBoxColumn dFinanceCheck;
        private DataGridViewTextBoxColumn dDate;
        private DataGridViewTextBoxColumn cClientNo;
        private DataGridViewTextBoxColumn cClientName;
        private DataGridViewTextBoxColumn cPactionNo;
        private DataGridViewTextBoxColumn cInvoiceNo;
        private DataGridViewTextBoxColumn cArticles;
        private DataGridViewTextBoxColumn cPayType;
        private DataGridViewTextBoxColumn Remarks;
        private DataGridViewTextBoxColumn fTotal;
        private DataGridViewTextBoxColumn cChecker;
        private DataGridViewTextBoxColumn cBuyer;
        private DataGridViewTextBoxColumn cKeeper;
        private DataGridViewTextBoxColumn cSubstationNo;
        private DataGridViewTextBoxColumn cRuName;
        private DateTimePicker dtpWhite;
        /// <summary>
        /// Every successful save, undo, query and refresh sets it back to 3. A failed save leaves
        /// the mode unchanged so the user can correct and retry.
        /// </summary>
        private int DataAction = 3;//0增加|1修改|2删除|3查询|4仓管审核|5财务审核
        /// <summary>
        /// Standard designer disposal: frees the component container, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler used below. The toolbar is a local, not
        /// a field, and the cut, copy, paste and general-approval buttons are hidden here. Code
        /// elsewhere looks up cells by column Name, while binding uses DataPropertyName, so the
        /// header remarks column is read as "Remarks" although it binds to "cRemarks".
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ToolStrip GtsToolStrip;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWarehousingEntry));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.tsPageSettings = new System.Windows.Forms.ToolStripButton();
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
            this.chkWhite = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.cbbVendor = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtPactionNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbbPayType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.cbbKeeper = new System.Windows.Forms.ComboBox();
            this.cbbBuyer = new System.Windows.Forms.ComboBox();
            this.cbbChecker = new System.Windows.Forms.ComboBox();
            this.dgvTableChild = new System.Windows.Forms.DataGridView();
            this.bWESID = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.label23 = new System.Windows.Forms.Label();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.cbbClientNameQuery = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.dtpDateQuery3 = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.dtpDateQuery1 = new System.Windows.Forms.DateTimePicker();
            this.label29 = new System.Windows.Forms.Label();
            this.txtNoQuery2 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtNoQuery1 = new System.Windows.Forms.TextBox();
            this.cbbKeeperCheckQuery = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbbFinanceCheckQuery = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tc = new System.Windows.Forms.TabControl();
            this.tpQuery1 = new System.Windows.Forms.TabPage();
            this.cbbNormQuery = new System.Windows.Forms.ComboBox();
            this.cbbVarietyQuery = new System.Windows.Forms.ComboBox();
            this.cbbTypeQuery = new System.Windows.Forms.ComboBox();
            this.cbbArticlesQuery = new System.Windows.Forms.ComboBox();
            this.cbbPayTypeQuery = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cbbArticles = new System.Windows.Forms.ComboBox();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.chkKeep = new System.Windows.Forms.CheckBox();
            this.chkCheck = new System.Windows.Forms.CheckBox();
            this.dgvTable = new System.Windows.Forms.DataGridView();
            this.bWEID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDelete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.iKeeperCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cKeeperCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dKeeperCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iFinanceCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cFinanceCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dFinanceCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cClientNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cClientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPactionNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cInvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cArticles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPayType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cChecker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBuyer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKeeper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSubstationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.dtpWhite = new System.Windows.Forms.DateTimePicker();
            GtsToolStrip = new System.Windows.Forms.ToolStrip();
            GtsToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTableChild)).BeginInit();
            this.tc.SuspendLayout();
            this.tpQuery1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).BeginInit();
            this.SuspendLayout();
            // 
            // GtsToolStrip
            // 
            GtsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.tsPageSettings,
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
            GtsToolStrip.Location = new System.Drawing.Point(0, 0);
            GtsToolStrip.Name = "tsToolbar";
            GtsToolStrip.Size = new System.Drawing.Size(1072, 25);
            GtsToolStrip.TabIndex = 105;
            GtsToolStrip.Text = "tsToolbar";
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
            this.tsCheck.Text = "审核";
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
            this.tsCheckCW.ToolTipText = "财务审核";
            this.tsCheckCW.Click += new System.EventHandler(this.tsCheckCW_Click);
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
            // chkWhite
            // 
            this.chkWhite.AutoSize = true;
            this.chkWhite.Location = new System.Drawing.Point(331, 157);
            this.chkWhite.Name = "chkWhite";
            this.chkWhite.Size = new System.Drawing.Size(84, 16);
            this.chkWhite.TabIndex = 28;
            this.chkWhite.Text = "打印空白单";
            this.chkWhite.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "入库编号";
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(297, 6);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(170, 21);
            this.dtpDate.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(238, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 73;
            this.label2.Text = "入库日期";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(62, 6);
            this.txtNo.Name = "txtNo";
            this.txtNo.ReadOnly = true;
            this.txtNo.Size = new System.Drawing.Size(170, 21);
            this.txtNo.TabIndex = 13;
            // 
            // cbbVendor
            // 
            this.cbbVendor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbVendor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbVendor.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbVendor.FormattingEnabled = true;
            this.cbbVendor.Location = new System.Drawing.Point(62, 28);
            this.cbbVendor.MaxDropDownItems = 50;
            this.cbbVendor.Name = "cbbVendor";
            this.cbbVendor.Size = new System.Drawing.Size(405, 22);
            this.cbbVendor.TabIndex = 15;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 33);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 75;
            this.label22.Text = "供货单位";
            // 
            // txtPactionNo
            // 
            this.txtPactionNo.Location = new System.Drawing.Point(62, 51);
            this.txtPactionNo.Name = "txtPactionNo";
            this.txtPactionNo.Size = new System.Drawing.Size(170, 21);
            this.txtPactionNo.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 77;
            this.label3.Text = "合同编号";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(297, 51);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(170, 21);
            this.txtInvoiceNo.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(238, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 79;
            this.label4.Text = "发票号码";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(473, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 81;
            this.label5.Text = "物品类别";
            // 
            // cbbPayType
            // 
            this.cbbPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPayType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbPayType.FormattingEnabled = true;
            this.cbbPayType.Items.AddRange(new object[] {
            "转帐",
            "现金",
            "仓库转换"});
            this.cbbPayType.Location = new System.Drawing.Point(532, 28);
            this.cbbPayType.Name = "cbbPayType";
            this.cbbPayType.Size = new System.Drawing.Size(170, 22);
            this.cbbPayType.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(473, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 85;
            this.label7.Text = "付款方式";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(473, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 89;
            this.label9.Text = "合计金额";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(532, 51);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(170, 21);
            this.txtTotal.TabIndex = 20;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 94;
            this.label11.Text = "备    注";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(62, 73);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemarks.Size = new System.Drawing.Size(405, 22);
            this.txtRemarks.TabIndex = 24;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(708, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 99;
            this.label15.Text = "审核人员";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(708, 33);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 101;
            this.label16.Text = "采购人员";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(708, 55);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 103;
            this.label17.Text = "仓管人员";
            // 
            // cbbKeeper
            // 
            this.cbbKeeper.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbKeeper.FormattingEnabled = true;
            this.cbbKeeper.Location = new System.Drawing.Point(767, 51);
            this.cbbKeeper.Name = "cbbKeeper";
            this.cbbKeeper.Size = new System.Drawing.Size(170, 22);
            this.cbbKeeper.TabIndex = 23;
            // 
            // cbbBuyer
            // 
            this.cbbBuyer.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbBuyer.FormattingEnabled = true;
            this.cbbBuyer.Location = new System.Drawing.Point(767, 28);
            this.cbbBuyer.Name = "cbbBuyer";
            this.cbbBuyer.Size = new System.Drawing.Size(170, 22);
            this.cbbBuyer.TabIndex = 22;
            // 
            // cbbChecker
            // 
            this.cbbChecker.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbChecker.FormattingEnabled = true;
            this.cbbChecker.Location = new System.Drawing.Point(767, 5);
            this.cbbChecker.Name = "cbbChecker";
            this.cbbChecker.Size = new System.Drawing.Size(170, 22);
            this.cbbChecker.TabIndex = 21;
            // 
            // dgvTableChild
            // 
            this.dgvTableChild.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvTableChild.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTableChild.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvTableChild.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTableChild.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTableChild.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTableChild.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bWESID,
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
            this.cRemarks});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTableChild.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvTableChild.Location = new System.Drawing.Point(0, 173);
            this.dgvTableChild.Name = "dgvTableChild";
            this.dgvTableChild.ReadOnly = true;
            this.dgvTableChild.RowTemplate.Height = 23;
            this.dgvTableChild.Size = new System.Drawing.Size(1036, 150);
            this.dgvTableChild.TabIndex = 29;
            this.dgvTableChild.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTableChild_CellDoubleClick);
            this.dgvTableChild.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTableChild_RowPostPaint);
            this.dgvTableChild.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTableChild_CellClick);
            // 
            // bWESID
            // 
            this.bWESID.DataPropertyName = "bWESID";
            dataGridViewCellStyle3.NullValue = null;
            this.bWESID.DefaultCellStyle = dataGridViewCellStyle3;
            this.bWESID.HeaderText = "bWESID";
            this.bWESID.Name = "bWESID";
            this.bWESID.ReadOnly = true;
            this.bWESID.Visible = false;
            // 
            // cCode
            // 
            this.cCode.DataPropertyName = "cCode";
            this.cCode.HeaderText = "条形编号";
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
            this.cBinNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cBinNo.Width = 60;
            // 
            // cType
            // 
            this.cType.DataPropertyName = "cType";
            this.cType.HeaderText = "类型";
            this.cType.Name = "cType";
            this.cType.ReadOnly = true;
            this.cType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cType.Width = 80;
            // 
            // cVariety
            // 
            this.cVariety.DataPropertyName = "cVariety";
            this.cVariety.HeaderText = "物品名称";
            this.cVariety.Name = "cVariety";
            this.cVariety.ReadOnly = true;
            this.cVariety.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cVariety.Width = 120;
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
            this.cUnit.Width = 60;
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
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.fPiecePrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.fPiecePrice.HeaderText = "购入单价";
            this.fPiecePrice.Name = "fPiecePrice";
            this.fPiecePrice.ReadOnly = true;
            this.fPiecePrice.Width = 80;
            // 
            // fTotalPrice
            // 
            this.fTotalPrice.DataPropertyName = "fTotalPrice";
            dataGridViewCellStyle5.Format = "N2";
            this.fTotalPrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.fTotalPrice.HeaderText = "购入总价";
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
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(708, 56);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 141;
            this.label23.Text = "--------";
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
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(3, 79);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 78;
            this.label35.Text = "供货单位";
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
            // dtpDateQuery1
            // 
            this.dtpDateQuery1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateQuery1.Location = new System.Drawing.Point(532, 51);
            this.dtpDateQuery1.Name = "dtpDateQuery1";
            this.dtpDateQuery1.Size = new System.Drawing.Size(170, 21);
            this.dtpDateQuery1.TabIndex = 10;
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
            // txtNoQuery2
            // 
            this.txtNoQuery2.Location = new System.Drawing.Point(767, 5);
            this.txtNoQuery2.Name = "txtNoQuery2";
            this.txtNoQuery2.Size = new System.Drawing.Size(170, 21);
            this.txtNoQuery2.TabIndex = 6;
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
            // txtNoQuery1
            // 
            this.txtNoQuery1.Location = new System.Drawing.Point(532, 6);
            this.txtNoQuery1.Name = "txtNoQuery1";
            this.txtNoQuery1.Size = new System.Drawing.Size(170, 21);
            this.txtNoQuery1.TabIndex = 5;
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
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(708, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 26;
            this.label20.Text = "--------";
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
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(473, 10);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 40;
            this.label21.Text = "入库编号";
            // 
            // tc
            // 
            this.tc.Controls.Add(this.tpQuery1);
            this.tc.Controls.Add(this.tabPage1);
            this.tc.Location = new System.Drawing.Point(0, 28);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(1061, 123);
            this.tc.TabIndex = 109;
            // 
            // tpQuery1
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
            this.tpQuery1.Controls.Add(this.label35);
            this.tpQuery1.Controls.Add(this.label31);
            this.tpQuery1.Controls.Add(this.label36);
            this.tpQuery1.Controls.Add(this.txtNoQuery2);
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
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cbbArticles);
            this.tabPage1.Controls.Add(this.cbbVendor);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.txtInvoiceNo);
            this.tabPage1.Controls.Add(this.cbbKeeper);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cbbBuyer);
            this.tabPage1.Controls.Add(this.txtPactionNo);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.cbbChecker);
            this.tabPage1.Controls.Add(this.txtRemarks);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.dtpDate);
            this.tabPage1.Controls.Add(this.cbbPayType);
            this.tabPage1.Controls.Add(this.txtTotal);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtNo);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1053, 98);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "数据";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // cbbArticles
            // 
            this.cbbArticles.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbArticles.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbArticles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbArticles.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbArticles.FormattingEnabled = true;
            this.cbbArticles.Location = new System.Drawing.Point(532, 5);
            this.cbbArticles.Name = "cbbArticles";
            this.cbbArticles.Size = new System.Drawing.Size(170, 22);
            this.cbbArticles.TabIndex = 18;
            // 
            // btnModify
            // 
            this.btnModify.Location = new System.Drawing.Point(89, 150);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(80, 23);
            this.btnModify.TabIndex = 104;
            this.btnModify.Text = "修改入库行";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(3, 150);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 23);
            this.btnAdd.TabIndex = 25;
            this.btnAdd.Text = "新增入库行";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chkKeep
            // 
            this.chkKeep.AutoSize = true;
            this.chkKeep.Location = new System.Drawing.Point(175, 157);
            this.chkKeep.Name = "chkKeep";
            this.chkKeep.Size = new System.Drawing.Size(72, 16);
            this.chkKeep.TabIndex = 26;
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
            this.chkCheck.TabIndex = 27;
            this.chkCheck.Text = "财务审核";
            this.chkCheck.UseVisualStyleBackColor = true;
            this.chkCheck.CheckedChanged += new System.EventHandler(this.chkCheck_CheckedChanged);
            // 
            // dgvTable
            // 
            this.dgvTable.AllowUserToAddRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTable.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvTable.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTable.ColumnHeadersHeight = 40;
            this.dgvTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bWEID,
            this.cNo,
            this.cDelete,
            this.iKeeperCheck,
            this.cKeeperCheck,
            this.dKeeperCheck,
            this.iFinanceCheck,
            this.cFinanceCheck,
            this.dFinanceCheck,
            this.dDate,
            this.cClientNo,
            this.cClientName,
            this.cPactionNo,
            this.cInvoiceNo,
            this.cArticles,
            this.cPayType,
            this.Remarks,
            this.fTotal,
            this.cChecker,
            this.cBuyer,
            this.cKeeper,
            this.cSubstationNo,
            this.cRuName});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTable.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvTable.Location = new System.Drawing.Point(0, 324);
            this.dgvTable.Name = "dgvTable";
            this.dgvTable.ReadOnly = true;
            this.dgvTable.RowTemplate.Height = 23;
            this.dgvTable.Size = new System.Drawing.Size(1036, 150);
            this.dgvTable.TabIndex = 30;
            this.dgvTable.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTable_RowPostPaint);
            this.dgvTable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTable_CellClick);
            this.dgvTable.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTable_CellContentClick);
            // 
            // bWEID
            // 
            this.bWEID.DataPropertyName = "bWEID";
            dataGridViewCellStyle9.NullValue = null;
            this.bWEID.DefaultCellStyle = dataGridViewCellStyle9;
            this.bWEID.HeaderText = "bWEID";
            this.bWEID.Name = "bWEID";
            this.bWEID.ReadOnly = true;
            this.bWEID.Visible = false;
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "cNo";
            this.cNo.HeaderText = "入库编号";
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
            dataGridViewCellStyle10.Format = "yyyy-MM-dd HH:mm:ss";
            this.dKeeperCheck.DefaultCellStyle = dataGridViewCellStyle10;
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
            dataGridViewCellStyle11.Format = "yyyy-MM-dd HH:mm:ss";
            this.dFinanceCheck.DefaultCellStyle = dataGridViewCellStyle11;
            this.dFinanceCheck.HeaderText = "财务审核时间";
            this.dFinanceCheck.Name = "dFinanceCheck";
            this.dFinanceCheck.ReadOnly = true;
            this.dFinanceCheck.Width = 70;
            // 
            // dDate
            // 
            this.dDate.DataPropertyName = "dDate";
            dataGridViewCellStyle12.Format = "yyyy-MM-dd";
            this.dDate.DefaultCellStyle = dataGridViewCellStyle12;
            this.dDate.HeaderText = "入库日期";
            this.dDate.Name = "dDate";
            this.dDate.ReadOnly = true;
            this.dDate.Width = 70;
            // 
            // cClientNo
            // 
            this.cClientNo.DataPropertyName = "cClientNo";
            this.cClientNo.HeaderText = "客户编号";
            this.cClientNo.Name = "cClientNo";
            this.cClientNo.ReadOnly = true;
            this.cClientNo.Visible = false;
            // 
            // cClientName
            // 
            this.cClientName.DataPropertyName = "cClientName";
            this.cClientName.HeaderText = "供货单位";
            this.cClientName.Name = "cClientName";
            this.cClientName.ReadOnly = true;
            this.cClientName.Width = 120;
            // 
            // cPactionNo
            // 
            this.cPactionNo.DataPropertyName = "cPactionNo";
            this.cPactionNo.HeaderText = "合同编号";
            this.cPactionNo.Name = "cPactionNo";
            this.cPactionNo.ReadOnly = true;
            this.cPactionNo.Width = 80;
            // 
            // cInvoiceNo
            // 
            this.cInvoiceNo.DataPropertyName = "cInvoiceNo";
            this.cInvoiceNo.HeaderText = "发票号码";
            this.cInvoiceNo.Name = "cInvoiceNo";
            this.cInvoiceNo.ReadOnly = true;
            this.cInvoiceNo.Width = 80;
            // 
            // cArticles
            // 
            this.cArticles.DataPropertyName = "cArticles";
            this.cArticles.HeaderText = "物品类别";
            this.cArticles.Name = "cArticles";
            this.cArticles.ReadOnly = true;
            this.cArticles.Width = 60;
            // 
            // cPayType
            // 
            this.cPayType.DataPropertyName = "cPayType";
            this.cPayType.HeaderText = "付款方式";
            this.cPayType.Name = "cPayType";
            this.cPayType.ReadOnly = true;
            this.cPayType.Width = 60;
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
            dataGridViewCellStyle17.Format = "N2";
            this.fTotal.DefaultCellStyle = dataGridViewCellStyle17;
            this.fTotal.HeaderText = "合计金额";
            this.fTotal.Name = "fTotal";
            this.fTotal.ReadOnly = true;
            this.fTotal.Width = 60;
            // 
            // cChecker
            // 
            this.cChecker.DataPropertyName = "cChecker";
            this.cChecker.HeaderText = "审核人员";
            this.cChecker.Name = "cChecker";
            this.cChecker.ReadOnly = true;
            this.cChecker.Width = 60;
            // 
            // cBuyer
            // 
            this.cBuyer.DataPropertyName = "cBuyer";
            this.cBuyer.HeaderText = "采购人员";
            this.cBuyer.Name = "cBuyer";
            this.cBuyer.ReadOnly = true;
            this.cBuyer.Width = 60;
            // 
            // cKeeper
            // 
            this.cKeeper.DataPropertyName = "cKeeper";
            this.cKeeper.HeaderText = "仓管人员";
            this.cKeeper.Name = "cKeeper";
            this.cKeeper.ReadOnly = true;
            this.cKeeper.Width = 60;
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
            // dtpWhite
            // 
            this.dtpWhite.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWhite.Location = new System.Drawing.Point(421, 151);
            this.dtpWhite.Name = "dtpWhite";
            this.dtpWhite.Size = new System.Drawing.Size(170, 21);
            this.dtpWhite.TabIndex = 149;
            // 
            // frmWarehousingEntry
            // 
            this.ClientSize = new System.Drawing.Size(1072, 658);
            this.Controls.Add(this.dtpWhite);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgvTable);
            this.Controls.Add(this.chkKeep);
            this.Controls.Add(this.chkWhite);
            this.Controls.Add(this.tc);
            this.Controls.Add(this.chkCheck);
            this.Controls.Add(GtsToolStrip);
            this.Controls.Add(this.dgvTableChild);
            this.Name = "frmWarehousingEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入库单录入";
            this.Load += new System.EventHandler(this.frmWarehousingEntry_Load);
            this.Resize += new System.EventHandler(this.frmWarehousingEntry_Resize);
            GtsToolStrip.ResumeLayout(false);
            GtsToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTableChild)).EndInit();
            this.tc.ResumeLayout(false);
            this.tpQuery1.ResumeLayout(false);
            this.tpQuery1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 窗体 页面设置
        public frmWarehousingEntry()
        {
            // Builds the controls only; lists and data are loaded in frmWarehousingEntry_Load.
            InitializeComponent();
        }

        private void frmWarehousingEntry_Load(object sender, EventArgs e)
        {
            // The order matters. The combos are bound before their text is blanked, and the form
            // is cleared before the first query. LoadPower must run before ShowPower, which reads
            // modelMain. ClearQueryText checks the date box with today at both ends, so the first
            // list holds only today's vouchers.
            LoadCbb();
            ClearQueryText();
            ClearText();
            ShowInfo();
            LoadPower();
            ShowPower();
        }

        /// <summary>
        /// Fills every lookup combo. Setting Text to empty after each DataSource assignment clears
        /// the first item that binding selects automatically.
        /// </summary>
        private void LoadCbb()
        {
            String sWhere = "";
            //物品类别
            dsArticles = bllVarietyNorm.GetListItemTypes();
            // The category query combo gets a leading blank item plus every name, so an empty
            // choice means "any category".
            cbbArticlesQuery.Items.Clear();
            cbbArticlesQuery.Items.Add("");
            for (int i = 0; i < dsArticles.Tables[0].Rows.Count; i++)
            {
                cbbArticlesQuery.Items.Add(dsArticles.Tables[0].Rows[i]["cItemTypesName"].ToString());
            }
            // The entry combo is bound to a second fetch rather than dsArticles, so its list does
            // not depend on the query combo's items.
            cbbArticles.DataSource = bllVarietyNorm.GetListItemTypes().Tables[0].DefaultView;
            cbbArticles.DisplayMember = "cItemTypesName";
            cbbArticles.Text = "";

            //物品类型
            sWhere = " AND iNormRange IN (1)";
            // Types are the rows with range 1. Their view keeps only 3-character codes, and
            // cbbArticlesQuery_SelectedIndexChanged later adds a category condition to that
            // filter.
            dsType = bllVarietyNorm.GetListVarietyNorm(sWhere); 
            dvType = new DataView(dsType.Tables[0]);
            dvType.RowFilter = "len(cNormNo)=3";
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            cbbTypeQuery.Text = "";

            //物品名称
            sWhere = " AND iNormRange IN (2)";
            dsVariety = bllVarietyNorm.GetListVarietyNorm(sWhere);
            dvVariety = new DataView(dsVariety.Tables[0]);
            // Names are 7-character codes. cbbTypeQuery_SelectedIndexChanged narrows this view to
            // names under the chosen type.
            dvVariety.RowFilter = "len(cNormNo)=7";
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";

            //规格型号
            sWhere = " AND iNormRange IN (3)";
            dsNorm = bllVarietyNorm.GetListVarietyNorm(sWhere);
            dvNorm = new DataView(dsNorm.Tables[0]);
            // Specs are 10-character codes. cbbVarietyQuery_SelectedIndexChanged narrows this view
            // to specs whose cLastName contains the chosen name.
            dvNorm.RowFilter = "len(cNormNo)=10";
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";

            //供货单位
            dsClientName = bll.GetListClientName("");
            // The query combo and the entry combo each get their own fetch. Two combos bound to
            // the same view on one form would share a position and move together.
            cbbClientNameQuery.DataSource = dsClientName.Tables[0].DefaultView;
            cbbClientNameQuery.DisplayMember = "cClientName";
            cbbClientNameQuery.Text = "";

            cbbVendor.DataSource = bll.GetListClientName("").Tables[0].DefaultView;
            cbbVendor.DisplayMember = "cClientName";
            cbbVendor.Text = "";
        }

        /// <summary>
        /// Resets every query input. Checking chkDate fires chkDate_CheckedChanged when the state
        /// changes, which keeps both date pickers enabled.
        /// </summary>
        private void ClearQueryText()
        {
            cbbArticlesQuery.Text = "";
            cbbTypeQuery.Text = "";
            cbbVarietyQuery.Text = "";
            cbbNormQuery.Text = "";
            cbbClientNameQuery.Text = "";
            txtNoQuery1.Text = "";
            txtNoQuery2.Text = "";
            cbbKeeperCheckQuery.Text = "";
            cbbFinanceCheckQuery.Text = "";
            chkDate.Checked = true;
            dtpDateQuery1.Value = DateTime.Today;
            dtpDateQuery3.Value = DateTime.Today;
            cbbPayTypeQuery.Text = "";
        }

        private void ClearText()
        {
            // Tag "0" and text "0" mark "no voucher shown". The print and preview handlers return
            // early on text "0".
            txtNo.Tag = "0";
            txtNo.Text = "0";

            dtpDate.Value = DateTime.Today;
            cbbVendor.Text = "";
            txtPactionNo.Text = "";
            txtInvoiceNo.Text = "";
            txtRemarks.Text = "";
            cbbArticles.Text = "";
            cbbPayType.Text = "转帐";
            txtTotal.Text = "0";
            cbbChecker.Text = "";
            cbbBuyer.Text = "";
            cbbKeeper.Text = "";
            chkWhite.Checked = false;

            //记录为空,只能新增
            String sWhere = " AND bWEID = 0";
            // Loading lines for key 0 gives dsChild the right columns in its "ds" table with no
            // rows. SetAdd then appends new lines to that table.
            dsChild = bllChild.GetList(sWhere);
            dgvTableChild.DataSource = dsChild.Tables["ds"].DefaultView;
        }

        /// <summary>
        /// Skipped while minimized so the grids keep their last sizes.
        /// </summary>
        private void frmWarehousingEntry_Resize(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                // The 35 and 10 are margins from the form's bottom and right edges. For example, a
                // form Height of 697 with the grid Top at 324 gives a grid height of 697 - 324 -
                // 35 = 338.
                dgvTable.Height = this.Height - dgvTable.Top - 35;
                dgvTable.Width = this.Width - dgvTable.Left - 10;

                dgvTableChild.Width = this.Width - dgvTableChild.Left - 10;
                tc.Width = this.Width - tc.Left - 10;
            }
        }

        private void LoadPower()
        {
            // The record is keyed by the logged-in user's archive id and this screen's key string.
            // The result replaces modelMain entirely.
            modelMain = bllMain.GetModel((int)login.getArchivesInfoID, "CK_WarehousingEntryFrm");
        }

        private void ShowPower()
        {
            // Everything is switched off first, so each mode below only has to list what it
            // enables. Refresh and Exit are never disabled.
            tsCopy.Enabled = false;
            tsAdd.Enabled = false;
            tsModify.Enabled = false;
            tsDel.Enabled = false;
            tsCheck.Enabled = false;
            tsCheckCK.Enabled = false;
            tsCheckCW.Enabled = false;
            tsQuery.Enabled = false;
            tsSave.Enabled = false;
            tsUndo.Enabled = false;
            tsPageSettings.Enabled = false;
            tsPrint.Enabled = false;
            tsPreview.Enabled = false;
            tsExcel.Enabled = false;
            tsTop.Enabled = false;
            tsLeft.Enabled = false;
            tsRight.Enabled = false;
            tsBottom.Enabled = false;

            switch (DataAction)
            {
                #region case 0、1、2
                // Add and modify unlock the header fields and offer only Save and Undo.
                case 0:
                case 1:
                case 2:
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                #endregion

                #region case 4、5
                // The approval modes keep the header read-only; the only edits then go through the
                // approval checkboxes and cells.
                case 4:
                case 5:
                    ShowReadOnly(true);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                #endregion

                #region case 3
                case 3:
                    ShowReadOnly(true);
                    tsCopy.Enabled = modelMain.bAdd;
                    tsAdd.Enabled = modelMain.bAdd;
                    // Row-dependent actions need a selected row, because their handlers index
                    // dgvTable.Rows[bTableRow]. With an empty page they stay off.
                    if (dgvTable.Rows.Count >= 1)
                    {
                        tsModify.Enabled = modelMain.bModify;
                        tsDel.Enabled = modelMain.bDelete;
                        tsCheck.Enabled = modelMain.bCheck;
                        tsCheckCK.Enabled = modelMain.bCheckCK;
                        tsCheckCW.Enabled = modelMain.bCheckCW;
                    }
                    tsQuery.Enabled = modelMain.bQuery;
                    tsPageSettings.Enabled = modelMain.bPrint;
                    tsPrint.Enabled = modelMain.bPrint;
                    tsPreview.Enabled = modelMain.bPrint;
                    tsExcel.Enabled = modelMain.bExcel;
                    // Paging buttons stay on in query mode. Out-of-range page numbers are clamped
                    // inside ShowInfo.
                    tsTop.Enabled = true;
                    tsLeft.Enabled = true;
                    tsRight.Enabled = true;
                    tsBottom.Enabled = true;
                    break;
                #endregion
            }
        }

        private void ShowReadOnly(Boolean bReadOnly)
        {
            // b01 is the inverse of bReadOnly. Combos, pickers and buttons are toggled with
            // Enabled, while text boxes use ReadOnly so their text stays selectable.
            Boolean b01 = true;
            if (bReadOnly) { b01 = false; } else { b01 = true; }

            dtpDate.Enabled = b01;
            cbbVendor.Enabled = b01;
            txtPactionNo.ReadOnly = bReadOnly;
            txtInvoiceNo.ReadOnly = bReadOnly;
            txtRemarks.ReadOnly = bReadOnly;
            cbbArticles.Enabled = b01;
            cbbPayType.Enabled = b01;
            cbbChecker.Enabled = b01;
            cbbBuyer.Enabled = b01;
            cbbKeeper.Enabled = b01;

            btnAdd.Enabled = b01;
            btnModify.Enabled = b01;

            // Each approval checkbox is live only in its own mode: the warehouse box in mode 4,
            // the finance box in mode 5. tsCheck_Click enables both afterwards.
            if (DataAction == 4)
            {
                chkKeep.Enabled = true;
            }
            else
            {
                chkKeep.Enabled = false;
            }
            if (DataAction == 5)
            {
                chkCheck.Enabled = true;
            }
            else
            {
                chkCheck.Enabled = false;
            }
        }

        // 0.1、检查录入项目是否符合要求
        private Boolean CheckInfo()
        {

            // Checks run in order, and the first failure shows a message, focuses the field and
            // returns false. Passing also has side effects: a blank keeper is filled in and
            // txtTotal is recomputed.
            if (cbbVendor.Text.Trim() == "")
            {
                commonbase.MessageBoxShowCheck("供货单位"); cbbVendor.Focus(); return false;
            }
            if (cbbArticles.Text.Trim() == "")
            {
                commonbase.MessageBoxShowCheck("物品类别"); cbbArticles.Focus(); return false;
            }
            if (cbbPayType.Text.Trim() == "")
            {
                commonbase.MessageBoxShowCheck("付款方式"); cbbPayType.Focus(); return false;
            }

            //供货单位
            if (cbbVendor.Text.Trim() != "")
            {
                // FindStringExact requires the whole vendor name, so text that only begins an
                // existing vendor name is rejected here.
                int i1 = cbbVendor.FindStringExact(cbbVendor.Text.Trim());
                if (i1 == -1)
                {
                    commonbase.MessageBoxShow("供货单位输入不正确，请重新选择！");
                    cbbVendor.Focus(); return false;
                }
            }

            // A voucher needs at least one line before it can be saved.
            if (dgvTableChild.Rows.Count == 0)
            {
                commonbase.MessageBoxShow("没有入库记录单，请重新“新增入库行”！");
                btnAdd.Focus(); return false;
            }

            // Each line's type code must belong to the header's category. The line code's prefix
            // from commonbase.Left(…, 3) is matched against every 3-character type code. For a
            // match, that type's cArticles must equal the chosen category, otherwise the line
            // number is reported. Lines with no matching type pass, and the whole check is skipped
            // when no types are loaded.
            int n = dsType.Tables[0].Rows.Count;
            if (n > 0)
            {
                for (int i = 0; i < dgvTableChild.Rows.Count; i++)
                {
                    for (int j = 0; j < n; j++)
                    {
                        if (commonbase.Left(dgvTableChild.Rows[i].Cells["cCode"].Value.ToString(), 3) == dsType.Tables[0].Rows[j]["cNormNo"].ToString())
                        {
                            if (cbbArticles.Text.Trim() != dsType.Tables[0].Rows[j]["cArticles"].ToString())
                            {
                                commonbase.MessageBoxShow("第" + (i + 1) + "条记录的物品类别和其它记录不符合，请检查！");
                                return false;
                            }
                        }
                    }
                }
            }

            // A blank keeper is filled with the current login name, so SetModel always stores a
            // keeper.
            if (cbbKeeper.Text.Trim() == "")//仓管人选填
            {
                cbbKeeper.Text = login.getLoginName;
            }

            // The header total is rebuilt from the line totals so it always matches the lines. For
            // example, line totals of 12.5 and 7.5 give "20.0" in txtTotal, which SetModel then
            // stores.
            decimal TotalPrice = 0;
            for (int i = 0; i < dgvTableChild.Rows.Count; i++)
            {
                TotalPrice += Convert.ToDecimal(dgvTableChild.Rows[i].Cells["fTotalPrice"].Value.ToString());
            }
            txtTotal.Text = TotalPrice.ToString();

            return true;
        }

        /// <summary>
        /// Used when a header insert or update reports zero rows. It shows the "exists" message and
        /// selects the voucher number text.
        /// </summary>
        private void Exists()
        {
            commonbase.MessageBoxShowExists();
            txtNo.SelectionStart = 0;
            txtNo.SelectionLength = txtNo.Text.Length;
            txtNo.Focus();
        }
        //2.1、设置客户编号
        private void SetClientName(ComboBox cbb)
        {
            // Cleared first so that a name with no match leaves null rather than the previous
            // voucher's number. With duplicate names, the first match wins.
            model.cClientNo = null;
            for (int i = 0; i < dsClientName.Tables[0].Rows.Count; i++)
            {
                if (dsClientName.Tables[0].Rows[i]["cClientName"].ToString() == cbb.Text.Trim())
                {
                    model.cClientNo = dsClientName.Tables[0].Rows[i]["cClientNo"].ToString();
                    break;
                }
            }
        }
        //2.2、设置Model
        private void SetModel()
        {
            // Copies every header field from the form. The key bWEID is not set here, so callers
            // assign it before calling. fTotal comes from txtTotal, which CheckInfo has just
            // refreshed.
            model.cSubstationNo = login.getLoginCompanyNo;
            model.cNo = commonbase.GetStringValue(txtNo.Text.Trim());
            model.dDate = commonbase.GetDateValue(dtpDate.Value);
            SetClientName(cbbVendor);
            model.cClientName = commonbase.GetStringValue(cbbVendor.Text.Trim());
            model.cPactionNo = commonbase.GetStringValue(txtPactionNo.Text.Trim());
            model.cInvoiceNo = commonbase.GetStringValue(txtInvoiceNo.Text.Trim());
            model.cRemarks = commonbase.GetStringValue(txtRemarks.Text.Trim());
            model.cArticles = commonbase.GetStringValue(cbbArticles.Text.Trim());
            model.cPayType = commonbase.GetStringValue(cbbPayType.Text.Trim());
            model.fTotal = commonbase.GetNumber(txtTotal.Text.Trim(), 2);
            model.cChecker = commonbase.GetStringValue(cbbChecker.Text.Trim());
            model.cBuyer = commonbase.GetStringValue(cbbBuyer.Text.Trim());
            model.cKeeper = commonbase.GetStringValue(cbbKeeper.Text.Trim());
            model.cRuName = login.getLoginName;
        }
        //2.3、设置子表Model
        private void SetModelChild()
        {
            // Reads grid row bChildRow, so callers must set it to a valid index first. bWESID "0"
            // marks a line not yet saved. bWEID comes from txtNo.Tag, which the add path sets to
            // the new header key before inserting lines.
            modelChild.bWESID = int.Parse(dgvTableChild.Rows[bChildRow].Cells["bWESID"].Value.ToString()); //入库单子表编号
            modelChild.bWEID = int.Parse(txtNo.Tag.ToString()); //入库单编号
            modelChild.cSubstationNo = login.getLoginCompanyNo;
            modelChild.cCode = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cCode"].Value.ToString());
            modelChild.cBinNo = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cBinNo"].Value.ToString());
            modelChild.cType = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cType"].Value.ToString());
            modelChild.cVariety = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cVariety"].Value.ToString());
            modelChild.cNorm = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cNorm"].Value.ToString());
            modelChild.cUnit = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cUnit"].Value.ToString());
            modelChild.fQuantity = commonbase.GetNumber(dgvTableChild.Rows[bChildRow].Cells["fQuantity"].Value.ToString(), 2);
            modelChild.fPiecePrice = commonbase.GetNumber(dgvTableChild.Rows[bChildRow].Cells["fPiecePrice"].Value.ToString(), 2);
            modelChild.fTotalPrice = commonbase.GetNumber(dgvTableChild.Rows[bChildRow].Cells["fTotalPrice"].Value.ToString(), 2);
            modelChild.cManufacturers = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cManufacturers"].Value.ToString());
            modelChild.cRemarks = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cRemarks"].Value.ToString());
            modelChild.cRuName = login.getLoginName;
        }
        //3.1、执行插入操作
        private int InsertInfo()
        {
            // Key 0 tells the insert it is a new header. The caller reads model.bWEID afterwards
            // as the new key.
            model.bWEID = 0; //入库单编号
            SetModel();
            return bll.Add(model);
        }
        //3.2、执行插入操作
        private int InsertInfoChild()
        {
            SetModelChild();
            return bllChild.Add(modelChild);
        }
        // 3.3、执行修改操作
        private int UpdateInfo()
        {
            // The key is the one ShowInfo(row) stored in txtNo.Tag for the shown voucher.
            model.bWEID = int.Parse(txtNo.Tag.ToString());//入库单编号
            SetModel();
            return bll.Update(model);
        }
        //3.4、执行修改操作
        private int UpdateInfoChild()
        {
            SetModelChild();
            return bllChild.Update(modelChild);
        }
        //3.5、执行删除操作
        private int DeleteInfo()
        {
            // Same key source as UpdateInfo. The full model is filled as well.
            model.bWEID = int.Parse(txtNo.Tag.ToString());//入库单编号
            SetModel();
            return bll.Delete(model);
        }
        //3.6、执行删除子表操作
        private int DeleteInfoChild()
        {
            // Acts on the line at bChildRow.
            SetModelChild();
            return bllChild.Delete(modelChild);
        }

        //3.6.1、执行删除子表操作,有出库单不可删除
        private int DeleteInfoChildBefine()
        {
            // Used by tsDelInfo after it sets bChildRow to 0, so the model carries the first line
            // and the header key from txtNo.Tag.
            SetModelChild();
            return bllChild.DeleteBefine(modelChild);
        }
        //3.7、执行判断是否出库操作
        private int OutInfoChild()
        {
            // A positive result means the line at bChildRow already has outbound stock, and
            // callers then refuse to change or delete it.
            SetModelChild();
            return bllChild.Out(modelChild);
        }
        private int OutInfoChildBefine()
        {
            // Voucher-level counterpart used before deleting a whole voucher. A positive result
            // blocks the delete.
            SetModelChild();
            return bllChild.OutBefine(modelChild);
        }
        //3.8、执行保存数据操作
        private int SaveInfo()
        {
            // Sends the whole header DataSet, approval edits included. The returned count is 0
            // when nothing was written, and tsSave_Click reports that as no change.
            return bll.Save(ds);
        }
        // SQL字符串转义单引号
        private string SqlText(string value)
        {
            // Doubles single quotes so typed text stays inside a quoted SQL literal. For example,
            // O'Neil becomes O''Neil, and null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        // 4.1、显示所有,datagridview
        private void ShowInfo()
        {
            // Builds two filters. sWhere applies to headers and sWhereChild to the line view. i
            // becomes 1 when any line criterion is given, which adds a subquery on the line view
            // to the header filter.
            String sWhere = "";
            String sWhereChild = "";
            int i = 0;

            // Both filters start by excluding iStoreMark 2. Every later condition is appended with
            // AND.
            sWhereChild += "iStoreMark <> 2";
            sWhere += "iStoreMark <> 2";

            if (cbbArticlesQuery.Text.Trim() != "")//物品类别
            {
                sWhere += " AND cArticles LIKE '%" + SqlText(cbbArticlesQuery.Text.Trim()) + "%'";
            }
            if (cbbTypeQuery.Text.Trim() != "")//类型
            {
                i = 1;
                // Matches lines whose code shares the chosen type's 3-character prefix. The type
                // text is cut to 3 characters first.
                sWhereChild += " AND left(cCode,3) = '" + SqlText(commonbase.Left(cbbTypeQuery.Text.Trim(), 3)) + "'";
            }
            if (cbbVarietyQuery.Text.Trim() != "")//物品名称
            {
                i = 1;
                sWhereChild += " AND cVariety LIKE '%" + SqlText(cbbVarietyQuery.Text.Trim()) + "%'";
            }
            if (cbbNormQuery.Text.Trim() != "")//规格型号
            {
                i = 1;
                sWhereChild += " AND cNorm LIKE '%" + SqlText(cbbNormQuery.Text.Trim()) + "%'";
            }
            //子查询完毕
            if (cbbClientNameQuery.Text.Trim() != "")//供货单位
            {
                sWhere += " AND cClientName LIKE '%" + SqlText(cbbClientNameQuery.Text.Trim()) + "%'";
            }
            if (txtNoQuery1.Text.Trim() != "")//入库编号1
            {
                // The number range compares strings and is inclusive at both ends. For example,
                // "A010" to "A020" keeps "A015" and "A020", and either end can be left blank.
                sWhere += " AND cNo >= '" + SqlText(txtNoQuery1.Text.Trim()) + "'";
            }
            if (txtNoQuery2.Text.Trim() != "")//入库编号2
            {
                sWhere += " AND cNo <= '" + SqlText(txtNoQuery2.Text.Trim()) + "'";
            }
            if (cbbKeeperCheckQuery.Text.Trim() != "")//仓管审核标志
            {
                if (cbbKeeperCheckQuery.Text.Trim() == "已审核数据")
                {
                    sWhere += " AND iKeeperCheck = 1";
                }
                if (cbbKeeperCheckQuery.Text.Trim() == "未审核数据")
                {
                    // The CASE form counts a NULL flag as not approved. A plain iKeeperCheck <> 1
                    // would drop NULL rows, because comparing NULL in SQL is never true.
                    sWhere += " AND ((CASE WHEN iKeeperCheck = 1 THEN 1 ELSE 0 END) <> 1)";
                }
            }
            if (cbbFinanceCheckQuery.Text.Trim() != "")//财务审核标志
            {
                if (cbbFinanceCheckQuery.Text.Trim() == "已审核数据")
                {
                    sWhere += " AND iFinanceCheck = 1";
                }
                if (cbbFinanceCheckQuery.Text.Trim() == "未审核数据")
                {
                    sWhere += " AND ((CASE WHEN iFinanceCheck = 1 THEN 1 ELSE 0 END) <> 1)";
                }
            }
            if (chkDate.Checked)//时间
            {
                // Style 120 cut to 10 characters gives the date as 'yyyy-MM-dd' text. The time of
                // day is ignored, so a voucher stamped late on the end day still matches.
                sWhere += " AND left(convert(nvarchar,dDate,120),10) >= '" + dtpDateQuery1.Value.ToString("yyyy-MM-dd") + "'";
                sWhere += " AND left(convert(nvarchar,dDate,120),10) <= '" + dtpDateQuery3.Value.ToString("yyyy-MM-dd") + "'";
            }
            if (cbbPayTypeQuery.Text.Trim() != "")//付款方式
            {
                sWhere += " AND cPayType = '" + SqlText(cbbPayTypeQuery.Text.Trim()) + "'";
            }

            if (i == 1)
            {
                // For example, choosing a spec alone gives a header filter of iStoreMark <> 2 AND
                // bWEID IN (select bWEID from the line view where iStoreMark <> 2 AND cNorm LIKE
                // '%spec%').
                sWhere = sWhere + " AND bWEID IN (select bWEID from CK_V_WarehousingEntrySub_01 where " + sWhereChild + ")";//子表查询 
            }
            //pageSize
            if (tsPageSize.Text == "所有数据")
            {
                // 0 is what this form passes to GetList for the all-data choice.
                pagemodel.PageSize = 0;
            }
            else
            {
                // Text that is not a number, zero or a negative size is reset to 50 before use.
                int iPageSize;
                if (!int.TryParse(tsPageSize.Text, out iPageSize) || iPageSize <= 0)
                {
                    tsPageSize.Text = "50";
                }
                pagemodel.PageSize = int.Parse(tsPageSize.Text);
            }
            //pageIndex
            if (pagemodel.PageIndex < 1)
            {
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }
            if (pagemodel.PageIndex > pagemodel.PageCount && pagemodel.PageCount > 0)
            {
                pagemodel.PageIndex = pagemodel.PageCount;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }
            //ds,datagridview
            ds = bll.GetList(sWhere, ref pagemodel);
            dgvTable.DataSource = ds.Tables[0].DefaultView;

            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                // Column 1 is used because column 0 (bWEID) is hidden, and a hidden cell cannot be
                // made current. After loading, the first voucher is shown and the data tab is
                // brought forward.
                dgvTable.CurrentCell = dgvTable[1, 0];
                bTableRow = 0;
                ShowInfo(bTableRow);

                tc.SelectedTab = tabPage1;
                tsWriteInfo.Text = "共" + pagemodel.RecordCount + "条，共" + pagemodel.PageCount + "页，显示条数：";
            }
            else
            {
                tsWriteInfo.Text = "共N条，共N页，显示条数：";
            }
        }
        // 4.2、显示当前行,台头
        private void ShowInfo(int iRow)
        {
            // A negative index, as a header-row click gives, is ignored here, so the fields keep
            // the previous voucher.
            if (iRow >= 0)
            {
                // Cells are looked up by grid column Name, so the remarks come from "Remarks". The
                // key is kept as text in Tag and as a number in bTableID, and the voucher's lines
                // are then reloaded through ShowChild.
                txtNo.Tag = dgvTable.Rows[iRow].Cells["bWEID"].Value.ToString();
                txtNo.Text = dgvTable.Rows[iRow].Cells["cNo"].Value.ToString();
                dtpDate.Value = Convert.ToDateTime(dgvTable.Rows[iRow].Cells["dDate"].Value.ToString());
                cbbVendor.Text = dgvTable.Rows[iRow].Cells["cClientName"].Value.ToString();
                txtPactionNo.Text = dgvTable.Rows[iRow].Cells["cPactionNo"].Value.ToString();
                txtInvoiceNo.Text = dgvTable.Rows[iRow].Cells["cInvoiceNo"].Value.ToString();
                txtRemarks.Text = dgvTable.Rows[iRow].Cells["Remarks"].Value.ToString();
                cbbArticles.Text = dgvTable.Rows[iRow].Cells["cArticles"].Value.ToString();
                cbbPayType.Text = dgvTable.Rows[iRow].Cells["cPayType"].Value.ToString();
                txtTotal.Text = dgvTable.Rows[iRow].Cells["fTotal"].Value.ToString();
                cbbChecker.Text = dgvTable.Rows[iRow].Cells["cChecker"].Value.ToString();
                cbbBuyer.Text = dgvTable.Rows[iRow].Cells["cBuyer"].Value.ToString();
                cbbKeeper.Text = dgvTable.Rows[iRow].Cells["cKeeper"].Value.ToString();
                bTableID = int.Parse(txtNo.Tag.ToString());
                ShowChild();
            }
        }
        // 4.3、显示子表,datagridview
        private void ShowChild()
        {
            // Lines are restricted to the login company and the shown voucher. The filter begins
            // with AND, in the same form ClearText passes to bllChild.GetList.
            String sWhere = " AND cSubstationNo = '" + SqlText(login.getLoginCompanyNo.Trim()) + "'" + " AND bWEID = " + bTableID;
            dsChild = bllChild.GetList(sWhere);
            dgvTableChild.DataSource = dsChild.Tables["ds"].DefaultView;
        }
        // 4.4、编辑显示更新datatable显示
        private void UpdateDataSet(int DataAction)
        {
            // Reloads the lines from the database first, then mirrors the saved header into ds
            // without a new query. In add mode a new row is built, and in modify mode the selected
            // row is updated in place.
            ShowChild();//子表记录
            DataTable dt;
            DataRow dr;
            switch (DataAction)
            {
                #region case 0
                case 0:
                    dt = new DataTable();
                    dt = ds.Tables[0];
                    dr = dt.NewRow();
                    // model.bWEID and model.cNo are read here after bll.Add, so the grid shows the
                    // key and number from the insert.
                    bTableID = model.bWEID;
                    txtNo.Text = model.cNo; //入库单编号
                    dr["bWEID"] = bTableID;
                    dr["cNo"] = txtNo.Text.Trim();
                    dr["cDelete"] = "删除";
                    dr["dDate"] = dtpDate.Value;
                    dr["cClientNo"] = model.cClientNo;
                    dr["cClientName"] = cbbVendor.Text.Trim();
                    dr["cPactionNo"] = txtPactionNo.Text.Trim();
                    dr["cInvoiceNo"] = txtInvoiceNo.Text.Trim();
                    dr["cRemarks"] = txtRemarks.Text.Trim();
                    dr["cArticles"] = cbbArticles.Text.Trim();
                    dr["cPayType"] = cbbPayType.Text.Trim();
                    dr["fTotal"] = txtTotal.Text.Trim();
                    dr["cChecker"] = cbbChecker.Text.Trim();
                    dr["cBuyer"] = cbbBuyer.Text.Trim();
                    dr["cKeeper"] = cbbKeeper.Text.Trim();

                    dr["cSubstationNo"] = login.getLoginCompanyNo;
                    dr["cRuName"] = login.getLoginName;
                    // Inserting at index 0 puts the new voucher first, matching the bTableRow = 0
                    // selection tsSave_Click makes next.
                    dt.Rows.InsertAt(dr, 0);//插入第一行
                    txtNo.Tag = bTableID;
                    break;
                #endregion
                #region case 1
                case 1:
                    // bTableRow is a grid index, so the DataTable row is taken from the grid row,
                    // which holds whether or not the grid is sorted.
                    dr = ((DataRowView)dgvTable.Rows[bTableRow].DataBoundItem).Row;
                    dr["cNo"] = txtNo.Text.Trim();
                    dr["dDate"] = dtpDate.Value;
                    dr["cClientNo"] = model.cClientNo;
                    dr["cClientName"] = cbbVendor.Text.Trim();
                    dr["cPactionNo"] = txtPactionNo.Text.Trim();
                    dr["cInvoiceNo"] = txtInvoiceNo.Text.Trim();
                    dr["cRemarks"] = txtRemarks.Text.Trim();
                    dr["cArticles"] = cbbArticles.Text.Trim();
                    dr["cPayType"] = cbbPayType.Text.Trim();
                    dr["fTotal"] = txtTotal.Text.Trim();
                    dr["cChecker"] = cbbChecker.Text.Trim();
                    dr["cBuyer"] = cbbBuyer.Text.Trim();
                    dr["cKeeper"] = cbbKeeper.Text.Trim();
                    dr["cSubstationNo"] = login.getLoginCompanyNo;
                    dr["cRuName"] = login.getLoginName;
                    break;
                #endregion
            }
        }
        #endregion

        #region 按钮 页面设置
        // 增加
        private void tsAdd_Click(object sender, System.EventArgs e)
        {
            // Switches to the data tab in mode 0 with an empty form. The header grid is disabled
            // so clicking it cannot overwrite the form during entry.
            tc.SelectedTab = tabPage1;
            DataAction = 0;
            ClearText();
            ShowPower();
            dgvTable.Enabled = false;
        }
        //增加入库行1
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // Entry stops at six lines: with six already present the dialog does not open.
            if (dgvTableChild.Rows.Count >= 6)
            {
                commonbase.MessageBoxShow("一份入库单最多只能有6条记录！"); return;
            }
            // The dialog gets the current category, the three lookup sets and a blank line model.
            // An empty cCode once the dialog closes is taken as "no line entered".
            frmWarehousingEntrySub f = new frmWarehousingEntrySub();
            f.cArticlesName = cbbArticles.Text.Trim();
            f.dsType = dsType;
            f.dsVariety = dsVariety;
            f.dsNorm = dsNorm;
            modelChild.bWESID = 0; //入库单子表号
            modelChild.bWEID = 0; //入库单编号
            modelChild.cSubstationNo = login.getLoginCompanyNo;
            modelChild.cCode = "";
            modelChild.cBinNo = "";
            modelChild.cType = "";
            modelChild.cVariety = "";
            modelChild.cNorm = "";
            modelChild.cUnit = "";
            modelChild.fQuantity = 0;
            modelChild.fPiecePrice = 0;
            modelChild.fTotalPrice = 0;
            modelChild.cManufacturers = "";
            modelChild.cRemarks = "";
            modelChild.cRuName = login.getLoginName;
            f.modelWarehousingEntrySub = modelChild;
            f.ShowDialog();
            if (f.modelWarehousingEntrySub.cCode != "")
            {
                modelChild = f.modelWarehousingEntrySub;
                SetAdd();
            }
        }
        //增加入库行1.1
        private void SetAdd()
        {
            // Appends the entered line to dsChild. bWESID "0" marks it unsaved, so the modify
            // branch of tsSave_Click inserts it rather than updating it.
            DataTable dt = dsChild.Tables["ds"];
            DataRow dr = dt.NewRow();
            dr["bWESID"] = "0"; //入库单子表号
            dr["cCode"] = modelChild.cCode;
            dr["cDeleteSub"] = "删除";
            dr["cBinNo"] = modelChild.cBinNo;
            dr["cType"] = modelChild.cType;
            dr["cVariety"] = modelChild.cVariety;
            dr["cNorm"] = modelChild.cNorm;
            dr["cUnit"] = modelChild.cUnit;
            dr["fQuantity"] = modelChild.fQuantity;
            dr["fPiecePrice"] = modelChild.fPiecePrice;
            dr["fTotalPrice"] = modelChild.fTotalPrice;
            dr["cManufacturers"] = modelChild.cManufacturers;
            dr["cRemarks"] = modelChild.cRemarks;
            dt.Rows.Add(dr);
        }
        //修改入库行2
        private void btnModify_Click(object sender, System.EventArgs e)
        {
            SetModify();
        }
        //修改入库行记录2.1
        private void SetModify()
        {
            // Works only for a valid bChildRow. A line with outbound stock is refused. Otherwise
            // the row is loaded into modelChild and edited in the dialog, and the result is
            // written back to the same index of dsChild's table, which matches the grid while it
            // is unsorted.
            if (bChildRow >= 0 && bChildRow < dgvTableChild.Rows.Count)
            {
                if (OutInfoChild() > 0) { commonbase.MessageBoxShow("此入库单已有出库，不能进行修改操作！"); return; }
                SetModelChild();
                frmWarehousingEntrySub f = new frmWarehousingEntrySub();
                f.cArticlesName = cbbArticles.Text.Trim();
                f.dsType = dsType;
                f.dsVariety = dsVariety;
                f.dsNorm = dsNorm;
                f.modelWarehousingEntrySub = modelChild;
                f.ShowDialog();
                if (f.modelWarehousingEntrySub.cCode != "")
                {
                    modelChild = f.modelWarehousingEntrySub;
                    dsChild.Tables[0].Rows[bChildRow]["cCode"] = modelChild.cCode;
                    dsChild.Tables[0].Rows[bChildRow]["cDeleteSub"] = "删除";
                    dsChild.Tables[0].Rows[bChildRow]["cBinNo"] = modelChild.cBinNo;
                    dsChild.Tables[0].Rows[bChildRow]["cType"] = modelChild.cType;
                    dsChild.Tables[0].Rows[bChildRow]["cVariety"] = modelChild.cVariety;
                    dsChild.Tables[0].Rows[bChildRow]["cNorm"] = modelChild.cNorm;
                    dsChild.Tables[0].Rows[bChildRow]["cUnit"] = modelChild.cUnit;
                    dsChild.Tables[0].Rows[bChildRow]["fQuantity"] = modelChild.fQuantity;
                    dsChild.Tables[0].Rows[bChildRow]["fPiecePrice"] = modelChild.fPiecePrice;
                    dsChild.Tables[0].Rows[bChildRow]["fTotalPrice"] = modelChild.fTotalPrice;
                    dsChild.Tables[0].Rows[bChildRow]["cManufacturers"] = modelChild.cManufacturers;
                    dsChild.Tables[0].Rows[bChildRow]["cRemarks"] = modelChild.cRemarks;
                }
            }
        }
        // 修改
        private void tsModify_Click(object sender, System.EventArgs e)
        {
            //仓管审核不能修改
            if (dgvTable.Rows[bTableRow].Cells["iKeeperCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]仓管已审核，不能进行修改操作！"); return;
            }
            //财务审核不能修改
            if (dgvTable.Rows[bTableRow].Cells["iFinanceCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]财务已审核，不能进行修改操作！"); return;
            }

            // Mode 1 keeps the shown header and lines for editing. The header grid is locked so
            // the selected row cannot change before saving.
            DataAction = 1;
            ShowPower();
            dgvTable.Enabled = false;
        }
        // 删除
        private void tsDel_Click(object sender, System.EventArgs e)
        {
            // The toolbar delete and the grid's delete-link click both go through tsDelInfo.
            tsDelInfo();
        }
        // 删除数据
        private void tsDelInfo()
        {
            //仓管审核不能删除
            if (dgvTable.Rows[bTableRow].Cells["iKeeperCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]仓管已审核，不能进行删除操作！"); return;
            }
            //财务审核不能删除
            if (dgvTable.Rows[bTableRow].Cells["iFinanceCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]财务已审核，不能进行删除操作！"); return;
            }
            //判断有出库不能删除
            bChildRow = 0;
            // bChildRow is reset to 0 so the outbound check's model is filled from the first line.
            if (OutInfoChildBefine() > 0) { commonbase.MessageBoxShow("此入库单已有出库，不能进行删除操作！"); return; }

            DialogResult dr = commonbase.MessageBoxShowDelete("");
            if (dr == DialogResult.Yes)
            {
                // The header is deleted first, then its lines. The grid row is removed only when
                // both report rows. It is found through DataBoundItem so a sorted grid still
                // removes the right row, and AcceptChanges takes it out of the table instead of
                // leaving a pending deletion.
                int iRecord = DeleteInfo();
                if (iRecord > 0)
                {
                    int iRecordChild = DeleteInfoChildBefine();
                    if (iRecordChild > 0)
                    {
                        commonbase.MessageBoxShowSave("删除",(long)iRecord);
                        ((DataRowView)dgvTable.Rows[bTableRow].DataBoundItem).Row.Delete();
                        ds.Tables[0].AcceptChanges();
                    }
                }
                // After a confirmed delete the screen returns to query mode with a cleared form,
                // and the first remaining row is shown if there is one.
                DataAction = 3;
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
        // 查询
        private void tsQuery_Click(object sender, System.EventArgs e)
        {
            // A new query always starts at page 1, and the form is cleared before the list
            // reloads.
            DataAction = 3;
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ClearText();
            ShowInfo();
            ShowPower();
        }
        //审核
        private void tsCheck_Click(object sender, System.EventArgs e)
        {
            // This general approval button is hidden in the designer. It enters mode 4 and then
            // enables both approval checkboxes, overriding ShowReadOnly's per-mode choice.
            DataAction = 4;
            ShowPower();
            chkKeep.Enabled = true;
            chkCheck.Enabled = true;
        }
        // 仓库审核
        private void tsCheckCK_Click(object sender, System.EventArgs e)
        {
            // Warehouse approval: only the warehouse checkbox and the warehouse approval cells
            // respond in mode 4.
            DataAction = 4;
            ShowPower();
        }
        // 财务审核
        private void tsCheckCW_Click(object sender, System.EventArgs e)
        {
            // Finance approval: only the finance checkbox and the finance approval cells respond
            // in mode 5.
            DataAction = 5;
            ShowPower();
        }
        // 保存
        private void tsSave_Click(object sender, System.EventArgs e)
        {
            int intFlag = 0;
            int intRecord = 0;
            int intRecordChild = 0;
            txtNo.Focus();
            if (DataAction == 4 || DataAction == 5)//审核
            {
                txtNo.Focus();
                //换焦点使编辑有效
                dgvTable.CurrentCell = dgvTable[2, 0];
                // Moving the current cell to the first and then the last row ends the edit on the
                // checkbox cell, so its value reaches the DataSet before SaveInfo; ending the
                // current edit also commits it when the page holds a single row. This throws if the
                // grid has no rows.
                dgvTable.CurrentCell = dgvTable[2, dgvTable.Rows.Count - 1];
                BindingContext[dgvTable.DataSource].EndCurrentEdit();
                // Approval is saved only after confirmation. If the count is zero, the message is
                // shown and the return keeps the screen in approval mode.
                DialogResult dr = commonbase.MessageBoxShowOK("确定要审核当前数据吗？");
                if (dr == DialogResult.Yes)
                {
                    intFlag = SaveInfo();
                    if (intFlag > 0)
                    {
                        commonbase.MessageBoxShowSave("审核",(long)intFlag);
                        int i = dgvTable.RowCount;
                        // After a successful approval save, the first row is selected again.
                        if (int.Parse(i.ToString()) > 0)
                        {
                            bTableRow = 0;
                            //ds,datagridview,选择光标
                            dgvTable.CurrentCell = dgvTable[2, bTableRow];
                        }
                    }
                    else
                    {
                        commonbase.MessageBoxShow("数据未改变！");
                        return;
                    }
                    DataAction = 3;
                    ShowPower();
                    dgvTable.Enabled = true;
                }
            }
            else//0添加；1修改
            {
                // A failed check keeps the current mode, so the user can correct the fields and
                // save again.
                if (CheckInfo())
                {
                    switch (DataAction)
                    {
                        #region case 0
                        case 0:
                            //保存主表单
                            intFlag = InsertInfo();
                            if (intFlag > 0)
                            {
                                bTableID = model.bWEID;
                                txtNo.Tag = bTableID.ToString();
                                //保存子表记录
                                for (int i = 0; i < dgvTableChild.RowCount; i++)
                                {
                                    bChildRow = i;
                                    intRecordChild += InsertInfoChild();
                                }
                                if (intRecordChild > 0)
                                {
                                    commonbase.MessageBoxShowSave("增加",(long)intFlag);
                                    UpdateDataSet(0);
                                    if (int.Parse(dgvTable.RowCount.ToString()) > 0)
                                    {
                                        bTableRow = 0;
                                        dgvTable.CurrentCell = dgvTable[2, bTableRow];
                                    }
                                }
                            }
                            else
                            {
                                Exists();
                                return;
                            }
                            break;
                        #endregion
                        #region case 1
                        case 1:
                            intFlag = UpdateInfo();
                            if (intFlag > 0)
                            {
                                //保存子表记录
                                for (int i = 0; i < dgvTableChild.RowCount; i++)
                                {
                                    bChildRow = i;
                                    // Lines marked "0" were added in this session and are
                                    // inserted. All others already exist and are updated.
                                    if (dgvTableChild.Rows[i].Cells["bWESID"].Value.ToString() == "0")//增加
                                    {
                                        intRecordChild += InsertInfoChild();
                                    }
                                    else//修改
                                    {
                                        intRecordChild += UpdateInfoChild();
                                    }
                                }
                                if (intRecordChild > 0)
                                {
                                    commonbase.MessageBoxShowSave("修改",(long)intFlag);
                                    UpdateDataSet(1);
                                }
                            }
                            else
                            {
                                Exists();
                                return;
                            }
                            break;
                        #endregion
                    }
                    // Reached whenever the header save succeeded, even if no line was written.
                    DataAction = 3;
                    ShowPower();
                    dgvTable.Enabled = true;
                }
            }
        }
        // 返回
        private void tsUndo_Click(object sender, System.EventArgs e)
        {
            // Unsaved approval changes are dropped by reloading the list.
            if (DataAction == 4 || DataAction == 5)
            {
                // Unchecking fires the CheckedChanged handlers while the mode is still 4 or 5.
                // ShowInfo then reloads the page from the database, replacing any edited approval
                // cells.
                chkKeep.Checked = false;
                chkCheck.Checked = false;
                ShowInfo();
            }
            DataAction = 3;
            // The selected row's saved values are restored into the form, which also undoes an add
            // that was cleared or a modify that was abandoned.
            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                ShowInfo(bTableRow);
            }
            ShowPower();
            dgvTable.Enabled = true;
        }
        // 页面设置
        private void tsPageSettings_Click(object sender, System.EventArgs e)
        {
            // Opens the page settings for this report without blocking the form.
            UI.Control.frmPageSettings f = new UI.Control.frmPageSettings("入库单");
            f.Show();
        }
        //打印
        private void tsPrint_Click(object sender, System.EventArgs e)
        {
            // A blank form needs no voucher. A real voucher needs a shown voucher (text not "0")
            // whose warehouse approval cell reads "1".
            if (chkWhite.Checked)
            {
                SetPrintWhite(); //打印空白
            }
            else
            {
                if (txtNo.Text.ToString() == "0") { return; }
                if (dgvTable.Rows[bTableRow].Cells["iKeeperCheck"].Value.ToString() != "1")
                {
                    commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]仓管未审核，不能进行打印操作！"); return;
                }
                SetPrint();
            }
            // Both branches have filled the report fields by this point, and the print form
            // receives them as they stand.
            UI.Control.ReportPrint f = new UI.Control.ReportPrint();
            f.RptReportName = RptReportName;
            f.RptViewerName = RptViewerName;
            f.len = len;
            f.RptParmsName = RptParmsName;
            f.RptParmsValue = RptParmsValue;
            f.Print();
        }
        //预览
        private void tsPreview_Click(object sender, System.EventArgs e)
        {
            // Same checks as printing. The preview form gets the viewer name, count, names and
            // values but not RptReportName.
            if (chkWhite.Checked)
            {
                SetPrintWhite(); //打印空白
            }
            else
            {
                if (txtNo.Text.ToString() == "0") { return; }
                if (dgvTable.Rows[bTableRow].Cells["iKeeperCheck"].Value.ToString() != "1")
                {
                    commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]仓管未审核，不能进行预览操作！"); return;
                }
                SetPrint();
            }
            UI.FrmPublic.frmPrintReport f = new UI.FrmPublic.frmPrintReport();
            f.RptViewerName = RptViewerName;
            f.len = len;
            f.RptParmsName = RptParmsName;
            f.RptParmsValue = RptParmsValue;
            f.WindowState = FormWindowState.Maximized;
            f.Show();
        }
        //打印设置
        private void SetPrint()
        {
            #region 1、创建报表数据源
            new UI.FrmPublic.frmPrintReport();
            RptReportName = "入库单";
            RptViewerName = "FrmPublic.Report.CK.rptWarehousingEntry.rdlc";
            // 83 = 12 header fields + 7 line slots × 10 fields + the company name, the same count
            // as the names array below.
            len = 83;//报表参数个数
            #endregion
            #region 3.10.6.1、填子对象数据，如1对多关系的fk=XXXX编号xh
            //3.10.6.2、创建报表参数对象
            RptParmsName = new string[] {
            "rptdDate","rptNo","rptVariety","rptPayType",
            "rptVendor","rptPactionNo","rptInvoiceNo","rptRemarks","rptChecker","rptBuyer","rptKeeper","rptTotal",
            "rptBinNo1","rptType1","rptVariety1","rptNorm1","rptUnit1","rptQuantity1","rptPiecePrice1","rptTotalPrice1","rptRemarks1","rptManufacturers1",
            "rptBinNo2","rptType2","rptVariety2","rptNorm2","rptUnit2","rptQuantity2","rptPiecePrice2","rptTotalPrice2","rptRemarks2","rptManufacturers2",
            "rptBinNo3","rptType3","rptVariety3","rptNorm3","rptUnit3","rptQuantity3","rptPiecePrice3","rptTotalPrice3","rptRemarks3","rptManufacturers3",
            "rptBinNo4","rptType4","rptVariety4","rptNorm4","rptUnit4","rptQuantity4","rptPiecePrice4","rptTotalPrice4","rptRemarks4","rptManufacturers4",
            "rptBinNo5","rptType5","rptVariety5","rptNorm5","rptUnit5","rptQuantity5","rptPiecePrice5","rptTotalPrice5","rptRemarks5","rptManufacturers5",
            "rptBinNo6","rptType6","rptVariety6","rptNorm6","rptUnit6","rptQuantity6","rptPiecePrice6","rptTotalPrice6","rptRemarks6","rptManufacturers6",
            "rptBinNo7","rptType7","rptVariety7","rptNorm7","rptUnit7","rptQuantity7","rptPiecePrice7","rptTotalPrice7","rptRemarks7","rptManufacturers7",
            "rptCompanyName"};//报表参数个数
            // Values follow the names' order. Slot 1 reads row 0 without a guard, so at least one
            // line must exist. Slots 2 to 7 read row k only when RowCount exceeds k, and are
            // otherwise empty. btnAdd_Click stops at six lines, so slot 7 gets data only if a
            // voucher already holds more.
            RptParmsValue = new object[] { 
            dtpDate.Text.Trim() ,txtNo.Text.Trim() ,cbbArticles.Text.Trim() ,cbbPayType.Text.Trim() , 
            cbbVendor.Text.Trim() ,txtPactionNo.Text.ToString() ,txtInvoiceNo.Text.Trim() ,txtRemarks.Text.Trim() ,cbbChecker.Text.Trim() ,cbbBuyer.Text.ToString() ,cbbKeeper.Text.Trim() ,commonbase.GetNumber(txtTotal.Text.Trim(),2).ToString() ,
            dgvTableChild.Rows[0].Cells["cBinNo"].Value.ToString(),dgvTableChild.Rows[0].Cells["cType"].Value.ToString(),dgvTableChild.Rows[0].Cells["cVariety"].Value.ToString(),dgvTableChild.Rows[0].Cells["cNorm"].Value.ToString(),dgvTableChild.Rows[0].Cells["cUnit"].Value.ToString(),
            dgvTableChild.Rows[0].Cells["fQuantity"].Value.ToString(),commonbase.GetNumber(dgvTableChild.Rows[0].Cells["fPiecePrice"].Value.ToString(),2).ToString(),commonbase.GetNumber(dgvTableChild.Rows[0].Cells["fTotalPrice"].Value.ToString(),2).ToString(),dgvTableChild.Rows[0].Cells["cRemarks"].Value.ToString(),dgvTableChild.Rows[0].Cells["cManufacturers"].Value.ToString(),
            dgvTableChild.RowCount >1?dgvTableChild.Rows[1].Cells["cBinNo"].Value.ToString():"",dgvTableChild.RowCount >1?dgvTableChild.Rows[1].Cells["cType"].Value.ToString():"",dgvTableChild.RowCount >1?dgvTableChild.Rows[1].Cells["cVariety"].Value.ToString():"",dgvTableChild.RowCount >1?dgvTableChild.Rows[1].Cells["cNorm"].Value.ToString():"",dgvTableChild.RowCount >1?dgvTableChild.Rows[1].Cells["cUnit"].Value.ToString():"",
            dgvTableChild.RowCount >1?dgvTableChild.Rows[1].Cells["fQuantity"].Value.ToString():"",dgvTableChild.RowCount >1?commonbase.GetNumber(dgvTableChild.Rows[1].Cells["fPiecePrice"].Value.ToString(),2).ToString():"",dgvTableChild.RowCount >1?commonbase.GetNumber(dgvTableChild.Rows[1].Cells["fTotalPrice"].Value.ToString(),2).ToString():"",dgvTableChild.RowCount >1?dgvTableChild.Rows[1].Cells["cRemarks"].Value.ToString():"",dgvTableChild.RowCount >1?dgvTableChild.Rows[1].Cells["cManufacturers"].Value.ToString():"",
            dgvTableChild.RowCount >2?dgvTableChild.Rows[2].Cells["cBinNo"].Value.ToString():"",dgvTableChild.RowCount >2?dgvTableChild.Rows[2].Cells["cType"].Value.ToString():"",dgvTableChild.RowCount >2?dgvTableChild.Rows[2].Cells["cVariety"].Value.ToString():"",dgvTableChild.RowCount >2?dgvTableChild.Rows[2].Cells["cNorm"].Value.ToString():"",dgvTableChild.RowCount >2?dgvTableChild.Rows[2].Cells["cUnit"].Value.ToString():"",
            dgvTableChild.RowCount >2?dgvTableChild.Rows[2].Cells["fQuantity"].Value.ToString():"",dgvTableChild.RowCount >2?commonbase.GetNumber(dgvTableChild.Rows[2].Cells["fPiecePrice"].Value.ToString(),2).ToString():"",dgvTableChild.RowCount >2?commonbase.GetNumber(dgvTableChild.Rows[2].Cells["fTotalPrice"].Value.ToString(),2).ToString():"",dgvTableChild.RowCount >2?dgvTableChild.Rows[2].Cells["cRemarks"].Value.ToString():"",dgvTableChild.RowCount >2?dgvTableChild.Rows[2].Cells["cManufacturers"].Value.ToString():"",
            dgvTableChild.RowCount >3?dgvTableChild.Rows[3].Cells["cBinNo"].Value.ToString():"",dgvTableChild.RowCount >3?dgvTableChild.Rows[3].Cells["cType"].Value.ToString():"",dgvTableChild.RowCount >3?dgvTableChild.Rows[3].Cells["cVariety"].Value.ToString():"",dgvTableChild.RowCount >3?dgvTableChild.Rows[3].Cells["cNorm"].Value.ToString():"",dgvTableChild.RowCount >3?dgvTableChild.Rows[3].Cells["cUnit"].Value.ToString():"",
            dgvTableChild.RowCount >3?dgvTableChild.Rows[3].Cells["fQuantity"].Value.ToString():"",dgvTableChild.RowCount >3?commonbase.GetNumber(dgvTableChild.Rows[3].Cells["fPiecePrice"].Value.ToString(),2).ToString():"",dgvTableChild.RowCount >3?commonbase.GetNumber(dgvTableChild.Rows[3].Cells["fTotalPrice"].Value.ToString(),2).ToString():"",dgvTableChild.RowCount >3?dgvTableChild.Rows[3].Cells["cRemarks"].Value.ToString():"",dgvTableChild.RowCount >3?dgvTableChild.Rows[3].Cells["cManufacturers"].Value.ToString():"",
            dgvTableChild.RowCount >4?dgvTableChild.Rows[4].Cells["cBinNo"].Value.ToString():"",dgvTableChild.RowCount >4?dgvTableChild.Rows[4].Cells["cType"].Value.ToString():"",dgvTableChild.RowCount >4?dgvTableChild.Rows[4].Cells["cVariety"].Value.ToString():"",dgvTableChild.RowCount >4?dgvTableChild.Rows[4].Cells["cNorm"].Value.ToString():"",dgvTableChild.RowCount >4?dgvTableChild.Rows[4].Cells["cUnit"].Value.ToString():"",
            dgvTableChild.RowCount >4?dgvTableChild.Rows[4].Cells["fQuantity"].Value.ToString():"",dgvTableChild.RowCount >4?commonbase.GetNumber(dgvTableChild.Rows[4].Cells["fPiecePrice"].Value.ToString(),2).ToString():"",dgvTableChild.RowCount >4?commonbase.GetNumber(dgvTableChild.Rows[4].Cells["fTotalPrice"].Value.ToString(),2).ToString():"",dgvTableChild.RowCount >4?dgvTableChild.Rows[4].Cells["cRemarks"].Value.ToString():"",dgvTableChild.RowCount >4?dgvTableChild.Rows[4].Cells["cManufacturers"].Value.ToString():"",
            dgvTableChild.RowCount >5?dgvTableChild.Rows[5].Cells["cBinNo"].Value.ToString():"",dgvTableChild.RowCount >5?dgvTableChild.Rows[5].Cells["cType"].Value.ToString():"",dgvTableChild.RowCount >5?dgvTableChild.Rows[5].Cells["cVariety"].Value.ToString():"",dgvTableChild.RowCount >5?dgvTableChild.Rows[5].Cells["cNorm"].Value.ToString():"",dgvTableChild.RowCount >5?dgvTableChild.Rows[5].Cells["cUnit"].Value.ToString():"",
            dgvTableChild.RowCount >5?dgvTableChild.Rows[5].Cells["fQuantity"].Value.ToString():"",dgvTableChild.RowCount >5?commonbase.GetNumber(dgvTableChild.Rows[5].Cells["fPiecePrice"].Value.ToString(),2).ToString():"",dgvTableChild.RowCount >5?commonbase.GetNumber(dgvTableChild.Rows[5].Cells["fTotalPrice"].Value.ToString(),2).ToString():"",dgvTableChild.RowCount >5?dgvTableChild.Rows[5].Cells["cRemarks"].Value.ToString():"",dgvTableChild.RowCount >5?dgvTableChild.Rows[5].Cells["cManufacturers"].Value.ToString():"",
            dgvTableChild.RowCount >6?dgvTableChild.Rows[6].Cells["cBinNo"].Value.ToString():"",dgvTableChild.RowCount >6?dgvTableChild.Rows[6].Cells["cType"].Value.ToString():"",dgvTableChild.RowCount >6?dgvTableChild.Rows[6].Cells["cVariety"].Value.ToString():"",dgvTableChild.RowCount >6?dgvTableChild.Rows[6].Cells["cNorm"].Value.ToString():"",dgvTableChild.RowCount >6?dgvTableChild.Rows[6].Cells["cUnit"].Value.ToString():"",
            dgvTableChild.RowCount >6?dgvTableChild.Rows[6].Cells["fQuantity"].Value.ToString():"",dgvTableChild.RowCount >6?commonbase.GetNumber(dgvTableChild.Rows[6].Cells["fPiecePrice"].Value.ToString(),2).ToString():"",dgvTableChild.RowCount >6?commonbase.GetNumber(dgvTableChild.Rows[6].Cells["fTotalPrice"].Value.ToString(),2).ToString():"",dgvTableChild.RowCount >6?dgvTableChild.Rows[6].Cells["cRemarks"].Value.ToString():"",dgvTableChild.RowCount >6?dgvTableChild.Rows[6].Cells["cManufacturers"].Value.ToString():"",
            login.getLoginCompanyName};
            #endregion
        }
        //预览、打印空白
        private void SetPrintWhite()
        {
            #region 1、创建报表数据源
            new UI.FrmPublic.frmPrintReport();
            RptReportName = "入库单";
            RptViewerName = "FrmPublic.Report.CK.rptWarehousingEntry.rdlc";
            // Same report and the same 83 parameters as SetPrint.
            len = 83;//报表参数个数
            #endregion
            #region 3.10.6.1、填子对象数据，如1对多关系的fk=XXXX编号xh
            //3.10.6.2、创建报表参数对象
            RptParmsName = new string[] {
            "rptdDate","rptNo","rptVariety","rptPayType",
            "rptVendor","rptPactionNo","rptInvoiceNo","rptRemarks","rptChecker","rptBuyer","rptKeeper","rptTotal",
            "rptBinNo1","rptType1","rptVariety1","rptNorm1","rptUnit1","rptQuantity1","rptPiecePrice1","rptTotalPrice1","rptRemarks1","rptManufacturers1",
            "rptBinNo2","rptType2","rptVariety2","rptNorm2","rptUnit2","rptQuantity2","rptPiecePrice2","rptTotalPrice2","rptRemarks2","rptManufacturers2",
            "rptBinNo3","rptType3","rptVariety3","rptNorm3","rptUnit3","rptQuantity3","rptPiecePrice3","rptTotalPrice3","rptRemarks3","rptManufacturers3",
            "rptBinNo4","rptType4","rptVariety4","rptNorm4","rptUnit4","rptQuantity4","rptPiecePrice4","rptTotalPrice4","rptRemarks4","rptManufacturers4",
            "rptBinNo5","rptType5","rptVariety5","rptNorm5","rptUnit5","rptQuantity5","rptPiecePrice5","rptTotalPrice5","rptRemarks5","rptManufacturers5",
            "rptBinNo6","rptType6","rptVariety6","rptNorm6","rptUnit6","rptQuantity6","rptPiecePrice6","rptTotalPrice6","rptRemarks6","rptManufacturers6",
            "rptBinNo7","rptType7","rptVariety7","rptNorm7","rptUnit7","rptQuantity7","rptPiecePrice7","rptTotalPrice7","rptRemarks7","rptManufacturers7",
            "rptCompanyName"};//报表参数个数
            // Only the date from dtpWhite and the company name are filled. The other 81 slots are
            // empty strings: 3 more in the first row, 8 in the next and 14 groups of 5.
            RptParmsValue = new object[] { 
            dtpWhite.Value , "" , "" , "" , 
            "" , "" , "" , "" , "" , "" , "" , "" ,
            "","","","","",
            "","","","","",
            "","","","","",
            "","","","","",
            "","","","","",
            "","","","","",
            "","","","","",
            "","","","","",
            "","","","","",
            "","","","","",
            "","","","","",
            "","","","","",
            "","","","","",
            "","","","","",
            login.getLoginCompanyName};

            #endregion
        }

        // 导出Excel
        private void tsExcel_Click(object sender, System.EventArgs e)
        {
            // Exports what dgvTable currently shows, which is only the loaded page unless the
            // all-data page size is chosen.
            string fileBillNo = "入库单";
            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "Excel文件|*.xls";
            saveDialog.FileName = fileBillNo.Trim();
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveDialog.FileName;
                commonbase.ExportExcel(fileBillNo.Trim(), fileName.Trim(), dgvTable); 
            }
        }

        // 首页
        private void tsTop_Click(object sender, System.EventArgs e)
        {
            // All four paging buttons set PageIndex and let ShowInfo clamp it to the valid range.
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        // 上一页
        private void tsLeft_Click(object sender, System.EventArgs e)
        {
            // From page 1 this asks for page 0, and ShowInfo turns that back into 1.
            pagemodel.PageIndex = pagemodel.PageIndex - 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        // 下一页
        private void tsRight_Click(object sender, System.EventArgs e)
        {
            // Past the last page, ShowInfo turns the request back into PageCount.
            pagemodel.PageIndex = pagemodel.PageIndex + 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        // 尾页
        private void tsBottom_Click(object sender, System.EventArgs e)
        {
            // Uses PageCount from the last query. When that is 0, the index becomes 0 and is
            // clamped to 1.
            pagemodel.PageIndex = pagemodel.PageCount;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        // 刷新
        private void tsRefresh_Click(object sender, System.EventArgs e)
        {
            // Unlike tsQuery_Click, this also reloads the permission record, so permission changes
            // take effect without reopening the form.
            DataAction = 3;
            // The page box and pagemodel.PageIndex both go back to the first page.
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = "1";
            ClearText();
            ShowInfo();
            LoadPower();
            ShowPower();
            dgvTable.Enabled = true;
        }
        // 退出
        private void tsExit_Click(object sender, System.EventArgs e)
        {
            // Closes the form; nothing pending is saved.
            this.Close();
        }
        // 明细表单CellClick,删除
        private void dgvTableChild_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked row is always recorded, even a header-row index of -1, before the mode
            // decides what the click does.
            if (bChildRow != e.RowIndex)
            {
                bChildRow = e.RowIndex;
            }
            if (this.DataAction == 3)//查询
            {
                //行判断
                if (e.RowIndex < 0) { return; }
                if (dgvTableChild[e.ColumnIndex, e.RowIndex].Value.ToString() == "删除")
                {
                    // Deleting the only line removes the whole voucher through tsDelInfo, so a
                    // saved voucher is never left without lines.
                    if (dgvTableChild.Rows.Count == 1)
                    {
                        tsDelInfo();
                        return;
                    }
                    //仓管审核不能删除
                    if (dgvTable.Rows[bTableRow].Cells["iKeeperCheck"].Value.ToString() == "1")
                    {
                        commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]仓管已审核，不能进行删除操作！"); return;
                    }
                    //财务审核不能删除
                    if (dgvTable.Rows[bTableRow].Cells["iFinanceCheck"].Value.ToString() == "1")
                    {
                        commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]财务已审核，不能进行删除操作！"); return;
                    }
                    //判断有出库不能删除
                    if (OutInfoChild() > 0) { commonbase.MessageBoxShow("此入库单已有出库，不能进行删除操作！"); return; }

                    DialogResult dr = commonbase.MessageBoxShowDelete("");
                    if (dr == DialogResult.Yes)
                    {
                        modelChild.bWESID = int.Parse(dgvTableChild.Rows[e.RowIndex].Cells["bWESID"].Value.ToString());
                        modelChild.cSubstationNo = login.getLoginCompanyNo;
                        modelChild.cRuName = login.getLoginName;

                        // Only the line key, company and user are set before the database delete.
                        int iRecordChild = bllChild.Delete(modelChild);
                        if (iRecordChild > 0)
                        {
                            commonbase.MessageBoxShowSave("删除",(long)iRecordChild);
                            // The row is removed from dsChild at the grid's index and accepted so
                            // the indices stay aligned. The total is then recomputed from the
                            // remaining lines and written to txtTotal and to the header grid's
                            // total cell.
                            dsChild.Tables["ds"].Rows[e.RowIndex].Delete();
                            dsChild.Tables["ds"].AcceptChanges();
                            //改变合计金额，主表datatable/datagridview
                            decimal TotalPrice = 0;
                            for (int i = 0; i < dgvTableChild.Rows.Count; i++)
                            {
                                TotalPrice += Convert.ToDecimal(dgvTableChild.Rows[i].Cells["fTotalPrice"].Value.ToString());
                            }
                            txtTotal.Text = TotalPrice.ToString();
                            dgvTable.Rows[bTableRow].Cells["fTotal"].Value = TotalPrice.ToString();
                        }
                    }
                }
            }
            else//增加,修改
            {
                //行判断
                if (e.RowIndex < 0) { return; }
                // In add and modify modes, only unsaved lines (key 0) can be removed, and only
                // from dsChild. Delete clicks on saved lines do nothing here.
                if (dgvTableChild[e.ColumnIndex, e.RowIndex].Value.ToString() == "删除")
                {
                    modelChild.bWESID = int.Parse(dgvTableChild.Rows[e.RowIndex].Cells["bWESID"].Value.ToString());
                    if (modelChild.bWESID == 0)
                    {
                        DialogResult dr = commonbase.MessageBoxShowDelete("");
                        if (dr == DialogResult.Yes)
                        {
                            dsChild.Tables["ds"].Rows[e.RowIndex].Delete();
                            dsChild.Tables["ds"].AcceptChanges();
                        }
                    }
                }
                else
                {
                    // Clicking any other cell just selects the line for btnModify_Click.
                    bChildRow = e.RowIndex;
                }
            }
        }
        // 明细表单CellDoubleClick,修改
        private void dgvTableChild_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Outside query mode, double-clicking a line other than on its delete link opens the
            // line editor.
            if (DataAction == 3) { return; }//查询不可修改
            //行判断
            if (e.RowIndex < 0) { return; }
            if (dgvTableChild[e.ColumnIndex, e.RowIndex].Value.ToString() != "删除")
            {
                bChildRow = e.RowIndex;
                SetModify();
            }
        }
        // 明细datagridview行号
        private void dgvTableChild_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based line number in the row header, right-aligned and vertically
            // centred.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgvTableChild.RowHeadersDefaultCellStyle.Font, rectangle, dgvTableChild.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        // 主表单
        private void dgvTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The form is refreshed only when a different data row is clicked, so clicking the
            // shown row keeps unsaved field edits. In query mode, clicking the delete link deletes
            // the voucher.
            if (e.RowIndex >= 0 && bTableRow != e.RowIndex)
            {
                bTableRow = e.RowIndex;
                ShowInfo(bTableRow);
            }
            if (this.DataAction == 3)//查询
            {
                //行判断
                if (e.RowIndex < 0) { return; }
                if (e.ColumnIndex < 0) { return; }

                if (dgvTable[e.ColumnIndex, e.RowIndex].Value.ToString() == "删除")
                {
                    tsDelInfo();
                }
            }
        }
        // 主表datagridview行号
        private void dgvTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            // Adds RecordIndexBegin from the last query to the row index, so the first row on any
            // page shows RecordIndexBegin and numbering carries across pages.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + pagemodel.RecordIndexBegin).ToString(), dgvTable.RowHeadersDefaultCellStyle.Font, rectangle, dgvTable.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        // 页面大小
        private void tsPageIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies a typed page number through ShowInfo, which clamps it. Every other key
            // goes to commonbase.txtKeyPress.
            if (e.KeyChar == (char)13)
            {
                // Text that is not a number, such as an empty box, is ignored. The key filter below
                // limits what can be typed.
                int iPageIndex;
                if (int.TryParse(tsPageIndex.Text, out iPageIndex))
                {
                    pagemodel.PageIndex = iPageIndex;
                    ShowInfo();
                }
            }
            else
            {
                commonbase.txtKeyPress(sender, e);
            }
        }
        // 记录大小
        private void tsPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies a new page size and restarts at page 1. ShowInfo resets a size that is
            // not a positive number to 50.
            if (e.KeyChar == (char)13)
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
        #endregion

        #region 事件 页面设置

        private void cbbArticlesQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A chosen category limits the type combo to that category's 3-character types. A
            // blank category shows every type that has one.
            if (cbbArticlesQuery.Text.Trim() != "")
            {
                dvType.RowFilter = "len(cNormNo)=3 AND cArticles='" + cbbArticlesQuery.Text.Trim() + "'";
            }
            else
            {
                dvType.RowFilter = "len(cNormNo)=3 AND cArticles is not null";
            }
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            cbbTypeQuery.Text = "";
        }

        private void cbbTypeQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen type's first 3 characters become a prefix match on the names' cLastNorm.
            // For example, a type starting "101" keeps names whose cLastNorm starts with "101".
            if (cbbTypeQuery.Text.Trim() != "")
            {
                dvVariety.RowFilter = "len(cNormNo)=7 AND cLastNorm like '" + commonbase.Left(cbbTypeQuery.Text.Trim(), 3) + "%'";
            }
            else
            {
                dvVariety.RowFilter = "len(cNormNo)=7 AND cLastNorm is not null";
            }
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";
        }

        private void cbbVarietyQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Specs are kept when their cLastName contains the chosen name. Quotes are doubled so
            // the RowFilter literal stays intact.
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                dvNorm.RowFilter = "len(cNormNo)=10 AND cLastName like '%" + cbbVarietyQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            else
            {
                dvNorm.RowFilter = "len(cNormNo)=10 AND cLastName is not null";
            }
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";
        }

        /// <summary>
        /// Sets or clears warehouse approval on every row of the current page. Approving stamps the
        /// login name and the current time, and clearing resets the flag to 0 and the time to
        /// DBNull. Nothing is written until tsSave_Click calls SaveInfo.
        /// </summary>
        private void chkKeep_CheckedChanged(object sender, EventArgs e)
        {
            int i = 0;
            i = dgvTable.Rows.Count;
            if (i > 0)
            {
                if (chkKeep.Checked)
                {
                    for (int j = 0; j < i; j++)
                    {
                        dgvTable.Rows[j].Cells["iKeeperCheck"].Value = 1;
                        dgvTable.Rows[j].Cells["cKeeperCheck"].Value = login.getLoginName;
                        dgvTable.Rows[j].Cells["dKeeperCheck"].Value = DateTime.Now; ;
                    }
                }
                else
                {
                    for (int j = 0; j < i; j++)
                    {
                        dgvTable.Rows[j].Cells["iKeeperCheck"].Value = 0;
                        dgvTable.Rows[j].Cells["cKeeperCheck"].Value = null;
                        dgvTable.Rows[j].Cells["dKeeperCheck"].Value = DBNull.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Same bulk toggle for the finance approval columns, also saved only by tsSave_Click.
        /// </summary>
        private void chkCheck_CheckedChanged(object sender, EventArgs e)
        {
            int i = 0;
            i = dgvTable.Rows.Count;
            if (i > 0)
            {
                if (chkCheck.Checked)
                {
                    for (int j = 0; j < i; j++)
                    {
                        dgvTable.Rows[j].Cells["iFinanceCheck"].Value = 1;
                        dgvTable.Rows[j].Cells["cFinanceCheck"].Value = login.getLoginName;
                        dgvTable.Rows[j].Cells["dFinanceCheck"].Value = DateTime.Now; ;
                    }
                }
                else
                {
                    for (int j = 0; j < i; j++)
                    {
                        dgvTable.Rows[j].Cells["iFinanceCheck"].Value = 0;
                        dgvTable.Rows[j].Cells["cFinanceCheck"].Value = null;
                        dgvTable.Rows[j].Cells["dFinanceCheck"].Value = DBNull.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles one row's approval when its checkbox column is clicked in the matching mode. The
        /// column is identified by header text, so renaming a header would disable the toggle.
        /// </summary>
        private void dgvTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int iRow = e.RowIndex;
            int iColumn = e.ColumnIndex;
            if (iRow < 0) { return; }
            if (DataAction == 4 && dgvTable.Columns[iColumn].HeaderText == "仓库审核")
            {
                // The approver name decides the state, not the checkbox. A DBNull name prints as
                // an empty string, so a row loaded without an approver counts as unapproved and
                // gets approved.
                if (dgvTable.Rows[iRow].Cells["cKeeperCheck"].Value.ToString() == "")
                {
                    dgvTable.Rows[iRow].Cells["iKeeperCheck"].Value = 1;
                    dgvTable.Rows[iRow].Cells["cKeeperCheck"].Value = login.getLoginName;
                    dgvTable.Rows[iRow].Cells["dKeeperCheck"].Value = DateTime.Now; ;
                }
                else
                {
                    dgvTable.Rows[iRow].Cells["iKeeperCheck"].Value = 0;
                    dgvTable.Rows[iRow].Cells["cKeeperCheck"].Value = null;
                    dgvTable.Rows[iRow].Cells["dKeeperCheck"].Value = DBNull.Value;
                }
            }
            if (DataAction == 5 && dgvTable.Columns[iColumn].HeaderText == "财务审核")
            {
                // Same rule for finance: an empty finance approver name means approve, anything
                // else clears the flag, name and time.
                if (dgvTable.Rows[iRow].Cells["cFinanceCheck"].Value.ToString() == "")
                {
                    dgvTable.Rows[iRow].Cells["iFinanceCheck"].Value = 1;
                    dgvTable.Rows[iRow].Cells["cFinanceCheck"].Value = login.getLoginName;
                    dgvTable.Rows[iRow].Cells["dFinanceCheck"].Value = DateTime.Now; ;
                }
                else
                {
                    dgvTable.Rows[iRow].Cells["iFinanceCheck"].Value = 0;
                    dgvTable.Rows[iRow].Cells["cFinanceCheck"].Value = null;
                    dgvTable.Rows[iRow].Cells["dFinanceCheck"].Value = DBNull.Value;
                }
            }
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // ShowInfo applies the date range only while chkDate is checked. The pickers follow
            // its state so an unused range cannot be edited.
            dtpDateQuery1.Enabled = chkDate.Checked;
            dtpDateQuery3.Enabled = chkDate.Checked;
        }
        #endregion

    }
}
