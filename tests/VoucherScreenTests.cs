/*
 * These tests drive the receipt, issue and return screens the way a user would. Each one opens a
 * screen from the main menu, fills the header and the line dialog, and clicks the toolbar. It then
 * checks the prompts collected in Messages and reads the saved rows straight from the database.
 * Stocked seeds stock through the business layer, so issues and returns have a receipt line to
 * draw from. Start must run before OpenScreen. Reset comes after each checked phase, so later
 * assertions on Messages see only their own prompts.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using Maticsoft.Model.Public;
using UI.FrmCK;
using Xunit;
using static Tests.FormDriver;
using B = Maticsoft.BLL.CK;
using System.Linq;
using M = Maticsoft.Model.CK;
using static Tests.TestData;

namespace Tests
{
    /// <summary>
    /// 入库单、出库单、退货单三个界面：从主窗口菜单打开，经明细对话框录入明细，保存、修改、删除、查询、仓库和财务审核。
    /// 每个测试用自己的规格（Guid 名称），出库、退货从测试自己的入库明细出。
    /// </summary>
    [Collection("UI")]
    public class VoucherScreenTests
    {
        /// <summary>
        /// These menu names also build table names: cutting the first three characters turns
        /// "mnuOutEnter" into CK_T_OutEnter, and Lines adds "Sub" for the detail table.
        /// </summary>
        const string Receipts = "mnuWarehousingEntry", Issues = "mnuOutEnter", Returns = "mnuUndoEnter";

        #region 辅助
        /// <summary>经 BLL 入库一条物品 item 的明细：数量 10，单价 2.5</summary>
        static int Stocked(Item item)
        {
            // Receipt requires this out argument; only the returned lines are used.
            M.CK_T_WarehousingEntry h;
            // The receipt has one line, so element 0 holds the bWESID that issues and returns
            // later reference.
            return TestData.Receipt(out h, "01", DateTime.Today, "00001", "转帐", L(item, 10, 2.5m))[0].bWESID;
        }

        /// <summary>一条入库明细的现存量（出库、退货选货列表的数量）</summary>
        static double Stock(int bWESID)
        {
            // GetList takes the page by ref, so it needs a local variable.
            var page = new PageInfo { PageSize = 0, PageIndex = 1 };
            // Reads only the first row, so this throws if no row matches the given bWESID.
            return Convert.ToDouble(new B.CK_T_OutEnterSub().GetList("bWESID = " + bWESID, ref page).Tables[0].Rows[0]["fQuantity"]);
        }

        static DataTable Sql(string sql) { return DbHelperSQL.Query(sql).Tables[0]; }

        /// <summary>界面的主表、明细表和主键</summary>
        static DataTable Header(string menu, string id) { return Sql("SELECT * FROM CK_T_" + menu.Substring(3) + " WHERE " + Key(menu) + " = " + id); }
        static DataTable Lines(string menu, string id)
        {
            // Rows marked iStoreMark 2 are filtered out, so deleted lines disappear here while
            // their header row stays readable. The ordering lets the modify test compare Rows[0]
            // and Rows[1] by position.
            return Sql("SELECT * FROM CK_T_" + menu.Substring(3) + "Sub WHERE iStoreMark <> 2 AND " + Key(menu) + " = " + id + " ORDER BY 1");
        }
        /// <summary>
        /// Issue and return tables share the bOEID key name.
        /// </summary>
        static string Key(string menu) { return menu == Receipts ? "bWEID" : "bOEID"; }

        /// <summary>
        /// Any menu other than the receipt or issue name opens the return screen.
        /// </summary>
        static Form OpenScreen(string menu)
        {
            if (menu == Receipts) return Open<frmWarehousingEntry>(menu);
            if (menu == Issues) return Open<frmOutEnter>(menu);
            return Open<frmUndoEnter>(menu);
        }

        static DataGridView Grid(Form frm, string name = "dgvTable") { return Field<DataGridView>(frm, name); }
        /// <summary>
        /// The saved key is kept in the Tag of txtNo, not in its text. This throws when no voucher
        /// is loaded and the Tag is null.
        /// </summary>
        static string Id(Form frm) { return Field<TextBox>(frm, "txtNo").Tag.ToString(); }

        /// <summary>单据的必填项：物品类别、供货单位（入库）或使用单位、使用对象（出库）或退货单位、付款方式（退货）</summary>
        static void FillHeader(Form frm, bool withFirm)
        {
            // When withFirm is false, the firm field stays empty, so saving fails on it first.
            Type(frm, "cbbArticles", "办公用品");
            if (frm is frmWarehousingEntry)
            {
                if (withFirm) Type(frm, "cbbVendor", "华北五金有限公司");
                return;
            }
            // The same combo holds a using department on issues and a return supplier on returns.
            if (withFirm) Type(frm, "cbbUseFirm", frm is frmOutEnter ? "车队" : "华北五金有限公司");
            // cbbUser takes a use-object path on issues and a payment method on returns.
            Type(frm, "cbbUser", frm is frmOutEnter ? "基建工程->办公楼维修" : "现金");
        }

        /// <summary>点 button（新增/修改明细行），在弹出的明细对话框里执行 fill。对话框里的操作在计时器回调之外执行，其中的提示框才会被应答。</summary>
        static void Line(Form frm, string button, Action<Form> fill)
        {
            // Posting fill with BeginInvoke defers it until the dialog is running, instead of
            // running inside the OnDialog callback.
            Action<Form> later = dlg => dlg.BeginInvoke(new Action(() => fill(dlg)));
            if (frm is frmWarehousingEntry) OnDialog<frmWarehousingEntrySub>(d => later(d));
            else if (frm is frmOutEnter) OnDialog<frmOutEnterSub>(d => later(d));
            else OnDialog<frmUndoEnterSub>(d => later(d));
            // The handler is registered before the click because the click is what shows the
            // dialog.
            Click(frm, button);
        }

        /// <summary>按条形编码查出规格（入库）或入库明细（出库、退货），填数量后确认；tooMuch 先试一个超出现存量的数量</summary>
        static Action<Form> Pick(string code, string qty, string tooMuch = null)
        {
            return dlg =>
            {
                Type(dlg, "txtCodeQuery", code);
                Click(dlg, "tsQuery");
                // Only the receipt dialog is given a manufacturer, bin, unit and price.
                if (dlg is frmWarehousingEntrySub)
                {
                    Type(dlg, "cbbManufacturers", "厂家");
                    Type(dlg, "cbbBinNo", "1号柜");
                    Type(dlg, "cbbUnit", "个");
                    // This price matches Stocked, so every screen computes the same totals, for
                    // example 4 × 2.5 = 10.
                    Type(dlg, "txtPiecePrice", "2.5");
                }
                // The first OK is expected to be refused with the dialog left open, so the next
                // Type overwrites the quantity in the same dialog.
                if (tooMuch != null)
                {
                    Type(dlg, "txtQuantity", tooMuch);
                    Click(dlg, "btnOk");
                }
                Type(dlg, "txtQuantity", qty);
                Click(dlg, "btnOk");
            };
        }

        /// <summary>新增一张有一条明细的单据并保存，返回它的主键</summary>
        static string AddVoucher(Form frm, M.CK_T_VarietyNorm spec, string qty)
        {
            Click(frm, "tsAdd");
            FillHeader(frm, true);
            Line(frm, "btnAdd", Pick(spec.cNormNo, qty));
            Click(frm, "tsSave");
            // Only the last prompt is checked, so earlier prompts during the add don't fail the
            // test.
            Assert.Equal("增加成功，共1条记录！", Messages[Messages.Count - 1]);
            // Clears the prompts so the caller's next exact comparison starts empty.
            Reset();
            return Id(frm);
        }

        /// <summary>像用户点击表格单元格那样引发 CellClick 或 CellContentClick</summary>
        static void ClickCell(DataGridView grid, string column, int row, string handler = "OnCellClick")
        {
            // The event arguments need the column's index, so the column is looked up by name.
            var args = new DataGridViewCellEventArgs(grid.Columns[column].Index, row);
            // OnCellClick and OnCellContentClick are protected, so reflection raises the same
            // events a real click would.
            typeof(DataGridView).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { typeof(DataGridViewCellEventArgs) }, null).Invoke(grid, new object[] { args });
            // Lets messages queued by the handlers run before the test continues.
            Application.DoEvents();
        }

        /// <summary>审核按钮 button，点第一行的审核列 column（勾上或取消），保存并确认</summary>
        static void Approve(Form frm, string button, string column)
        {
            Click(frm, button);
            // Clicking the check cell toggles it, so the same helper also withdraws an approval
            // when it runs a second time.
            ClickCell(Grid(frm), column, 0, "OnCellContentClick");
            Click(frm, "tsSave");
            // The exact two-prompt comparison requires Messages to be empty on entry.
            Assert.Equal(new[] { "确定要审核当前数据吗？", "审核成功，共1条记录！" }, Messages.ToArray());
            Reset();
        }
        #endregion

        [Theory]
        [InlineData(Receipts, "供货单位")]
        [InlineData(Issues, "使用单位")]
        [InlineData(Returns, "退货单位")]
        public void AddRefusesAnEmptyRequiredFieldThenSavesTheVoucherWithItsLineDrawnFromStock(string menu, string field)
        {
            Item item = NewItem();
            M.CK_T_VarietyNorm spec = item.Spec;
            // For receipts there is no source line and source stays 0.
            int source = menu == Receipts ? 0 : Stocked(item);
            Start();
            Form frm = OpenScreen(menu);
            Click(frm, "tsAdd");
            FillHeader(frm, false);
            // 出库、退货：超出这条入库明细现存量（10）的数量被拒绝，对话框留着改成 4
            Line(frm, "btnAdd", Pick(spec.cNormNo, "4", menu == Receipts ? null : "11"));
            Click(frm, "tsSave");
            if (menu == Receipts)
            {
                // Receipts only: a vendor name that is only partly typed is refused before the
                // full name is entered.
                Type(frm, "cbbVendor", "华北");   // 只是供货单位名称的开头
                Click(frm, "tsSave");
            }
            FillHeader(frm, true);
            Click(frm, "tsSave");

            var expected = new System.Collections.Generic.List<string> { "[" + field + "]不能为空或输入不正确，请重新输入！", "增加成功，共1条记录！" };
            // For receipts, the vendor prompt falls between the empty-field prompt and the success
            // prompt.
            if (menu == Receipts) expected.Insert(1, "供货单位输入不正确，请重新选择！");
            // For issues and returns, the over-quantity prompt comes from the dialog, before any
            // save.
            if (menu != Receipts) expected.Insert(0, "数量超出现有量，请重新输入！");
            Assert.Equal(expected, Messages);
            Assert.Equal(Header(menu, Id(frm)).Rows[0]["cNo"], Grid(frm).Rows[0].Cells["cNo"].Value);
            DataTable lines = Lines(menu, Id(frm));
            Assert.Equal(1, lines.Rows.Count);
            // A total of 10 comes from 4 × 2.5.
            Assert.Equal(new object[] { spec.cNormNo, 4.0, 2.5, 10.0 },
                new[] { lines.Rows[0]["cCode"], lines.Rows[0]["fQuantity"], lines.Rows[0]["fPiecePrice"], lines.Rows[0]["fTotalPrice"] });
            // A receipt line's own stock becomes 4. An issue or return line points back to its
            // source through bInventory, and the source drops to 10 − 4 = 6.
            if (menu == Receipts)
                Assert.Equal(4, Stock(Convert.ToInt32(lines.Rows[0]["bWESID"])));
            else
                Assert.Equal(new[] { source.ToString(), "6" }, new[] { lines.Rows[0]["bInventory"].ToString(), Stock(source).ToString() });
        }

        [Theory]
        [InlineData(Receipts)]
        [InlineData(Issues)]
        [InlineData(Returns)]
        public void ModifyChangesTheVoucherAndItsLinesThenALineAndTheVoucherAreDeleted(string menu)
        {
            Item item = NewItem();
            M.CK_T_VarietyNorm spec = item.Spec;
            int source = menu == Receipts ? 0 : Stocked(item);
            Start();
            Form frm = OpenScreen(menu);
            string id = AddVoucher(frm, spec, "4");
            DataGridView lines = Grid(frm, "dgvTableChild");

            Click(frm, "tsModify");
            Type(frm, "txtRemarks", "改单据");
            // Selects the first line so btnModify edits it.
            ClickCell(lines, "cCode", 0);
            Line(frm, "btnModify", dlg => { Type(dlg, "txtRemarks", "改明细"); Click(dlg, "btnOk"); });
            // Adding 2 more at 2.5 brings the voucher total from 10 to 15.
            Line(frm, "btnAdd", Pick(spec.cNormNo, "2"));
            Click(frm, "tsSave");
            Assert.Equal(new[] { "修改成功，共1条记录！" }, Messages.ToArray());
            Assert.Equal(new object[] { "改单据", 15.0 }, new[] { Header(menu, id).Rows[0]["cRemarks"], Header(menu, id).Rows[0]["fTotal"] });
            DataTable saved = Lines(menu, id);
            Assert.Equal(new object[] { "改明细", 4.0, 2.0 }, new[] { saved.Rows[0]["cRemarks"], saved.Rows[0]["fQuantity"], saved.Rows[1]["fQuantity"] });

            Reset();
            // Deleting the added second line brings the total back to 10.
            ClickCell(lines, "cDeleteSub", 1);
            Assert.Equal(1, Lines(menu, id).Rows.Count);
            Assert.Equal(10.0, Header(menu, id).Rows[0]["fTotal"]);
            Click(frm, "tsDel");
            // The first pair of prompts comes from the line delete and the second pair from the
            // voucher delete.
            Assert.Equal(new[] { "您确定要删除当前数据吗？", "删除成功，共2条记录！", "您确定要删除当前数据吗？", "删除成功，共1条记录！" },
                Messages.ToArray());
            // The header is kept and marked with iStoreMark 2 instead of being removed.
            Assert.Equal(2, Header(menu, id).Rows[0]["iStoreMark"]);
            Assert.Equal(0, Lines(menu, id).Rows.Count);
            // Deleting the issue or return restores the source stock to 10.
            if (menu != Receipts) Assert.Equal(10, Stock(source));
        }

        [Theory]
        [InlineData(Receipts)]
        [InlineData(Issues)]
        [InlineData(Returns)]
        public void QueryFindsTheVoucherByItsItemAndKeeperOrFinanceApprovalLocksItUntilWithdrawn(string menu)
        {
            Item item = NewItem();
            M.CK_T_VarietyNorm spec = item.Spec;
            if (menu != Receipts) Stocked(item);
            Start();
            Form frm = OpenScreen(menu);
            string id = AddVoucher(frm, spec, "1");
            // Querying by the test's own spec name makes its voucher the only row in the grid.
            Field<ComboBox>(frm, "cbbNormQuery").Text = spec.cVarietyNorm;
            Click(frm, "tsQuery");
            Assert.Equal(1, Grid(frm).Rows.Count);
            Assert.Equal(id, Id(frm));

            // 勾了审核又撤销：这一勾不留到下次审核
            Click(frm, "tsCheckCK");
            ClickCell(Grid(frm), "iKeeperCheck", 0, "OnCellContentClick");
            Click(frm, "tsUndo");
            // Because of the withdrawn tick above, this call sets the keeper check from off to on.
            Approve(frm, "tsCheckCK", "iKeeperCheck");
            Assert.Equal(new object[] { 1, "测试员" }, new[] { Header(menu, id).Rows[0]["iKeeperCheck"], Header(menu, id).Rows[0]["cKeeperCheck"] });
            string no = Grid(frm).Rows[0].Cells["cNo"].Value.ToString();
            // A voucher approved by the keeper refuses modification.
            Click(frm, "tsModify");
            Assert.Equal(new[] { "编号：[" + no + "]仓管已审核，不能进行修改操作！" }, Messages.ToArray());
            Reset();
            // The second call clears the keeper check, which the next assertion confirms as 0.
            Approve(frm, "tsCheckCK", "iKeeperCheck");

            Approve(frm, "tsCheckCW", "iFinanceCheck");
            Assert.Equal(new object[] { 0, 1, "测试员" },
                new[] { Header(menu, id).Rows[0]["iKeeperCheck"], Header(menu, id).Rows[0]["iFinanceCheck"], Header(menu, id).Rows[0]["cFinanceCheck"] });
            // A voucher approved by finance refuses deletion.
            Click(frm, "tsDel");
            Assert.Equal(new[] { "编号：[" + no + "]财务已审核，不能进行删除操作！" }, Messages.ToArray());
            Reset();
            Approve(frm, "tsCheckCW", "iFinanceCheck");
            Assert.Equal(0, Header(menu, id).Rows[0]["iFinanceCheck"]);
            // Both refusals left the voucher undeleted.
            Assert.Equal(0, Header(menu, id).Rows[0]["iStoreMark"]);
        }

        [Fact]
        public void ReceiptWithAnIssueCannotBeDeleted()
        {
            Item item = NewItem();
            M.CK_T_VarietyNorm spec = item.Spec;
            Start();
            Form receipts = OpenScreen(Receipts);
            // The receipt holds 5 and the issue takes 1 of them, picked by the same item code.
            AddVoucher(receipts, spec, "5");
            AddVoucher(OpenScreen(Issues), spec, "1");
            // Querying loads the receipt so tsDel acts on it.
            Field<ComboBox>(receipts, "cbbNormQuery").Text = spec.cVarietyNorm;
            Click(receipts, "tsQuery");
            Click(receipts, "tsDel");
            Assert.Equal(new[] { "此入库单已有出库，不能进行删除操作！" }, Messages.ToArray());
        }

        [Fact]
        public void RestrictedOperatorMayQueryPrintAndExportButNotAddModifyDeleteOrApprove()
        {
            Stocked(NewItem());
            // The issue and return are added through the business layer, so each screen has rows
            // to query without using its blocked add button.
            var issue = new M.CK_T_OutEnter { cNo = "0", cSubstationNo = "01", dDate = DateTime.Today, cArticles = "办公用品", cRuName = "测试员" };
            Assert.Equal(1, new B.CK_T_OutEnter().Add(issue));
            var undo = new M.CK_T_UndoEnter { cNo = "0", cSubstationNo = "01", dDate = DateTime.Today, cArticles = "办公用品", cRuName = "测试员" };
            Assert.Equal(1, new B.CK_T_UndoEnter().Add(undo));
            // The operator started here is the one whose toolbar is checked below.
            Start(1);
            foreach (string menu in new[] { Receipts, Issues, Returns })
            {
                Form frm = OpenScreen(menu);
                Click(frm, "tsQuery");
                Assert.NotEqual(0, Grid(frm).Rows.Count);
                foreach (string off in new[] { "tsAdd", "tsCopy", "tsModify", "tsDel", "tsCheck", "tsCheckCK", "tsCheckCW" })
                    Assert.False(((ToolStripItem)Field(frm, off)).Enabled, menu + " " + off);
                foreach (string on in new[] { "tsQuery", "tsPrint", "tsPreview", "tsExcel" })
                    Assert.True(((ToolStripItem)Field(frm, on)).Enabled, menu + " " + on);
            }
        }
    }
}
