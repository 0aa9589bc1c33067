/*
 * Drives the warehouse base-data and stock-query screens through their main-window menus and
 * checks the outcome both on screen and in the database. Each test stores its fixtures through the
 * BLL classes, opens a form with FromMenu, fills controls and clicks toolbar items by name, then
 * compares the prompt texts collected in Messages, in order, against the expected sequence. Shown,
 * Info and PageSize read or set private form fields by name, and Select and ClickCell reproduce
 * grid clicks. The static type field is created once, so every item name made in one run hangs
 * under the same type.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using UI.FrmCK;
using Xunit;
using static Tests.FormDriver;
using B = Maticsoft.BLL.CK;
using M = Maticsoft.Model.CK;
using static Tests.TestData;

namespace Tests
{
    /// <summary>基础资料和库存查询界面：从主窗口的菜单打开，像用户一样填写、点击工具栏、回答提示框。
    /// 用到的数据先经 BLL 存好，名称带 Guid，重复运行互不影响。</summary>
    [Collection("UI")]
    public class ScreenTests
    {

        /// <summary>登录 archivesInfoID 后从主窗口菜单 mnuXxx 打开界面 frmXxx</summary>
        static T FromMenu<T>(int archivesInfoID = 0) where T : Form { Start(archivesInfoID); return Open<T>("mnu" + typeof(T).Name.Substring(3)); }

        /// <summary>
        /// Returns the first table of the query result; Value below takes its first cell and throws
        /// when the query returns no rows.
        /// </summary>
        static DataTable Db(string sql) { return DbHelperSQL.Query(sql).Tables[0]; }
        static object Value(string sql) { return Db(sql).Rows[0][0]; }
        /// <summary>
        /// Reads the form's private DataSet field ds, table 0, which the assertions treat as the
        /// rows of the page currently displayed, including any total row.
        /// </summary>
        static DataTable Shown(Form frm) { return Field<DataSet>(frm, "ds").Tables[0]; }
        /// <summary>
        /// Paging summary label, for example "共2条，共2页，显示条数：" for two records at page size 1.
        /// </summary>
        static string Info(Form frm) { return Field<ToolStripLabel>(frm, "tsWriteInfo").Text; }
        /// <summary>
        /// Only sets the combo text; every caller follows it with a query so the new page size is
        /// applied. "所有数据" puts every record on one page.
        /// </summary>
        static void PageSize(Form frm, string size) { Field<ToolStripComboBox>(frm, "tsPageSize").Text = size; }

        /// <summary>
        /// Types the filter value into the named query control, then runs the query from the
        /// toolbar.
        /// </summary>
        static void Query(Form frm, string control, string text) { Type(frm, control, text); Click(frm, "tsQuery"); }

        /// <summary>用户单击表格 column 列第 row 行（handler：OnCellClick 或 OnCellContentClick）</summary>
        static void ClickCell(Form frm, string column, int row, string handler = "OnCellClick")
        {
            // Grabs the private grid so the click can be simulated on it directly.
            DataGridView dgv = Field<DataGridView>(frm, "dgvTable");
            // The current cell is set first so the form, reading the current row in its handler,
            // sees the clicked row.
            dgv.CurrentCell = dgv[column, row];
            // DataGridView has no public way to raise a cell click, so the protected OnCellClick
            // or OnCellContentClick is invoked by reflection. Checkbox columns such as iCheck need
            // OnCellContentClick.
            typeof(DataGridView).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns[column].Index, row) });
        }

        /// <summary>所有数据显示在一页，再单击 column 列为 value 的行</summary>
        static void Select(Form frm, string column, string value)
        {
            // One page with all data ensures the wanted row is in the grid, wherever it would
            // otherwise be paged.
            PageSize(frm, "所有数据");
            Click(frm, "tsQuery");
            // Convert.ToString turns DBNull into an empty string, so null cells never match a
            // non-empty value. Only the first matching row is clicked.
            foreach (DataGridViewRow row in Field<DataGridView>(frm, "dgvTable").Rows)
                if (Convert.ToString(row.Cells[column].Value) == value) { ClickCell(frm, column, row.Index); return; }
            // Fails loudly instead of silently clicking nothing when the value is absent.
            throw new InvalidOperationException(value + " 不在表格中");
        }

        /// <summary>
        /// Receives the new key from every Add call made by the fixture helpers below.
        /// </summary>
        static int id;
        /// <summary>
        /// Add must report exactly one stored row; the record is stamped with the logged-in User as
        /// cRuName.
        /// </summary>
        static void ItemChild(string type, string project) { Assert.Equal(1, new B.CK_T_ItemChild().Add(new M.CK_T_ItemChild { cProjectType = type, cProject = project, cRuName = User }, ref id)); }
        static void Shipmenter(string name) { Assert.Equal(1, new B.CK_T_ShipmenterInfo().Add(new M.CK_T_ShipmenterInfo { cShipmenter = name, cRuName = User }, ref id)); }

        /// <summary>
        /// Lazily created on the first Name call and then kept for the whole run.
        /// PoliceInquiriesListMonitorsAlarmsAndClosesAtOnce reads type.cNormNo and relies on having
        /// called Name first.
        /// </summary>
        static M.CK_T_VarietyNorm type;
        /// <summary>本次运行共用的类型下的一个物品名称（类型编号只有 999 个）</summary>
        static M.CK_T_VarietyNorm Name(string u) { return Norm("名称" + u, type ?? (type = Norm("类型" + Uid(), null))); }

        /// <summary>今天的一张入库单，规格 spec 每个数量一行（单价 2）</summary>
        static void Receipt(M.CK_T_VarietyNorm name, M.CK_T_VarietyNorm spec, params decimal[] quantities)
        {
            // Receives the stored receipt header, which these callers do not use.
            M.CK_T_WarehousingEntry h;
            // Every line uses the shared type plus the given name and spec.
            Item item = new Item { Type = type, Name = name, Spec = spec };
            // Each quantity becomes one line at unit price 2, so Receipt(name, spec, 5, 3) stores
            // two lines whose stock totals 8.
            TestData.Receipt(out h, "01", DateTime.Today, "00001", "转帐", quantities.Select(q => L(item, q, 2)).ToArray());
        }

        /// <summary>
        /// The first save, with no project entered, must be rejected; the second, with a project,
        /// must succeed.
        /// </summary>
        [Fact]
        public void ItemSetAddsAUsingObject()
        {
            frmItemSet frm = FromMenu<frmItemSet>();
            Click(frm, "tsAdd");
            // Picks the first project type so that only the project text is missing on the first
            // save.
            Field<ComboBox>(frm, "cbbProjectType").SelectedIndex = 0;
            Click(frm, "tsSave");
            string project = "测试项目" + Uid();
            Type(frm, "txtProject", project);
            Click(frm, "tsSave");
            Assert.Equal(new[] { "[工程项目]不能为空或输入不正确，请重新输入！", "增加成功，共1条记录！" }, Messages.ToArray());
            // The new record is appended as the last row of the displayed page.
            Assert.Equal(project, Shown(frm).Rows[Shown(frm).Rows.Count - 1]["cProject"]);
            // iStoreMark 2 marks deleted rows, so the filter counts only live records.
            Assert.Single(Db("SELECT * FROM CK_T_ItemChild WHERE iStoreMark <> 2 AND cProject = '" + project + "'").Rows);
        }

        [Fact]
        public void ItemSetModifiesThenDeletesTheClickedRow()
        {
            // The project is stored through the BLL, not the screen, so the test starts from a
            // known row.
            string project = "测试项目" + Uid();
            ItemChild("基建工程", project);
            frmItemSet frm = FromMenu<frmItemSet>();
            Select(frm, "cProject", project);
            Click(frm, "tsModify");
            Type(frm, "txtRemarks", "备注");
            Click(frm, "tsSave");
            Assert.Equal("备注", Value("SELECT cRemarks FROM CK_T_ItemChild WHERE cProject = '" + project + "'"));
            // The deletion confirmation is answered, and the success prompt that follows shows the
            // row was removed.
            Click(frm, "tsDel");
            Assert.Equal(new[] { "修改成功，共1条记录！", "您确定要删除当前数据吗？", "删除成功，共1条记录！" }, Messages.ToArray());
            // The row must vanish from the displayed data, while the database keeps it.
            Assert.Empty(Shown(frm).Select("cProject = '" + project + "'"));
            // Deletion is a soft delete: the row remains with iStoreMark set to 2.
            Assert.Equal(2, Value("SELECT iStoreMark FROM CK_T_ItemChild WHERE cProject = '" + project + "'"));
        }

        [Fact]
        public void ItemSetQueriesByTypeOnOnePage()
        {
            // The project type has a unique suffix, so exactly one record matches the query.
            string projectType = "类型" + Uid();
            ItemChild(projectType, "项目");
            frmItemSet frm = FromMenu<frmItemSet>();
            PageSize(frm, "所有数据");
            Query(frm, "cbbProjectTypeQuery", projectType);
            // One record at page size "所有数据" yields one page.
            Assert.Equal("共1条，共1页，显示条数：", Info(frm));
            Assert.Equal(projectType, Shown(frm).Rows[0]["cProjectType"]);
        }

        [Fact]
        public void ShipmenterAddsAShipper()
        {
            frmShipmenterInfo frm = FromMenu<frmShipmenterInfo>();
            Click(frm, "tsAdd");
            // Saving with an empty shipper name must produce the validation prompt first.
            Click(frm, "tsSave");
            string name = "出货商" + Uid();
            // Credibility index 1 is expected to be stored as "一般", as the assertion below shows.
            Type(frm, "txtShipmenter", name); Type(frm, "txtContacts", "李四"); Field<ComboBox>(frm, "cbbCredibility").SelectedIndex = 1;
            Click(frm, "tsSave");
            Assert.Equal(new[] { "[出货商]不能为空或输入不正确，请重新输入！", "增加成功，共1条记录！" }, Messages.ToArray());
            Assert.Equal(new object[] { "李四", "一般", User }, Db("SELECT cContacts, cCredibility, cRuName FROM CK_T_ShipmenterInfo WHERE iStoreMark <> 2 AND cShipmenter = '" + name + "'").Rows[0].ItemArray);
        }

        [Fact]
        public void ShipmenterModifiesThenDeletesTheClickedRow()
        {
            // The name is unique, so it identifies the row in both the grid and the database.
            string name = "出货商" + Uid();
            Shipmenter(name);
            frmShipmenterInfo frm = FromMenu<frmShipmenterInfo>();
            PageSize(frm, "所有数据");
            Click(frm, "tsQuery");
            // 按编号倒序排列后再单击这个出货商：表格行号和数据行号不再相同
            DataGridView grid = Field<DataGridView>(frm, "dgvTable");
            // Sorting descending by iSIID makes grid row indexes differ from DataTable row
            // indexes, so the form must map the clicked grid row to the right record.
            grid.Sort(grid.Columns["iSIID"], System.ComponentModel.ListSortDirection.Descending);
            ClickCell(frm, "cShipmenter", grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["cShipmenter"].Value == name).Index);
            Click(frm, "tsModify");
            Type(frm, "txtTel", "0311-1234567");
            Click(frm, "tsSave");
            Assert.Equal("0311-1234567", Value("SELECT cTel FROM CK_T_ShipmenterInfo WHERE cShipmenter = '" + name + "'"));
            // After the save the record must appear exactly once in the displayed data, not be
            // duplicated.
            Assert.Single(Shown(frm).Select("cShipmenter = '" + name + "'"));
            Click(frm, "tsDel");
            Assert.Empty(Shown(frm).Select("cShipmenter = '" + name + "'"));
            Assert.Equal(new[] { "修改成功，共1条记录！", "您确定要删除当前数据吗？", "删除成功，共1条记录！" }, Messages.ToArray());
            Assert.Equal(2, Value("SELECT iStoreMark FROM CK_T_ShipmenterInfo WHERE cShipmenter = '" + name + "'"));
        }

        [Fact]
        public void ShipmenterQueriesPageByPage()
        {
            Shipmenter("出货商" + Uid());
            frmShipmenterInfo frm = FromMenu<frmShipmenterInfo>();
            // Counted after the new shipper is stored, so at least one live record exists.
            int count = Db("SELECT * FROM CK_T_ShipmenterInfo WHERE iStoreMark <> 2").Rows.Count;
            // With page size 1 the page count equals the record count, so tsBottom must land on
            // page number count.
            PageSize(frm, "1");
            Click(frm, "tsQuery");
            Click(frm, "tsBottom");
            Assert.Equal("共" + count + "条，共" + count + "页，显示条数：", Info(frm));
            Assert.Equal(count.ToString(), Field<ToolStripTextBox>(frm, "tsPageIndex").Text);
            // The last page holds exactly one record.
            Assert.Single(Shown(frm).Rows);
        }

        [Fact]
        public void VarietyNormAddsATypeAndANameUnderIt()
        {
            string u = Uid();
            frmVarietyNorm frm = FromMenu<frmVarietyNorm>();
            Click(frm, "tsAdd");
            // Index 1 is the article kind the type is saved with; the item name below uses index
            // 0, which is stored as "劳保用品".
            Field<ComboBox>(frm, "cbbArticles").SelectedIndex = 1;
            Click(frm, "tsSave");
            Type(frm, "cbbVarietyNorm", "类型" + u);
            Click(frm, "tsSave");
            // The type's number is read from the form after the save and reused to address the
            // type as parent.
            string typeNo = Field<TextBox>(frm, "txtNormNo").Text;
            for (int i = 0; i < 2; i++) // 同一上级下同名的第二次被拒绝
            {
                Click(frm, "tsAdd");
                Field<ComboBox>(frm, "cbbArticles").SelectedIndex = 0;
                Field<CheckBox>(frm, "chkLastNormID").Checked = true;
                // The parent combo takes text in the form "number->name".
                Type(frm, "cbbLastNormID", typeNo + "->类型" + u); Type(frm, "cbbVarietyNorm", "名称" + u);
                Click(frm, "tsSave");
            }
            // The first save fails without a name, then the type and the first name succeed, and
            // the second, identical name is rejected as a duplicate.
            Assert.Equal(new[] { "[类型、物品名称、规格型号]不能为空或输入不正确，请重新输入！", "增加成功，共1条记录！", "增加成功，共1条记录！", "数据已存在，请重新输入！" }, Messages.ToArray());
            // The name's number is the type's number followed by 0001, at level 2; with type
            // number T the name gets T0001.
            Assert.Equal(new object[] { typeNo + "0001", 2, "劳保用品" }, Db("SELECT cNormNo, iNormRange, cArticles FROM CK_T_VarietyNorm WHERE cVarietyNorm = '名称" + u + "'").Rows[0].ItemArray);
        }

        [Fact]
        public void VarietyNormCopiesASpecThenModifiesTheCopy()
        {
            string u = Uid();
            M.CK_T_VarietyNorm name = Name(u), spec = Norm("规格" + u, name);
            frmVarietyNorm frm = FromMenu<frmVarietyNorm>();
            // Finds the spec by name so the copy starts from its data.
            Query(frm, "cbbNormQuery", spec.cVarietyNorm);
            Click(frm, "tsCopy");
            Type(frm, "cbbVarietyNorm", "规格B" + u);
            Click(frm, "tsSave");
            // The copy is the second spec under name, so its number is the name's number followed
            // by 002.
            Assert.Equal(name.cNormNo + "002", Field<TextBox>(frm, "txtNormNo").Text);
            Click(frm, "tsModify");
            Type(frm, "cbbVarietyNorm", "规格C" + u); Type(frm, "txtAlarmNumber", "30");
            Click(frm, "tsSave");
            Assert.Equal(new[] { "增加成功，共1条记录！", "修改成功，共1条记录！" }, Messages.ToArray());
            // Modifying the copy keeps its parent, renames it and stores the alarm level as the
            // double 30.0.
            Assert.Equal(new object[] { name.iNormID, "规格C" + u, 30.0 },
                Db("SELECT iLastNormID, cVarietyNorm, fAlarmNumber FROM CK_T_VarietyNorm WHERE cNormNo = '" + name.cNormNo + "002'").Rows[0].ItemArray);
        }

        [Fact]
        public void VarietyNormDeletesASpecButNotANameWithSpecs()
        {
            string u = Uid();
            M.CK_T_VarietyNorm name = Name(u), spec = Norm("规格" + u, name);
            frmVarietyNorm frm = FromMenu<frmVarietyNorm>();
            // The name is tried first and refused because it has a spec under it; the spec is then
            // deleted after confirmation.
            foreach (M.CK_T_VarietyNorm norm in new[] { name, spec })
            {
                Query(frm, "cbbNormQuery", norm.cVarietyNorm);
                Click(frm, "tsDel");
            }
            Assert.Equal(new[] { "编号：[" + name.cNormNo + "]已有下级数据，不能进行删除操作！", "您确定要删除当前数据吗？", "删除成功，共1条记录！" }, Messages.ToArray());
            // The deleted spec is soft-deleted, with iStoreMark set to 2.
            Assert.Equal(2, Value("SELECT iStoreMark FROM CK_T_VarietyNorm WHERE iNormID = " + spec.iNormID));
        }

        [Fact]
        public void VarietyNormQueriesTheSpecsOfANamePageByPage()
        {
            string u = Uid();
            M.CK_T_VarietyNorm name = Name(u), spec1 = Norm("规格1" + u, name), spec2 = Norm("规格2" + u, name);
            frmVarietyNorm frm = FromMenu<frmVarietyNorm>();
            PageSize(frm, "1");
            Query(frm, "cbbVarietyQuery", name.cVarietyNorm);
            Assert.Equal("共2条，共2页，显示条数：", Info(frm));
            Click(frm, "tsRight");
            Assert.Equal("规格2" + u, Shown(frm).Rows[0]["cVarietyNorm"]);
        }

        [Fact]
        public void VarietyNormApprovesASpecThatThenCannotBeChanged()
        {
            string u = Uid();
            M.CK_T_VarietyNorm spec = Norm("规格" + u, Name(u));
            frmVarietyNorm frm = FromMenu<frmVarietyNorm>();
            Query(frm, "cbbNormQuery", spec.cVarietyNorm);
            // tsCheck enters approval mode; checking chkCheck selects every shown row for approval
            // before the save.
            Click(frm, "tsCheck");
            Field<CheckBox>(frm, "chkCheck").Checked = true;
            Click(frm, "tsSave");
            Click(frm, "tsAdd"); // 清空编辑区时“审核全选”复位，不改表格里的审核
            // The grid still shows the spec as approved after the editing area is cleared.
            Assert.Equal(1, Convert.ToInt32(Shown(frm).Rows[0]["iCheck"]));
            Click(frm, "tsUndo");
            // Once approved, both modify and delete are refused with their own prompts, as the
            // expected messages show.
            Click(frm, "tsModify");
            Click(frm, "tsDel");
            Assert.Equal(new[] { "确定要审核当前数据吗？", "审核成功，共1条记录！", "编号：[" + spec.cNormNo + "]已审核，不能进行修改操作！", "编号：[" + spec.cNormNo + "]已审核，不能进行删除操作！" }, Messages.ToArray());
            Assert.Equal(new object[] { 1, User }, Db("SELECT iCheck, cCheckName FROM CK_T_VarietyNorm WHERE iNormID = " + spec.iNormID).Rows[0].ItemArray);
            // A name with no matching rows leaves nothing to approve, so tsCheck must be disabled.
            Query(frm, "cbbNormQuery", "无" + u); // 没有数据时不能审核
            Assert.False(Field<ToolStripItem>(frm, "tsCheck").Enabled);
        }

        /// <summary>一般帐套（ID 大于 0）不能存没有上级的类型，也不能审核类型</summary>
        [Fact]
        public void VarietyNormLeavesTypesToTheAdministrator()
        {
            // REPLACE INTO overwrites any existing frmMain row with the same key instead of
            // failing on a duplicate, so reruns keep working.
            DbHelperSQL.ExecuteSql("REPLACE INTO frmMain VALUES (9, 'CK_VarietyNormFrm', 1, 1, 1, 1, 1, 1, 1, 1, 1)");
            string u = Uid();
            // A parentless type is stored through the BLL, with a name and a spec beneath it.
            M.CK_T_VarietyNorm own = Norm("类型" + u, null), spec = Norm("规格" + u, Norm("名称" + u, own));
            frmVarietyNorm frm = FromMenu<frmVarietyNorm>(9);
            Click(frm, "tsAdd");
            Field<ComboBox>(frm, "cbbArticles").SelectedIndex = 0;
            Type(frm, "cbbVarietyNorm", "类型B" + u);
            // Saving a new parentless type from account 9 is refused.
            Click(frm, "tsSave");
            Click(frm, "tsUndo");
            // Queries by type, in "number->name" form, so the type, its name and the spec are all
            // listed.
            Query(frm, "cbbTypeQuery", own.cNormNo + "->" + own.cVarietyNorm);
            Click(frm, "tsCheck");
            ClickCell(frm, "iCheck", 0, "OnCellContentClick"); // 类型
            ClickCell(frm, "iCheck", 2, "OnCellContentClick"); // 规格型号
            // Both checkboxes were ticked, yet only one record is reported approved.
            Click(frm, "tsSave");
            Assert.Equal(new[] { "此类型不能执行保存操作！", "确定要审核当前数据吗？", "审核成功，共1条记录！" }, Messages.ToArray());
            // The type stays unapproved (0) and only the spec is approved (1).
            Assert.Equal(new object[] { 0, 1 }, new[] { own, spec }.Select(n => Value("SELECT iCheck FROM CK_T_VarietyNorm WHERE iNormID = " + n.iNormID)));
        }

        [Fact]
        public void StandingCropTotalsTheStockOfEachPage()
        {
            string u = Uid();
            M.CK_T_VarietyNorm name = Name(u), spec = Norm("规格" + u, name);
            // Two lines, 5 and 3, give two stock rows with a total of 8.
            Receipt(name, spec, 5, 3);
            frmStandingCrop frm = FromMenu<frmStandingCrop>();
            // Restricts the query to records that still have stock.
            Type(frm, "cbbStandingCrop", "有现存量的数据");
            Query(frm, "txtCodeQuery", spec.cNormNo);
            // Two data rows and then a "合计" total row at index 2, whose quantity sums to 5 + 3 =
            // 8.
            Assert.Equal("合计", Shown(frm).Rows[2]["cArticles"]);
            Assert.Equal(8, Convert.ToDecimal(Shown(frm).Rows[2]["fQuantytyPd"]));
            PageSize(frm, "1");
            Click(frm, "tsQuery");
            // At page size 1 the second page holds one data row plus its total.
            Click(frm, "tsRight");
            Assert.Equal("共2条，共2页，显示条数：", Info(frm));
            // The total on that page equals its single row's quantity, so totals cover only the
            // rows of the current page.
            Assert.Equal(Shown(frm).Rows[0]["fQuantity"].ToString(), Shown(frm).Rows[1]["fQuantity"].ToString());
        }

        [Fact]
        public void StockDemandShowsTodaysReceiptsPageByPage()
        {
            string u = Uid();
            M.CK_T_VarietyNorm name = Name(u), spec = Norm("规格" + u, name);
            // Two receipt lines dated today give two records.
            Receipt(name, spec, 5, 3);
            frmStockDemand frm = FromMenu<frmStockDemand>();
            PageSize(frm, "1");
            Query(frm, "cbbNormQuery", spec.cVarietyNorm);
            Assert.Equal("共2条，共2页，显示条数：", Info(frm));
            // With two records at page size 1 the last page is page 2.
            Click(frm, "tsBottom");
            Assert.Equal("2", Field<ToolStripTextBox>(frm, "tsPageIndex").Text);
            // The client name comes from the receipt that the Receipt helper stores.
            Assert.Equal("华北五金有限公司", Shown(frm).Rows[0]["cClientName"]);
        }

        [Fact]
        public void PoliceInquiriesShowsSpecsBelowTheirAlarmLevel()
        {
            string u = Uid();
            M.CK_T_VarietyNorm name = Name(u), spec = Norm("规格1" + u, name), spec2 = Norm("规格2" + u, name);
            // Only the first spec gets stock, 5 units; the second has none.
            Receipt(name, spec, 5);
            frmPoliceInquiries frm = FromMenu<frmPoliceInquiries>();
            PageSize(frm, "1");
            // Queries by the name's code, which both specs are listed under.
            Query(frm, "txtCodeQuery", name.cNormNo);
            Assert.Equal("共2条，共2页，显示条数：", Info(frm));
            // Page 1 shows the first spec with its 5 units in stock.
            Assert.Equal(new object[] { spec.cNormNo, 5m }, new[] { Shown(frm).Rows[0]["cCode"], Convert.ToDecimal(Shown(frm).Rows[0]["fQuantytyPd"]) });
            Click(frm, "tsRight");
            // Page 2 shows the spec without stock.
            Assert.Equal("规格2" + u, Shown(frm).Rows[0]["cNorm"]);
        }

        [Fact]
        public void PoliceInquiriesListMonitorsAlarmsAndClosesAtOnce()
        {
            // Name is called here, so the shared type exists before its number is read below.
            Norm("规格" + Uid(), Name(Uid()));
            Click(FromMenu<frmPoliceInquiries>(), "tsJk");
            // tsJk opens the alarm list as a separate form, found among the open forms by name.
            var list = (frmPoliceInquiriesList)Application.OpenForms["frmPoliceInquiriesList"];
            // The list fills txtCount later, so the loop pumps Windows messages until the text
            // appears or 10 seconds pass.
            for (var wait = Stopwatch.StartNew(); Field<TextBox>(list, "txtCount").Text == "" && wait.ElapsedMilliseconds < 10000; ) Application.DoEvents();
            // Exactly one listed row carries the shared type's number as its code.
            Assert.Single(((DataTable)Field<DataGridView>(list, "dgvTable").DataSource).Select("cCode = '" + type.cNormNo + "'"));
            var close = Stopwatch.StartNew();
            list.Close();
            // Closing the monitoring list must return within 5 seconds.
            Assert.True(close.ElapsedMilliseconds < 5000, "报警监控关闭用了 " + close.ElapsedMilliseconds + " ms");
        }

        /// <summary>操作员 1 只能查询、打印、导出</summary>
        [Fact]
        public void RestrictedOperatorCanOnlyQuery()
        {
            // Logs in as operator 1, whose rights this test checks on every screen.
            Start(1);
            Form[] screens = { Open<frmItemSet>("mnuItemSet"), Open<frmShipmenterInfo>("mnuShipmenterInfo"), Open<frmVarietyNorm>("mnuVarietyNorm"),
                Open<frmStandingCrop>("mnuStandingCrop"), Open<frmStockDemand>("mnuStockDemand"), Open<frmPoliceInquiries>("mnuPoliceInquiries") };
            // Every toolbar item is checked on every screen: only query, print and export may be
            // enabled. The message names the failing form and item.
            foreach (Form frm in screens)
                foreach (string item in new[] { "tsAdd", "tsModify", "tsDel", "tsSave", "tsQuery", "tsPrint", "tsExcel" })
                    Assert.True(Field<ToolStripItem>(frm, item).Enabled == (item == "tsQuery" || item == "tsPrint" || item == "tsExcel"), frm.Name + "." + item);
            // Screen 2 is frmVarietyNorm, whose copy and approve items must also be disabled.
            Assert.False(Field<ToolStripItem>(screens[2], "tsCopy").Enabled || Field<ToolStripItem>(screens[2], "tsCheck").Enabled);
        }
    }
}
