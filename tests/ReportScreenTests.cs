/*
 * UI tests for the stock-count monthly report, the receipt and issue queries and the supplier
 * summary, each opened from the main menu and driven through its controls. Month seeds receipts
 * and issues through the business layer into a random month for company 01. Tests that generate or
 * delete count sheets each build their own Month, while the read-only query tests share one Month
 * that is created lazily. Helpers read controls by field name, fill date ranges, press Enter in
 * toolbar boxes through reflection, and leave out 小计 and 合计 rows so assertions see item rows only.
 * Assertions also read the Messages list of shown message texts.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Maticsoft.Model.Public;
using UI.FrmCK;
using Xunit;
using static Tests.FormDriver;
using B = Maticsoft.BLL.CK;
using M = Maticsoft.Model.CK;
using static Tests.TestData;

namespace Tests
{
    /// <summary>
    /// 盘点月报表、入库单查询、出库单查询、供货商汇总月报表：从主窗口打开，像用户一样操作。
    /// 单据经 BLL 存入登录公司（01）的一个随机月份，各次运行互不影响。
    /// </summary>
    [Collection("UI")]
    public class ReportScreenTests
    {
        /// <summary>
        /// Seeded from a new Guid, so runs started at the same moment are unlikely to draw the same
        /// months.
        /// </summary>
        static readonly Random Rnd = new Random(Guid.NewGuid().GetHashCode());
        /// <summary>
        /// The first test that reads Shared.Value inserts its data. Later tests in the same run
        /// reuse that month without inserting again.
        /// </summary>
        static readonly Lazy<Month> Shared = new Lazy<Month>(() => new Month());

        #region 数据
        /// <summary>
        /// 一个随机月份：入库单 A（转帐：a 10×2、b 4×5）、B（现金：a 5×3），出库 a 3 个、b 1 个。
        /// </summary>
        class Month
        {
            /// <summary>
            /// The year is 2200 to 8999 and the month 1 to 12, on day 1, since Next's upper bound
            /// is exclusive. Two runs share data only if both year and month collide.
            /// </summary>
            public readonly DateTime First = new DateTime(Rnd.Next(2200, 9000), Rnd.Next(1, 13), 1);
            public readonly Item A = NewItem(), Bx = NewItem();
            public readonly M.CK_T_WarehousingEntry[] In = new M.CK_T_WarehousingEntry[2];
            public readonly M.CK_T_OutEnter[] Out = new M.CK_T_OutEnter[2];
            /// <summary>
            /// The last day of the month. For example, First 2500-02-01 gives 2500-02-28.
            /// </summary>
            public DateTime Last { get { return First.AddMonths(1).AddDays(-1); } }

            public Month()
            {
                // Receipt A, on day 2, holds A 10 at 2 and Bx 4 at 5, so 转帐 totals 40. Receipt B,
                // on day 3, holds A 5 at 3, so 现金 totals 15, and everything totals 55. lines[0]
                // and lines[1] are used as the A and Bx lines of receipt A.
                int[] lines = Receipt(0, 2, "转帐", Tuple.Create(A, 10m, 2m), Tuple.Create(Bx, 4m, 5m));
                Receipt(1, 3, "现金", Tuple.Create(A, 5m, 3m));
                // Issues 3 of A at price 2 and 1 of Bx at price 5, so the issued total is 3×2 +
                // 1×5 = 11.
                Issue(0, 5, lines[0], 3);
                Issue(1, 6, lines[1], 1);
            }

            int[] Receipt(int n, int day, string payType, params Tuple<Item, decimal, decimal>[] lines)
            {
                // Reduces the detail records that TestData.Receipt returns to their bWESID values.
                return TestData.Receipt(out In[n], "01", First.AddDays(day), "00001", payType, lines).Select(s => s.bWESID).ToArray();
            }

            /// <summary>出库单：明细从选货行复制（frmOutEnterSub）</summary>
            void Issue(int n, int day, int bWESID, decimal qty)
            {
                var h = Out[n] = new M.CK_T_OutEnter { cNo = "0", cSubstationNo = "01", dDate = First.AddDays(day), cArticles = "办公用品", cUseFirm = "车队",
                    cUser = "基建工程->办公楼维修", cKeeper = User, cRuName = User };
                Assert.Equal(1, new B.CK_T_OutEnter().Add(h));
                var page = new PageInfo { PageSize = 0, PageIndex = 1 };
                // Looks up the stock line for the receipt detail, leaving out iStoreMark 2.
                // Rows[0] throws if there is no such line.
                DataRow r = new B.CK_T_OutEnterSub().GetList("iStoreMark <> 2 AND bWESID = " + bWESID, ref page).Tables[0].Rows[0];
                decimal price = Convert.ToDecimal(r["fPiecePrice"]);
                // Copies the goods fields of the stock line and prices the issue at its unit
                // price, for example 3 × 2 = 6 for the first issue.
                Assert.Equal(1, new B.CK_T_OutEnterSub().Add(new M.CK_T_OutEnterSub { bOEID = h.bOEID, cSubstationNo = "01", cCode = (string)r["cCode"],
                    cBinNo = (string)r["cBinNo"], cType = (string)r["cType"], cVariety = (string)r["cVariety"], cNorm = (string)r["cNorm"], cUnit = (string)r["cUnit"],
                    fQuantity = qty, fPiecePrice = price, fTotalPrice = qty * price, iInventory = Convert.ToInt32(r["iInventory"]),
                    bInventory = Convert.ToInt32(r["bInventory"]), cRuName = User }));
            }
        }
        #endregion

        #region 界面
        static DataGridView Grid(Form frm) { return Field<DataGridView>(frm, "dgvTable"); }

        static DataGridViewRow[] Items(Form frm)
        {
            // Keeps only item rows by leaving out rows whose cType is 小计 or 合计. A row with a null
            // cType would make ToString throw.
            return Grid(frm).Rows.Cast<DataGridViewRow>().Where(r => !new[] { "小计", "合计" }.Contains(r.Cells["cType"].Value.ToString())).ToArray();
        }

        static double Cell(DataGridViewRow row, string column) { return Convert.ToDouble(row.Cells[column].Value); }

        static void Dates(Form frm, string from, string to, DateTime first, DateTime last)
        {
            Field<DateTimePicker>(frm, from).Value = first;
            Field<DateTimePicker>(frm, to).Value = last;
        }

        /// <summary>在工具栏的页码框或显示条数框里按键（回车跳页）</summary>
        static void Key(Form frm, string name, string text)
        {
            var item = Field<ToolStripControlHost>(frm, name);
            item.Text = text;
            // OnKeyPress is protected, so it is called through reflection with a carriage return,
            // the same as pressing Enter. DoEvents then lets queued UI work finish before the test
            // reads the screen.
            typeof(ToolStripControlHost).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { new KeyPressEventArgs('\r') });
            Application.DoEvents();
        }

        static string Info(Form frm) { return Field<ToolStripLabel>(frm, "tsWriteInfo").Text; }

        static void AssertOff(Form frm, params string[] names)
        {
            foreach (string name in names) Assert.False(Field<ToolStripItem>(frm, name).Enabled, name + " is enabled");
        }

        /// <summary>盘点数：在表格的本月盘点数量单元格里输入</summary>
        static void Count(DataGridViewRow row, string qty)
        {
            DataGridView grid = row.DataGridView;
            // Makes the cell current first, because BeginEdit works on the current cell.
            // BeginEdit(true) selects the existing text so that typing replaces it. EndEdit
            // commits the value, and the test then reads the recalculated amount.
            grid.CurrentCell = row.Cells["fTheActualQty01"];
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = qty;
            grid.EndEdit();
        }

        static frmCheckReport CheckReport(Month m)
        {
            frmCheckReport frm = Open<frmCheckReport>("mnuCheckReport");
            Dates(frm, "dtpDate1Query", "dtpDate2Query", m.First, m.Last);
            return frm;
        }

        /// <summary>生成该月的盘点表并保存</summary>
        static frmCheckReport Generated(Month m)
        {
            // Generating the month yields three stock lines: A from each receipt and Bx from
            // receipt A. Messages is cleared so that callers see only their own messages.
            Start();
            frmCheckReport frm = CheckReport(m);
            Click(frm, "tsAdd");
            Click(frm, "tsSave");
            Assert.StartsWith("更新成功，共3条记录", Messages.Last());
            Messages.Clear();
            return frm;
        }

        /// <summary>盘点列表里的期间</summary>
        static string Period(Month m) { return m.First.ToString("yyyy-MM-dd") + "--" + m.Last.ToString("yyyy-MM-dd"); }

        static DataRow[] Sheet(Month m)
        {
            // Style 120 renders dPdDate1 as yyyy-mm-dd hh:mi:ss, and the first 10 characters keep
            // the date. The result is the saved sheet rows of this month for company 01.
            return new B.CK_T_CheckReport().GetList("iStoreMark <> 2 AND cSubstationNo = '01' AND left(convert(nvarchar,dPdDate1,120),10) = '"
                + m.First.ToString("yyyy-MM-dd") + "'").Tables[0].Rows.Cast<DataRow>().ToArray();
        }
        #endregion

        [Fact]
        public void CheckReportShowsMergedHeadersGeneratesAMonthOnceAndSavesTheCounts()
        {
            var m = new Month();
            Start();
            frmCheckReport frm = CheckReport(m);
            var grid = Field<RowMergeView>(frm, "dgvTable");
            // Six header groups of three columns each start at column 14. The suffix 01 is the
            // quantity, 02 the unit price and 03 the amount, so fDifference03 is the third column
            // under 差异.
            Assert.Equal(6, grid.MergeColumnNames.Count);
            Assert.Equal(new[] { "上月实有数", "本月入库数", "本月出库数", "本月实有数", "本月盘点数", "差异" },
                Enumerable.Range(0, 6).Select(i => grid.Columns[14 + i * 3].ToolTipText).ToArray());
            Assert.Equal("差异", grid.Columns["fDifference03"].ToolTipText);

            // 没有入出库的月份不生成
            Dates(frm, "dtpDate1Query", "dtpDate2Query", new DateTime(1901, 1, 1), new DateTime(1901, 1, 31));
            Click(frm, "tsAdd");
            Assert.Equal(new[] { "没有相关数据！" }, Messages);

            // 生成：入库、出库、账面数，盘点数默认等于账面数；输入盘点数量后金额按单价重算
            Dates(frm, "dtpDate1Query", "dtpDate2Query", m.First, m.Last);
            Click(frm, "tsAdd");
            Assert.Equal(3, Items(frm).Length);
            // The grid shows three item rows and three further rows, the last of which is 合计.
            Assert.Equal(6, grid.Rows.Count);
            Assert.Equal("合计", grid.Rows[5].Cells["cType"].Value);
            // Total receipt amount: 20 + 20 + 15 = 55.
            Assert.Equal(55.0, Cell(grid.Rows[5], "fIn03"));
            DataGridViewRow a2 = Items(frm).Single(r => (string)r.Cells["cCode"].Value == m.A.Spec.cNormNo && Cell(r, "fIn02") == 2);
            // For the A line at price 2: in 10, out 3, book 7, amount 7 × 2 = 14, and the count
            // defaults to 7. Entering 6 gives 6 × 2 = 12, so the saved differences are -1 in
            // quantity and -2 in amount.
            Assert.Equal(new[] { 10.0, 3.0, 7.0, 14.0, 7.0 }, new[] { "fIn01", "fOut01", "fBookEntry01", "fBookEntry03", "fTheActualQty01" }.Select(c => Cell(a2, c)));
            Count(a2, "6");
            Assert.Equal(12.0, Cell(a2, "fTheActualQty03"));
            Click(frm, "tsSave");
            // Messages[0] is the earlier 没有相关数据, so the confirmation is at index 1 and the result
            // at index 2.
            Assert.Equal("确定要保存当前数据吗？", Messages[1]);
            Assert.StartsWith("更新成功，共3条记录", Messages[2]);
            DataRow saved = Sheet(m).Single(r => (string)r["cCode"] == m.A.Spec.cNormNo && Convert.ToDouble(r["fIn02"]) == 2);
            Assert.Equal(new[] { 6.0, -1.0, -2.0 }, new[] { "fTheActualQty01", "fDifference01", "fDifference03" }.Select(c => Convert.ToDouble(saved[c])));
            Assert.Contains(Period(m), Field<ComboBox>(frm, "cbbList").Items.Cast<string>());

            // 同一月份只生成一次：再点增加只显示已存的盘点表
            Click(frm, "tsAdd");
            // A second generate shows the stored sheet, disables save and leaves three rows in the
            // table.
            Assert.Equal(3, Items(frm).Length);
            Assert.False(Field<ToolStripItem>(frm, "tsSave").Enabled);
            Assert.Equal(3, Sheet(m).Length);

            // 不预填盘点数时，输入的盘点数量按账面单价计金额
            Click(frm, "tsModify");
            Field<CheckBox>(frm, "chkActualQty").Checked = false;
            a2 = Items(frm).Single(r => (string)r.Cells["cCode"].Value == m.A.Spec.cNormNo && Cell(r, "fIn02") == 2);
            Count(a2, "6");
            Assert.Equal(12.0, Cell(a2, "fTheActualQty03"));
        }

        [Fact]
        public void CheckReportIsModifiedThenApprovedByKeeperAndFinanceAndLocked()
        {
            var m = new Month();
            frmCheckReport frm = Generated(m);
            Click(frm, "tsModify");
            // Changing one count and saving updates just that one row.
            Count(Items(frm)[0], "1");
            Click(frm, "tsSave");
            Assert.StartsWith("修改成功，共1条记录", Messages.Last());

            // The keeper's approval comes first: afterwards both modify and delete are refused
            // with the same message.
            Click(frm, "tsCheckCK");
            Field<CheckBox>(frm, "chkKeep").Checked = true;
            Click(frm, "tsSave");
            Assert.StartsWith("审核成功，共3条记录", Messages.Last());
            Messages.Clear();
            Click(frm, "tsModify");
            Click(frm, "tsDel");
            Assert.Equal(new[] { "仓库已审核，不能进行修改操作！", "仓库已审核，不能进行修改操作！" }, Messages);

            Click(frm, "tsCheckCW");
            Field<CheckBox>(frm, "chkCheck").Checked = true;
            Click(frm, "tsSave");
            Assert.StartsWith("审核成功，共3条记录", Messages.Last());
            // After both approvals, every row carries flags 1 and the logged-in user's name for
            // the keeper and for finance.
            Assert.All(Sheet(m), r => Assert.Equal(new object[] { 1, User, 1, User }, new[] { r["iKeeperCheck"], r["cKeeperCheck"], r["iCheck"], r["cCheckName"] }));
            Assert.Contains(Sheet(m), r => Convert.ToDouble(r["fTheActualQty01"]) == 1);

            // 只能查询、打印、导出的操作员：从盘点列表选出这个月，盘点表照样显示，增删改、审核按钮不可用
            Start(1);
            frm = Open<frmCheckReport>("mnuCheckReport");
            // Selecting a period from the list sets the date range, so the end picker equals the
            // month's last day.
            Field<ComboBox>(frm, "cbbList").SelectedItem = Period(m);
            Assert.Equal(m.Last, Field<DateTimePicker>(frm, "dtpDate2Query").Value);
            Click(frm, "tsQuery");
            Assert.Equal(3, Items(frm).Length);
            AssertOff(frm, "tsAdd", "tsModify", "tsDel", "tsCheckCK", "tsCheckCW");
        }

        [Fact]
        public void CheckReportQueriesOneTypeAndDeletesTheWholeSheet()
        {
            var m = new Month();
            frmCheckReport frm = Generated(m);
            Type(frm, "cbbArticlesQuery", "办公用品");
            Type(frm, "cbbTypeQuery", m.A.Type.cNormNo + "->" + m.A.Type.cVarietyNorm);
            Click(frm, "tsQuery");
            // Filtering by A's type leaves the two A lines, with quantities 5 and 10.
            Assert.Equal(new[] { 5.0, 10.0 }, Items(frm).Select(r => Cell(r, "fIn01")).OrderBy(x => x));
            Click(frm, "tsDel");
            Assert.Equal(new[] { "请先查询盘点时间段的所有数据，再进行删除操作！" }, Messages);

            Type(frm, "cbbArticlesQuery", "");
            Click(frm, "tsQuery");
            Click(frm, "tsDel");
            // Skip(1) passes over the earlier refusal, leaving the confirmation and the result of
            // deleting all three rows.
            Assert.Equal(new[] { "您确定要删除当前所有数据吗？", "删除成功，共3条记录！" }, Messages.Skip(1));
            Assert.Equal(0, Grid(frm).Rows.Count);
            Assert.Empty(Sheet(m));
            Assert.DoesNotContain(Period(m), Field<ComboBox>(frm, "cbbList").Items.Cast<string>());
        }

        [Fact]
        public void EntryDemandFiltersAndPages()
        {
            Month m = Shared.Value;
            Start();
            frmEntryDemand frm = Open<frmEntryDemand>("mnuEntryDemand");
            Dates(frm, "dtpDateQuery1", "dtpDateQuery3", m.First, m.Last);
            Type(frm, "cbbTypeQuery", m.A.Type.cNormNo + "->" + m.A.Type.cVarietyNorm);
            Type(frm, "cbbClientNameQuery", "华北五金");
            Type(frm, "cbbPayTypeQuery", "转帐");
            Type(frm, "cbbKeeperCheckQuery", "未审核数据");
            // With the number range set to receipt A only, together with A's type, 转帐 and not yet
            // approved, only the A line of 10 matches.
            Type(frm, "txtNoQuery1", m.In[0].cNo);
            Type(frm, "txtNoQuery2", m.In[0].cNo);
            Click(frm, "tsQuery");
            Assert.Equal(new[] { 10.0 }, Items(frm).Select(r => Cell(r, "fQuantity")));

            foreach (string box in new[] { "cbbTypeQuery", "cbbClientNameQuery", "cbbPayTypeQuery", "cbbKeeperCheckQuery", "txtNoQuery1", "txtNoQuery2" }) Type(frm, box, "");
            // Three lines at two per page give two pages. By number descending, page 2 holds the
            // Bx line of 4.
            Key(frm, "tsPageSize", "2");
            Assert.Equal("共3条，共2页，显示条数：", Info(frm));
            Assert.Equal(2, Items(frm).Length);
            Click(frm, "tsRight");
            Click(frm, "tsRight");   // 已是最后一页
            Assert.Equal("2", Field<ToolStripItem>(frm, "tsPageIndex").Text);
            Assert.Equal(new[] { 4.0 }, Items(frm).Select(r => Cell(r, "fQuantity")));   // 按单号倒序：B 单在前
            Assert.Equal(4.0, Cell(Grid(frm).Rows[Grid(frm).Rows.Count - 1], "fQuantity"));   // 合计只计本页
            Click(frm, "tsTop");
            Assert.Equal(2, Items(frm).Length);
            Click(frm, "tsBottom");
            Assert.Single(Items(frm));
            // Pressing Enter with an empty page box leaves the screen on page 2.
            Key(frm, "tsPageIndex", "");   // 清空页码再回车：留在当前页
            Assert.Equal("2", Field<ToolStripItem>(frm, "tsPageIndex").Text);
            Assert.Single(Items(frm));
            Key(frm, "tsPageIndex", "1");
            Assert.Equal(2, Items(frm).Length);
            Key(frm, "tsPageSize", "所有数据");
            Assert.Equal("共3条，共1页，显示条数：", Info(frm));
            // With all data shown, the unit prices are 2, 3 and 5.
            Assert.Equal(new[] { 2.0, 3.0, 5.0 }, Items(frm).Select(r => Cell(r, "fPiecePrice")).OrderBy(x => x));
        }

        [Fact]
        public void OutDemandFiltersAndPages()
        {
            Month m = Shared.Value;
            Start();
            frmOutDemand frm = Open<frmOutDemand>("mnuOutDemand");
            Dates(frm, "dtpDateQuery1", "dtpDateQuery3", m.First, m.Last);
            Click(frm, "tsQuery");
            Assert.Equal(new[] { 1.0, 3.0 }, Items(frm).Select(r => Cell(r, "fQuantity")).OrderBy(x => x));
            // Filters to Bx's type, 车队, the first part of the cUser text and not yet approved by
            // finance. Only the second issue matches.
            Type(frm, "cbbTypeQuery", m.Bx.Type.cNormNo + "->" + m.Bx.Type.cVarietyNorm);
            Type(frm, "cbbUseFirmQuery", "车队");
            Type(frm, "cbbUserQuery", "基建工程");
            Type(frm, "cbbFinanceCheckQuery", "未审核数据");
            Click(frm, "tsQuery");
            Assert.Equal(new[] { m.Out[1].cNo }, Items(frm).Select(r => (string)r.Cells["cNo"].Value));

            Type(frm, "cbbTypeQuery", "");
            // Two issues at one per page give two pages. Moving left from page 1 stays on page 1.
            Key(frm, "tsPageSize", "1");
            Assert.Equal("共2条，共2页，显示条数：", Info(frm));
            Click(frm, "tsBottom");
            Click(frm, "tsLeft");
            Click(frm, "tsLeft");   // 已是第一页
            Assert.Equal("1", Field<ToolStripItem>(frm, "tsPageIndex").Text);
            Assert.Single(Items(frm));
            Key(frm, "tsPageSize", "所有数据");
            Assert.Equal(2, Items(frm).Length);
            // The total row sums the issued amounts: 3×2 + 1×5 = 11.
            Assert.Equal(11.0, Cell(Grid(frm).Rows[Grid(frm).Rows.Count - 1], "fTotalPrice"));
        }

        [Fact]
        public void VendorGatherSumsByPayTypeAndCategory()
        {
            Month m = Shared.Value;
            Start();
            frmVendorGather frm = Open<frmVendorGather>("mnuVendorGather");
            Assert.Equal("总公司", Field<ComboBox>(frm, "cbbOrganizationQuery").Text);
            Dates(frm, "dtpDate1Query", "dtpDate2Query", m.First, m.Last);
            Click(frm, "tsQuery");
            // The rows are the 转帐 line of 40 and its subtotal, the 现金 line of 15 and its subtotal,
            // the 办公用品 category total of 55, and a grand total whose cArticles is 合计.
            Assert.Equal(new[] { "转帐 华北五金有限公司 40", "转帐小计  40", "现金 华北五金有限公司 15", "现金小计  15", "办公用品合计  55", "  55" },
                Grid(frm).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cPayType"].Value + " " + r.Cells["cClientName"].Value + " " + r.Cells["fTotal"].Value));
            Assert.Equal("合计", Grid(frm).Rows[5].Cells["cArticles"].Value);
        }

        [Fact]
        public void QueryScreensGiveTheRestrictedOperatorQueryPrintAndExcelOnly()
        {
            Month m = Shared.Value;
            Start(1);
            // Under the restricted login, each query screen must still return rows and keep print
            // and Excel enabled. Add, modify, delete and check must be disabled.
            Form[] screens = { Open<frmEntryDemand>("mnuEntryDemand"), Open<frmOutDemand>("mnuOutDemand"), Open<frmVendorGather>("mnuVendorGather") };
            Dates(screens[0], "dtpDateQuery1", "dtpDateQuery3", m.First, m.Last);
            Dates(screens[1], "dtpDateQuery1", "dtpDateQuery3", m.First, m.Last);
            Dates(screens[2], "dtpDate1Query", "dtpDate2Query", m.First, m.Last);
            foreach (Form frm in screens)
            {
                Click(frm, "tsQuery");
                Assert.NotEmpty(Grid(frm).Rows);
                AssertOff(frm, "tsAdd", "tsModify", "tsDel", "tsCheck");
                Assert.True(Field<ToolStripItem>(frm, "tsPrint").Enabled && Field<ToolStripItem>(frm, "tsExcel").Enabled);
            }
            // Only the two query screens for receipts and issues are checked for the keeper and
            // finance approval buttons.
            AssertOff(screens[0], "tsCheckCK", "tsCheckCW");
            AssertOff(screens[1], "tsCheckCK", "tsCheckCW");
        }
    }
}
