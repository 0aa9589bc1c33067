/*
 * Runs the stock-keeping business layer end to end against a live database. Each test builds its
 * own item tree and site code through TestData, saves receipts, issues and returns the way the
 * screens do, then reads them back through list, stock and report queries and checks the
 * quantities and amounts. The private helpers build on each other: Pick reads the selectable row
 * for a receipt line, Available and FromPick use it, and Issue and Return save a header first so
 * its generated key can be copied into the line. Paged queries take a PageInfo by ref, so each
 * query gets a fresh one from All.
 */
using System;
using System.Data;
using System.Linq;
using Maticsoft.DBUtility;
using Maticsoft.Model.Public;
using Xunit;
using B = Maticsoft.BLL.CK;
using M = Maticsoft.Model.CK;
using static Tests.TestData;

namespace Tests
{
    /// <summary>
    /// DeleteDataNormNo 删除全库未用的名称、规格，所以这些测试不与其它测试类并行。
    /// </summary>
    [CollectionDefinition("Stock", DisableParallelization = true)]
    public class StockCollection { }

    /// <summary>
    /// 物品树、入库、出库、退货、库存、盘点、报表和 Excel 缓冲表：按界面的调用方式经 BLL 访问数据库。
    /// 每个测试用自己的物品（Guid 名称）和站点编号，重复运行互不影响。
    /// </summary>
    [Collection("Stock")]
    public class StockTests
    {
        /// <summary>
        /// Read once for the class, so the number patterns and date filters in one run all use the
        /// same day.
        /// </summary>
        static readonly DateTime Today = DateTime.Today;

        #region 辅助
        /// <summary>
        /// "T" plus eight hex characters gives each test its own site, so lists filtered by site
        /// and the stock-take sources see only that test's rows.
        /// </summary>
        static string Site() { return "T" + Uid(); }
        /// <summary>
        /// Built fresh for each paged query, because GetList writes back into the PageInfo it gets
        /// by ref (RecordCount is read back in the item tree test).
        /// </summary>
        static PageInfo All() { return new PageInfo { PageSize = 0, PageIndex = 1 }; }
        static double D(object value) { return Convert.ToDouble(value); }

        static M.CK_T_VendorInfo Vendor()
        {
            var v = new M.CK_T_VendorInfo { cSubstationNo = "01", cClientName = "供货单位" + Uid(), cShortName = "简称" + Uid(), cRuName = User };
            // Add must return a positive value; the vendor is later passed by cClientNo and
            // matched back by cClientName.
            Assert.True(new B.CK_T_VendorInfo().Add(v) > 0);
            return v;
        }

        /// <summary>出库、退货选货对话框的一行（CK_V_WarehousingEntrySub_01，fQuantity 为可用数量）</summary>
        static DataRow Pick(int bWESID, bool undo = false)
        {
            var page = All();
            // Every query in these tests excludes iStoreMark 2; bWESID narrows the list to the one
            // receipt line.
            string where = "iStoreMark <> 2 AND bWESID = " + bWESID;
            // The return screen and the issue screen use different list sources, so undo picks
            // which business class lists the selectable rows.
            DataSet ds = undo ? new B.CK_T_UndoEnterSub().GetList(where, ref page) : new B.CK_T_OutEnterSub().GetList(where, ref page);
            // SingleOrDefault gives null when the line is not offered and throws if it is offered
            // twice.
            return ds.Tables[0].Rows.Cast<DataRow>().SingleOrDefault();
        }

        /// <summary>
        /// Needs the line to be listed; with no row the indexer on null throws instead of reporting
        /// zero.
        /// </summary>
        static double Available(int bWESID) { return D(Pick(bWESID)["fQuantity"]); }

        /// <summary>库存一览的一行（CK_V_WarehousingEntrySub_02）</summary>
        static DataRow Crop(int bWESID)
        {
            var page = All();
            // Rows[0] throws when the line is missing from the stock list, so this needs a
            // matching row.
            return new B.CK_T_WarehousingEntry().GetListStandingCrop("iStoreMark <> 2 AND bWESID = " + bWESID, ref page).Tables[0].Rows[0];
        }

        /// <summary>规格的现存量（CK_V_VarietyNorm04）</summary>
        static double OnHand(string code)
        {
            var page = All();
            // Reads the on-hand total for one spec code from the first matching row.
            return D(new B.CK_T_WarehousingEntry().GetListPoliceInquiries("iStoreMark <> 2 AND cCode = '" + code + "'", ref page).Tables[0].Rows[0]["fQuantytyPd"]);
        }

        /// <summary>出库、退货明细：从选货行复制物品、单价和来源（frmOutEnterSub.ShowInfo/SetModelChild）</summary>
        static T FromPick<T>(int bWESID, bool undo, int bOEID, string site, decimal qty) where T : new()
        {
            DataRow r = Pick(bWESID, undo);
            T s = new T();
            // Sets properties by name through reflection, so both line models must have every
            // property named below; a missing one makes GetProperty return null and SetValue
            // throw.
            Action<string, object> set = (n, v) => typeof(T).GetProperty(n).SetValue(s, v);
            // "as string" turns a DBNull column into null rather than throwing.
            foreach (string c in new[] { "cCode", "cBinNo", "cType", "cVariety", "cNorm", "cUnit" }) set(c, r[c] as string);
            // The price goes through double before decimal; with a price of 1.5 and a quantity of
            // 3 the total rounds to 4.50.
            decimal price = (decimal)D(r["fPiecePrice"]);
            set("fPiecePrice", price); set("fQuantity", qty); set("fTotalPrice", Math.Round(qty * price, 2));
            set("iInventory", Convert.ToInt32(r["iInventory"])); set("bInventory", Convert.ToInt32(r["bInventory"]));
            set("bOEID", bOEID); set("cSubstationNo", site); set("cRuName", User);
            return s;
        }

