/*
 * Runs the master-data business classes against a loaded database the way the screens call them.
 * Most tests add records whose names carry a Uid() tag, read them back through GetList with a
 * where text and a PageInfo, update and delete them, and check the counts that come back. Small
 * helpers build the PageInfo, flatten a DataSet's first table into rows and fill a shipper model
 * with fixed fields. DataSetJob runs one add, update and delete cycle for tables that are saved as
 * whole DataSets. The remaining tests check the seeded rights, company and lookup lists, the
 * refusal of duplicates and the paging figures.
 */
using System;
using System.Data;
using System.Linq;
using Maticsoft.Model.Public;
using Xunit;
using static Tests.TestData;

namespace Tests
{
    /// <summary>
    /// 基础资料：按界面的调用方式经 BLL 增删改查（需要已装入的数据库，见 stubs/db.sh）
    /// </summary>
    public class MasterDataTests
    {
        /// <summary>
        /// The Random is seeded from a fresh Guid on every call, so two calls made close together
        /// do not share a time-based seed; Next(100000, int.MaxValue) gives a value from 100000 up
        /// to int.MaxValue - 1.
        /// </summary>
        static int NewId() { return new Random(Guid.NewGuid().GetHashCode()).Next(100000, int.MaxValue); }

        /// <summary>
        /// Only the first table is read, and a table with no rows gives an empty array.
        /// </summary>
        static DataRow[] Rows(DataSet ds) { return ds.Tables[0].Rows.Cast<DataRow>().ToArray(); }

        /// <summary>
        /// Cells are compared by ToString, so DBNull compares as an empty string and numbers
        /// compare as text.
        /// </summary>
        static bool Has(DataSet ds, string column, string value) { return Rows(ds).Any(r => r[column].ToString() == value); }

        /// <summary>
        /// Page indexes count from 1, so Page(2, 3) asks for the third page of two rows each.
        /// </summary>
        static PageInfo Page(int pageSize, int pageIndex = 1) { return new PageInfo { PageSize = pageSize, PageIndex = pageIndex }; }

        /// <summary>
        /// Only the name varies between calls, which lets the duplicate test build two models that
        /// differ in nothing else.
        /// </summary>
        static Maticsoft.Model.CK.CK_T_ShipmenterInfo Shipmenter(string name)
        {
            return new Maticsoft.Model.CK.CK_T_ShipmenterInfo { cShipmenter = name, cContacts = "李四", cTel = "0311-1234567", cAddress = "石家庄", cCredibility = "良好", cChecker = "王五", cRemarks = "测试", cRuName = "管理员" };
        }

        [Fact]
        public void ShipmenterAddListUpdateDelete()
        {
            var bll = new Maticsoft.BLL.CK.CK_T_ShipmenterInfo();
            string name = "运输队" + Uid();
            var model = Shipmenter(name);
            int id = 0;
            // Add returns a positive count and writes the new key into id through the ref
            // argument.
            Assert.True(bll.Add(model, ref id) > 0);
            Assert.True(id > 0);
            PageInfo page = Page(50);
            // The overload that takes a PageInfo gets a whole condition, and the deleted row is
            // later expected to vanish under this same iStoreMark filter.
            DataRow row = Rows(bll.GetList("iStoreMark <> 2 AND iSIID = " + id, ref page)).Single();
            Assert.Equal(name, row["cShipmenter"]);
            Assert.Equal("良好", row["cCredibility"]);
            Assert.Equal(1, page.RecordCount);

            model.iSIID = id;
            model.cShipmenter = name + "改";
            model.cCredibility = "一般";
            Assert.True(bll.Update(model) > 0);
            Assert.True(bll.Update(model) > 0); // 未改动再保存也算成功
            // The overload without a PageInfo gets a fragment that starts with " AND ".
            row = Rows(bll.GetList(" AND iSIID = " + id)).Single();
            Assert.Equal(name + "改", row["cShipmenter"]);
            Assert.Equal("一般", row["cCredibility"]);
            // The renamed shipper must also show up in the outbound screen's shipper list.
            Assert.True(Has(new Maticsoft.BLL.CK.CK_T_OutEnter().GetListShipmenter(""), "cShipmenter", name + "改"));

            Assert.True(bll.Delete(id, "管理员") > 0);
            page = Page(50);
            Assert.Empty(Rows(bll.GetList("iStoreMark <> 2 AND iSIID = " + id, ref page)));
            // Deleting an id a second time returns 0.
            Assert.Equal(0, bll.Delete(id, "管理员"));
        }

