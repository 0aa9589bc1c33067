/*
 * Drives a monthly stock report grid: it loads report rows for a stock-count date range, or builds
 * new rows for that range from opening, inbound and outbound source rows, then lets the user enter
 * counted quantities, set two approval flags, save, print or export. The grid is bound to the
 * shared DataSet ds, and several methods use the same index for a grid row and its ds table row,
 * so they rely on the two staying in the same order. DataAction holds the mode: 3 is browsing, 0
 * follows building new rows, 1 follows Modify, and 4 and 5 follow the two approval buttons. Every
 * mode change is followed by ShowPower, which sets which buttons work. getTotal inserts subtotal
 * and total rows into ds, so save and delete call getTotalClear first and getTotal afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace UI.FrmCK
{
    public partial class frmCheckReport : Form
    {
        public frmCheckReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters. LoadCbb fills dsCompany, which QueryInfo searches. ClearText sets
        /// both dates to today before ShowInfo queries with them. LoadPower fetches the permission
        /// flags that ShowPower reads.
        /// </summary>
        private void frmCheckReport_Load(object sender, EventArgs e)
        {
            GetTableHeaders();
            LoadCbb();
            ClearText();
            ShowInfo();
            LoadPower();
            ShowPower();
        }

        private void GetTableHeaders()
        {
            // Switching off the designer's auto-size keeps this fixed 60-pixel header height from
            // being recalculated later.
            dgvTable.ColumnHeadersHeight = 60;
            dgvTable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // Index 14 is fLast01 in the designer's column order, so the six groups start at 14,
            // 17, 20, 23, 26 and 29, which are fLast01, fIn01, fOut01, fBookEntry01,
            // fTheActualQty01 and fDifference01. If columns are reordered, these spans cover the
            // wrong columns.
            int firstColumn = 14;
            int span = 3;
            AddSpanHeader("Column1", firstColumn, span, "上月实有数");
            AddSpanHeader("Column2", firstColumn + span, span, "本月入库数");
            AddSpanHeader("Column3", firstColumn + span * 2, span, "本月出库数");
            AddSpanHeader("Column4", firstColumn + span * 3, span, "本月实有数");
            AddSpanHeader("Column5", firstColumn + span * 4, span, "本月盘点数");
            AddSpanHeader("Column6", firstColumn + span * 5, span, "差异");
        }

        /// <summary>
        /// Registers a merge name and a header text that spans several columns. Every spanned
        /// column also gets that text as its tooltip. For example, startColumn 17 with span 3 gives
        /// columns 17, 18 and 19 the tooltip 本月入库数.
        /// </summary>
        private void AddSpanHeader(string mergeName, int startColumn, int span, string headerText)
        {
            dgvTable.MergeColumnNames.Add(mergeName);
            dgvTable.AddSpanHeader(startColumn, span, headerText);
            for (int col = startColumn; col < startColumn + span; col++)
            {
                dgvTable.Columns[col].ToolTipText = headerText;
            }
        }

        private void LoadCbb()
        {
            string strWhere = "";
            dsCompany = bllCompany.GetList("");
            cbbOrganization.DataSource = dsCompany.Tables[0].DefaultView;
            cbbOrganization.DisplayMember = "cCompanyName";

            dsArticles = bllVarietyNorm.GetListItemTypes();
            cbbArticlesQuery.Items.Clear();
            // The blank first entry lets the user choose no item-category filter.
            cbbArticlesQuery.Items.Add("");
            for (int i = 0; i < dsArticles.Tables[0].Rows.Count; i++)
            {
                cbbArticlesQuery.Items.Add(dsArticles.Tables[0].Rows[i]["cItemTypesName"].ToString());
            }

            // Only rows with iNormRange 1 are loaded, and the view then keeps only rows whose
            // cNormNo is three characters long. cbbArticlesQuery_SelectedIndexChanged later
            // rewrites this same dvType filter.
            strWhere = " AND iNormRange IN (1)";
            dsType = bllVarietyNorm.GetListVarietyNorm(strWhere);
            dvType = dsType.Tables[0].DefaultView;
            dvType.RowFilter = "len(cNormNo)=3";
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            // Binding a source selects its first item. Clearing the text afterwards means no type
            // filter applies at first.
            cbbTypeQuery.Text = "";

            getListPd();
        }

        /// <summary>
        /// Rebuilds the list of saved count periods, starting with a blank entry.
        /// cbbList_SelectedIndexChanged reads the first and last ten characters of each entry as
        /// dates, so each dPdDate string must start and end with a parsable date. This is called
        /// again after a new report is saved or a report is deleted.
        /// </summary>
        private void getListPd()
        {
            DataSet dsPdDate = bll.GetListPdDate();
            cbbList.Items.Clear();
            cbbList.Items.Add("");
            for (int i = 0; i < dsPdDate.Tables[0].Rows.Count; i++)
            {
                cbbList.Items.Add(dsPdDate.Tables[0].Rows[i]["dPdDate"].ToString());
            }
        }

        private void ClearText()
        {
            dtpDate1Query.Value = DateTime.Today;
            dtpDate2Query.Value = DateTime.Today;
        }

        private void LoadPower()
        {
            // Fetches this form's permission record for the logged-in user. ShowPower reads its
            // bAdd, bModify, bDelete, bQuery, bCheckCK, bCheckCW, bPrint and bExcel flags, so this
            // call must come first.
            modelMain = bllMain.GetModel((int)login.getArchivesInfoID, "CK_CheckReportFrm");
        }

        private void ShowPower()
        {
            // Everything starts disabled, and the switch below enables only what the current mode
            // allows.
            tsAdd.Enabled = false;
            tsModify.Enabled = false;
            tsDel.Enabled = false;
            tsQuery.Enabled = false;
            tsCheckCK.Enabled = false;
            tsCheckCW.Enabled = false;
            chkKeep.Enabled = false;
            chkCheck.Enabled = false;
            tsSave.Enabled = false;
            tsUndo.Enabled = false;
            tsPrint.Enabled = false;
            tsPreview.Enabled = false;
            tsExcel.Enabled = false;
            tsTop.Enabled = false;
            tsLeft.Enabled = false;
            tsRight.Enabled = false;
            tsBottom.Enabled = false;

            switch (DataAction)
            {
                // In the editing modes, only Save and Undo work. ShowReadOnly(false) also disables
                // the query filters so the range cannot change while rows are being edited.
                case 0:
                case 1:
                case 2:
                case 4:
                case 5:
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 3:
                    ShowReadOnly(true);
                    tsAdd.Enabled = modelMain.bAdd;
                    // Modify, Delete and both approval buttons need loaded rows. With an empty
                    // grid, only Add, Query, print and export can be enabled.
                    if (dgvTable.RowCount > 0)
                    {
                        tsModify.Enabled = modelMain.bModify;
                        tsDel.Enabled = modelMain.bDelete;
                        tsCheckCK.Enabled = modelMain.bCheckCK;
                        tsCheckCW.Enabled = modelMain.bCheckCW;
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
            // This runs after the switch, so in every mode, including the editing ones, the export
            // button follows the bExcel permission alone.
            tsExcel.Enabled = modelMain.bExcel;
        }

        /// <summary>
        /// bReadOnly is true in browse mode, and that is when the filter controls are enabled. The
        /// counted-quantity column is editable only when DataAction is 0 or 1. Each approval
        /// checkbox is enabled only in its own mode, 4 or 5, and only with the matching permission,
        /// because ShowPower has just disabled both.
        /// </summary>
        private void ShowReadOnly(bool bReadOnly)
        {
            cbbArticlesQuery.Enabled = bReadOnly;
            cbbTypeQuery.Enabled = bReadOnly;
            dtpDate1Query.Enabled = bReadOnly;
            dtpDate2Query.Enabled = bReadOnly;
            dgvTable.Columns["fTheActualQty01"].ReadOnly = DataAction >= 2;
            if (DataAction == 4)
            {
                chkKeep.Enabled = modelMain.bCheckCK;
            }
            if (DataAction == 5)
            {
                chkCheck.Enabled = modelMain.bCheckCW;
            }
        }

        private void frmCheckReport_Resize(object sender, EventArgs e)
        {
            // A minimized form reports a tiny size, which would give the grid zero or negative
            // dimensions, so resizing is skipped in that state.
            if (WindowState != FormWindowState.Minimized)
            {
                gupQuery.Width = this.Width - gupQuery.Left - 10;
                dgvTable.Height = this.Height - dgvTable.Top - 35;
                dgvTable.Width = this.Width - dgvTable.Left - 10;
                // Keeps the "updating" box centred on the form while it is resized.
                gupShowTime.Left = (this.Width - gupShowTime.Width) / 2;
                gupShowTime.Top = (this.Height - gupShowTime.Height) / 2;
            }
        }

        /// <summary>
        /// Checks the two filters in order. It shows a message for the first empty one, moves focus
        /// to it and returns false. It returns true only when both have text.
        /// </summary>
        private bool CheckInfo()
        {
            if (string.IsNullOrEmpty(cbbArticlesQuery.Text.Trim()))
            {
                commonbase.MessageBoxShowCheck("物品类别");
                cbbArticlesQuery.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cbbTypeQuery.Text.Trim()))
            {
                commonbase.MessageBoxShowCheck("类型");
                cbbTypeQuery.Focus();
                return false;
            }
            return true;
        }

        private void Exists()
        {
            commonbase.MessageBoxShowExists();
        }

        private int SaveInfo()
        {
            // Sends every pending change in ds, together with the selected start and end dates, to
            // the business layer. It returns the count that Save reports, and the delete path
            // tests whether that count is above zero.
            return bll.Save(ds, dtpDate1Query.Value, dtpDate2Query.Value);
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside one quoted SQL literal. For
            // example, a'b becomes a''b.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Reads the cell's displayed value in the given grid row. Empty text gives 0. Other text
        /// goes through commonbase.GetNumber with 2. A value like 12.5 therefore becomes a decimal,
        /// and a blank cell adds nothing to the sums that call this.
        /// </summary>
        private decimal GetCellNumber(int row, string columnName)
        {
            string text = dgvTable.Rows[row].Cells[columnName].Value.ToString();
            if (text != "")
            {
                return commonbase.GetNumber(text, 2);
            }
            return 0;
        }

        private void QueryInfo()
        {
            dgvTable.Focus();
            // Rows with iStoreMark 2 are always excluded. Each filter below adds an AND clause
            // only when its control has text.
            string strWhere = "iStoreMark <> 2";

            if (cbbOrganization.Text.Trim() != "")
            {
                string companyNo = "";
                // Looks up the company number that matches the chosen company name. If no name
                // matches, companyNo stays empty and the filter becomes cSubstationNo = ''.
                for (int i = 0; i < dsCompany.Tables[0].Rows.Count; i++)
                {
                    if (dsCompany.Tables[0].Rows[i]["cCompanyName"].ToString() == cbbOrganization.Text.Trim())
                    {
                        companyNo = dsCompany.Tables[0].Rows[i]["cCompanyNo"].ToString();
                        break;
                    }
                }
                strWhere += " AND cSubstationNo = '" + SqlText(companyNo.Trim()) + "'";
            }
            if (cbbArticlesQuery.Text.Trim() != "")
            {
                strWhere += " AND cArticles = '" + SqlText(cbbArticlesQuery.Text.Trim()) + "'";
            }
            if (cbbTypeQuery.Text.Trim() != "")
            {
                // The type filter uses the result of commonbase.Mid on the combo text with 5, not
                // the whole displayed text.
                strWhere += " AND cType = '" + SqlText(commonbase.Mid(cbbTypeQuery.Text.Trim(), 5)) + "'";
            }
            // Both stored period dates are converted with style 120, and their first ten
            // characters are compared to yyyy-MM-dd. A report is therefore found only when both
            // its start day and its end day equal the picker values exactly.
            strWhere += " AND left(convert(nvarchar,dPdDate1,120),10) = '" + dtpDate1Query.Value.ToString("yyyy-MM-dd") + "'";
            strWhere += " AND left(convert(nvarchar,dPdDate2,120),10) = '" + dtpDate2Query.Value.ToString("yyyy-MM-dd") + "'";

            ds = bll.GetList(strWhere);
            dgvTable.DataSource = ds.Tables[0].DefaultView;
            if (dgvTable.RowCount > 0)
            {
                // Column 3 is cBinNo. A visible cell is chosen because columns 0 and 1 are hidden.
                dgvTable.CurrentCell = dgvTable[3, 0];
                // The record and page counts come from pagemodel, which this method does not fill
                // from ds.
                tsWriteInfo.Text = "共" + pagemodel.RecordCount + "条，共" + pagemodel.PageCount + "页，显示条数：";
                // The subtotal and total rows are added only when the query returned data.
                getTotal();
                dgvTable.Columns["fTheActualQty01"].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                return;
            }
            tsWriteInfo.Text = "共N条，共N页，显示条数：";
        }

        private void ShowInfo()
        {
            QueryInfo();
        }

        /// <summary>
        /// Builds a new report for the selected range. The query filters are cleared and the range
        /// is queried first. If rows already exist for exactly these dates, the form only switches
        /// to browse mode, so a second report is not built for the same range.
        /// </summary>
        private void tsAdd_Click(object sender, EventArgs e)
        {
            cbbArticlesQuery.Text = "";
            cbbTypeQuery.Text = "";
            ShowInfo();
            if (dgvTable.RowCount > 0)
            {
                DataAction = 3;
                ShowPower();
                return;
            }

            // Fetches the source rows for the login company and range. The last argument is the
            // day before the start date, for example the last day of the previous month when the
            // range starts on the 1st.
            dsInsert = bll.GetListInsert(login.getLoginCompanyNo, dtpDate1Query.Value.ToString("yyyy-MM-dd"), dtpDate2Query.Value.ToString("yyyy-MM-dd"), dtpDate1Query.Value.AddDays(-1).ToString("yyyy-MM-dd"));

            string strWhere = "";
            strWhere += " AND cSubstationNo = '" + SqlText(login.getLoginCompanyNo.ToString()) + "'";
            // Outbound rows are taken when their dDate day falls within the range, inclusive at
            // both ends, comparing yyyy-MM-dd strings.
            strWhere += " AND left(convert(nvarchar,dDate,120),10) >= '" + dtpDate1Query.Value.ToString("yyyy-MM-dd") + "'";
            strWhere += " AND left(convert(nvarchar,dDate,120),10) <= '" + dtpDate2Query.Value.ToString("yyyy-MM-dd") + "'";
            dsOut = bll.GetListOut(strWhere);

            int count = dsInsert.Tables[0].DefaultView.Count;
            // With no source rows, the form stays in browse mode and nothing is added.
            if (count == 0)
            {
                commonbase.MessageBoxShow("没有相关数据！");
                return;
            }

            DataTable dtInsert = dsInsert.Tables[0];
            // New rows get IDs starting at the value returned here, rising by one for each grid
            // row created. Merged source rows do not use an ID.
            int maxId = bll.GetMaxId();
            int rowIndex = 0;

            // Source rows carry their quantity, price and amount in fLast01..03 whatever their
            // iType. iType "0" values go to the fLast columns and iType "1" values go to the fIn
            // columns. rowIndex counts grid rows created so far, which can be fewer than i because
            // of merging.
            for (int i = 0; i < count; i++)
            {
                DataRow source = dtInsert.Rows[i];
                string iType = source["iType"].ToString();

                // The price of the previous grid row is its fLast02, or its fIn02 when that row
                // has only inbound values.
                string lastPrice = "";
                if (rowIndex > 0)
                {
                    lastPrice = dgvTable.Rows[rowIndex - 1].Cells["fLast02"].Value.ToString();
                    if (lastPrice == "")
                    {
                        lastPrice = dgvTable.Rows[rowIndex - 1].Cells["fIn02"].Value.ToString();
                    }
                }

                // A source row with the same cCode and price as the previous grid row is folded
                // into that row instead of creating a new one. For example, a previous fLast01 of
                // 5 and fLast03 of 50, plus a source row with 3 and 30, become 8 and 80.
                if (i > 0 && source["cCode"].ToString() == dgvTable.Rows[rowIndex - 1].Cells["cCode"].Value.ToString() && source["fLast02"].ToString() == lastPrice)
                {
                    DataGridViewRow prevRow = dgvTable.Rows[rowIndex - 1];
                    decimal qty = 0;
                    decimal amount = 0;
                    if (source["fLast01"].ToString() != "")
                    {
                        qty = Convert.ToDecimal(source["fLast01"].ToString());
                    }
                    if (source["fLast03"].ToString() != "")
                    {
                        amount = Convert.ToDecimal(source["fLast03"].ToString());
                    }

                    if (iType == "0")
                    {
                        decimal prevQty = 0;
                        decimal prevAmount = 0;
                        if (prevRow.Cells["fLast01"].Value.ToString() != "")
                        {
                            prevQty = Convert.ToDecimal(prevRow.Cells["fLast01"].Value.ToString());
                        }
                        if (prevRow.Cells["fLast03"].Value.ToString() != "")
                        {
                            prevAmount = Convert.ToDecimal(prevRow.Cells["fLast03"].Value.ToString());
                        }
                        prevRow.Cells["fLast01"].Value = (qty + prevQty).ToString();
                        prevRow.Cells["fLast03"].Value = (amount + prevAmount).ToString();
                    }
                    if (iType == "1")
                    {
                        decimal prevQty = 0;
                        decimal prevAmount = 0;
                        if (prevRow.Cells["fIn01"].Value.ToString() != "")
                        {
                            prevQty = Convert.ToDecimal(prevRow.Cells["fIn01"].Value.ToString());
                        }
                        if (prevRow.Cells["fIn03"].Value.ToString() != "")
                        {
                            prevAmount = Convert.ToDecimal(prevRow.Cells["fIn03"].Value.ToString());
                        }
                        prevRow.Cells["fIn01"].Value = (qty + prevQty).ToString();
                        prevRow.Cells["fIn03"].Value = (amount + prevAmount).ToString();
                        // A row created from an opening-balance row has no inbound price yet, so
                        // the first inbound row merged into it supplies one.
                        if (prevRow.Cells["fIn02"].Value.ToString() == "")
                        {
                            prevRow.Cells["fIn02"].Value = source["fLast02"].ToString();
                        }
                    }
                }
                else
                {
                    bool mergedNext = false;
                    string inDate = null;
                    DataTable dt = ds.Tables[0];
                    DataRow newRow = dt.NewRow();
                    // ds here is the empty result of the query above. Adding to its table makes
                    // each new row appear in the bound grid at index rowIndex.
                    newRow["bCheckReportID"] = maxId + rowIndex;
                    newRow["cSubstationNo"] = source["cSubstationNo"].ToString();
                    newRow["cType"] = source["cType"].ToString();
                    newRow["cBinNo"] = source["cBinNo"].ToString();
                    newRow["cVariety"] = source["cVariety"].ToString();
                    newRow["cNorm"] = source["cNorm"].ToString();
                    newRow["cVarietyNorm"] = source["cVarietyNorm"].ToString();
                    newRow["cUnit"] = source["cUnit"].ToString();
                    newRow["cCode"] = source["cCode"].ToString();
                    newRow["cArticles"] = source["cArticles"].ToString();
                    newRow["cRuName"] = login.getLoginName;

                    if (iType == "0")
                    {
                        newRow["fLast01"] = source["fLast01"].ToString();
                        newRow["fLast02"] = source["fLast02"].ToString();
                        newRow["fLast03"] = source["fLast03"].ToString();
                        inDate = source["dInDate"].ToString();
                        // Looks ahead one row. If the next source row is inbound with the same
                        // code and price, its values fill this row's fIn columns, and it is
                        // skipped by the i++ below. An opening row and its matching inbound row
                        // therefore share one grid row.
                        if (i < count - 1)
                        {
                            DataRow next = dtInsert.Rows[i + 1];
                            if (source["cCode"].ToString() == next["cCode"].ToString() && source["fLast02"].ToString() == next["fLast02"].ToString() && next["iType"].ToString() == "1")
                            {
                                newRow["fIn01"] = next["fLast01"].ToString();
                                newRow["fIn02"] = next["fLast02"].ToString();
                                newRow["fIn03"] = next["fLast03"].ToString();
                                mergedNext = true;
                            }
                        }
                    }
                    if (iType == "1")
                    {
                        newRow["fIn01"] = source["fLast01"].ToString();
                        newRow["fIn02"] = source["fLast02"].ToString();
                        newRow["fIn03"] = source["fLast03"].ToString();
                        inDate = source["dInDate"].ToString();
                    }
                    newRow["dInDate"] = inDate;
                    dt.Rows.Add(newRow);
                    if (mergedNext)
                    {
                        i++;
                    }
                    rowIndex++;
                }
            }

            // Each outbound row is matched to the first grid row, starting from startRow, with the
            // same cCode and the same price. The grid price is fLast02, or fIn02 when fLast02 is
            // empty. The search resumes from the last match, so it depends on dsOut coming in the
            // same code order as the grid rows. Outbound rows with no match are not shown. A later
            // outbound row that matches the same grid row replaces its fOut values rather than
            // adding to them.
            count = dsOut.Tables[0].DefaultView.Count;
            if (count > 0)
            {
                int startRow = 0;
                for (int outIndex = 0; outIndex < count; outIndex++)
                {
                    DataRow outRow = dsOut.Tables[0].Rows[outIndex];
                    for (int row = startRow; row < dgvTable.Rows.Count; row++)
                    {
                        string price = dgvTable.Rows[row].Cells["fLast02"].Value.ToString();
                        if (price == "")
                        {
                            price = dgvTable.Rows[row].Cells["fIn02"].Value.ToString();
                        }
                        if (dgvTable.Rows[row].Cells["cCode"].Value.ToString() == outRow["cCode"].ToString() && price == outRow["fLast02"].ToString())
                        {
                            ds.Tables[0].Rows[row]["fOut01"] = outRow["fLast01"].ToString();
                            ds.Tables[0].Rows[row]["fOut02"] = outRow["fLast02"].ToString();
                            ds.Tables[0].Rows[row]["fOut03"] = outRow["fLast03"].ToString();
                            startRow = row;
                            break;
                        }
                    }
                }
            }

            // Computes the month-end values for each row. The quantity is opening plus inbound
            // minus outbound, and so is the amount. The price is the opening price, or the inbound
            // price when the opening price is zero. For example, opening 10 at 2.5 (25), inbound 4
            // (10) and outbound 6 (15) give 8 at 2.5 (20).
            for (int row = 0; row < dgvTable.Rows.Count; row++)
            {
                decimal last01 = GetCellNumber(row, "fLast01");
                decimal last02 = GetCellNumber(row, "fLast02");
                decimal last03 = GetCellNumber(row, "fLast03");
                decimal in01 = GetCellNumber(row, "fIn01");
                decimal in02 = GetCellNumber(row, "fIn02");
                decimal in03 = GetCellNumber(row, "fIn03");
                decimal out01 = GetCellNumber(row, "fOut01");
                decimal out03 = GetCellNumber(row, "fOut03");

                decimal book01 = last01 + in01 - out01;
                decimal book02 = last02 == 0 ? in02 : last02;
                decimal book03 = last03 + in03 - out03;

                ds.Tables[0].Rows[row]["fBookEntry01"] = book01.ToString();
                ds.Tables[0].Rows[row]["fBookEntry02"] = book02.ToString();
                ds.Tables[0].Rows[row]["fBookEntry03"] = book03.ToString();
                // When "显示盘点数" is ticked, the counted values start as copies of the month-end
                // values, so the user edits only the rows that differ.
                if (chkActualQty.Checked)
                {
                    ds.Tables[0].Rows[row]["fTheActualQty01"] = book01.ToString();
                    ds.Tables[0].Rows[row]["fTheActualQty02"] = book02.ToString();
                    ds.Tables[0].Rows[row]["fTheActualQty03"] = book03.ToString();
                    dgvTable.Columns["fTheActualQty01"].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                }
            }

            getTotal();
            // Mode 0 enables only Save and Undo and makes fTheActualQty01 editable.
            DataAction = 0;
            ShowPower();
            dgvTable.Enabled = true;
        }

        /// <summary>
        /// Inserts a 小计 row wherever cType changes and appends a final 小计 and a 合计 row. Only the
        /// amount columns (03) are summed. The rows must already be grouped by cType, or one type
        /// gets several subtotals. For example, types A, A, B give A, A, 小计(A), B, 小计(B), 合计.
        /// </summary>
        private void getTotal()
        {
            decimal last = 0, inSum = 0, outSum = 0, book = 0, actual = 0;
            decimal totalLast = 0, totalIn = 0, totalOut = 0, totalBook = 0, totalActual = 0;
            DataTable dt = ds.Tables[0];
            int rowCount = dgvTable.Rows.Count;

            for (int row = 0; row < rowCount; row++)
            {
                if (row > 0 && dgvTable.Rows[row].Cells["cType"].Value.ToString() != dgvTable.Rows[row - 1].Cells["cType"].Value.ToString())
                {
                    DataRow subRow = dt.NewRow();
                    subRow["cType"] = "小计";
                    subRow["fLast03"] = last.ToString();
                    subRow["fIn03"] = inSum.ToString();
                    subRow["fOut03"] = outSum.ToString();
                    subRow["fBookEntry03"] = book.ToString();
                    subRow["fTheActualQty03"] = actual.ToString();
                    // The subtotal goes into the table at the current position, pushing the
                    // current row down by one. row++ and rowCount++ move to that pushed row, so it
                    // is still counted below, into the new group's sums.
                    dt.Rows.InsertAt(subRow, row);
                    dgvTable.Rows[row].DefaultCellStyle.BackColor = Color.AntiqueWhite;

                    totalLast += last;
                    totalIn += inSum;
                    totalOut += outSum;
                    totalBook += book;
                    totalActual += actual;
                    last = 0;
                    inSum = 0;
                    outSum = 0;
                    book = 0;
                    actual = 0;

                    row++;
                    rowCount++;
                }
                last += GetCellNumber(row, "fLast03");
                inSum += GetCellNumber(row, "fIn03");
                outSum += GetCellNumber(row, "fOut03");
                book += GetCellNumber(row, "fBookEntry03");
                actual += GetCellNumber(row, "fTheActualQty03");
            }

            DataRow lastSubRow = dt.NewRow();
            lastSubRow["cType"] = "小计";
            lastSubRow["fLast03"] = last.ToString();
            lastSubRow["fIn03"] = inSum.ToString();
            lastSubRow["fOut03"] = outSum.ToString();
            lastSubRow["fBookEntry03"] = book.ToString();
            lastSubRow["fTheActualQty03"] = actual.ToString();
            dt.Rows.Add(lastSubRow);
            // rowCount now equals the index of the subtotal row just appended, because it was
            // increased once for each inserted subtotal.
            dgvTable.Rows[rowCount].DefaultCellStyle.BackColor = Color.AntiqueWhite;

            totalLast += last;
            totalIn += inSum;
            totalOut += outSum;
            totalBook += book;
            totalActual += actual;

            DataRow totalRow = dt.NewRow();
            totalRow["cType"] = "合计";
            totalRow["fLast03"] = totalLast.ToString();
            totalRow["fIn03"] = totalIn.ToString();
            totalRow["fOut03"] = totalOut.ToString();
            totalRow["fBookEntry03"] = totalBook.ToString();
            totalRow["fTheActualQty03"] = totalActual.ToString();
            dt.Rows.Add(totalRow);
        }

        /// <summary>
        /// Removes every 小计 and 合计 row, working from the bottom up so that removals do not shift
        /// rows not yet checked. These rows were only added to the table and never saved, so
        /// removing them also keeps them out of the changes that save sends.
        /// </summary>
        private void getTotalClear()
        {
            int rowCount = dgvTable.Rows.Count;
            for (int row = rowCount - 1; row >= 0; row--)
            {
                string type = dgvTable.Rows[row].Cells["cType"].Value.ToString();
                if (type == "合计" || type == "小计")
                {
                    dgvTable.Rows.RemoveAt(row);
                }
            }
        }

        private void tsModify_Click(object sender, EventArgs e)
        {
            // Only the first row's flags are checked. The approval checkboxes set the flag on
            // every row at once.
            if (dgvTable.Rows.Count > 0 && dgvTable.Rows[0].Cells["iKeeperCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("仓库已审核，不能进行修改操作！");
                return;
            }
            if (dgvTable.Rows.Count > 0 && dgvTable.Rows[0].Cells["iCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("财务已审核，不能进行修改操作！");
                return;
            }
            DataAction = 1;
            ShowPower();
            dgvTable.Enabled = true;
        }

        private void tsDel_Click(object sender, EventArgs e)
        {
            // Deletion works on every loaded row, so it is allowed only when no category or type
            // filter is set and the whole period is loaded.
            if (cbbArticlesQuery.Text.Trim() != "" || cbbTypeQuery.Text.Trim() != "")
            {
                commonbase.MessageBoxShow("请先查询盘点时间段的所有数据，再进行删除操作！");
                return;
            }
            if (dgvTable.Rows.Count > 0 && dgvTable.Rows[0].Cells["iKeeperCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("仓库已审核，不能进行修改操作！");
                return;
            }
            if (dgvTable.Rows.Count > 0 && dgvTable.Rows[0].Cells["iCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("财务已审核，不能进行删除操作！");
                return;
            }

            DialogResult result = commonbase.MessageBoxShowDelete("您确定要删除当前所有数据吗？");
            if (result == DialogResult.Yes)
            {
                // Subtotal rows are removed first so that only stored rows are marked as deleted
                // and passed to SaveInfo.
                getTotalClear();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ds.Tables[0].Rows[i].Delete();
                }
                if (ds.HasChanges())
                {
                    int count = SaveInfo();
                    if (count > 0)
                    {
                        commonbase.MessageBoxShowSave("删除", count);
                        // The deleted period disappears from the period list only when the save
                        // reported a count above zero.
                        getListPd();
                    }
                    else
                    {
                        commonbase.MessageBoxShow("数据未改变！");
                    }
                    DataAction = 3;
                    ShowPower();
                }
            }
        }

        private void tsQuery_Click(object sender, EventArgs e)
        {
            DataAction = 3;
            ShowInfo();
            ShowPower();
        }

        /// <summary>
        /// Mode 5 lets ShowReadOnly enable chkCheck when the user has the bCheckCW permission.
        /// Ticking it stamps every row, and Save then routes the change through bll.Check.
        /// </summary>
        private void tsCheck_Click(object sender, EventArgs e)
        {
            DataAction = 5;
            ShowPower();
            dgvTable.Enabled = true;
        }

        /// <summary>
        /// Mode 4 does the same for chkKeep under the bCheckCK permission.
        /// </summary>
        private void tsCheckCK_Click(object sender, EventArgs e)
        {
            DataAction = 4;
            ShowPower();
            dgvTable.Enabled = true;
        }

        /// <summary>
        /// Shows the "updating" box and calls Application.DoEvents so it is drawn before the
        /// blocking save. When check is true, it sends ds to bll.Check; otherwise it sends ds to
        /// bll.Save with the date range. The elapsed time shown in the message comes from lblTime.
        /// </summary>
        private void SaveWithTimer(string actionName, bool check)
        {
            if (ds.HasChanges())
            {
                gupShowTime.Visible = true;
                Application.DoEvents();
                ShowTimeStart();
                int count = check ? bll.Check(ds) : bll.Save(ds, dtpDate1Query.Value, dtpDate2Query.Value);
                ShowTimeStop();
                gupShowTime.Visible = false;
                commonbase.MessageBoxShowSave(actionName, count, lblTime.Text.ToString());
                dgvTable.CurrentCell = dgvTable[3, 0];
                dgvTable.Focus();
            }
            else
            {
                commonbase.MessageBoxShow("数据未改变！");
            }
        }

        private void tsSave_Click(object sender, EventArgs e)
        {
            // Moving focus away from the grid and then setting a new current cell ends any cell
            // edit still in progress. CellEndEdit then writes its counted amount into ds before
            // HasChanges is tested.
            cbbOrganization.Focus();
            dgvTable.CurrentCell = dgvTable[2, dgvTable.Rows.Count - 1];
            dgvTable.Focus();

            DialogResult result = commonbase.MessageBoxShowOK("确定要保存当前数据吗？");
            if (result == DialogResult.Yes)
            {
                getTotalClear();
                // Modes 0 and 1 save. Modes 4 and 5 send the approval fields through the check
                // call. Any other mode saves nothing, but totals and browse mode are still
                // restored.
                switch (DataAction)
                {
                    case 0:
                        SaveWithTimer("更新", false);
                        break;
                    case 1:
                        SaveWithTimer("修改", false);
                        break;
                    case 4:
                    case 5:
                        SaveWithTimer("审核", true);
                        break;
                }
                getTotal();
                if (DataAction == 0)
                {
                    // Only a newly built report adds a new period, so the period list is reloaded
                    // only after mode 0.
                    getListPd();
                }
                DataAction = 3;
                ShowPower();
                dgvTable.Enabled = true;
            }
        }

        private void tsUndo_Click(object sender, EventArgs e)
        {
            // Querying again replaces ds, which discards any unsaved edits.
            DataAction = 3;
            ShowInfo();
            ShowPower();
            dgvTable.Enabled = true;
        }

        private void tsPrint_Click(object sender, EventArgs e)
        {
            // The document name holds the company name and the report title on two lines.
            MyPrintDocument.DocumentName = login.getLoginCompanyName + "\n" + "进出存盘点月报表";
            MyDataGridViewPrinter.Print(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }

        private void tsPreview_Click(object sender, EventArgs e)
        {
            MyPrintDocument.DocumentName = login.getLoginCompanyName + "\n" + "进出存盘点月报表";
            MyDataGridViewPrinter.Preview(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }

        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // DrawDataGridView returns true when rows are still left to print. Setting
            // HasMorePages makes PrintDocument raise PrintPage again for the next page.
            bool more = MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
            if (more)
            {
                e.HasMorePages = true;
            }
        }

        private void tsExcel_Click(object sender, EventArgs e)
        {
            string reportName = "进出存盘点月报表";
            string companyName = login.getLoginCompanyName;
            // The title uses the year and month of the end date, for example 2xxx年03月 followed by
            // the report name. The subtitle shows both dates of the range.
            string title = dtpDate2Query.Value.ToString("yyyy年MM月") + reportName;
            string subTitle = "截止日期：" + dtpDate1Query.Value.ToString("yyyy-MM-dd") + " 至 " + dtpDate2Query.Value.ToString("yyyy-MM-dd");

            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "Excel文件|*.xls";
            saveDialog.FileName = reportName.Trim();
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveDialog.FileName;
                commonbase.ExportExcel(companyName.Trim(), title.Trim(), subTitle.Trim(), fileName.Trim(), dgvTable, 2);
            }
        }

        private void tsRefresh_Click(object sender, EventArgs e)
        {
            DataAction = 3;
            // Unlike Query, Refresh also resets both dates to today and reloads the permission
            // record before the buttons are set again.
            ClearText();
            ShowInfo();
            LoadPower();
            ShowPower();
            dgvTable.Enabled = true;
        }

        private void tsExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number right-aligned in the row header, using a rectangle 4
            // pixels narrower than the header. Subtotal and total rows are numbered too.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgvTable.RowHeadersDefaultCellStyle.Font, rectangle, dgvTable.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        private void dgvTable_Scroll(object sender, ScrollEventArgs e)
        {
            // The merged group headers are redrawn on every scroll, horizontal or vertical.
            dgvTable.ReDrawHead();
        }

        /// <summary>
        /// Shows or hides the three columns of one group. For example, the prefix "fIn" affects
        /// fIn01, fIn02 and fIn03.
        /// </summary>
        private void SetColumnsVisible(string prefix, bool visible)
        {
            dgvTable.Columns[prefix + "01"].Visible = visible;
            dgvTable.Columns[prefix + "02"].Visible = visible;
            dgvTable.Columns[prefix + "03"].Visible = visible;
        }

        private void chkLast_CheckedChanged(object sender, EventArgs e)
        {
            SetColumnsVisible("fLast", chkLast.Checked);
        }

        private void chkIn_CheckedChanged(object sender, EventArgs e)
        {
            SetColumnsVisible("fIn", chkIn.Checked);
        }

        private void chkOut_CheckedChanged(object sender, EventArgs e)
        {
            SetColumnsVisible("fOut", chkOut.Checked);
        }

        private void chkBookEntry_CheckedChanged(object sender, EventArgs e)
        {
            SetColumnsVisible("fBookEntry", chkBookEntry.Checked);
        }

        private void chkTheActualQty_CheckedChanged(object sender, EventArgs e)
        {
            SetColumnsVisible("fTheActualQty", chkTheActualQty.Checked);
        }

        private void chkDifference_CheckedChanged(object sender, EventArgs e)
        {
            SetColumnsVisible("fDifference", chkDifference.Checked);
        }

        private void cbbArticlesQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Narrows the type list to three-character codes in the chosen category. A blank
            // category keeps every such row that has any category. The type text is then cleared
            // so no stale type filter remains.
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

        private void chkKeep_CheckedChanged(object sender, EventArgs e)
        {
            // Stamps or clears the warehouse approval on every grid row, including subtotal rows.
            // Ticking sets the flag to 1, the current user and the current time. Unticking sets 0
            // and empties the name and time. The values go into ds through the binding and are
            // sent with the check call on save.
            int rowCount = dgvTable.Rows.Count;
            if (rowCount == 0)
            {
                return;
            }
            for (int row = 0; row < rowCount; row++)
            {
                if (chkKeep.Checked)
                {
                    dgvTable.Rows[row].Cells["iKeeperCheck"].Value = 1;
                    dgvTable.Rows[row].Cells["cKeeperCheck"].Value = login.getLoginName;
                    dgvTable.Rows[row].Cells["dKeeperCheck"].Value = DateTime.Now;
                }
                else
                {
                    dgvTable.Rows[row].Cells["iKeeperCheck"].Value = 0;
                    dgvTable.Rows[row].Cells["cKeeperCheck"].Value = null;
                    dgvTable.Rows[row].Cells["dKeeperCheck"].Value = DBNull.Value;
                }
            }
        }

        /// <summary>
        /// Works the same way as chkKeep for the statistics approval fields iCheck, cCheckName and
        /// dCheckDate.
        /// </summary>
        private void chkCheck_CheckedChanged(object sender, EventArgs e)
        {
            int rowCount = dgvTable.Rows.Count;
            if (rowCount == 0)
            {
                return;
            }
            for (int row = 0; row < rowCount; row++)
            {
                if (chkCheck.Checked)
                {
                    dgvTable.Rows[row].Cells["iCheck"].Value = 1;
                    dgvTable.Rows[row].Cells["cCheckName"].Value = login.getLoginName;
                    dgvTable.Rows[row].Cells["dCheckDate"].Value = DateTime.Now;
                }
                else
                {
                    dgvTable.Rows[row].Cells["iCheck"].Value = 0;
                    dgvTable.Rows[row].Cells["cCheckName"].Value = null;
                    dgvTable.Rows[row].Cells["dCheckDate"].Value = DBNull.Value;
                }
            }
        }

        private void chkActualQty_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the month-end values into the counted columns, or clears them, for every ds
            // row in grid order. Subtotal rows copy their fBookEntry03 sum, which matches the
            // counted subtotal that getTotal would give for these copies.
            for (int row = 0; row < dgvTable.Rows.Count; row++)
            {
                DataRow dataRow = ds.Tables[0].Rows[row];
                if (chkActualQty.Checked)
                {
                    dataRow["fTheActualQty01"] = dataRow["fBookEntry01"];
                    dataRow["fTheActualQty02"] = dataRow["fBookEntry02"];
                    dataRow["fTheActualQty03"] = dataRow["fBookEntry03"];
                }
                else
                {
                    dataRow["fTheActualQty01"] = DBNull.Value;
                    dataRow["fTheActualQty02"] = DBNull.Value;
                    dataRow["fTheActualQty03"] = DBNull.Value;
                }
            }
        }

        private void chkInventory_CheckedChanged(object sender, EventArgs e)
        {
            for (int row = 0; row < dgvTable.Rows.Count; row++)
            {
                // Hides or shows rows whose month-end quantity text is exactly "0". Subtotal and
                // total rows have no quantity, so they always stay visible.
                if (dgvTable.Rows[row].Cells["fBookEntry01"].Value.ToString() == "0")
                {
                    dgvTable.Rows[row].Visible = !chkInventory.Checked;
                }
            }
        }

        private void dgvTable_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // In browse mode the grid is read-only, so edits are ignored there.
            if (DataAction == 3)
            {
                return;
            }
            int row = e.RowIndex;
            string type = dgvTable.Rows[row].Cells["cType"].Value.ToString();
            // Only an edit to the counted quantity of a data row recalculates the counted amount.
            // Summary rows are skipped.
            if (dgvTable.Columns[e.ColumnIndex].Name == "fTheActualQty01" && type != "合计" && type != "小计")
            {
                decimal qty = GetCellNumber(row, "fTheActualQty01");
                decimal price = GetCellNumber(row, "fTheActualQty02");
                // When no counted price is present, the month-end price is used and written back.
                // For example, a count of 8 with a month-end price of 2.5 gives an amount of 20.
                if (price == 0)
                {
                    price = GetCellNumber(row, "fBookEntry02");
                    ds.Tables[0].DefaultView[row].Row["fTheActualQty02"] = price.ToString();
                }
                decimal amount = commonbase.GetNumber((qty * price).ToString(), 2);
                ds.Tables[0].DefaultView[row].Row["fTheActualQty03"] = amount.ToString();
            }
        }

        private void cbbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The period list fills the date pickers only in browse mode, so the range cannot
            // change while rows are being edited.
            if (DataAction != 3)
            {
                return;
            }
            if (cbbList.Text.Trim() != "")
            {
                // The first ten characters become the start date and the last ten the end date.
                // This only sets the pickers; the user still has to query.
                dtpDate1Query.Value = Convert.ToDateTime(commonbase.Left(cbbList.Text.Trim(), 10));
                dtpDate2Query.Value = Convert.ToDateTime(commonbase.Right(cbbList.Text.Trim(), 10));
            }
        }

        private void chkTotalClear_CheckedChanged(object sender, EventArgs e)
        {
            // Removing before adding keeps a second tick from inserting a second set of summary
            // rows.
            if (chkTotalClear.Checked)
            {
                getTotalClear();
                getTotal();
                return;
            }
            getTotalClear();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void ShowTimeStart()
        {
            // Resets the displayed time and records when the save started.
            lblTime.Text = "00:00:00";
            startTime = DateTime.Now;
        }

        private void ShowTimeStop()
        {
            TimeSpan elapsed = DateTime.Now - startTime;
            // The elapsed time is formatted as hh:mm:ss from the Hours, Minutes and Seconds parts,
            // so a run of 1 minute 5 seconds shows 00:01:05 and any whole days are not shown.
            consumingTime = elapsed.Hours.ToString("00") + ":" + elapsed.Minutes.ToString("00") + ":" + elapsed.Seconds.ToString("00");
            lblTime.Text = consumingTime;
        }
    }
}
