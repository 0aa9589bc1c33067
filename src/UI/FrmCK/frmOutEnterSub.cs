/*
 * Lets the user pick one stock row for a line of an outbound order and leaves the result in the
 * public field modelOutEnterSub. The caller fills cArticlesName and the three code DataSets before
 * the form loads. Load centers the window and filters those sets into cascading type, variety and
 * norm combo boxes. For a passed-in line, Load also copies its values into the detail boxes.
 * Queries build a filter string from the combos and the code box and pass it, with the shared
 * pagemodel, to bllChild.GetList, whose rows fill the grid; clicking a row copies it into the
 * detail boxes. Confirm checks the quantity against the row's on-hand amount, recomputes the total
 * and writes the boxes into modelChild before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Maticsoft.Model;
using Maticsoft.BLL;
using Common;

namespace UI.FrmCK
{
    public partial class frmOutEnterSub : Form
    {
        #region 变量声明
        //父表BLL
        Maticsoft.BLL.CK.CK_T_OutEnter bllParent = new Maticsoft.BLL.CK.CK_T_OutEnter();
        //子表BLL
        Maticsoft.BLL.CK.CK_T_OutEnterSub bllChild = new Maticsoft.BLL.CK.CK_T_OutEnterSub();
        //Model
        Maticsoft.Model.CK.CK_T_OutEnterSub modelChild = new Maticsoft.Model.CK.CK_T_OutEnterSub();
        //定义公共函数类
        CommonBase commonbase = new CommonBase();
        //打印
        MyDataGridViewPrinter MyDataGridViewPrinter = new MyDataGridViewPrinter();
        //定义分页属性
        Maticsoft.Model.Public.PageInfo pagemodel = new Maticsoft.Model.Public.PageInfo();
        //登录信息
        Login login = new Login();

        //列表数据集
        DataSet ds = new DataSet();

        //选择的
        public Maticsoft.Model.CK.CK_T_OutEnterSub modelOutEnterSub = new Maticsoft.Model.CK.CK_T_OutEnterSub();

        public string cVendorNo;        //传递的商家编号
        /// <summary>
        /// cArticlesName must be set before Load, since LoadCbb calls ToString on it; it fixes the
        /// category used in every combo filter and in the list query.
        /// </summary>
        public string cArticlesName;    //传递的物品类别  

        //类型数据集
        public DataSet dsType = new DataSet();
        //品种数据集
        public DataSet dsVariety = new DataSet();
        //规格数据集
        public DataSet dsNorm = new DataSet();

        /// <summary>
        /// Views over the first table of each passed DataSet, whose RowFilter the combo handlers
        /// rewrite. Each is its table's shared DefaultView, so the filter also applies to any other
        /// binding on that same DefaultView.
        /// </summary>
        DataView dvType = new DataView();
        DataView dvVariety = new DataView();
        DataView dvNorm = new DataView();

        int DataAction = 3;     //操作方式：1-增加，2-修改，3-查询
        /// <summary>
        /// Index of the grid row last copied into the detail boxes.
        /// </summary>
        int bTableRow;          //表格行数

        #endregion

        #region 本窗体处理过程

        /// <summary>
        /// 构造 
        /// </summary>
        public frmOutEnterSub()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmOutEnterSub_Load(object sender, EventArgs e)
        {
            GetResize();       //自适应窗体大小
            LoadCbb();         //加载下拉框
            ClearQueryText();  //清空查询框
            // ClearText runs before GetShow so that a passed-in line overwrites the zeroed boxes.
            // GetShow never sets txtQuantity.Tag, so the Tag stays "0".
            ClearText();       //清空文本框
            GetShow();         //显示刷新
        }

        /// <summary>
        /// 自适应窗体大小
        /// </summary>
        private void GetResize()
        {
            int Width, Height;
            // Uses the full primary-screen bounds, taskbar included, both for sizing and for
            // centering.
            Rectangle rectangle = Screen.PrimaryScreen.Bounds;
            Width = rectangle.Width;
            Height = Screen.PrimaryScreen.Bounds.Height;

            //分辨率大于800
            if (Height >= 800)
            {
                // On screens at least 800 pixels tall, the form takes half the height above 600:
                // for 1080 the height becomes 600 + 480 / 2 = 840, and Top then becomes (1080 -
                // 840) / 2 = 120. Shorter screens keep the designer height and are only centered.
                this.Height = 600 + (Height - 600) / 2;
            }

            this.Left = (Width - this.Width) / 2;
            this.Top = (Height - this.Height) / 2;
        }

        /// <summary>
        /// 自适应保持窗体比例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmOutEnterSub_Resize(object sender, EventArgs e)
        {
            // Skipped while minimized, because the form's size then does not reflect the restored
            // layout. Otherwise the list group box and grid stretch to the right edge less 10
            // pixels, and the grid to the bottom less 35.
            if (WindowState != FormWindowState.Minimized)
            {
                gupList.Width = this.Width - gupList.Left - 10;
                dgvTable.Height = this.Height - dgvTable.Top - 35;
                dgvTable.Width = this.Width - dgvTable.Left - 10;
            }
        }

        /// <summary>
        /// 加载Cbb
        /// </summary>
        private void LoadCbb()
        {
            txtArticles.Text = this.cArticlesName.ToString();

            //类型下拉框
            dvType = dsType.Tables[0].DefaultView;
            // Type rows are those whose cNormNo is 3 characters long within the passed category;
            // varieties below use length 7 and norms use length 10.
            dvType.RowFilter = "len(cNormNo)=3 and cArticles='" + txtArticles.Text.Trim() + "'";
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            // Clearing the text after binding leaves the query unfiltered by type until the user
            // picks one.
            cbbTypeQuery.Text = "";

            //品种下拉框
            dvVariety = dsVariety.Tables[0].DefaultView;
            dvVariety.RowFilter = "len(cNormNo)=7 and cArticles='" + txtArticles.Text.Trim() + "'";
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";

            //规格下拉框
            dvNorm = dsNorm.Tables[0].DefaultView;
            dvNorm.RowFilter = "len(cNormNo)=10 and cArticles='" + txtArticles.Text.Trim() + "'";
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";

        }

        /// <summary>
        /// 清空查询框
        /// </summary>
        private void ClearQueryText()
        {
            cbbTypeQuery.Text = "";
            cbbVarietyQuery.Text = "";
            cbbNormQuery.Text = "";
            txtCodeQuery.Text = "";
        }

        /// <summary>
        /// 清空文本框
        /// </summary>
        private void ClearText()
        {
            txtBinNo.Text = "";
            txtType.Text = "";
            txtVariety.Text = "";
            txtNorm.Text = "";
            txtRemarks.Text = "";
            txtUnit.Text = "";
            // Quantity and its Tag start at "0". The Tag is the on-hand cap that CheckInfo and
            // btnOut read, so a "0" Tag means no stock row has been picked yet.
            txtQuantity.Text = "0";
            txtQuantity.Tag = "0";
            txtPiecePrice.Text = "0";
            txtTotalPrice.Text = "0";
            txtCode.Text = "";
        }

        /// <summary>
        /// 检查信息
        /// </summary>
        /// <returns></returns>
        private bool CheckInfo()
        {
            //验证
            if (string.IsNullOrEmpty(txtManufacturers.Text.Trim()))
            {
                // The manufacturer, bin, unit and code boxes are read-only and are filled only by
                // ShowInfo(int) or GetShow. So these four checks in effect require that a stock
                // row has been picked.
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
            // TryParse rejects blank or non-numeric text and the zero test rejects 0, so the
            // quantity seeded as "0" by ClearText fails here.
            if (!decimal.TryParse(txtQuantity.Text.Trim(), out dQuantity) || dQuantity == 0)
            {
                commonbase.MessageBoxShowCheck("数量");
                txtQuantity.Focus();
                return false;
            }
            // Tag holds the row's on-hand quantity, set by ShowInfo(int), and it caps the entry
            // only while bOESID is 0, meaning a new line. For an existing line, GetShow makes the
            // quantity read-only, so no cap is needed. The text is parsed with Convert.ToDecimal,
            // and the check above has already refused a blank or non-numeric quantity.
            if (modelChild.bOESID == 0 && Convert.ToDecimal(txtQuantity.Text.ToString()) > Convert.ToDecimal(txtQuantity.Tag.ToString()))
            {
                commonbase.MessageBoxShow("数量超出现有量，请重新输入！");
                txtQuantity.Focus();
                return false;
            }
            // The price box is read-only and holds the row's fPiecePrice, so a stock row priced 0
            // cannot be confirmed.
            if (Convert.ToDecimal(txtPiecePrice.Text.Trim()) == 0)
            {
                commonbase.MessageBoxShowCheck("出库单价");
                txtPiecePrice.Focus();
                return false;
            }

            // Quantity and price are normalized with GetNumber at precision 2 and written back.
            // The total is recomputed from them, since ShowInfo(int) leaves it at "0": quantity 3
            // and price 12.50 give 37.50, which then also passes through GetNumber.
            decimal Quantity = this.commonbase.GetNumber(this.txtQuantity.Text.ToString(), 2);
            decimal PiecePrice = this.commonbase.GetNumber(this.txtPiecePrice.Text.ToString(), 2);
            decimal TotalPrice = Quantity * PiecePrice;

            this.txtQuantity.Text = Quantity.ToString();
            this.txtPiecePrice.Text = PiecePrice.ToString();
            this.txtTotalPrice.Text = this.commonbase.GetNumber(TotalPrice.ToString(), 2).ToString();

            return true;
        }

        /// <summary>
        /// 设置MolderCK_T_OutEnterSub
        /// </summary>
        private void SetModelChild()
        {
            // Fills modelChild from the boxes as SetModel does, but also sets cSubstationNo from
            // the login and trims the text. Both Tags must hold integer text, as set by
            // ShowInfo(int) or GetShow.
            modelChild.cSubstationNo = this.login.getLoginCompanyNo;  //分公司编号
            modelChild.cCode = commonbase.GetStringValue(txtCode.Text.Trim());     //条形编码
            modelChild.cBinNo = commonbase.GetStringValue(txtBinNo.Text.Trim());   //柜号
            modelChild.cType = commonbase.GetStringValue(txtType.Text.Trim());     //类型
            modelChild.cVariety = commonbase.GetStringValue(txtVariety.Text.Trim());    //品种
            modelChild.cNorm = commonbase.GetStringValue(txtNorm.Text.Trim());     //规格
            modelChild.cUnit = commonbase.GetStringValue(txtUnit.Text.Trim());     //单位
            modelChild.fQuantity = commonbase.GetNumber(txtQuantity.Text.Trim(), 2);      //数量
            modelChild.fPiecePrice = commonbase.GetNumber(txtPiecePrice.Text.Trim(), 2);  //单价
            modelChild.fTotalPrice = commonbase.GetNumber(txtTotalPrice.Text.Trim(), 2);  //总价
            modelChild.cManufacturers = commonbase.GetStringValue(txtManufacturers.Text.Trim());   //生产厂家
            modelChild.cRemarks = commonbase.GetStringValue(txtRemarks.Text.Trim());               //备注
            modelChild.cRuName = this.login.getLoginName;                              //操作员
            modelChild.iInventory = int.Parse(txtType.Tag.ToString());
            modelChild.bInventory = int.Parse(txtCode.Tag.ToString());
        }

        /// <summary>
        /// 查询显示列表页面信息
        /// </summary>
        private void ShowInfo()
        {
            //初始化
            string strWhere = "";
            // Rows with iStoreMark 2 are always excluded. Every other condition is added only when
            // its box has text, with single quotes doubled inside the literal.
            strWhere += "iStoreMark <> 2";
            if (this.txtArticles.Text.Trim() != "")
            {
                strWhere += " AND cArticles LIKE '%" + txtArticles.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.cbbTypeQuery.Text.Trim() != "")
            {
                // The type combo narrows by code prefix: the first three characters of its text,
                // taken through commonbase.Left, so a type text "A01 Tools" adds cCode LIKE
                // 'A01%'.
                strWhere += " AND cCode LIKE '" + commonbase.Left(cbbTypeQuery.Text.Trim(), 3).Replace("'", "''") + "%'";
            }
            if (this.cbbVarietyQuery.Text.Trim() != "")
            {
                strWhere += " AND cVariety LIKE '%" + cbbVarietyQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.cbbNormQuery.Text.Trim() != "")
            {
                strWhere += " AND cNorm LIKE '%" + cbbNormQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.txtCodeQuery.Text.Trim() != "")
            {
                strWhere += " AND cCode LIKE '%" + txtCodeQuery.Text.Trim().Replace("'", "''") + "%'";
            }

            if (tsPageSize.Text == "所有数据")
            {
                // PageSize 0 stands for the all-data item.
                pagemodel.PageSize = 0;
            }
            else
            {
                // Blank or non-numeric page-size text other than the "all data" item, and values
                // of zero or less, are reset to 50.
                int iPageSize;
                if (!int.TryParse(tsPageSize.Text, out iPageSize) || iPageSize <= 0)
                {
                    tsPageSize.Text = "50";
                }
                pagemodel.PageSize = int.Parse(tsPageSize.Text);
            }

            // PageIndex is clamped before the query. Values below 1 go to 1, and values above
            // PageCount go to PageCount once an earlier query has set a nonzero count; with 4
            // pages, index 0 becomes 1 and index 5 becomes 4. The page box is updated only when
            // the index is clamped.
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

            // pagemodel is passed by ref so GetList can update it; the totals shown below are read
            // from it after the call.
            ds = bllChild.GetList(strWhere, ref pagemodel);

            //表格绑定
            dgvTable.DataSource = ds.Tables[0].DefaultView;
            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                // Column 1 is used because column 0, bWESID, is hidden, and a hidden cell cannot
                // be made current. The first row is then copied into the detail boxes.
                dgvTable.CurrentCell = dgvTable[1, 0];
                bTableRow = 0;
                ShowInfo(bTableRow);
                tsWriteInfo.Text = "共" + pagemodel.RecordCount + "条，共" + pagemodel.PageCount + "页，显示条数：";
            }
            else
            {
                // With no rows, the detail boxes are not cleared here; the query, refresh and
                // code-box handlers clear them before calling.
                tsWriteInfo.Text = "共N条，共N页，显示条数：";
            }
        }

        /// <summary>
        /// 显示某行信息
        /// </summary>
        private void ShowInfo(int iRow)
        {
            // Guards against the -1 row index that CellClick passes for a header click.
            if (iRow >= 0)
            {
                // iInventory and bInventory are carried in the Tags of the type and code boxes
                // until SetModel parses them as integers.
                txtType.Tag = dgvTable.Rows[iRow].Cells["iInventory"].Value.ToString();
                txtCode.Tag = dgvTable.Rows[iRow].Cells["bInventory"].Value.ToString();
                txtCode.Text = dgvTable.Rows[iRow].Cells["cCode"].Value.ToString();
                txtType.Text = dgvTable.Rows[iRow].Cells["cType"].Value.ToString();
                txtVariety.Text = dgvTable.Rows[iRow].Cells["cVariety"].Value.ToString();
                txtNorm.Text = dgvTable.Rows[iRow].Cells["cNorm"].Value.ToString();
                txtBinNo.Text = dgvTable.Rows[iRow].Cells["cBinNo"].Value.ToString();
                txtUnit.Text = dgvTable.Rows[iRow].Cells["cUnit"].Value.ToString();
                // The quantity starts at 1 while its Tag keeps the row's full fQuantity, which
                // CheckInfo uses as the cap and btnOut copies in. The total is set to zero here
                // and recomputed by CheckInfo on confirm.
                txtQuantity.Text = "1";
                dgvTable.Rows[iRow].Cells["fQuantity"].Value.ToString();
                txtQuantity.Tag = dgvTable.Rows[iRow].Cells["fQuantity"].Value.ToString();
                txtPiecePrice.Text = dgvTable.Rows[iRow].Cells["fPiecePrice"].Value.ToString();
                txtTotalPrice.Text = "0";
                txtManufacturers.Text = dgvTable.Rows[iRow].Cells["cManufacturers"].Value.ToString();
                txtRemarks.Text = dgvTable.Rows[iRow].Cells["cRemarks"].Value.ToString();
            }
        }

        /// <summary>
        /// 页面显示
        /// </summary>
        private void GetShow()
        {
            // A passed-in line with a nonempty code is copied into modelChild and into the boxes.
            // Its iInventory and bInventory go into the Tags as they are, and SetModel later
            // parses them.
            if (modelOutEnterSub.cCode != "")
            {
                modelChild = modelOutEnterSub;

                this.txtType.Tag = modelChild.iInventory;
                this.txtCode.Tag = modelChild.bInventory;

                this.txtCode.Text = modelChild.cCode;
                this.txtType.Text = modelChild.cType;
                this.txtVariety.Text = modelChild.cVariety;
                this.txtNorm.Text = modelChild.cNorm;
                this.txtBinNo.Text = modelChild.cBinNo;
                this.txtUnit.Text = modelChild.cUnit;
                this.txtQuantity.Text = modelChild.fQuantity.ToString();
                this.txtPiecePrice.Text = modelChild.fPiecePrice.ToString();
                this.txtTotalPrice.Text = modelChild.fTotalPrice.ToString();
                this.txtManufacturers.Text = modelChild.cManufacturers.ToString();
                if (modelChild.cRemarks == null)
                {
                    this.txtRemarks.Text = "";
                }
                else
                {
                    this.txtRemarks.Text = modelChild.cRemarks.ToString();
                }
            }

            // bOESID 0 takes the new-line path, where querying, editing the quantity and taking
            // all stock are allowed. Any other value locks these, so the passed line's quantity
            // stays as given.
            if (modelChild.bOESID == 0)
            {
                this.tsQuery.Visible = true;
                this.txtQuantity.ReadOnly = false;
                this.btnOut.Enabled = true;
            }
            else
            {
                this.tsQuery.Visible = false;
                this.txtQuantity.ReadOnly = true;
                this.btnOut.Enabled = false;
            }
        }

        #endregion

        #region 本窗体触发的事件

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            //检查信息
            if (CheckInfo())
            {
                //拼实体model
                SetModel();
                // The confirmed line is left in this public field. Exit closes without this
                // assignment, so the field then keeps the value it had.
                modelOutEnterSub = modelChild;
                this.Close();
            }
        }

        /// <summary>
        /// 更新modelChild
        /// </summary>
        private void SetModel()
        {
            // Unlike SetModelChild, this leaves cSubstationNo untouched and stores untrimmed text.
            // It runs after CheckInfo, so quantity, price and total are already normalized.
            modelChild.iInventory = int.Parse(txtType.Tag.ToString());
            modelChild.bInventory = int.Parse(txtCode.Tag.ToString());
            modelChild.cCode = commonbase.GetStringValue(txtCode.Text.ToString());
            modelChild.cType = commonbase.GetStringValue(txtType.Text.ToString());
            modelChild.cVariety = commonbase.GetStringValue(txtVariety.Text.ToString());
            modelChild.cNorm = commonbase.GetStringValue(txtNorm.Text.ToString());
            modelChild.cBinNo = commonbase.GetStringValue(txtBinNo.Text.ToString());
            modelChild.cUnit = commonbase.GetStringValue(txtUnit.Text.ToString());
            modelChild.fQuantity = this.commonbase.GetNumber(txtQuantity.Text.ToString(), 2);
            modelChild.fPiecePrice = this.commonbase.GetNumber(txtPiecePrice.Text.ToString(), 2);
            modelChild.fTotalPrice = this.commonbase.GetNumber(txtTotalPrice.Text.ToString(), 2);
            modelChild.cManufacturers = commonbase.GetStringValue(txtManufacturers.Text.ToString());
            modelChild.cRemarks = commonbase.GetStringValue(txtRemarks.Text.ToString());
            modelChild.cRuName = login.getLoginName;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsQuery_Click(object sender, EventArgs e)
        {
            // A query starts over at page 1 and clears the detail boxes before reloading the grid.
            this.DataAction = 3;
            this.pagemodel.PageIndex = 1;
            this.tsPageIndex.Text = this.pagemodel.PageIndex.ToString();
            this.ClearText();
            this.ShowInfo();
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsPrint_Click(object sender, EventArgs e)
        {
            string PrintTitle = "";
            // The title is the company name and the report name on two lines; it becomes the
            // document name that is passed to the printer helper.
            PrintTitle += login.getLoginCompanyName + "\n";
            PrintTitle += "出库单明细";
            MyPrintDocument.DocumentName = PrintTitle;
            MyDataGridViewPrinter.Print(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }

        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsPreview_Click(object sender, EventArgs e)
        {
            string PrintTitle = "";
            PrintTitle += login.getLoginCompanyName + "\n";
            PrintTitle += "出库单明细";
            MyPrintDocument.DocumentName = PrintTitle;
            MyDataGridViewPrinter.Preview(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }

        /// <summary>
        /// 打印页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // DrawDataGridView returns true while rows remain; setting HasMorePages makes the
            // print system raise PrintPage again for the next page.
            bool more = ((DataGridViewPrinter)MyDataGridViewPrinter).DrawDataGridView(e.Graphics);
            if (more == true)
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsExcel_Click(object sender, EventArgs e)
        {
            string ReportName = "出库单明细";
            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "Excel文件|*.xls";
            saveDialog.FileName = ReportName.Trim();

            // The export takes the rows that the grid currently holds.
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string FileName = saveDialog.FileName;
                commonbase.ExportExcel(ReportName.Trim(), FileName.Trim(), dgvTable);
            }
        }

        /// <summary>
        /// 首行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsTop_Click(object sender, EventArgs e)
        {
            // Each navigation button only moves pagemodel.PageIndex, and ShowInfo does the range
            // checks.
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        /// <summary>
        /// 上一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsLeft_Click(object sender, EventArgs e)
        {
            // On page 1 this gives 0, which ShowInfo raises back to 1.
            pagemodel.PageIndex--;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        /// <summary>
        /// 下一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsRight_Click(object sender, EventArgs e)
        {
            // Past the last page, ShowInfo lowers the index to PageCount.
            pagemodel.PageIndex++;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        /// <summary>
        /// 尾行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBottom_Click(object sender, EventArgs e)
        {
            // If PageCount is 0, ShowInfo raises the index to 1.
            pagemodel.PageIndex = pagemodel.PageCount;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsRefresh_Click(object sender, EventArgs e)
        {
            // Same steps as the query button; the query boxes are kept, so the same filter reloads
            // from page 1.
            DataAction = 3;
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = "1";
            ClearText();
            ShowInfo();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 数据行点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click anywhere in a row reloads the detail boxes, which resets the quantity to 1.
            bTableRow = e.RowIndex;
            ShowInfo(bTableRow);
        }

        /// <summary>
        /// 表格画行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Row numbers run across pages because the row index is offset by RecordIndexBegin:
            // with RecordIndexBegin 51, the first row shows 51. The rectangle is the header cell
            // less 4 pixels, and the text is right-aligned and vertically centered in it.
            Rectangle BoundsRect = new Rectangle(e.RowBounds.Location.X,
                                                 e.RowBounds.Location.Y,
                                                 dgvTable.RowHeadersWidth - 4,
                                                 e.RowBounds.Height);

            //画行号
            TextRenderer.DrawText(e.Graphics,
                                  (e.RowIndex + pagemodel.RecordIndexBegin).ToString(),
                                  dgvTable.RowHeadersDefaultCellStyle.Font,
                                  BoundsRect,
                                  dgvTable.RowHeadersDefaultCellStyle.ForeColor,
                                  TextFormatFlags.Right
                                  | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// 输入跳转行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsPageIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter jumps to the typed page and is not passed on; other keys go to
            // commonbase.txtKeyPress.
            if (e.KeyChar == '\r')
            {
                // Empty or unparsable text gives 0, which ShowInfo raises to 1. ShowInfo clamps
                // values that are out of range.
                int iPageIndex;
                int.TryParse(tsPageIndex.Text, out iPageIndex);
                pagemodel.PageIndex = iPageIndex;
                ShowInfo();
                return;
            }
            commonbase.txtKeyPress(sender, e);
        }

        /// <summary>
        /// 输入每页大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter applies the typed size from page 1. Picking an item from the list has no
                // handler, so a new size takes effect only on the next ShowInfo.
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
                ShowInfo();
                return;
            }
            commonbase.txtKeyPress(sender, e);
        }

        /// <summary>
        /// Cbb类型过滤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbTypeQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Narrows varieties to those whose cLastNorm starts with the first three characters of
            // the type text. An empty type keeps every variety of the category that has a non-null
            // cLastNorm. Rebinding and clearing the variety box drops any earlier variety choice.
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

        /// <summary>
        /// Cbb品种过滤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbVarietyQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                // Narrows norms to those whose cLastName contains the variety text, with quotes
                // doubled. An empty variety keeps every norm of the category that has a non-null
                // cLastName.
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

        /// <summary>
        /// 数量keypress事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering for the quantity is done by commonbase.txtKeyCharPress.
            commonbase.txtKeyCharPress(sender, e);
        }

        /// <summary>
        /// 单价keypress事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPiecePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            commonbase.txtKeyCharPress(sender, e);
        }

        /// <summary>
        /// 全部出库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOut_Click(object sender, EventArgs e)
        {
            // Sets the quantity to the full on-hand amount kept in the Tag. With no row picked the
            // Tag is "0", and CheckInfo then rejects the quantity.
            this.txtQuantity.Text = this.txtQuantity.Tag.ToString();
        }

        /// <summary>
        /// 条形编码KeyPress事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCodeQuery_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in the code box re-queries without resetting the page index. So the
                // current page is kept, and ShowInfo clamps it against the page count from the
                // previous query.
                DataAction = 3;
                ClearText();
                ShowInfo();
            }
        }

        #endregion
    }
}
