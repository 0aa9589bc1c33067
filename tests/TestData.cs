/*
 * Builds the fixtures the stock tests share: three-level item trees and saved receipts, created
 * through the business layer in the same order as the screens. AddNorm only fills a model and
 * returns the Add result, Norm asserts that it saved, NewItem chains three Norm calls, and Receipt
 * saves a header and then each line under the header's key. Each name carries a fresh Uid, so
 * reruns do not collide.
 */
using System;
using System.Linq;
using Xunit;
using B = Maticsoft.BLL.CK;
using M = Maticsoft.Model.CK;

namespace Tests
{
    /// <summary>
    /// 测试数据：物品（类型 → 物品名称 → 规格型号）和入库单，按界面的调用方式经 BLL 存入；名称带 Guid，重复运行互不影响。
    /// </summary>
    public static class TestData
    {
        public const string User = "测试员";

        /// <summary>
        /// The first eight of the 32 hex digits of a new Guid.
        /// </summary>
        public static string Uid() { return Guid.NewGuid().ToString("N").Substring(0, 8); }

        /// <summary>类型 → 物品名称 → 规格型号</summary>
        public class Item { public M.CK_T_VarietyNorm Type, Name, Spec; }

        /// <summary>
        /// The out model is assigned before Add, so callers can read it even when Add returns 0.
        /// </summary>
        public static int AddNorm(out M.CK_T_VarietyNorm m, string name, M.CK_T_VarietyNorm parent, decimal alarm = 100)
        {
            // 与 frmVarietyNorm.SetModel/InsertInfo 相同：上级为 "编号->名称"，没有上级时为 null，级别传 0
            m = new M.CK_T_VarietyNorm
            {
                iNormID = 0, cNormNo = "0", cArticles = "办公用品", cVarietyNorm = name, iNormRange = 0,
                cLastNormName = parent == null ? null : parent.cNormNo + "->" + parent.cVarietyNorm,
                fAlarmNumber = alarm, iOrder = 0, cRuName = User
            };
            // Add fills in the code, level and key; the tests expect 1 when saved and 0 for a
            // duplicate name or an unknown parent.
            return new B.CK_T_VarietyNorm().Add(m);
        }

        /// <summary>品种规格：parent 为 null 时是类型，否则是它的下级（物品名称、规格型号）</summary>
        public static M.CK_T_VarietyNorm Norm(string name, M.CK_T_VarietyNorm parent, decimal alarm = 100)
        {
            M.CK_T_VarietyNorm m;
            Assert.Equal(1, AddNorm(out m, name, parent, alarm));
            return m;
        }

        public static Item NewItem(decimal alarm = 100, Item under = null)
        {
            var item = new Item();
            // With under given, the new spec reuses its type and name, so several specs can sit
            // under one name.
            item.Type = under != null ? under.Type : Norm("类型" + Uid(), null);
            item.Name = under != null ? under.Name : Norm("名称" + Uid(), item.Type);
            // Only the spec gets the alarm level; the type and name use the default 100.
            item.Spec = Norm("规格" + Uid(), item.Name, alarm);
            return item;
        }

        /// <summary>入库单：先存主表，再用返回的 bWEID 逐条存明细（frmWarehousingEntry.tsSave_Click）</summary>
        public static M.CK_T_WarehousingEntrySub[] Receipt(out M.CK_T_WarehousingEntry h, string site, DateTime date, string clientNo,
            string payType, params Tuple<Item, decimal, decimal>[] lines)
        {
            // fTotal sums the rounded line totals, for example 10 × 2.5 + 4 × 3 = 37.
            h = new M.CK_T_WarehousingEntry
            {
                bWEID = 0, cNo = "0", cSubstationNo = site, dDate = date, cClientNo = clientNo, cArticles = "办公用品",
                cPayType = payType, fTotal = lines.Sum(l => Math.Round(l.Item2 * l.Item3, 2)), cKeeper = User, cRuName = User
            };
            Assert.Equal(1, new B.CK_T_WarehousingEntry().Add(h));
            // An out parameter cannot be captured in a lambda, so the saved header is copied into
            // a local first.
            var header = h;
            // ToArray runs the Select at once, so every line is saved in order before the method
            // returns.
            return lines.Select(l =>
            {
                var s = new M.CK_T_WarehousingEntrySub
                {
                    bWESID = 0, bWEID = header.bWEID, cSubstationNo = site, cCode = l.Item1.Spec.cNormNo, cBinNo = "1号柜",
                    cType = l.Item1.Type.cVarietyNorm, cVariety = l.Item1.Name.cVarietyNorm, cNorm = l.Item1.Spec.cVarietyNorm,
                    cUnit = "个", fQuantity = l.Item2, fPiecePrice = l.Item3, fTotalPrice = Math.Round(l.Item2 * l.Item3, 2),
                    cManufacturers = "厂家", cRuName = User
                };
                Assert.Equal(1, new B.CK_T_WarehousingEntrySub().Add(s));
                return s;
            }).ToArray();
        }

        /// <summary>入库明细一行：物品、数量、单价</summary>
        public static Tuple<Item, decimal, decimal> L(Item item, decimal qty, decimal price) { return Tuple.Create(item, qty, price); }
    }
}
