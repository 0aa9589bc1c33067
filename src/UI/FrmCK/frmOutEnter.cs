/*
 * Manages outbound stock slips: a paged master grid of slip headers, an edit panel for the
 * selected header, and a detail grid of its item lines. The mode field DataAction drives
 * everything: 0 add, 1 modify, 3 browse, 4 warehouse approval, 5 finance approval. Each toolbar
 * handler sets the mode and then calls ShowPower, which enables buttons from the permission record
 * LoadPower fetched. ShowInfo() builds SQL filters from the query tab and loads one page into ds.
 * ShowInfo(int) copies a master row into the edit fields, and ShowChild loads that slip's lines
 * into dsChild. Saving writes the header through bll first, then every line through bllChild under
 * the new header id; approval edits grid cells in place and hands the whole page to bll.Save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace UI.FrmCK
{
    public partial class frmOutEnter : Form
    {
        /// <summary>
        /// Id of the slip whose lines ShowChild loads. ShowInfo(int) sets it from txtNo.Tag, and
        /// the insert path sets it from model.bOEID once the header is written.
        /// </summary>
        int bTableID = 0;
        /// <summary>
        /// Index of the selected master row in dgvTable. The modify, delete and print checks read
        /// approval cells from this row, and UpdateDataSet edits ds through DefaultView at this
        /// index. Refresh, delete and save reset it to 0.
        /// </summary>
        int bTableRow;
        /// <summary>
        /// Index of the detail row that SetModelChild reads. The save and delete loops set it
        /// before each line call, and clicks or double-clicks in the detail grid set it before
        /// SetModify.
        /// </summary>
        int bChildRow;
        /// <summary>
        /// Report settings filled by SetPrint or SetPrintWhite, then copied onto the print or
        /// preview form. RptParmsName and RptParmsValue are parallel arrays whose length is held in
        /// len.
        /// </summary>
        string RptReportName;
        string RptViewerName;
        int len;
        string[] RptParmsName;
        object[] RptParmsValue;
        DataSet RptDs;
        string RpsDsName;

        /// <summary>
        /// Permission record for the logged-in user under the form key "CK_OutEnterFrm". In browse
        /// mode its bAdd, bModify, bDelete, bCheck, bCheckCK, bCheckCW, bQuery, bPrint and bExcel
        /// flags decide which toolbar buttons ShowPower enables.
        /// </summary>
        Maticsoft.BLL.Main.frmMain bllMain = new Maticsoft.BLL.Main.frmMain();
        Maticsoft.Model.Main.frmMain modelMain = new Maticsoft.Model.Main.frmMain();
        /// <summary>
        /// Header business object and a single shared header model. InsertInfo, UpdateInfo and
        /// DeleteInfo all fill this model. The add path reads model.bOEID and model.cNo back after
        /// bll.Add to show the new slip.
        /// </summary>
        Maticsoft.BLL.CK.CK_T_OutEnter bll = new Maticsoft.BLL.CK.CK_T_OutEnter();
        Maticsoft.Model.CK.CK_T_OutEnter model = new Maticsoft.Model.CK.CK_T_OutEnter();
        /// <summary>
        /// Line business object and a shared line model. modelChild also carries a line into and
        /// out of the frmOutEnterSub dialog, and SetModelChild refills it from a grid row before
        /// every line write.
        /// </summary>
        Maticsoft.BLL.CK.CK_T_OutEnterSub bllChild = new Maticsoft.BLL.CK.CK_T_OutEnterSub();
        Maticsoft.Model.CK.CK_T_OutEnterSub modelChild = new Maticsoft.Model.CK.CK_T_OutEnterSub();
        /// <summary>
        /// Supplies the item category list and the type, name and spec lists used by the query
        /// combos and passed to the line dialog.
        /// </summary>
        Maticsoft.BLL.CK.CK_T_VarietyNorm bllVarietyNorm = new Maticsoft.BLL.CK.CK_T_VarietyNorm();

        /// <summary>
        /// Shared helpers used throughout: message boxes, string, date and number conversion, Left,
        /// Excel export and key filtering.
        /// </summary>
        Common.CommonBase commonbase = new Common.CommonBase();
        Common.MyDataGridViewPrinter MyDataGridViewPrinter = new Common.MyDataGridViewPrinter();
        Common.Login login = new Common.Login();

        /// <summary>
        /// Paging state passed by ref to bll.GetList. This form sets PageIndex and PageSize, and
        /// reads RecordCount, PageCount and RecordIndexBegin back for the status text, clamping and
        /// row numbering.
        /// </summary>
        Maticsoft.Model.Public.PageInfo pagemodel = new Maticsoft.Model.Public.PageInfo();
        /// <summary>
        /// The current page of slip headers, bound to dgvTable through its DefaultView. The
        /// approval checkboxes, UpdateDataSet and deletes change it in place without a re-query.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Lines of the slip being shown or edited, held in a table named "ds" and bound to
        /// dgvTableChild. Lines added in the form carry bOESID 0 until they are saved.
        /// </summary>
        DataSet dsChild = new DataSet();
        DataSet dsVarietyName = new DataSet();
        DataSet dsArticles = new DataSet();
        /// <summary>
        /// Full result sets for categories, types, names and specs. The dv views over them give the
        /// cascading query combos their filtered lists, and dsType, dsVariety and dsNorm are also
        /// handed to frmOutEnterSub.
        /// </summary>
        DataSet dsType = new DataSet();
        DataSet dsVariety = new DataSet();
        DataSet dsNorm = new DataSet();
        DataView dvType = new DataView();
        DataView dvVariety = new DataView();
        DataView dvNorm = new DataView();
        /// <summary>
        /// The form starts in browse mode (3), so the first ShowPower call enables buttons from the
        /// permission flags.
        /// </summary>
        int DataAction = 3;
   
        public frmOutEnter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. LoadCbb creates the dv views and binds the lists before
        /// ClearQueryText blanks them. ClearText gives the detail grid an empty line table.
        /// ShowInfo loads the first page, and LoadPower must fill modelMain before ShowPower reads
        /// it.
        /// </summary>
        private void frmOutEnter_Load(object sender, EventArgs e)
        {
            LoadCbb();
            ClearQueryText();
            ClearText();
            ShowInfo();
            LoadPower();
            ShowPower();
        }

        private void LoadCbb()
        {
            string sWhere = "";

            //绑定物品类别 
            dsArticles = bllVarietyNorm.GetListItemTypes();
            // The query category combo gets plain string items with a leading empty entry, so
            // choosing it means "any category". Changing the selection fires
            // cbbArticlesQuery_SelectedIndexChanged, which refilters the type list.
            cbbArticlesQuery.Items.Clear();
            cbbArticlesQuery.Items.Add("");
            for (int i = 0; i < dsArticles.Tables[0].Rows.Count; i++)
            {
                cbbArticlesQuery.Items.Add(dsArticles.Tables[0].Rows[i]["cItemTypesName"].ToString());
            }
            // The edit-panel category combo is bound to its own fetch of the same list. Setting
            // Text to "" leaves nothing shown until a slip is loaded or the user picks one.
            cbbArticles.DataSource = bllVarietyNorm.GetListItemTypes().Tables[0].DefaultView;
            cbbArticles.DisplayMember = "cItemTypesName";
            cbbArticles.Text = "";

            //绑定类型 
            sWhere = " AND iNormRange IN (1)";
            // Types are the iNormRange 1 rows, and the view keeps only those whose cNormNo is
            // three characters long. cbbArticlesQuery_SelectedIndexChanged later replaces this
            // filter but keeps the length test.
            dsType = bllVarietyNorm.GetListVarietyNorm(sWhere);
            dvType = new DataView(dsType.Tables[0]);
            dvType.RowFilter = "len(cNormNo)=3";
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            cbbTypeQuery.Text = "";

            //绑定品名 
            sWhere = " AND iNormRange IN (2)";
            // Names are the iNormRange 2 rows with seven-character codes.
            // cbbTypeQuery_SelectedIndexChanged narrows this view to the chosen type's prefix.
            dsVariety = bllVarietyNorm.GetListVarietyNorm(sWhere);
            dvVariety = new DataView(dsVariety.Tables[0]);
            dvVariety.RowFilter = "len(cNormNo)=7";
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";

            //绑定规格型号
            sWhere = " AND iNormRange IN (3)";
            // Specs are the iNormRange 3 rows with ten-character codes.
            // cbbVarietyQuery_SelectedIndexChanged narrows this view by the chosen name.
            dsNorm = bllVarietyNorm.GetListVarietyNorm(sWhere);
            dvNorm = new DataView(dsNorm.Tables[0]);
            dvNorm.RowFilter = "len(cNormNo)=10";
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";

            //绑定使用单位  
            cbbUseFirmQuery.DataSource = bll.GetListShipmenter("").Tables[0].DefaultView;
            cbbUseFirmQuery.DisplayMember = "cShipmenter";
            cbbUseFirmQuery.Text = "";
            cbbUseFirm.DataSource = bll.GetListShipmenter("").Tables[0].DefaultView;
            cbbUseFirm.DisplayMember = "cShipmenter";
            cbbUseFirm.Text = "";

            //绑定使用对象 
            cbbUserQuery.DataSource = bll.GetListProjectType("").Tables[0].DefaultView;
            cbbUserQuery.DisplayMember = "cProjectType";
            cbbUserQuery.Text = "";
            cbbUser.DataSource = bll.GetListProjectType("").Tables[0].DefaultView;
            cbbUser.DisplayMember = "cProjectType";
            cbbUser.Text = "";
        }

        private void ClearQueryText()
        {
            // Resets every query filter. It checks the date box and sets both dates to today, so
            // the first ShowInfo lists only slips dated today until the user widens the range.
            cbbArticlesQuery.Text = "";
            cbbTypeQuery.Text = "";
            cbbVarietyQuery.Text = "";
            cbbNormQuery.Text = "";
            cbbUseFirmQuery.Text = "";
            txtNoQuery1.Text = "";
            txtNoQuery2.Text = "";
            cbbKeeperCheckQuery.Text = "";
            cbbFinanceCheckQuery.Text = "";
            chkDate.Checked = true;
            dtpDateQuery1.Value = System.DateTime.Today;
            dtpDateQuery3.Value = System.DateTime.Today;
            cbbUserQuery.Text = "";
        }

        private void ClearText()
        {
            // A Tag and Text of "0" mean no slip is loaded. tsPrint and tsPreview return early on
            // this text, and a freshly added slip is inserted with this placeholder number.
            txtNo.Tag = "0";
            txtNo.Text = "0";
            dtpDate.Value = System.DateTime.Today;
            txtRemarks.Text = "";
            cbbArticles.Text = "";

            txtTotal.Text = "0";
            cbbKeeper.Text = "";
            cbbUseFirm.Text = "";
            cbbUser.Text = "";
            chkWhite.Checked = false;
            // Fetching lines for bOEID 0 gives dsChild a "ds" table with the line columns. SetAdd
            // can then append new lines to it before any slip has been saved.
            string sWhere = " AND bOEID = 0";
            dsChild = bllChild.GetList(sWhere);
            dgvTableChild.DataSource = dsChild.Tables["ds"].DefaultView;
        }

        private void frmOutEnter_Resize(object sender, EventArgs e)
        {
            // Stretches both grids and the tab control to the form width, with a 10-pixel margin,
            // and the master grid down to the bottom, with 35 pixels spare. This is skipped while
            // minimized, when the form's size is not its working size.
            if (this.WindowState != FormWindowState.Minimized)
            {
                dgvTable.Height = this.Height - dgvTable.Top - 35;
                dgvTable.Width = this.Width - dgvTable.Left - 10;
                dgvTableChild.Width = this.Width - dgvTableChild.Left - 10;
                tc.Width = this.Width - tc.Left - 10;
            }
        }

        #region 控制按钮权限
        private void LoadPower()
        {
            // Looks up permissions by the logged-in user's archive id and this form's key. The
            // result stays in modelMain until the next refresh.
            modelMain = bllMain.GetModel((int)login.getArchivesInfoID, "CK_OutEnterFrm");
        }

        private void ShowPower()
        {
            // Every button starts disabled, and the switch below enables only those the current
            // mode allows. A mode not listed leaves them all off.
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
                case 0:  //新增
                    // In the edit modes (0, 1, 2) the header fields and the line buttons are
                    // unlocked. Only Save and Undo are enabled, so the user must finish or cancel
                    // before doing anything else.
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 1:  //修改
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 2:  //删除
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 4:  //仓库审核
                    // In the approval modes the header fields stay locked and only Save and Undo
                    // are on. ShowReadOnly unlocks the bulk checkbox that matches the mode.
                    ShowReadOnly(true);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 5:  //财务审核
                    ShowReadOnly(true);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 3:  //浏览
                    ShowReadOnly(true);
                    tsCopy.Enabled = modelMain.bAdd;
                    tsAdd.Enabled = modelMain.bAdd;
                    // Modify, delete and the approval buttons act on the selected master row, so
                    // they stay off when the current page is empty.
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
                    // The paging buttons are always on in browse mode. ShowInfo clamps any
                    // out-of-range page index they produce.
                    tsTop.Enabled = true;
                    tsLeft.Enabled = true;
                    tsRight.Enabled = true;
                    tsBottom.Enabled = true;
                    break;
            }
        }

        private void ShowReadOnly(bool bReadOnly)
        {
            // bEnable is the inverse of bReadOnly. Combos and buttons use Enabled, while
            // txtRemarks uses ReadOnly so its text can still be selected.
            bool bEnable;
            if (bReadOnly)
                bEnable = false;
            else
                bEnable = true;

            dtpDate.Enabled = bEnable;
            txtRemarks.ReadOnly = bReadOnly;
            cbbArticles.Enabled = bEnable;
            cbbKeeper.Enabled = bEnable;
            cbbUseFirm.Enabled = bEnable;
            cbbUser.Enabled = bEnable;
            btnAdd.Enabled = bEnable;
            btnModify.Enabled = bEnable;
            // The bulk approval boxes depend only on the mode, not on the argument: chkKeep in
            // mode 4, chkCheck in mode 5. tsCheck_Click turns both on after this runs.
            if (DataAction == 4)
                chkKeep.Enabled = true;
            else
                chkKeep.Enabled = false;
            if (DataAction == 5)
                chkCheck.Enabled = true;
            else
                chkCheck.Enabled = false;
        } 
        #endregion

        #region 数据检查

        /// <summary>
        /// 检查输入内容是否为空
        /// </summary>
        /// <returns></returns>
        private bool CheckInfo()
        {
            // Checks run in a fixed order, and the first failure shows a message, focuses the
            // offending control and returns false. The order is: required category, firm and user;
            // firm and user must match a list item; at least one line; each line's category must
            // match the header. On success it also defaults the keeper and recomputes the total.
            if (string.IsNullOrEmpty(cbbArticles.Text.Trim())) //物品类别 
            {
                commonbase.MessageBoxShowCheck("物品类别");
                cbbArticles.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cbbUseFirm.Text.Trim())) //使用单位 
            {
                commonbase.MessageBoxShowCheck("使用单位");
                cbbUseFirm.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cbbUser.Text.Trim())) //使用对象 
            {
                commonbase.MessageBoxShowCheck("使用对象");
                cbbUser.Focus();
                return false;
            }
            //系统限制输入使用对象中 
            int iIndex;
            if (cbbUseFirm.Text.Trim() != "") //检查输入合法性 
            {
                // FindString finds the first list item that begins with the given text, ignoring
                // case. A typed prefix of a real firm therefore passes, while text matching no
                // item's start returns -1 and is rejected.
                iIndex = cbbUseFirm.FindString(cbbUseFirm.Text.Trim());
                if (iIndex == -1)
                {
                    commonbase.MessageBoxShow("使用单位输入不正确，请重新选择！");
                    cbbUseFirm.Focus();
                    return false;
                }
            }
            if (cbbUser.Text.Trim() != "") //检查输入合法性 
            {
                iIndex = cbbUser.FindString(cbbUser.Text.Trim());
                if (iIndex == -1)
                {
                    commonbase.MessageBoxShow("使用对象输入不正确，请重新选择！");
                    cbbUser.Focus();
                    return false;
                }
            }

            //出库记录单中有内容 
            if (dgvTableChild.Rows.Count == 0)
            {
                // A slip with no lines is refused before any database write, and focus goes to the
                // add-line button.
                commonbase.MessageBoxShow("没有出库记录单，请重新“新增入库行”！");
                btnAdd.Focus();
                return false;
            }

            //检查出库记录单中的物品类别 
            int iTypes = dsType.Tables[0].Rows.Count;
            // For each line, the first three characters of cCode are compared with every type's
            // cNormNo. If the line's code starts with type T's number but T's cArticles differs
            // from the header category, the slip is rejected and the message names line k + 1.
            // Lines whose prefix matches no type pass this check.
            if (iTypes > 0)
            {
                for (int k = 0; k < dgvTableChild.Rows.Count; k++)
                {
                    for (int i = 0; i < iTypes; i++)
                    {
                        if (commonbase.Left(dgvTableChild.Rows[k].Cells["cCode"].Value.ToString(), 3) == dsType.Tables[0].Rows[i]["cNormNo"].ToString()
                            && cbbArticles.Text.Trim() != dsType.Tables[0].Rows[i]["cArticles"].ToString())
                        {
                            commonbase.MessageBoxShow("第" + (k + 1) + "条记录的物品类别和其它记录不符合，请检查！");
                            return false;
                        }
                    }
                }
            }

            //默认经办人 
            if (string.IsNullOrEmpty(cbbKeeper.Text.Trim())) //仓管人员
            {
                // A blank keeper is filled with the logged-in user's name, so the saved header
                // always names someone.
                cbbKeeper.Text = login.getLoginName;
            }

            //计算合计金额
            decimal dTotal = 0;
            // The total is the sum of fTotalPrice over all lines, written to txtTotal for SetModel
            // to read. For example, lines of 12.50 and 7.25 give "19.75".
            for (int i = 0; i < dgvTableChild.Rows.Count; i++)
            {
                dTotal += Convert.ToDecimal(dgvTableChild.Rows[i].Cells["fTotalPrice"].Value.ToString());
            }
            txtTotal.Text = dTotal.ToString();

            return true;
        }

        private void Exists()
        {
            // Called when bll.Add or bll.Update returns 0 or less. It shows the common "exists"
            // message and selects the slip number so the user can see which slip failed.
            commonbase.MessageBoxShowExists();
            txtNo.SelectionStart = 0;
            txtNo.SelectionLength = txtNo.Text.Length;
            txtNo.Focus();
        } 
        #endregion

        #region UI数据对象转换到Mode

        private void SetModel()
        {
            // Copies the edit panel into model. The company number and recording user come from
            // the login, not from the screen, and bOEID is left for the caller to set first.
            model.cSubstationNo = login.getLoginCompanyNo; //cSubstationNo

            // For a new slip txtNo still holds "0" from ClearText. After the insert, UpdateDataSet
            // shows model.cNo instead.
            model.cNo = commonbase.GetStringValue(txtNo.Text.Trim());
            model.dDate = commonbase.GetDateValue(dtpDate.Value);
            model.cUseFirm = commonbase.GetStringValue(cbbUseFirm.Text.Trim());
            model.cUser = commonbase.GetStringValue(cbbUser.Text.Trim());
            model.cArticles = commonbase.GetStringValue(cbbArticles.Text.Trim());
            model.cRemarks = commonbase.GetStringValue(txtRemarks.Text.Trim());
            // The total is read from txtTotal, which CheckInfo has just recomputed, and converted
            // with commonbase.GetNumber using 2 as its decimals argument.
            model.fTotal = commonbase.GetNumber(txtTotal.Text.ToString(), 2);
            model.cKeeper = commonbase.GetStringValue(cbbKeeper.Text.Trim());
            model.cRuName = login.getLoginName; //cRuName
        }

        private void SetModelChild()
        {
            // Reads detail row bChildRow, so callers must set bChildRow to a valid row first. The
            // header id comes from txtNo.Tag, which must already hold the saved header's id when a
            // new slip's lines are inserted.
            modelChild.bOESID = int.Parse(dgvTableChild.Rows[bChildRow].Cells["bOESID"].Value.ToString());
            modelChild.bOEID = int.Parse(txtNo.Tag.ToString());

            modelChild.cSubstationNo = login.getLoginCompanyNo; //cSubstationNo
            modelChild.cCode = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cCode"].Value.ToString());
            modelChild.cBinNo = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cBinNo"].Value.ToString());
            modelChild.cType = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cType"].Value.ToString());
            modelChild.cVariety = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cVariety"].Value.ToString());
            modelChild.cNorm = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cNorm"].Value.ToString());
            modelChild.cUnit = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cUnit"].Value.ToString());
            modelChild.fQuantity = commonbase.GetNumber(dgvTableChild.Rows[bChildRow].Cells["fQuantity"].Value.ToString(), 2);
            modelChild.fPiecePrice = commonbase.GetNumber(dgvTableChild.Rows[bChildRow].Cells["fPiecePrice"].Value.ToString(), 2);
            modelChild.fTotalPrice = commonbase.GetNumber(dgvTableChild.Rows[bChildRow].Cells["fTotalPrice"].Value.ToString(), 2);
            // The hidden iInventory and bInventory columns are parsed as integers. Rows built by
            // SetAdd get them from the model the line dialog returned.
            modelChild.iInventory = int.Parse(dgvTableChild.Rows[bChildRow].Cells["iInventory"].Value.ToString());
            modelChild.bInventory = int.Parse(dgvTableChild.Rows[bChildRow].Cells["bInventory"].Value.ToString());

            modelChild.cManufacturers = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cManufacturers"].Value.ToString());
            modelChild.cRemarks = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cRemarks"].Value.ToString());
            modelChild.cRuName = login.getLoginName; //cRuName
        } 
        #endregion

        #region 主子表数据库操作

        /// <summary>
        /// 主表新增
        /// </summary>
        /// <returns></returns>
        private int InsertInfo()
        {
            // The id is reset to 0 before filling the model. The save path reads the real id back
            // from model.bOEID after bll.Add.
            model.bOEID = 0; //计算得出 
            SetModel();
            return bll.Add(model);
        }

        /// <summary>
        /// 子表新增
        /// </summary>
        /// <returns></returns>
        private int InsertInfoChild()
        {
            // Inserts the line at bChildRow under the header id in txtNo.Tag. The result is added
            // into the caller's success count.
            SetModelChild();
            return bllChild.Add(modelChild);
        }

        /// <summary>
        /// 主表修改
        /// </summary>
        /// <returns></returns>
        private int UpdateInfo()
        {
            // Updates the loaded slip, identified by the bOEID string kept in txtNo.Tag.
            model.bOEID = int.Parse(txtNo.Tag.ToString());
            SetModel();
            return bll.Update(model);
        }

        /// <summary>
        /// 子表修改
        /// </summary>
        /// <returns></returns>
        private int UpdateInfoChild()
        {
            SetModelChild();
            return bllChild.Update(modelChild);
        }

        /// <summary>
        /// 主表删除
        /// </summary>
        /// <returns></returns>
        private int DeleteInfo()
        {
            // Deletes the loaded slip by the id in txtNo.Tag. SetModel also refreshes the other
            // header fields before the call.
            model.bOEID = int.Parse(txtNo.Tag.ToString());
            SetModel();
            return bll.Delete(model);
        }

        /// <summary>
        /// 子表删除
        /// </summary>
        /// <returns></returns>
        private int DeleteInfoChild()
        {
            SetModelChild();
            return bllChild.Delete(modelChild);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private int SaveInfo()
        {
            // Hands the whole current page to bll.Save, so every approval cell changed on the page
            // is written in one call. tsSave treats a return above 0 as success.
            return bll.Save(ds);
        }
        #endregion

        #region 查询、分页

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        /// <param name="sText"></param>
        /// <returns></returns>
        private string SqlText(string sText)
        {
            // Doubles single quotes so user text can sit inside a quoted SQL literal. For example,
            // a'b becomes a''b.
            return sText.Replace("'", "''");
        }

        private void ShowInfo()
        {
            // Two filters are built side by side. sWhere applies to slip headers; sWhereSub
            // applies to line rows in CK_V_OutEnterSub_01 and is used only when sWhereSear is set
            // by a line-level criterion. Both start with iStoreMark <> 2.
            string sWhere = "";
            string sWhereSub = "";
            int sWhereSear = 0;

            sWhereSub += "iStoreMark <> 2";
            sWhere += "iStoreMark <> 2";

            #region 组合多条件查询
            // Category, firm and user filters are substring matches, so a partial name finds every
            // header containing it.
            if (cbbArticlesQuery.Text.Trim() != "")
            {
                sWhere += " AND cArticles LIKE '%" + SqlText(cbbArticlesQuery.Text.Trim()) + "%'";
            }
            // Type matching uses the first three characters of the chosen type's text against the
            // first three of each line's code. For example, a type text beginning "101" keeps
            // slips that have a line whose cCode starts with 101.
            if (cbbTypeQuery.Text.Trim() != "")
            {
                sWhereSear = 1;
                sWhereSub += " AND left(cCode,3) = '" + SqlText(commonbase.Left(cbbTypeQuery.Text.Trim(), 3)) + "'";
            }
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                sWhereSear = 1;
                sWhereSub += " AND cVariety LIKE '%" + SqlText(cbbVarietyQuery.Text.Trim()) + "%'";
            }
            if (cbbNormQuery.Text.Trim() != "")
            {
                sWhereSear = 1;
                sWhereSub += " AND cNorm LIKE '%" + SqlText(cbbNormQuery.Text.Trim()) + "%'";
            }
            if (cbbUseFirmQuery.Text.Trim() != "")
            {
                sWhere += " AND cUseFirm LIKE '%" + SqlText(cbbUseFirmQuery.Text.Trim()) + "%'";
            }
            if (cbbUserQuery.Text.Trim() != "")
            {
                sWhere += " AND cUser LIKE '%" + SqlText(cbbUserQuery.Text.Trim()) + "%'";
            }
            // The slip-number range is inclusive on both ends and compared as strings. Either end
            // may be left blank for an open range.
            if (txtNoQuery1.Text.Trim() != "")
            {
                sWhere += " AND cNo >= '" + SqlText(txtNoQuery1.Text.Trim()) + "'";
            }
            if (txtNoQuery2.Text.Trim() != "")
            {
                sWhere += " AND cNo <= '" + SqlText(txtNoQuery2.Text.Trim()) + "'";
            }
            // "Approved" needs the flag to equal 1. "Unapproved" wraps it in CASE so rows with a
            // NULL flag count as unapproved; a plain <> 1 would drop them under SQL NULL rules.
            if (cbbKeeperCheckQuery.Text.Trim() != "")
            {
                if (cbbKeeperCheckQuery.Text.Trim() == "已审核数据")
                {
                    sWhere += " AND iKeeperCheck = 1";
                }
                if (cbbKeeperCheckQuery.Text.Trim() == "未审核数据")
                {
                    sWhere += " AND ((CASE WHEN iKeeperCheck = 1 THEN 1 ELSE 0 END) <> 1)";
                }
            }
            if (cbbFinanceCheckQuery.Text.Trim() != "")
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
            // Dates are compared as their first 10 characters in style 120, which is yyyy-MM-dd.
            // The picker's time is ignored, and a slip dated late on the end day still matches.
            if (chkDate.Checked)
            {
                sWhere += " AND left(convert(nvarchar,dDate,120),10) >= '" + dtpDateQuery1.Value.ToString("yyyy-MM-dd") + "'";
                sWhere += " AND left(convert(nvarchar,dDate,120),10) <= '" + dtpDateQuery3.Value.ToString("yyyy-MM-dd") + "'";
            }
            // Line-level criteria keep only headers that have at least one matching line, through
            // an IN subquery on bOEID.
            if (sWhereSear == 1)
            {
                sWhere += " AND bOEID IN (select bOEID from CK_V_OutEnterSub_01 where " + sWhereSub + ")";
            }
            #endregion

            #region 分页代码
            if (tsPageSize.Text == "所有数据")
            {
                // Choosing "all data" passes a page size of 0 to bll.GetList, and the text is not
                // parsed.
                pagemodel.PageSize = 0;
            }
            else
            {
                // A blank, non-numeric or non-positive page size is reset to 50 before it is used.
                int iPageSize;
                // Typed sizes are otherwise accepted, for example 75, as long as they parse as
                // positive integers.
                if (!int.TryParse(tsPageSize.Text, out iPageSize) || iPageSize <= 0)
                {
                    tsPageSize.Text = "50";
                }
                pagemodel.PageSize = int.Parse(tsPageSize.Text); //每页显示行数
            }
            // Clamps the requested page. Anything below 1 becomes 1, and anything above the last
            // known PageCount becomes PageCount. For example, page 7 with 5 pages shows page 5.
            // PageCount comes from the previous query, so a stale count is used for the clamp.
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
            // GetList fills pagemodel by ref with the new record and page counts used for the
            // status text and row numbering.
            ds = bll.GetList(sWhere, ref pagemodel);
            #endregion

            dgvTable.DataSource = ds.Tables[0].DefaultView;
            #region 刷新时，默认显示第一行数据
            // With rows, the first row is selected and loaded, the data tab is shown, and the
            // status text reports the counts. With no rows, only the status text resets, so
            // callers clear the edit panel beforehand.
            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                // The current cell goes to column 1 because column 0, bOEID, is hidden, and
                // WinForms refuses an invisible cell as the current cell.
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
            #endregion
        }

        /// <summary>
        /// 主表选择某一行，进行查询
        /// </summary>
        /// <param name="iRow"></param>
        private void ShowInfo(int iRow)
        {
            // A negative index, such as a header row, is ignored. Otherwise every header field is
            // copied from the row, the id goes into txtNo.Tag and bTableID, and the slip's lines
            // are reloaded.
            if (iRow >= 0)
            {
                txtNo.Tag = dgvTable.Rows[iRow].Cells["bOEID"].Value.ToString();
                txtNo.Text = dgvTable.Rows[iRow].Cells["cNo"].Value.ToString();
                dtpDate.Value = Convert.ToDateTime(dgvTable.Rows[iRow].Cells["dDate"].Value.ToString());
                cbbArticles.Text = dgvTable.Rows[iRow].Cells["cArticles"].Value.ToString();
                // The grid column named Remarks is bound to the cRemarks field.
                txtRemarks.Text = dgvTable.Rows[iRow].Cells["Remarks"].Value.ToString();
                txtTotal.Text = dgvTable.Rows[iRow].Cells["fTotal"].Value.ToString();
                cbbKeeper.Text = dgvTable.Rows[iRow].Cells["cKeeper"].Value.ToString();
                cbbUseFirm.Text = dgvTable.Rows[iRow].Cells["cUseFirm"].Value.ToString();
                cbbUser.Text = dgvTable.Rows[iRow].Cells["cUser"].Value.ToString();
                bTableID = int.Parse(txtNo.Tag.ToString());
                ShowChild();
            }
        }

        /// <summary>
        /// 子表查询
        /// </summary>
        private void ShowChild()
        {
            string sWhere;
            // Lines are limited to the login's company as well as the slip id.
            sWhere = " AND cSubstationNo = '" + login.getLoginCompanyNo.Trim()
                + "' AND bOEID = " + bTableID;
            dsChild = bllChild.GetList(sWhere);
            dgvTableChild.DataSource = dsChild.Tables["ds"].DefaultView;

            //计算合计金额
            int i = dgvTableChild.RowCount;
            decimal dTotal = 0;
            for (int k = 0; k < i; k++)
            {
                dTotal += Convert.ToDecimal(dgvTableChild.Rows[k].Cells["fTotalPrice"].Value.ToString());
            }
            txtTotal.Text = dTotal.ToString();
        }

        /// <summary>
        /// 新增、修改后更新主子表的数据
        /// </summary>
        /// <param name="DataAction"></param>
        private void UpdateDataSet(int DataAction)
        {
            //重新查询子表，得出合计金额
            ShowChild();

            // Brings the local page in line after a save without re-querying. ShowChild first
            // refreshes the lines and the total. Case 0 builds a new header row from the form and
            // model; case 1 overwrites the selected row through DefaultView at bTableRow.
            switch (DataAction)
            {
                case 0: //新增，包括子页面的新增
                    DataTable da = new DataTable();
                    da = ds.Tables[0];

                    // The new row takes the id and number that bll.Add left in model. The keeper
                    // and recording user are written as the login name.
                    DataRow d = da.NewRow();
                    bTableID = model.bOEID;
                    txtNo.Text = model.cNo;
                    d["bOEID"] = bTableID;
                    d["cNo"] = txtNo.Text.Trim();
                    d["cDelete"] = "删除";
                    d["dDate"] = dtpDate.Text.Trim();
                    d["cArticles"] = cbbArticles.Text.Trim();
                    d["cRemarks"] = txtRemarks.Text.Trim();
                    d["fTotal"] = txtTotal.Text.Trim();
                    d["cKeeper"] = login.getLoginName;
                    d["cRuName"] = login.getLoginName; //系统自动生成
                    d["cUseFirm"] = cbbUseFirm.Text.Trim();
                    d["cUser"] = cbbUser.Text.Trim();
					d["cSubstationNo"] = login.getLoginCompanyNo;
                    // Inserted at position 0 so the new slip is the first grid row, which tsSave
                    // then selects.
                    da.Rows.InsertAt(d, 0);
                    txtNo.Tag = bTableID;
                    break;
                case 1: //修改
                    // DefaultView indexes follow the grid's row order because the grid is bound to
                    // that view, so bTableRow points at the same slip here.
                    ds.Tables[0].DefaultView[bTableRow].Row["cNo"] = txtNo.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["dDate"] = dtpDate.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["cArticles"] = cbbArticles.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["cRemarks"] = txtRemarks.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["fTotal"] = txtTotal.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["cKeeper"] = login.getLoginName;
                    ds.Tables[0].DefaultView[bTableRow].Row["cSubstationNo"] = login.getLoginCompanyNo; //系统自动生成
					ds.Tables[0].DefaultView[bTableRow].Row["cRuName"] = login.getLoginName; //系统自动生成
                    ds.Tables[0].DefaultView[bTableRow].Row["cUseFirm"] = cbbUseFirm.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["cUser"] = cbbUser.Text.Trim();
					ds.Tables[0].DefaultView[bTableRow].Row["cSubstationNo"] = login.getLoginCompanyNo;
                    break;
            }
        }
        #endregion

        #region 增加、修改
        // 增加按钮
        private void tsAdd_Click(object sender, EventArgs e)
        {
            // Switches to the data tab in add mode with an empty panel. The master grid is
            // disabled so the selection cannot change while a new slip is being entered.
            tc.SelectedTab = tabPage1;
            DataAction = 0;
            ClearText();
            ShowPower();
            dgvTable.Enabled = false;
        }

        //增加子表行
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The line buttons do nothing while the query tab is showing.
            if (tc.SelectedTab == tpQuery1) return;

            // At most six lines per slip, which matches the six line slots that SetPrint fills on
            // the report.
            if (dgvTableChild.Rows.Count >= 6)
            {
                commonbase.MessageBoxShow("一份入库单最多只能有6条记录！");
                return;
            }
            //进入出库单子页面
            Form frmOutEnterSub = new frmOutEnterSub();
            ((frmOutEnterSub)frmOutEnterSub).cArticlesName = cbbArticles.Text.Trim(); //检查物品类别 
            ((frmOutEnterSub)frmOutEnterSub).dsType = dsType;
            ((frmOutEnterSub)frmOutEnterSub).dsVariety = dsVariety;
            ((frmOutEnterSub)frmOutEnterSub).dsNorm = dsNorm;
            // modelChild is blanked before the dialog opens. A cCode that is still empty
            // afterwards is read as "cancelled", and no row is added.
            modelChild.bOESID = 0;
            modelChild.bOEID = 0;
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
            ((frmOutEnterSub)frmOutEnterSub).modelOutEnterSub = modelChild;
            // ShowDialog blocks until the line dialog closes. The dialog also receives the header
            // category and the type, name and spec lists.
            frmOutEnterSub.ShowDialog();
            if (((frmOutEnterSub)frmOutEnterSub).modelOutEnterSub.cCode != "")
            {
                modelChild = ((frmOutEnterSub)frmOutEnterSub).modelOutEnterSub;
                SetAdd();
            }
        }

        //增加子表行
        private void SetAdd()
        {
            // Appends the accepted line to dsChild with bOESID "0". In modify mode tsSave inserts
            // rows with this id and updates the others, and edit-mode deletes only remove rows
            // with this id.
            DataTable da = new DataTable();
            da = dsChild.Tables["ds"];
            DataRow d = da.NewRow();
            d["bOESID"] = "0";
            d["cCode"] = modelChild.cCode;
            d["cDeleteSub"] = "删除";
            d["cBinNo"] = modelChild.cBinNo;
            d["cType"] = modelChild.cType;
            d["cVariety"] = modelChild.cVariety;
            d["cNorm"] = modelChild.cNorm;
            d["cUnit"] = modelChild.cUnit;
            d["fQuantity"] = modelChild.fQuantity;
            d["fPiecePrice"] = modelChild.fPiecePrice;
            d["fTotalPrice"] = modelChild.fTotalPrice;
            d["cManufacturers"] = modelChild.cManufacturers;
            d["cRemarks"] = modelChild.cRemarks;
            d["iInventory"] = modelChild.iInventory;
            d["bInventory"] = modelChild.bInventory;
            da.Rows.Add(d);
        }

        // 修改按钮
        private void btnModify_Click(object sender, EventArgs e)
        {
            // Opens the selected line in the line dialog, the same path as double-clicking it.
            SetModify();
        }

        //修改子表行
        private void SetModify()
        {
            // Loads row bChildRow into modelChild, opens the dialog with it, and writes an
            // accepted result back into the same row. bOESID is left as it was, so a saved line is
            // later updated rather than re-inserted.
            if (tc.SelectedTab == tpQuery1) return;

            // bChildRow starts at 0, so with no click the first line is the one opened. The guard
            // stops the call when the grid has fewer rows than the stored index.
            if (bChildRow < dgvTableChild.Rows.Count)
            {
                SetModelChild();
                //进入出库单子页面
                Form frmOutEnterSub = new frmOutEnterSub();
                ((frmOutEnterSub)frmOutEnterSub).cArticlesName = cbbArticles.Text.Trim(); //检查物品类别 
                ((frmOutEnterSub)frmOutEnterSub).dsType = dsType;
                ((frmOutEnterSub)frmOutEnterSub).dsVariety = dsVariety;
                ((frmOutEnterSub)frmOutEnterSub).dsNorm = dsNorm;      
                ((frmOutEnterSub)frmOutEnterSub).modelOutEnterSub = modelChild;
                frmOutEnterSub.ShowDialog();
                if (((frmOutEnterSub)frmOutEnterSub).modelOutEnterSub.cCode != "")
                {
                    modelChild = ((frmOutEnterSub)frmOutEnterSub).modelOutEnterSub;
                    // Table rows are addressed by the grid row index. Deletes elsewhere call
                    // AcceptChanges, so removed rows do not stay in Rows and shift this mapping.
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
                    dsChild.Tables[0].Rows[bChildRow]["iInventory"] = modelChild.iInventory;
                    dsChild.Tables[0].Rows[bChildRow]["bInventory"] = modelChild.bInventory;
                }
            }
        }

        // 修改主表行 
        private void tsModify_Click(object sender, EventArgs e)
        {
            #region 数据检查
            // A slip approved by either the warehouse or finance cannot be modified. The flags are
            // read from the selected master row's checkbox cells as the text "1".
            if (dgvTable.Rows[bTableRow].Cells["iKeeperCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]仓管已审核，不能进行修改操作！");
                return;
            }
            if (dgvTable.Rows[bTableRow].Cells["iFinanceCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]财务已审核，不能进行修改操作！");
                return;
            }
            #endregion

            // Enters modify mode on the loaded slip and locks the master grid until Save or Undo.
            DataAction = 1;
            ShowPower();
            dgvTable.Enabled = false;
        }
        #endregion

        #region 删除
        //删除按钮
        private void tsDel_Click(object sender, EventArgs e)
        {
            tsDelInfo();
        }

        /// <summary>
        /// 先删除子表，后主表
        /// </summary>
        private void tsDelInfo()
        {
            #region 检查记录是否审核
            // A slip that carries either approval cannot be deleted. This check also runs when
            // deletion comes from a delete link or from removing a slip's last line.
            if (dgvTable.Rows[bTableRow].Cells["iKeeperCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]仓管已审核，不能进行删除操作！");
                return;
            }
            if (dgvTable.Rows[bTableRow].Cells["iFinanceCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]财务已审核，不能进行删除操作！");
                return;
            }
            #endregion

            // After confirmation the header is deleted first, and its lines are deleted only when
            // the header delete reports a positive count.
            System.Windows.Forms.DialogResult result = commonbase.MessageBoxShowDelete("");
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                int iResult = DeleteInfo();
                if (iResult > 0)
                {
                    int iChild = 0;
                    // Each line is deleted in turn. iChild keeps only the last line's result, and
                    // that result decides whether the success message shows and the row leaves ds.
                    for (int i = 0; i < dgvTableChild.RowCount; i++)
                    {
                        bChildRow = i;
                        SetModelChild();
                        iChild = bllChild.Delete(modelChild);
                    }
                    if (iChild > 0)
                    {
                        commonbase.MessageBoxShowSave("删除", iResult);
                        // The row is removed from ds through the view, and AcceptChanges drops it
                        // at once, so the grid updates without a re-query.
                        ds.Tables[0].DefaultView[bTableRow].Row.Delete();
                        ds.Tables[0].AcceptChanges();
                    }
                }
                // Returns to browse mode with a cleared panel, then reselects the first remaining
                // row if there is one.
                DataAction = 3;
                ClearText();
                #region 删除后，默认显示第一行数据
                if (int.Parse(dgvTable.RowCount.ToString()) > 0)
                {
                    dgvTable.CurrentCell = dgvTable[1, 0];
                    bTableRow = 0;
                    ShowInfo(bTableRow);
                }
                #endregion
                ShowPower();
            }
        } 
        #endregion

        #region 查询
        //查询按钮
        private void tsQuery_Click(object sender, EventArgs e)
        {
            // A new query always starts at page 1 and clears the edit panel before loading.
            DataAction = 3;
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ClearText();
            ShowInfo();
            ShowPower();
        }

        //仓库或财务审核按钮
        private void tsCheck_Click(object sender, EventArgs e)
        {
            // General approval uses mode 4 but then unlocks both bulk checkboxes, overriding the
            // single box ShowReadOnly left enabled.
            DataAction = 4;
            ShowPower();
            chkKeep.Enabled = true; //财务或仓库审核 
            chkCheck.Enabled = true; //财务或仓库审核 
        }

        //仓库审核
        private void tsCheckCK_Click(object sender, EventArgs e)
        {
            // Warehouse approval: only chkKeep and clicks on the warehouse checkbox column take
            // effect.
            DataAction = 4;
            ShowPower();
        }

        //财务审核
        private void tsCheckCW_Click(object sender, EventArgs e)
        {
            // Finance approval: only chkCheck and clicks on the finance checkbox column take
            // effect.
            DataAction = 5;
            ShowPower();
        }
        #endregion

        #region 保存、保存审核
        //保存按钮
        private void tsSave_Click(object sender, EventArgs e)
        {
            int iResult = 0;
            int iChild = 0;
            int i = 0;
            // Moving focus to txtNo takes it off any control still being edited, such as a grid
            // cell or a combo.
            txtNo.Focus();

            // In the approval modes the saved data is the grid page itself; nothing from the edit
            // panel is written.
            if (DataAction == 4 || DataAction == 5) //仓库审核,财务审核 
            {
                txtNo.Focus();
                // Moving the current cell to the first row and then the last commits any pending
                // checkbox edit into the bound DataTable, so bll.Save sees the change; ending the
                // current edit also commits it when the page holds a single row. It assumes the
                // grid has at least one row.
                dgvTable.CurrentCell = dgvTable[2, 0]; //确保修改的数据处于编辑状态，供SQL修改之用
                dgvTable.CurrentCell = dgvTable[2, dgvTable.Rows.Count - 1]; //确保修改的数据处于编辑状态，供SQL修改之用
                BindingContext[dgvTable.DataSource].EndCurrentEdit();
                // Nothing is written unless the user confirms.
                System.Windows.Forms.DialogResult result = commonbase.MessageBoxShowOK("确定要审核当前数据吗？");
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // A result of 0 or less reports "data unchanged" and returns while still in
                    // approval mode, so the user can keep ticking rows or press Undo.
                    iResult = SaveInfo();
                    if (iResult > 0)
                    {
                        commonbase.MessageBoxShowSave("审核", iResult);
                        int iTotle = dgvTable.RowCount;
                        if (int.Parse(iTotle.ToString()) > 0) //审核后，默认显示第一行数据
                        {
                            bTableRow = 0;
                            dgvTable.CurrentCell = dgvTable[1, bTableRow];
                        }
                    }
                    else
                    {
                        commonbase.MessageBoxShow("数据未改变！");
                        return;
                    }
                    // After a successful approval save the form returns to browse mode and unlocks
                    // the master grid.
                    DataAction = 3;
                    ShowPower();
                    dgvTable.Enabled = true;
                }                
            }
            else
            {
                // CheckInfo also fills the default keeper and the recomputed total that SetModel
                // then reads.
                if (CheckInfo())
                {
                    switch (DataAction)
                    {
                        case 0: //新增，包括子页面的新增
                            // The header is inserted first, and its new id goes into txtNo.Tag
                            // before any line. SetModelChild takes each line's header id from that
                            // Tag.
                            iResult = InsertInfo();
                            if (iResult > 0)
                            {
                                bTableID = model.bOEID;
                                txtNo.Tag = bTableID.ToString();
                                //子表的新增 
                                for (i = 0; i < dgvTableChild.RowCount; i++)
                                {
                                    // Every line in the grid is inserted, and iChild counts the
                                    // successful inserts.
                                    bChildRow = i; //保证子表选定的行是当前行
                                    iChild += InsertInfoChild();
                                }
                                // The new header row is added to the local page only when at least
                                // one line was inserted.
                                if (iChild > 0)
                                {
                                    commonbase.MessageBoxShowSave("增加", iResult);
                                    UpdateDataSet(DataAction);
                                    #region 新增后，默认显示第一行数据
                                    if (int.Parse(dgvTable.RowCount.ToString()) > 0)
                                    {
                                        bTableRow = 0;
                                        dgvTable.CurrentCell = dgvTable[1, bTableRow];
                                    } 
                                    #endregion
                                }
                            }
                            else
                            {
                                // If the header insert fails, the Exists message shows and the
                                // form stays in add mode with the entries kept.
                                Exists();
                                return;
                            }
                            break;
                        case 1: //修改
                            // After the header update, lines still marked bOESID "0" were added
                            // during this edit and are inserted; the rest are updated in place.
                            iResult = UpdateInfo();
                            if (iResult > 0)
                            {
                                //子表的修改
                                //将子表中OESID值为0的记录，新加入
                                for (i = 0; i < dgvTableChild.RowCount; i++)
                                {
                                    bChildRow = i; //保证子表选定的行是当前行
                                    if (dgvTableChild.Rows[i].Cells["bOESID"].Value.ToString() == "0")
                                    {
                                        iChild += InsertInfoChild();
                                    }
                                    else
                                    {
                                        iChild += UpdateInfoChild();
                                    }
                                }
                                // The local page row is refreshed only when some line write
                                // succeeded.
                                if (iChild > 0)
                                {
                                    commonbase.MessageBoxShowSave("修改", iResult);
                                    UpdateDataSet(DataAction);
                                }
                            }
                            else
                            {
                                Exists();
                                return;
                            }
                            break;
                    }
                    // Browse mode is restored after either case, whether or not any line write
                    // succeeded.
                    DataAction = 3;
                    ShowPower();

                    dgvTable.Enabled = true;
                }
            }
        }
        #endregion

        #region 返回
        // 返回按钮
        private void tsUndo_Click(object sender, EventArgs e)
        {
            // Unsaved approval changes are dropped by reloading the list.
            if (DataAction == 4 || DataAction == 5)
            {
                // Unchecking fires the CheckedChanged handlers, which clear the approval cells on
                // every row. ShowInfo then reloads the page, and both boxes start clear for the
                // next approval session.
                chkKeep.Checked = false;
                chkCheck.Checked = false;
                ShowInfo();
            }
            DataAction = 3;
            // Reloading the selected row discards any unsaved header or line edits from the add or
            // modify modes.
            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                ShowInfo(bTableRow);
            }
            else //无记录时
            {
                // With no slips, any lines left from an abandoned add are replaced by the empty
                // line table.
                if (dgvTableChild.RowCount > 0)
                {
                    string sWhere = " AND bOEID = 0";
                    dsChild = bllChild.GetList(sWhere);
                    dgvTableChild.DataSource = dsChild.Tables["ds"].DefaultView;
                }
            }
            ShowPower();

            dgvTable.Enabled = true;
        }
        #endregion

        #region 打印
        // 页面设置按钮
        private void tsPageSettings_Click(object sender, EventArgs e)
        {
            // Opens page settings non-modally, passing a report name string.
            Form frmPageSettings = new UI.Control.frmPageSettings("入库单");
            frmPageSettings.Show();
        }

        // 打印按钮
        private void tsPrint_Click(object sender, EventArgs e)
        {
            // A blank form skips every check. Otherwise a slip must be loaded, since txtNo reads
            // "0" when none is, and it must carry warehouse approval.
            if (chkWhite.Checked)
            {
                SetPrintWhite();
            }
            else
            {
                if (txtNo.Text.ToString() == "0") return;
                if (dgvTable.Rows[bTableRow].Cells["iKeeperCheck"].Value.ToString() != "1")
                {
                    commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]仓管未审核，不能进行打印操作！");
                    return;
                }

                SetPrint();
            }
            // The report form gets the settings that SetPrint or SetPrintWhite just filled.
            UI.Control.ReportPrint frm = new UI.Control.ReportPrint();
            frm.RptReportName = RptReportName;
            frm.RptViewerName = RptViewerName;
            frm.len = len;
            frm.RptParmsName = RptParmsName;
            frm.RptParmsValue = RptParmsValue;
            frm.Print();
        }

        //打印预览按钮
        private void tsPreview_Click(object sender, EventArgs e)
        {
            // Follows the same rules as printing, but opens a maximized viewer. The viewer form
            // receives every setting except RptReportName.
            if (chkWhite.Checked)
            {
                SetPrintWhite();
            }
            else
            {
                if (txtNo.Text.ToString() == "0") return;
                if (dgvTable.Rows[bTableRow].Cells["iKeeperCheck"].Value.ToString() != "1")
                {
                    commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]仓管未审核，不能进行预览操作！");
                    return;
                }

                SetPrint();
            }
           
            UI.FrmPublic.frmPrintReport frm = new UI.FrmPublic.frmPrintReport();
            frm.RptViewerName = RptViewerName;
            frm.len = len;
            frm.RptParmsName = RptParmsName;
            frm.RptParmsValue = RptParmsValue;
            frm.WindowState = FormWindowState.Maximized; //最大化窗口
            frm.Show();
        }

        //界面设置，设置打印选项
        private void SetPrint()
        {
            UI.FrmPublic.frmPrintReport frm = new UI.FrmPublic.frmPrintReport();

            // The name and value arrays pair up by position. There are 8 header fields, then six
            // line slots of 10 fields each, then the company name: 8 + 60 + 1 = 69, stored in len.
            // Adding a field means inserting at the same position in both arrays and raising len.
            RptReportName = "入库单";
            RptViewerName = "FrmPublic.Report.CK.rptOutEnter.rdlc";
            len = 69;
            RptParmsName = new string[] {
                "rptdDate",
                "rptNo",
                "rptArticles",
                "rptUseFirm",
                "rptUser",
                "rptRemarks",
                "rptKeeper",
                "rptTotal",
                //第1条数据
                "rptBinNo1",
                "rptType1",
                "rptVariety1",
                "rptNorm1",
                "rptUnit1",
                "rptQuantity1",
                "rptPiecePrice1",
                "rptTotalPrice1",
                "rptRemarks1",
                "rptManufacturers1",
                //第2条数据
                "rptBinNo2",
                "rptType2",
                "rptVariety2",
                "rptNorm2",
                "rptUnit2",
                "rptQuantity2",
                "rptPiecePrice2",
                "rptTotalPrice2",
                "rptRemarks2",
                "rptManufacturers2",
                //第3条数据
                "rptBinNo3",
                "rptType3",
                "rptVariety3",
                "rptNorm3",
                "rptUnit3",
                "rptQuantity3",
                "rptPiecePrice3",
                "rptTotalPrice3",
                "rptRemarks3",
                "rptManufacturers3",
                //第4条数据
                "rptBinNo4",
                "rptType4",
                "rptVariety4",
                "rptNorm4",
                "rptUnit4",
                "rptQuantity4",
                "rptPiecePrice4",
                "rptTotalPrice4",
                "rptRemarks4",
                "rptManufacturers4",
                //第5条数据
                "rptBinNo5",
                "rptType5",
                "rptVariety5",
                "rptNorm5",
                "rptUnit5",
                "rptQuantity5",
                "rptPiecePrice5",
                "rptTotalPrice5",
                "rptRemarks5",
                "rptManufacturers5",
                //第6条数据
                "rptBinNo6",
                "rptType6",
                "rptVariety6",
                "rptNorm6",
                "rptUnit6",
                "rptQuantity6",
                "rptPiecePrice6",
                "rptTotalPrice6",
                "rptRemarks6",
                "rptManufacturers6",
                //公司名称
                "rptCompanyName"
            };
            RptParmsValue = new object[] {
                dtpDate.Text.Trim(),
                txtNo.Text.Trim(),
                cbbArticles.Text.Trim(),
                cbbUseFirm.Text.Trim(),
                cbbUser.Text.Trim(),
                txtRemarks.Text.Trim(),
                cbbKeeper.Text.Trim(),
                commonbase.GetNumber(txtTotal.Text.Trim(), 2).ToString(),
                //第1条数据
                dgvTableChild.Rows[0].Cells["cBinNo"].Value.ToString(),
                dgvTableChild.Rows[0].Cells["cType"].Value.ToString(),
                dgvTableChild.Rows[0].Cells["cVariety"].Value.ToString(),
                dgvTableChild.Rows[0].Cells["cNorm"].Value.ToString(),
                dgvTableChild.Rows[0].Cells["cUnit"].Value.ToString(),
                dgvTableChild.Rows[0].Cells["fQuantity"].Value.ToString(),
                commonbase.GetNumber(dgvTableChild.Rows[0].Cells["fPiecePrice"].Value.ToString(), 2).ToString(),
                commonbase.GetNumber(dgvTableChild.Rows[0].Cells["fTotalPrice"].Value.ToString(), 2).ToString(),
                dgvTableChild.Rows[0].Cells["cRemarks"].Value.ToString(),
                dgvTableChild.Rows[0].Cells["cManufacturers"].Value.ToString(),
                //第2条数据
                dgvTableChild.RowCount > 1 ? dgvTableChild.Rows[1].Cells["cBinNo"].Value.ToString() : "",
                dgvTableChild.RowCount > 1 ? dgvTableChild.Rows[1].Cells["cType"].Value.ToString() : "",
                dgvTableChild.RowCount > 1 ? dgvTableChild.Rows[1].Cells["cVariety"].Value.ToString() : "",
                dgvTableChild.RowCount > 1 ? dgvTableChild.Rows[1].Cells["cNorm"].Value.ToString() : "",
                dgvTableChild.RowCount > 1 ? dgvTableChild.Rows[1].Cells["cUnit"].Value.ToString() : "",
                dgvTableChild.RowCount > 1 ? dgvTableChild.Rows[1].Cells["fQuantity"].Value.ToString() : "",
                dgvTableChild.RowCount > 1 ? commonbase.GetNumber(dgvTableChild.Rows[1].Cells["fPiecePrice"].Value.ToString(), 2).ToString() : "",
                dgvTableChild.RowCount > 1 ? commonbase.GetNumber(dgvTableChild.Rows[1].Cells["fTotalPrice"].Value.ToString(), 2).ToString() : "",
                dgvTableChild.RowCount > 1 ? dgvTableChild.Rows[1].Cells["cRemarks"].Value.ToString() : "",
                dgvTableChild.RowCount > 1 ? dgvTableChild.Rows[1].Cells["cManufacturers"].Value.ToString() : "",
                //第3条数据
                dgvTableChild.RowCount > 2 ? dgvTableChild.Rows[2].Cells["cBinNo"].Value.ToString() : "",
                dgvTableChild.RowCount > 2 ? dgvTableChild.Rows[2].Cells["cType"].Value.ToString() : "",
                dgvTableChild.RowCount > 2 ? dgvTableChild.Rows[2].Cells["cVariety"].Value.ToString() : "",
                dgvTableChild.RowCount > 2 ? dgvTableChild.Rows[2].Cells["cNorm"].Value.ToString() : "",
                dgvTableChild.RowCount > 2 ? dgvTableChild.Rows[2].Cells["cUnit"].Value.ToString() : "",
                dgvTableChild.RowCount > 2 ? dgvTableChild.Rows[2].Cells["fQuantity"].Value.ToString() : "",
                dgvTableChild.RowCount > 2 ? commonbase.GetNumber(dgvTableChild.Rows[2].Cells["fPiecePrice"].Value.ToString(), 2).ToString() : "",
                dgvTableChild.RowCount > 2 ? commonbase.GetNumber(dgvTableChild.Rows[2].Cells["fTotalPrice"].Value.ToString(), 2).ToString() : "",
                dgvTableChild.RowCount > 2 ? dgvTableChild.Rows[2].Cells["cRemarks"].Value.ToString() : "",
                dgvTableChild.RowCount > 2 ? dgvTableChild.Rows[2].Cells["cManufacturers"].Value.ToString() : "",
                //第4条数据
                dgvTableChild.RowCount > 3 ? dgvTableChild.Rows[3].Cells["cBinNo"].Value.ToString() : "",
                dgvTableChild.RowCount > 3 ? dgvTableChild.Rows[3].Cells["cType"].Value.ToString() : "",
                dgvTableChild.RowCount > 3 ? dgvTableChild.Rows[3].Cells["cVariety"].Value.ToString() : "",
                dgvTableChild.RowCount > 3 ? dgvTableChild.Rows[3].Cells["cNorm"].Value.ToString() : "",
                dgvTableChild.RowCount > 3 ? dgvTableChild.Rows[3].Cells["cUnit"].Value.ToString() : "",
                dgvTableChild.RowCount > 3 ? dgvTableChild.Rows[3].Cells["fQuantity"].Value.ToString() : "",
                dgvTableChild.RowCount > 3 ? commonbase.GetNumber(dgvTableChild.Rows[3].Cells["fPiecePrice"].Value.ToString(), 2).ToString() : "",
                dgvTableChild.RowCount > 3 ? commonbase.GetNumber(dgvTableChild.Rows[3].Cells["fTotalPrice"].Value.ToString(), 2).ToString() : "",
                dgvTableChild.RowCount > 3 ? dgvTableChild.Rows[3].Cells["cRemarks"].Value.ToString() : "",
                dgvTableChild.RowCount > 3 ? dgvTableChild.Rows[3].Cells["cManufacturers"].Value.ToString() : "",
                //第5条数据
                dgvTableChild.RowCount > 4 ? dgvTableChild.Rows[4].Cells["cBinNo"].Value.ToString() : "",
                dgvTableChild.RowCount > 4 ? dgvTableChild.Rows[4].Cells["cType"].Value.ToString() : "",
                dgvTableChild.RowCount > 4 ? dgvTableChild.Rows[4].Cells["cVariety"].Value.ToString() : "",
                dgvTableChild.RowCount > 4 ? dgvTableChild.Rows[4].Cells["cNorm"].Value.ToString() : "",
                dgvTableChild.RowCount > 4 ? dgvTableChild.Rows[4].Cells["cUnit"].Value.ToString() : "",
                dgvTableChild.RowCount > 4 ? dgvTableChild.Rows[4].Cells["fQuantity"].Value.ToString() : "",
                dgvTableChild.RowCount > 4 ? commonbase.GetNumber(dgvTableChild.Rows[4].Cells["fPiecePrice"].Value.ToString(), 2).ToString() : "",
                dgvTableChild.RowCount > 4 ? commonbase.GetNumber(dgvTableChild.Rows[4].Cells["fTotalPrice"].Value.ToString(), 2).ToString() : "",
                dgvTableChild.RowCount > 4 ? dgvTableChild.Rows[4].Cells["cRemarks"].Value.ToString() : "",
                dgvTableChild.RowCount > 4 ? dgvTableChild.Rows[4].Cells["cManufacturers"].Value.ToString() : "",
                //第6条数据
                dgvTableChild.RowCount > 5 ? dgvTableChild.Rows[5].Cells["cBinNo"].Value.ToString() : "",
                dgvTableChild.RowCount > 5 ? dgvTableChild.Rows[5].Cells["cType"].Value.ToString() : "",
                dgvTableChild.RowCount > 5 ? dgvTableChild.Rows[5].Cells["cVariety"].Value.ToString() : "",
                dgvTableChild.RowCount > 5 ? dgvTableChild.Rows[5].Cells["cNorm"].Value.ToString() : "",
                dgvTableChild.RowCount > 5 ? dgvTableChild.Rows[5].Cells["cUnit"].Value.ToString() : "",
                dgvTableChild.RowCount > 5 ? dgvTableChild.Rows[5].Cells["fQuantity"].Value.ToString() : "",
                dgvTableChild.RowCount > 5 ? commonbase.GetNumber(dgvTableChild.Rows[5].Cells["fPiecePrice"].Value.ToString(), 2).ToString() : "",
                dgvTableChild.RowCount > 5 ? commonbase.GetNumber(dgvTableChild.Rows[5].Cells["fTotalPrice"].Value.ToString(), 2).ToString() : "",
                dgvTableChild.RowCount > 5 ? dgvTableChild.Rows[5].Cells["cRemarks"].Value.ToString() : "",
                dgvTableChild.RowCount > 5 ? dgvTableChild.Rows[5].Cells["cManufacturers"].Value.ToString() : "",               
                login.getLoginCompanyName
            };
        }

        //打印空白单
        private void SetPrintWhite()
        {
            UI.FrmPublic.frmPrintReport frm = new UI.FrmPublic.frmPrintReport();

            // Uses the same report and the same 69 parameter names as SetPrint.
            RptReportName = "入库单";
            RptViewerName = "FrmPublic.Report.CK.rptOutEnter.rdlc";
            len = 69;
            RptParmsName = new string[] {
                "rptdDate",
                "rptNo",
                "rptArticles",
                "rptUseFirm",
                "rptUser",
                "rptRemarks",
                "rptKeeper",
                "rptTotal",
                //第1条数据
                "rptBinNo1",
                "rptType1",
                "rptVariety1",
                "rptNorm1",
                "rptUnit1",
                "rptQuantity1",
                "rptPiecePrice1",
                "rptTotalPrice1",
                "rptRemarks1",
                "rptManufacturers1",
                //第2条数据
                "rptBinNo2",
                "rptType2",
                "rptVariety2",
                "rptNorm2",
                "rptUnit2",
                "rptQuantity2",
                "rptPiecePrice2",
                "rptTotalPrice2",
                "rptRemarks2",
                "rptManufacturers2",
                //第3条数据
                "rptBinNo3",
                "rptType3",
                "rptVariety3",
                "rptNorm3",
                "rptUnit3",
                "rptQuantity3",
                "rptPiecePrice3",
                "rptTotalPrice3",
                "rptRemarks3",
                "rptManufacturers3",
                //第4条数据
                "rptBinNo4",
                "rptType4",
                "rptVariety4",
                "rptNorm4",
                "rptUnit4",
                "rptQuantity4",
                "rptPiecePrice4",
                "rptTotalPrice4",
                "rptRemarks4",
                "rptManufacturers4",
                //第5条数据
                "rptBinNo5",
                "rptType5",
                "rptVariety5",
                "rptNorm5",
                "rptUnit5",
                "rptQuantity5",
                "rptPiecePrice5",
                "rptTotalPrice5",
                "rptRemarks5",
                "rptManufacturers5",
                //第6条数据
                "rptBinNo6",
                "rptType6",
                "rptVariety6",
                "rptNorm6",
                "rptUnit6",
                "rptQuantity6",
                "rptPiecePrice6",
                "rptTotalPrice6",
                "rptRemarks6",
                "rptManufacturers6",
                //公司名称
                "rptCompanyName"
            };
            // Only the date, taken from dtpWhite as a DateTime value rather than text, and the
            // company name are filled. Every other slot is blank so the form can be filled in by
            // hand.
            RptParmsValue = new object[] {
                dtpWhite.Value,
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                //第1条数据
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                //第2条数据
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                //第3条数据
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                //第4条数据
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                //第5条数据
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                //第6条数据
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",               
                login.getLoginCompanyName
            };
        }
        #endregion

        #region 导出Excel
        //导出主表Excel
        private void tsExcel_Click(object sender, EventArgs e)
        {
            // Exports the master grid as it stands, which is only the rows on the current page.
            string sCaption = "出库单";
            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "Excel文件|*.xls";
            saveDialog.FileName = sCaption.Trim();
            // Nothing is exported if the save dialog is cancelled.
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string sFileName = saveDialog.FileName;
                commonbase.ExportExcel(sCaption.Trim(), sFileName.Trim(), dgvTable);
            }
        }
        #endregion

        #region 翻页
        // 首页按钮
        private void tsTop_Click(object sender, EventArgs e)
        {
            // The page buttons only change PageIndex and reload; ShowInfo does the bounds
            // checking.
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        // 上一页按钮
        private void tsLeft_Click(object sender, EventArgs e)
        {
            // On page 1 this asks for page 0, which ShowInfo raises back to 1.
            pagemodel.PageIndex = pagemodel.PageIndex - 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        // 下一页按钮
        private void tsRight_Click(object sender, EventArgs e)
        {
            // On the last page this goes one past PageCount. For example, page 5 of 5 becomes 6,
            // which ShowInfo clamps back to 5.
            pagemodel.PageIndex = pagemodel.PageIndex + 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        // 尾页按钮
        private void tsBottom_Click(object sender, EventArgs e)
        {
            // Before any query has returned rows PageCount may be 0. The index then becomes 0 and
            // ShowInfo raises it to 1.
            pagemodel.PageIndex = pagemodel.PageCount;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        #endregion

        #region 刷新、退出
        // 刷新按钮
        private void tsRefresh_Click(object sender, EventArgs e)
        {
            // Refresh runs ShowInfo with the query fields as they stand. It then reloads
            // permissions and the lists; LoadCbb clears the category, type, name, spec, firm and
            // user query combos, so the next query will not reuse them.
            DataAction = 3;
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = "1";
            ClearText();
            ShowInfo();
            LoadPower();
            ShowPower();
            dgvTable.Enabled = true;
            LoadCbb(); //更新物品类别
        }

        //退出按钮
        private void tsExit_Click(object sender, EventArgs e)
        {
            // Closes the form through the standard close path.
            this.Close();
        } 
        #endregion

        #region 出库记录子表控制

        //出库记录子表点击事件
        private void dgvTableChild_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // In browse mode a delete link removes a saved line from the database at once, after
            // the approval checks and a confirmation.
            if (DataAction == 3)
            {
                if (e.RowIndex < 0)
                {
                    return;
                }
                // A cell whose text is "删除" is treated as the delete link; that text is the value
                // SetAdd writes into the link column.
                if (dgvTableChild[e.ColumnIndex, e.RowIndex].Value.ToString() == "删除")
                {
                    //保证至少有一条出库记录，否则直接删除主表
                    if (dgvTableChild.Rows.Count == 1)
                    {
                        // A slip must keep at least one line, so deleting its only line deletes
                        // the whole slip through tsDelInfo.
                        tsDelInfo();
                        return;
                    }
                    #region 检查记录是否审核
                    if (dgvTable.Rows[bTableRow].Cells["iKeeperCheck"].Value.ToString() == "1")
                    {
                        commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]仓管已审核，不能进行删除操作！");
                        return;
                    }
                    if (dgvTable.Rows[bTableRow].Cells["iFinanceCheck"].Value.ToString() == "1")
                    {
                        commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]财务已审核，不能进行删除操作！");
                        return;
                    } 
                    #endregion

                    System.Windows.Forms.DialogResult result = commonbase.MessageBoxShowDelete("");
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // After the database delete, the line leaves dsChild immediately.
                        // UpdateDataSet(1) then recomputes the total and writes the header values
                        // into the local page row only.
                        bChildRow = e.RowIndex;
                        SetModelChild();
                        int iChild = bllChild.Delete(modelChild);
                        if (iChild > 0)
                        {
                            commonbase.MessageBoxShowSave("删除", iChild);
                            dsChild.Tables["ds"].Rows[e.RowIndex].Delete();
                            dsChild.Tables["ds"].AcceptChanges();
                            UpdateDataSet(1);
                        }
                    }
                }
            }
            else
            {
                // In the edit and approval modes, delete links remove only unsaved lines (bOESID
                // 0), and only from the local table. Clicking a saved line's link does nothing,
                // and clicking any other cell selects that line for SetModify.
                if (e.RowIndex < 0)
                {
                    return;
                }
                if (dgvTableChild[e.ColumnIndex, e.RowIndex].Value.ToString() == "删除")
                {
                    modelChild.bOESID = int.Parse(dgvTableChild.Rows[e.RowIndex].Cells["bOESID"].Value.ToString());
                    if (modelChild.bOESID == 0)
                    {
                        System.Windows.Forms.DialogResult result = commonbase.MessageBoxShowDelete("");
                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                            dsChild.Tables["ds"].Rows[e.RowIndex].Delete();
                            dsChild.Tables["ds"].AcceptChanges();
                        }
                    }
                }
                else
                {
                    bChildRow = e.RowIndex;
                }
            }
        }

        //出库记录子表双击事件
        private void dgvTableChild_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a line opens it for editing only outside browse mode, and never from
            // the delete link column.
            if (DataAction == 3) //浏览状态下，不允许修改出库记录 
            {
                return;
            }

            if (e.RowIndex < 0)
            {
                return;
            }
            if (dgvTableChild[e.ColumnIndex, e.RowIndex].Value.ToString() != "删除")
            {
                bChildRow = e.RowIndex;
                SetModify();
            }
        }

        //出库记录子表行头显示的序号 
        private void dgvTableChild_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws 1-based line numbers in the row headers, using dgvTable's row-header width for
            // the text box.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
            e.RowBounds.Location.Y,
            dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
            dgvTableChild.RowHeadersDefaultCellStyle.Font,
            rectangle, dgvTableChild.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        #endregion

        #region 主表控制

        //各种互动
        private void dgvTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // bTableRow is updated before the mode check, so the detail panel follows the
            // selection in every mode; a header click gives RowIndex -1, which leaves the
            // selection as it was.
            if (bTableRow != e.RowIndex && e.RowIndex >= 0)
            {
                bTableRow = e.RowIndex;
                ShowInfo(bTableRow);
            }
            // Only in browse mode does a delete link in the master grid act; in the other modes a
            // click just changes the selection above.
            if (DataAction != 3) return; //浏览状态下
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;
            // Clicking a cell whose text is "删除" runs tsDelInfo on the slip just selected, with
            // its approval checks and confirmation.
            if (dgvTable[e.ColumnIndex, e.RowIndex].Value.ToString() == "删除")
            {
                tsDelInfo();
            }
        }

        /// <summary>
        /// 主表行头显示的序号 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Row numbers continue across pages by adding RecordIndexBegin to the row index. For
            // example, if RecordIndexBegin is 51, the first row on the page shows 51.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
            e.RowBounds.Location.Y,
            dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + pagemodel.RecordIndexBegin).ToString(),
            dgvTable.RowHeadersDefaultCellStyle.Font,
            rectangle, dgvTable.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        #endregion

        #region 数字输入事件
        /// <summary>
        /// 页码输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsPageIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter jumps to the typed page. Text that does not parse leaves TryParse's 0, which
            // ShowInfo raises to 1 and writes back into the box. Other keys go to
            // commonbase.txtKeyPress.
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

        /// <summary>
        /// 每页数据条数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies a new page size starting from page 1. ShowInfo resets a blank,
            // non-numeric or non-positive size to 50.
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
        #endregion

        /// <summary>
        /// 物品类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbArticlesQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            //绑定类型
            if (cbbArticlesQuery.Text.Trim() != "")
            {
                // Choosing a category narrows the type list by cArticles; an empty choice uses "is
                // not null". Both keep the len(cNormNo)=3 filter set in LoadCbb.
                dvType.RowFilter = "len(cNormNo)=3 AND cArticles='" + cbbArticlesQuery.Text.Trim() + "'";
            }
            else
            {
                // With no category chosen, only types that have a category value stay in the list.
                dvType.RowFilter = "len(cNormNo)=3 AND cArticles is not null";
            }
            // Rebinding and clearing the type text can raise cbbTypeQuery_SelectedIndexChanged,
            // which in turn refilters the name list.
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            cbbTypeQuery.Text = "";
        }

        /// <summary>
        /// 类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbTypeQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            //绑定品名
            if (cbbTypeQuery.Text.Trim() != "")
            {
                // Names are kept when cLastNorm starts with the first three characters of the
                // chosen type text. For example, a type text beginning "101" keeps names whose
                // cLastNorm is like '101%'.
                dvVariety.RowFilter = "len(cNormNo)=7 AND cLastNorm like '" + commonbase.Left(cbbTypeQuery.Text.Trim(), 3) + "%'";
            }
            else
            {
                // With no type chosen, only names with a cLastNorm value are listed.
                dvVariety.RowFilter = "len(cNormNo)=7 AND cLastNorm is not null";
            }
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";
        }

        /// <summary>
        /// 品名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbVarietyQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            //绑定规格型号
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                // Specs are kept when cLastName contains the chosen name text. Single quotes are
                // doubled so the text stays valid inside the filter expression.
                dvNorm.RowFilter = "len(cNormNo)=10 AND cLastName like '%" + cbbVarietyQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            else
            {
                dvNorm.RowFilter = "len(cNormNo)=10 AND cLastName is not null";
            }
            // Clearing the spec text leaves the spec filter empty for the next query.
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";
        }

        /// <summary>
        /// 一键审核仓管
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkKeep_CheckedChanged(object sender, EventArgs e)
        {
            // Sets or clears warehouse approval on every row of the current page at once: flag 1
            // with the login name and the current time, or flag 0 with the approver and time
            // cleared. Only the grid and ds change, and nothing is stored until tsSave calls
            // bll.Save.
            int iTotle = 0;
            iTotle = dgvTable.Rows.Count;
            if (iTotle > 0)
            {
                if (chkKeep.Checked)
                {
                    for (int i = 0; i < iTotle; i++)
                    {
                        dgvTable.Rows[i].Cells["iKeeperCheck"].Value = 1;
                        dgvTable.Rows[i].Cells["cKeeperCheck"].Value = login.getLoginName;
                        dgvTable.Rows[i].Cells["dKeeperCheck"].Value = System.DateTime.Now;
                    }
                }
                else
                {
                    for (int i = 0; i < iTotle; i++)
                    {
                        dgvTable.Rows[i].Cells["iKeeperCheck"].Value = 0;
                        dgvTable.Rows[i].Cells["cKeeperCheck"].Value = null;
                        dgvTable.Rows[i].Cells["dKeeperCheck"].Value = System.DBNull.Value;
                    }
                }
            }
        }

        /// <summary>
        /// 一键审核财务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Does the same for the finance approval columns on every row of the current page.
            // This also runs when tsUndo unchecks the box.
            int iTotle = 0;
            iTotle = dgvTable.Rows.Count;
            if (iTotle > 0)
            {
                if (chkCheck.Checked)
                {
                    for (int i = 0; i < iTotle; i++)
                    {
                        dgvTable.Rows[i].Cells["iFinanceCheck"].Value = 1;
                        dgvTable.Rows[i].Cells["cFinanceCheck"].Value = login.getLoginName;
                        dgvTable.Rows[i].Cells["dFinanceCheck"].Value = System.DateTime.Now;
                    }
                }
                else
                {
                    for (int i = 0; i < iTotle; i++)
                    {
                        dgvTable.Rows[i].Cells["iFinanceCheck"].Value = 0;
                        dgvTable.Rows[i].Cells["cFinanceCheck"].Value = null;
                        dgvTable.Rows[i].Cells["dFinanceCheck"].Value = System.DBNull.Value;
                    }
                }
            }
        }

        /// <summary>
        /// 单独审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Toggles one row's approval when its checkbox column is clicked in the matching mode.
            // The column is recognised by its header text, so renaming that header in the designer
            // stops this from working.
            int iRow = e.RowIndex;
            int iColumn = e.ColumnIndex;
            if (iRow < 0) { return; }
            if (DataAction == 4 && dgvTable.Columns[iColumn].HeaderText == "仓库审核")
            {
                // An empty approver name means the row is unapproved, so the click approves it
                // with the login name and the current time; otherwise the click clears all three
                // cells.
                if (dgvTable.Rows[iRow].Cells["cKeeperCheck"].Value.ToString() == "")
                {
                    dgvTable.Rows[iRow].Cells["iKeeperCheck"].Value = 1;
                    dgvTable.Rows[iRow].Cells["cKeeperCheck"].Value = login.getLoginName;
                    dgvTable.Rows[iRow].Cells["dKeeperCheck"].Value = System.DateTime.Now;
                }
                else
                {
                    dgvTable.Rows[iRow].Cells["iKeeperCheck"].Value = 0;
                    dgvTable.Rows[iRow].Cells["cKeeperCheck"].Value = null;
                    dgvTable.Rows[iRow].Cells["dKeeperCheck"].Value = System.DBNull.Value;
                }
            }
            if (DataAction == 5 && dgvTable.Columns[iColumn].HeaderText == "财务审核")
            {
                // Finance approval follows the same toggle rule, keyed on the finance approver
                // name.
                if (dgvTable.Rows[iRow].Cells["cFinanceCheck"].Value.ToString() == "")
                {
                    dgvTable.Rows[iRow].Cells["iFinanceCheck"].Value = 1;
                    dgvTable.Rows[iRow].Cells["cFinanceCheck"].Value = login.getLoginName;
                    dgvTable.Rows[iRow].Cells["dFinanceCheck"].Value = System.DateTime.Now;
                }
                else
                {
                    dgvTable.Rows[iRow].Cells["iFinanceCheck"].Value = 0;
                    dgvTable.Rows[iRow].Cells["cFinanceCheck"].Value = null;
                    dgvTable.Rows[iRow].Cells["dFinanceCheck"].Value = System.DBNull.Value;
                }
            }
        }

        /// <summary>
        /// 日期选中否
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date pickers follow the checkbox. ShowInfo applies the date range only while it
            // is checked.
            dtpDateQuery1.Enabled = chkDate.Checked;
            dtpDateQuery3.Enabled = chkDate.Checked;
        }
    }
}