        [Fact]
        public void ItemChildAddListUpdateDelete()
        {
            var bll = new Maticsoft.BLL.CK.CK_T_ItemChild();
            // The test takes the first project type that already exists, so it needs at least one
            // seeded type.
            string projectType = Rows(bll.GetListProjectType(""))[0]["cProjectType"].ToString();
            string project = "仓库改造" + Uid();
            var model = new Maticsoft.Model.CK.CK_T_ItemChild { cProjectType = projectType, cProject = project, cRemarks = "测试", cRuName = "管理员" };
            int id = 0;
            Assert.True(bll.Add(model, ref id) > 0);
            Assert.True(id > 0);
            PageInfo page = Page(50);
            DataRow row = Rows(bll.GetList("iStoreMark <> 2 AND cProjectType LIKE '%" + projectType + "%' AND iChildID = " + id, ref page)).Single();
            Assert.Equal(project, row["cProject"]);

            model.iChildID = id;
            model.cProject = project + "二期";
            Assert.True(bll.Update(model) > 0);
            Assert.Equal(project + "二期", Rows(bll.GetList(" AND iChildID = " + id)).Single()["cProject"]);
            // The outbound lookup lists each project as "type->project", using the new name.
            Assert.True(Has(new Maticsoft.BLL.CK.CK_T_OutEnter().GetListProjectType(""), "cProjectType", projectType + "->" + project + "二期"));

            Assert.True(bll.Delete(id, "管理员") > 0);
            // A page size of 0 asks for every matching row without paging.
            page = Page(0);
            Assert.Empty(Rows(bll.GetList("iStoreMark <> 2 AND iChildID = " + id, ref page)));
        }

        /// <summary>柜号、物品类别、单位、仓库转换：界面取出 DataSet，改其中的行，再整个交回</summary>
        [Fact]
        public void DataSetTablesAddUpdateDelete()
        {
            var counters = new Maticsoft.BLL.CK.CK_T_Counters();
            var itemTypes = new Maticsoft.BLL.CK.CK_T_ItemTypes();
            var units = new Maticsoft.BLL.CK.CK_T_Units();
            var conversion = new Maticsoft.BLL.CK.CK_T_WarehouseConversion();
            DataSetJob("CK_T_Counters", "cCountersName", counters.GetList, counters.Add, counters.Update, counters.Delete);
            DataSetJob("CK_T_ItemTypes", "cItemTypesName", itemTypes.GetList, itemTypes.Add, itemTypes.Update, itemTypes.Delete);
            // Each call hands over bound BLL methods, so DataSetJob runs the same cycle on four
            // tables.
            DataSetJob("CK_T_Units", "cCountersName", units.GetList, units.Add, units.Update, units.Delete);
            DataSetJob("CK_T_WarehouseConversion", "cWarehouseConversionName", conversion.GetList, conversion.Add, conversion.Update, conversion.Delete);
        }

        /// <summary>
        /// Here getList gets a full " WHERE ..." clause, and the table is picked out of the DataSet
        /// by name, so the DataSet must name its table that way. The id is chosen by the test, and
        /// the first Empty assertion shows that nothing is stored under it yet.
        /// </summary>
        static void DataSetJob(string table, string nameColumn, Func<string, DataSet> getList, Func<DataSet, int> add, Func<DataSet, int> update, Func<DataSet, int> delete)
        {
            int id = NewId();
            string where = " WHERE id = " + id;
            DataSet ds = getList(where);
            DataTable dt = ds.Tables[table];
            Assert.Empty(dt.Rows);
            DataRow row = dt.NewRow();
            row["id"] = id;
            row[nameColumn] = "名称" + Uid();
            row["cRuName"] = "管理员";
            row["dRuDate"] = DateTime.Now;
            dt.Rows.Add(row);
            Assert.Equal(1, add(ds));
            // The value is read back through a fresh getList, not from the DataSet that was just
            // saved.
            Assert.Equal(row[nameColumn], getList(where).Tables[table].Rows[0][nameColumn]);

            row[nameColumn] = "改名" + Uid();
            row["cRemarks"] = "备注";
            // The same DataSet, holding the edited row, is passed back in whole, and exactly one
            // row must be saved.
            Assert.Equal(1, update(ds));
            DataRow saved = getList(where).Tables[table].Rows[0];
            Assert.Equal(row[nameColumn], saved[nameColumn]);
            Assert.Equal("备注", saved["cRemarks"]);

            // row.Delete changes only the DataSet; delete(ds) must then report one row and a fresh
            // query must find none.
            row.Delete();
            Assert.Equal(1, delete(ds));
            Assert.Empty(getList(where).Tables[table].Rows);
        }