        /// <summary>出库单：先存主表，再存一条明细（frmOutEnter.tsSave_Click）</summary>
        static M.CK_T_OutEnterSub Issue(out M.CK_T_OutEnter h, string site, DateTime date, int bWESID, decimal qty, int expected = 1)
        {
            // cNo is sent as "0"; after Add the header carries a number starting with CK and its
            // bOEID, which the line copies.
            h = new M.CK_T_OutEnter { cNo = "0", cSubstationNo = site, dDate = date, cArticles = "办公用品", cUseFirm = "车队", cUser = "基建工程->办公楼维修", cKeeper = User, cRuName = User };
            Assert.Equal(1, new B.CK_T_OutEnter().Add(h));
            var s = FromPick<M.CK_T_OutEnterSub>(bWESID, false, h.bOEID, site, qty);
            // expected lets a caller assert a refusal: the overdraw test passes 0 when the
            // quantity exceeds what is left.
            Assert.Equal(expected, new B.CK_T_OutEnterSub().Add(s));
            return s;
        }

        static M.CK_T_UndoEnterSub Return(out M.CK_T_UndoEnter h, string site, DateTime date, int bWESID, decimal qty)
        {
            // Same two-step save as Issue, on the return tables; here cUser holds a payment
            // wording instead of a department.
            h = new M.CK_T_UndoEnter { cNo = "0", cSubstationNo = site, dDate = date, cArticles = "办公用品", cUseFirm = "退货单位", cUser = "现金", cKeeper = User, cRuName = User };
            Assert.Equal(1, new B.CK_T_UndoEnter().Add(h));
            // undo true reads the selectable row from the return-side list rather than the
            // issue-side one.
            var s = FromPick<M.CK_T_UndoEnterSub>(bWESID, true, h.bOEID, site, qty);
            Assert.Equal(1, new B.CK_T_UndoEnterSub().Add(s));
            return s;
        }
        #endregion

        /// <summary>
        /// Covers the three-level tree: code layout, duplicate names, list views, delete rules and
        /// the lock after approval.
        /// </summary>
        [Fact]
        public void ItemTreeAddsThreeLevelsWithCodesAndRefusesAnExistingName()
        {
            var bll = new B.CK_T_VarietyNorm();
            Item item = NewItem();
            // Codes nest: a three-character type code, a name code made of the type code plus four
            // characters (7), and a spec code made of the name code plus three characters (10).
            Assert.Equal(3, item.Type.cNormNo.Length);
            Assert.Equal(new[] { 1, 2, 3 }, new[] { item.Type.iNormRange, item.Name.iNormRange, item.Spec.iNormRange });
            Assert.Equal(item.Type.cNormNo, item.Name.cNormNo.Substring(0, 3));
            Assert.Equal(7, item.Name.cNormNo.Length);
            Assert.Equal(item.Name.cNormNo, item.Spec.cNormNo.Substring(0, 7));
            Assert.Equal(10, item.Spec.cNormNo.Length);
            // iLastNormID points at the parent's iNormID, and a type has 0.
            Assert.Equal(new[] { 0, item.Type.iNormID, item.Name.iNormID }, new[] { item.Type.iLastNormID, item.Name.iLastNormID, item.Spec.iLastNormID });
            Assert.Equal("办公用品", item.Spec.cArticles);

            // 同一上级下重名：拒绝，界面提示“已存在”
            M.CK_T_VarietyNorm dup;
            // AddNorm returns 0 for a duplicate name under the same parent and saves nothing.
            Assert.Equal(0, AddNorm(out dup, item.Spec.cVarietyNorm, item.Name));

            // 界面列表（分页）与下拉列表
            var page = All();
            DataTable list = bll.GetList("iStoreMark <> 2 AND cNormNo LIKE '" + item.Type.cNormNo + "%'", ref page).Tables[0];
            // RecordCount counts the type, name and spec under the type code prefix, which is 3.
            Assert.Equal(3, page.RecordCount);
            Assert.Equal(item.Name.cVarietyNorm, list.Select("iNormID = " + item.Spec.iNormID)[0]["cLastNormName"]);
            // This filter starts with " AND", so the method supplies the opening condition itself.
            DataTable combo = bll.GetListVarietyNorm(" AND iNormRange IN (3) AND cNormNo = '" + item.Spec.cNormNo + "'").Tables[0];
            Assert.Equal(item.Spec.cNormNo + "->" + item.Spec.cVarietyNorm, combo.Rows[0]["cLastNorm"]);
            Assert.Equal(item.Name.cVarietyNorm, combo.Rows[0]["cLastName"]);

            // 有下级时 ExistsInfo > 0，删除被拒绝；修改名称；删除没有下级的规格
            Assert.Equal(1, bll.ExistsInfo(item.Name));
            // The name still has a child spec, so delete returns 0.
            Assert.Equal(0, bll.Delete(item.Name.iNormID, User));
            item.Spec.cVarietyNorm += "改";
            Assert.Equal(1, bll.Update(item.Spec));
            Assert.Equal(1, bll.Delete(item.Spec.iNormID, User));
            // Once the only spec is gone, ExistsInfo reports no children.
            Assert.Equal(0, bll.ExistsInfo(item.Name));

            // 审核（Save(ds)）后不能修改
            page = All();
            DataSet ds = bll.GetList("iStoreMark <> 2 AND iNormID = " + item.Name.iNormID, ref page);
            // Approval is done the way the screen does it: edit the check columns in the fetched
            // DataSet, then Save(ds) writes the one changed row.
            ds.Tables[0].Rows[0]["iCheck"] = 1;
            ds.Tables[0].Rows[0]["cCheckName"] = User;
            ds.Tables[0].Rows[0]["dCheckDate"] = DateTime.Now;
            Assert.Equal(1, bll.Save(ds));
            Assert.Equal(0, bll.Update(item.Name));
        }