        [Fact]
        public void VendorAddUpdateDeleteAndLookupLists()
        {
            var bll = new Maticsoft.BLL.CK.CK_T_VendorInfo();
            string tag = Uid();
            var model = new Maticsoft.Model.CK.CK_T_VendorInfo
            {
                cSubstationNo = "01", cCustomerType = "类型" + tag, cClientName = "供货商" + tag, cShortName = "简称" + tag,
                cAddress = "地址" + tag, cFactoryAddress = "厂址" + tag, cFareName = "账号" + tag, cDepositBank = "银行" + tag,
                cTel = "010-88886666", iFare = 12345, fRegistered = 100.5m, fEmployees = 30, cRuName = "管理员"
            };
            Assert.True(bll.Add(model) > 0);
            // Add fills iVIID and cClientNo on the model it is given, and the number must be
            // exactly five digits.
            Assert.True(model.iVIID > 0);
            Assert.Matches("^[0-9]{5}$", model.cClientNo);
            PageInfo page = Page(50);
            DataRow row = Rows(bll.GetList("iStoreMark <> 2 AND iVIID = " + model.iVIID, ref page)).Single();
            Assert.Equal(model.cClientNo, row["cClientNo"]);
            // Converting to double makes the check pass whatever numeric type the column comes
            // back as.
            Assert.Equal(100.5, Convert.ToDouble(row["fRegistered"]));
            // A date that was never set must be stored as NULL.
            Assert.Equal(DBNull.Value, row["dEstablishment"]);
            Assert.True(Has(bll.GetListCustomerType(""), "cCustomerType", "类型" + tag));
            Assert.True(Has(bll.GetListClientName(""), "cClientName", "供货商" + tag));
            Assert.True(Has(bll.GetListShortName(""), "cShortName", "简称" + tag));
            Assert.True(Has(bll.GetListAddress(""), "cAddress", "地址" + tag));
            Assert.True(Has(bll.GetListFactoryAddress(""), "cFactoryAddress", "厂址" + tag));
            Assert.True(Has(bll.GetListFareName(""), "cFareName", "账号" + tag));
            Assert.True(Has(bll.GetListDepositBank(""), "cDepositBank", "银行" + tag));
            // The warehousing entry's client list must contain the new vendor, found by cClientNo.
            Assert.True(Has(new Maticsoft.BLL.CK.CK_T_WarehousingEntry().GetListClientName(""), "cClientNo", model.cClientNo));

            string clientNo = model.cClientNo;
            model.cClientName = "供货商改" + tag;
            model.dEstablishment = new DateTime(2001, 5, 1);
            Assert.True(bll.Update(model) > 0);
            page = Page(50);
            row = Rows(bll.GetList("iStoreMark <> 2 AND iVIID = " + model.iVIID, ref page)).Single();
            Assert.Equal("供货商改" + tag, row["cClientName"]);
            // Renaming the vendor must leave its client number unchanged.
            Assert.Equal(clientNo, row["cClientNo"]);
            Assert.Equal(new DateTime(2001, 5, 1), row["dEstablishment"]);

            Assert.True(bll.Delete(model) > 0);
            Assert.False(Has(bll.GetListClientName(""), "cClientName", "供货商改" + tag));
        }

        [Fact]
        public void RightsAndCompanies()
        {
            var bll = new Maticsoft.BLL.Main.frmMain();
            // GetModel takes an operator id and a screen key. In the seed, operator 0 has every
            // right, operator 1 may only query, print and export, and operator 9 has no right on
            // this screen.
            Maticsoft.Model.Main.frmMain admin = bll.GetModel(0, "CK_ItemSetFrm");
            Assert.True(admin.bAdd && admin.bModify && admin.bDelete && admin.bQuery && admin.bCheck && admin.bCheckCK && admin.bCheckCW && admin.bPrint && admin.bExcel);
            Maticsoft.Model.Main.frmMain user = bll.GetModel(1, "CK_ItemSetFrm");
            Assert.True(user.bQuery && user.bPrint && user.bExcel);
            Assert.False(user.bAdd || user.bModify || user.bDelete || user.bCheck || user.bCheckCK || user.bCheckCW);
            // Every screen listed here must be open to operator 0 for adding and to operator 1 for
            // querying.
            foreach (string key in new[] { "CK_ItemSetFrm", "CK_ShipmenterInfoFrm", "CK_VarietyNormFrm", "CK_WarehousingEntryFrm", "CK_OutEnterFrm", "CK_UndoEnterFrm", "CK_CheckReportFrm", "CK_StandingCropFrm", "CK_EntryDemandFrm", "CK_OutDemandFrm", "CK_StockDemandFrm", "CK_PoliceInquiriesFrm", "CK_VendorGatherFrm" })
            {
                Assert.True(bll.GetModel(0, key).bAdd, key);
                Assert.True(bll.GetModel(1, key).bQuery, key);
            }
            Assert.False(bll.GetModel(9, "CK_ItemSetFrm").bQuery);

            // The first company row must be the seeded head office with number "01".
            DataRow company = Rows(new Maticsoft.BLL.OA.OA_T_Company().GetList("")).First();
            Assert.Equal("01", company["cCompanyNo"]);
            Assert.Equal("总公司", company["cCompanyName"]);
        }