        [Fact]
        public void ReceiptWithTwoLinesIsSavedListedApprovedAndShownAsStock()
        {
            string site = Site();
            var vendor = Vendor();
            Item item = NewItem();
            M.CK_T_WarehousingEntry h;
            // Two lines on the same spec: 10 × 2.5 = 25 and 4 × 3 = 12, so the header fTotal is
            // 37.
            var lines = Receipt(out h, site, Today, vendor.cClientNo, "转帐", L(item, 10, 2.5m), L(item, 4, 3));
            Assert.True(h.bWEID > 0);
            // Receipt numbers are RK, the date as yyyyMMdd, then four digits.
            Assert.Matches("^RK" + Today.ToString("yyyyMMdd") + "[0-9]{4}$", h.cNo);

            var bll = new B.CK_T_WarehousingEntry();
            var page = new PageInfo { PageSize = 50, PageIndex = 1 };
            DataSet ds = bll.GetList("iStoreMark <> 2 AND cNo = '" + h.cNo + "'", ref page);
            DataRow row = ds.Tables[0].Rows[0];
            Assert.Equal(vendor.cClientName, row["cClientName"]);
            Assert.Equal("删除", row["cDelete"]);
            Assert.Equal(37.0, D(row["fTotal"]));
            // This list returns its rows in a table named "ds" instead of the first table.
            DataTable child = new B.CK_T_WarehousingEntrySub().GetList(" AND cSubstationNo = '" + site + "' AND bWEID = " + h.bWEID).Tables["ds"];
            // Lines come back in the order they were saved.
            Assert.Equal(lines.Select(l => l.bWESID), child.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["bWESID"])));
            Assert.Equal("删除", child.Rows[0]["cDeleteSub"]);

            // 仓管审核、财务审核：界面改表格里的审核列，再 Save(ds)
            row["iKeeperCheck"] = 1; row["cKeeperCheck"] = User; row["dKeeperCheck"] = DateTime.Now;
            // Keeper and finance approval are two separate saves; each returns 1 for the one
            // changed header row.
            Assert.Equal(1, bll.Save(ds));
            row["iFinanceCheck"] = 1; row["cFinanceCheck"] = User; row["dFinanceCheck"] = DateTime.Now;
            Assert.Equal(1, bll.Save(ds));
            page = All();
            Assert.Equal(1, bll.GetList("iStoreMark <> 2 AND cNo = '" + h.cNo + "' AND iKeeperCheck = 1 AND iFinanceCheck = 1", ref page).Tables[0].Rows.Count);
            // The finance-unapproved filter must find nothing once finance has approved.
            Assert.Equal(0, bll.GetList("iStoreMark <> 2 AND cNo = '" + h.cNo + "' AND ((CASE WHEN iFinanceCheck = 1 THEN 1 ELSE 0 END) <> 1)", ref page).Tables[0].Rows.Count);
            Assert.Equal(0, bll.Update(h));   // 已审核的单据不能修改
            // Delete is refused for an approved receipt, just as update is.
            Assert.Equal(0, bll.Delete(h));