        [Fact]
        public void SeedRowsFillTheScreensLists()
        {
            var outEnter = new Maticsoft.BLL.CK.CK_T_OutEnter();
            // These checks read only seed rows, so they pass only against the loaded seed data.
            Assert.True(Has(outEnter.GetListShipmenter(""), "cShipmenter", "车队"));
            Assert.True(Has(outEnter.GetListProjectType(""), "cProjectType", "基建工程->办公楼维修"));
            Assert.NotEmpty(Rows(outEnter.GetListCountersName("")));
            Assert.NotEmpty(Rows(outEnter.GetListUnitsName("")));
            Assert.NotEmpty(Rows(outEnter.GetListClientName("")));
            Assert.True(Has(new Maticsoft.BLL.CK.CK_T_VarietyNorm().GetListItemTypes(), "cItemTypesName", "办公用品"));
            Assert.True(Has(new Maticsoft.BLL.CK.CK_T_ItemChild().GetListProjectType(""), "cProjectType", "基建工程"));
        }

        [Fact]
        public void DuplicateAddOrUpdateIsRefused()
        {
            var shipper = new Maticsoft.BLL.CK.CK_T_ShipmenterInfo();
            string name = "重复" + Uid();
            int id = 0, other = 0;
            Assert.True(shipper.Add(Shipmenter(name), ref id) > 0);
            // A second shipper with the same name gives 0, while a different name is accepted.
            Assert.Equal(0, shipper.Add(Shipmenter(name), ref other));
            Assert.True(shipper.Add(Shipmenter(name + "乙"), ref other) > 0);
            var model = Shipmenter(name);
            model.iSIID = other;
            // Updating the second shipper with the first one's name is refused with 0.
            Assert.Equal(0, shipper.Update(model));
            // Clean-up only: these results are not checked.
            shipper.Delete(id, "管理员");
            shipper.Delete(other, "管理员");

            var child = new Maticsoft.BLL.CK.CK_T_ItemChild();
            var item = new Maticsoft.Model.CK.CK_T_ItemChild { cProjectType = "基建工程", cProject = name, cRuName = "管理员" };
            Assert.True(child.Add(item, ref id) > 0);
            // The same model added again gives 0; other is reused here only as a slot to receive
            // an id.
            Assert.Equal(0, child.Add(item, ref other));
            child.Delete(id, "管理员");

            var vendor = new Maticsoft.BLL.CK.CK_T_VendorInfo();
            var v = new Maticsoft.Model.CK.CK_T_VendorInfo { cSubstationNo = "01", cClientName = name, cRuName = "管理员" };
            Assert.True(vendor.Add(v) > 0);
            // Within company "01", a second vendor with the same cClientName is refused with 0.
            Assert.Equal(0, vendor.Add(new Maticsoft.Model.CK.CK_T_VendorInfo { cSubstationNo = "01", cClientName = name, cRuName = "管理员" }));
            vendor.Delete(v);
        }

        [Fact]
        public void PagingCountsPagesAndShowsAllForPageSizeZero()
        {
            var bll = new Maticsoft.BLL.CK.CK_T_ShipmenterInfo();
            string tag = Uid();
            int[] ids = new int[5];
            for (int i = 0; i < ids.Length; i++)
                Assert.True(bll.Add(Shipmenter("分页" + tag + i), ref ids[i]) > 0);
            string where = "iStoreMark <> 2 AND cShipmenter LIKE '%" + tag + "%'";

            PageInfo page = Page(2);
            Assert.Equal(2, Rows(bll.GetList(where, ref page)).Length);
            // Five matches at two per page give RecordCount 5 and PageCount 3, because the last
            // page holds a single row.
            Assert.Equal(5, page.RecordCount);
            Assert.Equal(3, page.PageCount);

            page = Page(2, 3);
            // Page 3 holds only the fifth row, and RecordIndexBegin is (3 - 1) * 2 + 1 = 5, which
            // counts rows from 1.
            DataRow last = Rows(bll.GetList(where, ref page)).Single();
            Assert.Equal(ids[4], Convert.ToInt32(last["iSIID"]));
            Assert.Equal(5, page.RecordIndexBegin);

            page = Page(0);
            // Without paging, all five rows come back in the order they were added.
            Assert.Equal(ids, Rows(bll.GetList(where, ref page)).Select(r => Convert.ToInt32(r["iSIID"])).ToArray());
            Assert.Equal(1, page.PageCount);

            foreach (int id in ids)
                bll.Delete(id, "管理员");
        }
    }
}