            // 库存：每条明细的现存量，规格合计
            Assert.Equal(10.0, D(Crop(lines[0].bWESID)["fQuantytyPd"]));
            Assert.Equal(4.0, D(Crop(lines[1].bWESID)["fQuantytyPd"]));
            // The spec total adds both lines: 10 + 4 = 14.
            Assert.Equal(14.0, OnHand(item.Spec.cNormNo));
            Assert.Equal(10.0, Available(lines[0].bWESID));
        }

        [Fact]
        public void IssueDrawsOnStockAndDeletingItRestoresIt()
        {
            string site = Site();
            Item item = NewItem();
            M.CK_T_WarehousingEntry h;
            // One line of 10 at 2 supplies the stock that is drawn on.
            var line = Receipt(out h, site, Today, null, "转帐", L(item, 10, 2))[0];
            M.CK_T_OutEnter oh;
            var ol = Issue(out oh, site, Today, line.bWESID, 4);
            Assert.Matches("^CK" + Today.ToString("yyyyMMdd") + "[0-9]{4}$", oh.cNo);
            Assert.Equal(line.bWESID, ol.bInventory);
            // Issuing 4 of 10 leaves 6 selectable and adds 4 to fQuantityOut on the stock row.
            Assert.Equal(6.0, Available(line.bWESID));
            Assert.Equal(4.0, D(Crop(line.bWESID)["fQuantityOut"]));
            Assert.Equal(6.0, OnHand(item.Spec.cNormNo));
            // Out returns 1 while issues draw on the line and 0 once they are removed.
            Assert.Equal(1, new B.CK_T_WarehousingEntrySub().Out(line));

            // 出库单列表、按物品筛选的子查询、明细列表
            var bll = new B.CK_T_OutEnter();
            var page = All();
            string where = "iStoreMark <> 2 AND cNo = '" + oh.cNo + "'";
            Assert.Equal(1, bll.GetList(where, ref page).Tables[0].Rows.Count);
            // The screen filters by item with a subquery: the type prefix of cCode plus a LIKE on
            // the spec name.
            Assert.Equal(1, bll.GetList(where + " AND bOEID IN (select bOEID from CK_V_OutEnterSub_01 where iStoreMark <> 2 AND left(cCode,3) = '"
                + item.Type.cNormNo + "' AND cNorm LIKE '%" + item.Spec.cVarietyNorm + "%')", ref page).Tables[0].Rows.Count);
            var sub = new B.CK_T_OutEnterSub();
            DataRow child = sub.GetList(" AND cSubstationNo = '" + site + "' AND bOEID = " + oh.bOEID).Tables["ds"].Rows[0];
            Assert.Equal("删除", child["cDeleteSub"]);
            Assert.Equal(4.0, D(child["fQuantity"]));

            // 修改只改单价、金额等，不改数量
            ol.fPiecePrice = 2.5m; ol.fTotalPrice = 10; ol.fQuantity = 9;
            Assert.Equal(1, sub.Update(ol));
            // Available stays 6 even though the updated line says 9.
            Assert.Equal(6.0, Available(line.bWESID));

            // 删除明细恢复库存；主表删除
            Assert.True(sub.Delete(ol) > 0);   // 明细连同主表合计
            Assert.Equal(10.0, Available(line.bWESID));
            Assert.Equal(10.0, OnHand(item.Spec.cNormNo));
            // With its only issue line gone, the receipt line no longer counts as drawn on.
            Assert.Equal(0, new B.CK_T_WarehousingEntrySub().Out(line));
            Assert.Equal(1, bll.Delete(oh));
            // The reused page still works because the filter matches one row or none.
            Assert.Equal(0, bll.GetList(where, ref page).Tables[0].Rows.Count);
        }

        [Fact]
        public void ReturnVoucherIsSavedAndListed()
        {
            string site = Site();
            Item item = NewItem();
            M.CK_T_WarehousingEntry h;
            var line = Receipt(out h, site, Today, null, "转帐", L(item, 10, 2))[0];
            M.CK_T_UndoEnter uh;
            // Returning 3 of 10 leaves 7, both on the return picker and as on-hand on the stock
            // row.
            var ul = Return(out uh, site, Today, line.bWESID, 3);
            Assert.Matches("^TH" + Today.ToString("yyyyMMdd") + "[0-9]{4}$", uh.cNo);
            Assert.True(uh.bOEID > 1000000000);      // 与出库单的 bOEID 不重叠
            Assert.Equal(7.0, D(Pick(line.bWESID, true)["fQuantity"]));
            Assert.Equal(7.0, D(Crop(line.bWESID)["fQuantytyPd"]));

            var bll = new B.CK_T_UndoEnter();
            var page = All();
            string where = "iStoreMark <> 2 AND cNo = '" + uh.cNo + "'";
            DataRow row = bll.GetList(where, ref page).Tables[0].Rows[0];
            Assert.Equal("退货单位", row["cUseFirm"]);
            string byItem = " AND bOEID IN (select bOEID from CK_V_OutEnterSub_01 where iStoreMark <> 2 AND cNorm LIKE '%" + item.Spec.cVarietyNorm + "%')";
            Assert.Equal(1, bll.GetList(where + byItem, ref page).Tables[0].Rows.Count);
            // The same item filter on the issue list finds nothing, so returns are not listed as
            // issues.
            Assert.Equal(0, new B.CK_T_OutEnter().GetList("iStoreMark <> 2" + byItem, ref page).Tables[0].Rows.Count);
            DataRow child = new B.CK_T_UndoEnterSub().GetList(" AND cSubstationNo = '" + site + "' AND bOEID = " + uh.bOEID).Tables["ds"].Rows[0];
            Assert.Equal(ul.bOESID, Convert.ToInt32(child["bOESID"]));
            Assert.Equal(3.0, D(bll.GetListUndoDemand("iStoreMark <> 2 AND cNo = '" + uh.cNo + "'", ref page).Tables[0].Rows[0]["fQuantity"]));

            // Deleting the return line puts the 3 back, so 10 is selectable again.
            Assert.True(new B.CK_T_UndoEnterSub().Delete(ul) > 0);
            Assert.Equal(10.0, Available(line.bWESID));
        }

        [Fact]
        public void StockTakeSourceRowsCoverTheMonth()
        {
            string site = Site();
            Item item = NewItem();
            DateTime march = new DateTime(2023, 3, 5);
            M.CK_T_WarehousingEntry h;
            // In the month under test: 10 at 2 and 5 at 3; the receipt below falls in the next
            // month and must not count.
            var lines = Receipt(out h, site, march, null, "转帐", L(item, 10, 2), L(item, 5, 3));
            M.CK_T_WarehousingEntry april;
            Receipt(out april, site, new DateTime(2023, 4, 2), null, "转帐", L(item, 1, 2));   // 不在三月
            M.CK_T_UndoEnter uh;
            // The return of 2 and the issue of 3 both draw on the first line, on later days of the
            // same month.
            Return(out uh, site, march.AddDays(1), lines[0].bWESID, 2);
            M.CK_T_OutEnter oh;
            Issue(out oh, site, march.AddDays(2), lines[0].bWESID, 3);

            var bll = new B.CK_T_CheckReport();
            // Arguments are the site, period start, period end and the end of the previous period.
            DataTable ins = bll.GetListInsert(site, "2023-03-01", "2023-03-31", "2023-02-28").Tables[0];
            // Three iType 1 rows: the two receipt lines and the return, which shows as −2; the
            // next month's receipt is left out.
            Assert.Equal(3, ins.Rows.Count);
            Assert.All(ins.Rows.Cast<DataRow>(), r => Assert.Equal("1", r["iType"].ToString()));
            Assert.Equal(new[] { -2.0, 5.0, 10.0 }, ins.Rows.Cast<DataRow>().Select(r => D(r["fLast01"])).OrderBy(x => x));
            // Rows grouped by fLast02, the unit price: 10 + (−2) = 8 at price 2 and 5 at price 3.
            Assert.Equal(new[] { 8.0, 5.0 }, new[] { ins.Select("fLast02 = 2").Sum(r => D(r["fLast01"])), D(ins.Select("fLast02 = 3")[0]["fLast01"]) });
            Assert.Equal(item.Name.cVarietyNorm + "->" + item.Spec.cVarietyNorm, ins.Rows[0]["cVarietyNorm"]);

            string outWhere = " AND cSubstationNo = '" + site + "' AND left(convert(nvarchar,dDate,120),10) >= '2023-03-01' AND left(convert(nvarchar,dDate,120),10) <= '2023-03-31'";
            DataRow o = bll.GetListOut(outWhere).Tables[0].Rows.Cast<DataRow>().Single();
            // The issue comes back as iType 2 with quantity 3, price 2 and amount 3 × 2 = 6.
            Assert.Equal(new[] { 3.0, 2.0, 6.0 }, new[] { D(o["fLast01"]), D(o["fLast02"]), D(o["fLast03"]) });
            Assert.Equal("2", o["iType"].ToString());

            // 生成三月的盘点表（界面按 GetMaxId 逐行编号），四月的上期数就来自它的账面数
            DataSet ds = bll.GetList("iStoreMark <> 2 AND cSubstationNo = '" + site + "'");
            DataRow n = ds.Tables[0].NewRow();
            // The row goes straight into the DataSet, so its key comes from GetMaxId, the same way
            // the screen numbers rows one by one.
            n["bCheckReportID"] = bll.GetMaxId(); n["cSubstationNo"] = site; n["cCode"] = item.Spec.cNormNo;
            n["cArticles"] = "办公用品"; n["cType"] = item.Type.cVarietyNorm; n["cVariety"] = item.Name.cVarietyNorm; n["cNorm"] = item.Spec.cVarietyNorm;
            // Quantity, price and amount columns: in 8/2/16, out 3/2/6, book 5/2/10, actual 4/2/8.
            n["fIn01"] = 8; n["fIn02"] = 2; n["fIn03"] = 16; n["fOut01"] = 3; n["fOut02"] = 2; n["fOut03"] = 6;
            n["fBookEntry01"] = 5; n["fBookEntry02"] = 2; n["fBookEntry03"] = 10;
            n["fTheActualQty01"] = 4; n["fTheActualQty02"] = 2; n["fTheActualQty03"] = 8; n["cRuName"] = User;
            ds.Tables[0].Rows.Add(n);
            Assert.Equal(1, bll.Save(ds, new DateTime(2023, 3, 1), new DateTime(2023, 3, 31)));
            string sheet = "iStoreMark <> 2 AND cSubstationNo = '" + site + "' AND left(convert(nvarchar,dPdDate1,120),10) = '2023-03-01'";
            DataRow saved = bll.GetList(sheet).Tables[0].Rows[0];
            // The first and third columns are actual minus book (4 − 5 = −1, 8 − 10 = −2); the
            // middle one holds 2, the same as the price columns.
            Assert.Equal(new[] { -1.0, 2.0, -2.0 }, new[] { D(saved["fDifference01"]), D(saved["fDifference02"]), D(saved["fDifference03"]) });

            // CK_P_CheckReport 修改一行；仓管审核（Check）之后不能再改
            var m = new M.CK_T_CheckReport { bCheckReportID = Convert.ToInt32(saved["bCheckReportID"]), cSubstationNo = site, cCode = item.Spec.cNormNo,
                cArticles = "办公用品", fBookEntry01 = 5, fBookEntry02 = 2, fBookEntry03 = 10, fTheActualQty01 = 5, fTheActualQty02 = 2,
                fTheActualQty03 = 10, dInDate = march, dRuDate = DateTime.Now, cRuName = User };
            // Raising the actual quantity to 5 makes the first difference 0.
            Assert.Equal(1, bll.Update(m));
            ds = bll.GetList(sheet);
            Assert.Equal(0.0, D(ds.Tables[0].Rows[0]["fDifference01"]));
            ds.Tables[0].Rows[0]["iKeeperCheck"] = 1; ds.Tables[0].Rows[0]["cKeeperCheck"] = User; ds.Tables[0].Rows[0]["dKeeperCheck"] = DateTime.Now;
            // After Check has stored keeper approval, Update returns 0.
            Assert.Equal(1, bll.Check(ds));
            Assert.Equal(0, bll.Update(m));
            // The period label joins the start and end with two dashes.
            Assert.Contains(bll.GetListPdDate().Tables[0].Rows.Cast<DataRow>(), r => (string)r["dPdDate"] == "2023-03-01--2023-03-31");
            // The next month's source contains an iType 0 row that carries the saved sheet's book
            // values 5, 2 and 10.
            DataRow last = bll.GetListInsert(site, "2023-04-01", "2023-04-30", "2023-03-31").Tables[0].Select("iType = 0")[0];
            Assert.Equal(new[] { 5.0, 2.0, 10.0 }, new[] { D(last["fLast01"]), D(last["fLast02"]), D(last["fLast03"]) });
        }

        [Fact]
        public void AlarmCountsSpecsWhoseStockFallsUnderTheAlarmLevel()
        {
            string site = Site();
            Item low = NewItem(100);                 // 没有入库：现存 0 < 100
            // Shares the type and name of low, with an alarm level of 5.
            Item ok = NewItem(5, new Item { Type = low.Type, Name = low.Name });
            M.CK_T_WarehousingEntry h;
            var line = Receipt(out h, site, Today, null, "转帐", L(ok, 10, 1))[0];
            // SingleOrDefault makes the count 0 when the type has no row.
            Func<int> count = () => new B.CK_T_WarehousingEntry().GetListPoliceInquiriesJK().Tables[0].Rows.Cast<DataRow>()
                .Where(r => (string)r["cCode"] == low.Type.cNormNo).Select(r => Convert.ToInt32(r["iCount"])).SingleOrDefault();
            // Only low counts: 0 < 100, while ok holds 10, which is not below 5.
            Assert.Equal(1, count());

            M.CK_T_OutEnter oh;
            Issue(out oh, site, Today, line.bWESID, 6);  // 现存 4 < 5
            Assert.Equal(2, count());
            var page = All();
            DataTable list = new B.CK_T_WarehousingEntry().GetListPoliceInquiries("iStoreMark <> 2 AND fAlarmNumber > fQuantytyPd AND left(cCode,3) = '" + low.Type.cNormNo + "'", ref page).Tables[0];
            // The alarm list returns both specs under the type, on-hand 0 and 4.
            Assert.Equal(new[] { 0.0, 4.0 }, list.Rows.Cast<DataRow>().Select(r => D(r["fQuantytyPd"])).OrderBy(x => x));
            Assert.Equal(low.Type.cVarietyNorm, list.Rows[0]["cType"]);
        }

        [Fact]
        public void EntryIssueStockAndVendorSummaryLists()
        {
            string site = Site();
            var vendor = Vendor();
            Item item = NewItem();
            M.CK_T_WarehousingEntry h;
            // 8 at 1.5 gives 12; issuing 3 below gives 4.5 and leaves 5.
            var line = Receipt(out h, site, Today, vendor.cClientNo, "转帐", L(item, 8, 1.5m))[0];
            M.CK_T_OutEnter oh;
            Issue(out oh, site, Today, line.bWESID, 3);
            var bll = new B.CK_T_WarehousingEntry();
            string byCode = "iStoreMark <> 2 AND cCode = '" + item.Spec.cNormNo + "'";
            string today = Today.ToString("yyyy-MM-dd");

            var page = All();   // 入库查询
            // The receipt is not approved, so the filter on iKeeperCheck = 0 must still find it.
            DataRow e = bll.GetListEntryDemand(byCode + " AND cClientName LIKE '%" + vendor.cClientName + "%' AND cPayType = '转帐' AND iKeeperCheck = 0", ref page).Tables[0].Rows[0];
            Assert.Equal(new object[] { h.cNo, 8.0, 12.0 }, new object[] { e["cNo"], D(e["fQuantity"]), D(e["fTotalPrice"]) });
            page = All();       // 出库查询
            DataRow o = new B.CK_T_OutEnter().GetListOutDemand(" iStoreMark <> 2 AND cNo = '" + oh.cNo + "' AND cUseFirm LIKE '%车队%' AND iFinanceCheck = 0", ref page).Tables[0].Rows[0];
            Assert.Equal(new object[] { 3.0, 4.5, item.Spec.cVarietyNorm }, new object[] { D(o["fQuantity"]), D(o["fTotalPrice"]), o["cNorm"] });
            page = All();       // 库存查询、库存一览（有现存量的数据）
            DataRow s = bll.GetListStockDemand(byCode + " AND left(cCode,3) = '" + item.Type.cNormNo + "'", ref page).Tables[0].Rows[0];
            Assert.Equal(new[] { 8.0, 3.0, 5.0 }, new[] { D(s["fQuantity"]), D(s["fQuantityOut"]), D(s["fQuantytyPd"]) });
            page = All();
            // With 5 left, the line appears only under fQuantytyPd > 0.
            Assert.Equal(1, bll.GetListStandingCrop(byCode + " AND fQuantytyPd>0", ref page).Tables[0].Rows.Count);
            Assert.Equal(0, bll.GetListStandingCrop(byCode + " AND fQuantytyPd<=0", ref page).Tables[0].Rows.Count);
            // 供应商汇总
            DataRow g = bll.GetListVendorGather(" AND dDate >= '" + today + "' AND dDate <= '" + today + "' AND cSubstationNo = '" + site + "'").Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "办公用品", "转帐", vendor.cClientName, 12.0 }, new object[] { g["cArticles"], g["cPayType"], g["cClientName"], D(g["fTotal"]) });
        }

        [Fact]
        public void ExcelBuffersAreSavedAndRenumbered()
        {
            var bll = new B.CK_T_DataExcel();
            int id = DbHelperSQL.GetMaxID("bDataExcelID", "CK_T_DataExcel");
            string art = "类别" + Uid();
            // A filter that matches nothing gives an empty table that keeps the column layout.
            DataSet ds = bll.GetList(" AND 1 = 0");
            foreach (int i in new[] { 0, 1 })
                ds.Tables[0].Rows.Add(art, "类型", id + i, "1号柜", "名称" + i, "规格", "个", 2, 3, 6, "供货单位", "厂家", Today);
            Assert.Equal(2, bll.Save(ds));
            string where = " AND cArticles = '" + art + "'";
            DataSet saved = bll.GetList(where);
            // The rows come back with the ids that were given to them.
            Assert.Equal(new[] { id, id + 1 }, saved.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["bDataExcelID"])));
            Assert.Equal(1, bll.GetListType(where).Tables[0].Rows.Count);
            saved.Tables[0].Rows[0]["fQuantity"] = 5;
            saved.Tables[0].Rows[1].Delete();
            // One changed row and one deleted row, so Save reports 2.
            Assert.Equal(2, bll.Save(saved));
            Assert.Equal(5.0, D(bll.GetList(where).Tables[0].Rows.Cast<DataRow>().Single()["fQuantity"]));

            // 物品树缓冲：存入后按物品树给出的编码重新编号
            Item item = NewItem();
            // A second spec under the same name, left unused until the receipt below.
            Item unused = NewItem(100, new Item { Type = item.Type, Name = item.Name });
            int no = DbHelperSQL.GetMaxID("No1", "CK_T_DataVarietyNorm");
            DataSet tree = bll.GetListDataVarietyNorm(" WHERE 1 = 0");
            // The names are filled in and No2 and No3 are left null, to be set from codes the tree
            // already holds.
            tree.Tables[0].Rows.Add(no, item.Spec.cVarietyNorm, "办公用品", item.Type.cVarietyNorm, item.Name.cVarietyNorm, null, null);
            Assert.Equal(1, bll.SaveVarietyNorm(tree));
            tree = bll.GetListDataVarietyNorm(" WHERE No1 = " + no);
            DataRow t = tree.Tables[0].Rows[0];
            // GetListDataNormNo finds a code by name, level and parent code.
            t["No2"] = bll.GetListDataNormNo(item.Name.cVarietyNorm, 2, item.Type.cNormNo).Tables[0].Rows[0]["cNormNo"];
            t["No3"] = bll.GetListDataNormNo(item.Spec.cVarietyNorm, 3, item.Name.cNormNo).Tables[0].Rows[0]["cNormNo"];
            Assert.Equal(1, bll.SaveVarietyNorm(tree));
            t = bll.GetListDataVarietyNorm(" WHERE No1 = " + no).Tables[0].Rows[0];
            Assert.Equal(new object[] { item.Name.cNormNo, item.Spec.cNormNo }, new[] { t["No2"], t["No3"] });

            // 入库明细改用新编码；未用的规格、名称标记删除
            M.CK_T_WarehousingEntry h;
            // A receipt on the unused spec gives UpdateDataNormNo a line to recode.
            var line = Receipt(out h, Site(), Today, null, "转帐", L(unused, 1, 1))[0];
            // Moves lines from the unused spec's code to the item's spec code, so the picked row
            // then shows the new cCode.
            Assert.Equal(1, bll.UpdateDataNormNo("新名称", "新规格", unused.Spec.cNormNo, item.Spec.cNormNo));
            Assert.Equal(item.Spec.cNormNo, Pick(line.bWESID)["cCode"]);
            // At least one unused name or spec must be marked deleted; afterwards the unused spec
            // is gone and the used one remains.
            Assert.True(bll.DeleteDataNormNo() >= 1);
            var vn = new B.CK_T_VarietyNorm();
            Assert.Equal(0, vn.GetListVarietyNorm(" AND cNormNo = '" + unused.Spec.cNormNo + "'").Tables[0].Rows.Count);
            Assert.Equal(1, vn.GetListVarietyNorm(" AND cNormNo = '" + item.Spec.cNormNo + "'").Tables[0].Rows.Count);
        }

        [Fact]
        public void CodesFollowOnAtEachLevelAndAreNeverReused()
        {
            Item a = NewItem();
            M.CK_T_VarietyNorm type2 = Norm("类型" + Uid(), null);
            M.CK_T_VarietyNorm name2 = Norm("名称" + Uid(), a.Type);
            M.CK_T_VarietyNorm spec2 = Norm("规格" + Uid(), a.Name);
            // Reads the numeric part after the parent's prefix, for example a spec code ending in
            // 001 gives 1.
            Func<string, int, long> tail = (code, from) => long.Parse(code.Substring(from));
            Assert.True(int.Parse(type2.cNormNo) > int.Parse(a.Type.cNormNo));
            // The next name under the same type takes the previous tail plus one.
            Assert.Equal(tail(a.Name.cNormNo, 3) + 1, tail(name2.cNormNo, 3));
            Assert.Equal(tail(a.Spec.cNormNo, 7) + 1, tail(spec2.cNormNo, 7));

            // 删除后编号不再使用；名称在删除后可以再用
            Assert.Equal(1, new B.CK_T_VarietyNorm().Delete(spec2.iNormID, User));
            M.CK_T_VarietyNorm again = Norm(spec2.cVarietyNorm, a.Name);
            // Re-adding the deleted spec's name succeeds but takes the next number, not the
            // deleted one.
            Assert.Equal(tail(spec2.cNormNo, 7) + 1, tail(again.cNormNo, 7));

            // 找不到的上级：拒绝，输出参数仍可读
            M.CK_T_VarietyNorm orphan;
            // No tree entry has the parent code "zzzzzzz", so Add returns 0.
            Assert.Equal(0, AddNorm(out orphan, "孤儿" + Uid(), new M.CK_T_VarietyNorm { cNormNo = "zzzzzzz", cVarietyNorm = "无" }));
            // AddNorm builds the model before calling Add, so the out value is readable and
            // iNormID stays 0.
            Assert.Equal(0, orphan.iNormID);

            // 同一天的单号依次加一
            M.CK_T_WarehousingEntry h1, h2;
            string site = Site();
            Receipt(out h1, site, new DateTime(2022, 6, 1), null, "转帐", L(a, 1, 1));
            // Same day at a later hour; dropping "RK" leaves date and sequence as one number,
            // which must be one higher.
            Receipt(out h2, site, new DateTime(2022, 6, 1, 15, 30, 0), null, "转帐", L(a, 1, 1));
            Assert.Equal(long.Parse(h1.cNo.Substring(2)) + 1, long.Parse(h2.cNo.Substring(2)));
        }

        [Fact]
        public void StockIsNeverCountedTwiceNorOverdrawn()
        {
            string site = Site();
            Item item = NewItem();
            M.CK_T_WarehousingEntry h;
            var lines = Receipt(out h, site, Today, null, "转帐", L(item, 10, 1), L(item, 5, 1));
            M.CK_T_OutEnter oh;
            var ol = Issue(out oh, site, Today, lines[0].bWESID, 6);
            M.CK_T_UndoEnter uh;
            // Issue 6 plus return 4 uses all 10 of the first line; only the second line's 5
            // remains.
            Return(out uh, site, Today, lines[0].bWESID, 4);
            Assert.Equal(0.0, Available(lines[0].bWESID));
            Assert.Equal(5.0, OnHand(item.Spec.cNormNo));

            // 超过现存量的出库被拒绝
            M.CK_T_OutEnter refused;
            // Passes expected 0: with nothing left on the line, the issue line is refused and
            // on-hand stays 5.
            Issue(out refused, site, Today, lines[0].bWESID, 1, 0);
            Assert.Equal(5.0, OnHand(item.Spec.cNormNo));

            // 已被占用的入库明细：不能删除，数量不能少于已占用，主表不能删除
            var sub = new B.CK_T_WarehousingEntrySub();
            Assert.Equal(0, sub.Delete(lines[0]));
            lines[0].fQuantity = 9;
            // 10 is already drawn (6 issued, 4 returned), so 9 is refused and 12 is accepted,
            // leaving 12 − 10 = 2.
            Assert.Equal(0, sub.Update(lines[0]));
            lines[0].fQuantity = 12;
            Assert.Equal(1, sub.Update(lines[0]));
            Assert.Equal(2.0, Available(lines[0].bWESID));
            Assert.Equal(0, new B.CK_T_WarehousingEntry().Delete(h));

            // 重复删除同一出库明细只恢复一次
            var osub = new B.CK_T_OutEnterSub();
            Assert.True(osub.Delete(ol) > 0);
            // The second delete returns 0, so only 6 comes back: available 2 + 6 = 8 and on-hand 8
            // + 5 = 13.
            Assert.Equal(0, osub.Delete(ol));
            Assert.Equal(8.0, Available(lines[0].bWESID));
            Assert.Equal(13.0, OnHand(item.Spec.cNormNo));

            // 删除出库主表（界面先删主表，再逐条删明细）后，其明细也不再占用库存
            M.CK_T_OutEnter oh2;
            Issue(out oh2, site, Today, lines[1].bWESID, 5);
            Assert.Equal(8.0, OnHand(item.Spec.cNormNo));
            // Deleting the header alone frees its line's 5, bringing on-hand from 8 back to 13.
            Assert.Equal(1, new B.CK_T_OutEnter().Delete(oh2));
            Assert.Equal(13.0, OnHand(item.Spec.cNormNo));

            // 删除整张入库单：先主表（DataAction 2），再全部明细（DataAction 3）
            M.CK_T_WarehousingEntry h2;
            var free = Receipt(out h2, site, Today, null, "转帐", L(item, 7, 1));
            // OutBefine 0 shows no issue draws on this line, so the header and then the line can
            // be deleted.
            Assert.Equal(0, sub.OutBefine(free[0]));
            Assert.Equal(1, new B.CK_T_WarehousingEntry().Delete(h2));
            Assert.Equal(1, sub.DeleteBefine(free[0]));
            // The 7 received on that receipt leaves on-hand with it, and 13 remains.
            Assert.Equal(13.0, OnHand(item.Spec.cNormNo));
        }
    }
}
