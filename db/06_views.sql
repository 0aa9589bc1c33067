-- 单据、库存和报表的视图。建在 01-05 的表之后。
-- 写给 SQL Server 的替代库 MariaDB（sql_mode MSSQL）：双引号是标识符，字符串用单引号。
--
-- 约定：
--   * 每个视图一行对应一条单据或明细，从不按关联表放大行数：供货单位名称、类别顺序、类型名称等都用取一行的
--     标量子查询，即使关联表里有重复的编码或名称，库存也不会被算两次。
--   * iStoreMark：明细视图给出“明细或其主表已删除时为 2”，调用方的 iStoreMark <> 2 因而也排除了已删除单据的明细。
--   * 库存口径见 03：fQuantityOut = 出库数量，fQuantityPd（_01）= 退货数量，fQuantytyPd（_02、VarietyNorm04）= 现存量。
--     _01、_02 含已出完的明细和未审核的单据（库存一览有“无现存量的数据”“未审核数据”筛选）。
--   * 站点：视图包含所有站点，调用方需要时按 cSubstationNo 过滤；ID 全库唯一，分页的 pkFld 可用。
--   * iType：物品类别在 CK_T_ItemTypes 中的 id（即类别下拉列表的顺序），按 cArticles = cItemTypesName 取得。
--   * iArticlesOrder 同 iType；iPayTypeOrder 是付款方式在入库界面下拉列表中的顺序
--     （UI/frmWarehousingEntry.cs:787-789：转帐 1、现金 2、仓库转换 3，其它 9）。
--   * CK_V_OutEnterSub_01 同时包含出库和退货明细（见 05 的说明）。

-- 入库单主表 + 供货单位名称（入库单列表；审核保存按 bWEID、cSubstationNo 写回主表）
CREATE OR REPLACE VIEW CK_V_WarehousingEntry_01 AS
SELECT h.bWEID, h.cSubstationNo, h.iKeeperCheck, h.cKeeperCheck, h.dKeeperCheck, h.iFinanceCheck, h.cFinanceCheck,
       h.dFinanceCheck, h.dDate, h.cNo, h.cClientNo,
       (SELECT v.cClientName FROM CK_T_VendorInfo v WHERE v.cClientNo = h.cClientNo
         ORDER BY v.iStoreMark, v.iVIID LIMIT 1) AS cClientName,
       h.cPactionNo, h.cInvoiceNo, h.cArticles, h.cPayType, h.cRemarks, h.fTotal, h.cChecker, h.cBuyer, h.cKeeper,
       h.cRuName, h.dRuDate, h.iStoreMark, h.iReadMark
  FROM CK_T_WarehousingEntry h;

-- 供应商汇总（按类别、付款方式、供货单位合计 fTotal）
CREATE OR REPLACE VIEW CK_V_WarehousingEntry_02 AS
SELECT e.bWEID, e.cSubstationNo, e.dDate, e.cNo, e.cArticles, e.cPayType, e.cClientNo, e.cClientName, e.fTotal,
       e.iKeeperCheck, e.iFinanceCheck, e.iStoreMark,
       IFNULL((SELECT t.id FROM CK_T_ItemTypes t WHERE t.cItemTypesName = e.cArticles ORDER BY t.id LIMIT 1), 0)
         AS iArticlesOrder,
       CASE e.cPayType WHEN '转帐' THEN 1 WHEN '现金' THEN 2 WHEN '仓库转换' THEN 3 ELSE 9 END AS iPayTypeOrder
  FROM CK_V_WarehousingEntry_01 e;

-- 入库明细 + 已出库、已退货数量（出库、退货选货；入库单按物品筛选的子查询）
CREATE OR REPLACE VIEW CK_V_WarehousingEntrySub_01 AS
SELECT s.bWESID, s.bWEID, s.cSubstationNo, s.cCode, h.cArticles, s.cType, s.cVariety, s.cNorm, s.cBinNo, s.cUnit,
       s.fQuantity, CK_F_QuantityOut(s.bWESID) AS fQuantityOut, CK_F_QuantityUndo(s.bWESID) AS fQuantityPd,
       s.fPiecePrice, s.fTotalPrice, s.cManufacturers, s.cRemarks,
       (SELECT v.cShortName FROM CK_T_VendorInfo v WHERE v.cClientNo = h.cClientNo
         ORDER BY v.iStoreMark, v.iVIID LIMIT 1) AS cShortName,
       0 AS iInventory, s.bWESID AS bInventory, h.cNo, h.dDate,
       CASE WHEN h.iStoreMark = 2 THEN 2 ELSE s.iStoreMark END AS iStoreMark
  FROM CK_T_WarehousingEntrySub s
  JOIN CK_T_WarehousingEntry h ON h.bWEID = s.bWEID;

-- 入库明细 + 主表 + 供货单位（入库、库存查询，库存一览，盘点的入库来源）
CREATE OR REPLACE VIEW CK_V_WarehousingEntrySub_02 AS
SELECT s.bWESID, s.bWEID, s.cSubstationNo, s.cCode, s.cBinNo, s.cType, s.cVariety, s.cNorm, s.cUnit, s.fQuantity,
       s.fPiecePrice, s.fTotalPrice, s.cManufacturers, s.cRemarks,
       h.cArticles, h.cPayType, h.cClientNo, h.cClientName, h.cNo, h.dDate,
       h.iKeeperCheck, h.iFinanceCheck, h.cKeeperCheck, h.cFinanceCheck,
       CK_F_QuantityOut(s.bWESID) AS fQuantityOut,
       s.fQuantity - CK_F_QuantityOut(s.bWESID) - CK_F_QuantityUndo(s.bWESID) AS fQuantytyPd,
       CASE WHEN h.iStoreMark = 2 THEN 2 ELSE s.iStoreMark END AS iStoreMark
  FROM CK_T_WarehousingEntrySub s
  JOIN CK_V_WarehousingEntry_01 h ON h.bWEID = s.bWEID;

-- 入库金额按类别、类型（报表）
CREATE OR REPLACE VIEW CK_V_WarehousingEntrySub_03 AS
SELECT IFNULL((SELECT t.id FROM CK_T_ItemTypes t WHERE t.cItemTypesName = e.cArticles ORDER BY t.id LIMIT 1), 0)
         AS iType,
       e.cArticles, e.cType, e.cCode, e.fQuantity, e.fTotalPrice, e.dDate, e.cSubstationNo, e.iStoreMark
  FROM CK_V_WarehousingEntrySub_02 e;

-- 出库和退货明细（出库、退货界面按物品筛选主表的子查询；两种单据的 bOEID 不重叠）
CREATE OR REPLACE VIEW CK_V_OutEnterSub_01 AS
SELECT o.bOESID, o.bOEID, o.cSubstationNo, o.cCode, o.cType, o.cVariety, o.cNorm, o.fQuantity,
       CASE WHEN h.iStoreMark = 2 THEN 2 ELSE o.iStoreMark END AS iStoreMark
  FROM CK_T_OutEnterSub o JOIN CK_T_OutEnter h ON h.bOEID = o.bOEID
UNION ALL
SELECT u.bOESID, u.bOEID, u.cSubstationNo, u.cCode, u.cType, u.cVariety, u.cNorm, u.fQuantity,
       CASE WHEN h.iStoreMark = 2 THEN 2 ELSE u.iStoreMark END AS iStoreMark
  FROM CK_T_UndoEnterSub u JOIN CK_T_UndoEnter h ON h.bOEID = u.bOEID;

-- 出库明细 + 主表（出库查询，盘点的出库来源）
CREATE OR REPLACE VIEW CK_V_OutEnterSub_02 AS
SELECT o.bOESID, o.bOEID, o.cSubstationNo, o.cCode, o.cBinNo, o.cType, o.cVariety, o.cNorm, o.cUnit, o.fQuantity,
       o.fPiecePrice, o.fTotalPrice, o.iInventory, o.bInventory, o.cManufacturers, o.cRemarks,
       h.cArticles, h.cUseFirm, h.cUser, h.cNo, h.dDate, h.iKeeperCheck, h.iFinanceCheck, h.cKeeperCheck,
       h.cFinanceCheck,
       CASE WHEN h.iStoreMark = 2 THEN 2 ELSE o.iStoreMark END AS iStoreMark
  FROM CK_T_OutEnterSub o
  JOIN CK_T_OutEnter h ON h.bOEID = o.bOEID;

-- 出库金额按类别、类型、使用单位、使用对象（报表）
CREATE OR REPLACE VIEW CK_V_OutEnterSub_03 AS
SELECT IFNULL((SELECT t.id FROM CK_T_ItemTypes t WHERE t.cItemTypesName = e.cArticles ORDER BY t.id LIMIT 1), 0)
         AS iType,
       e.cArticles, e.cType, e.cUseFirm, e.cUser, e.cCode, e.fQuantity, e.fTotalPrice, e.dDate, e.cSubstationNo,
       e.iStoreMark
  FROM CK_V_OutEnterSub_02 e;

-- 退货明细 + 主表（盘点时作为负的入库；退货查询）
CREATE OR REPLACE VIEW CK_V_UndoEnterSub_02 AS
SELECT u.bOESID, u.bOEID, u.cSubstationNo, u.cCode, u.cBinNo, u.cType, u.cVariety, u.cNorm, u.cUnit, u.fQuantity,
       u.fPiecePrice, u.fTotalPrice, u.iInventory, u.bInventory, u.cManufacturers, u.cRemarks,
       h.cArticles, h.cUseFirm, h.cUser, h.cNo, h.dDate, h.iKeeperCheck, h.iFinanceCheck, h.cKeeperCheck,
       h.cFinanceCheck,
       CASE WHEN h.iStoreMark = 2 THEN 2 ELSE u.iStoreMark END AS iStoreMark
  FROM CK_T_UndoEnterSub u
  JOIN CK_T_UndoEnter h ON h.bOEID = u.bOEID;

-- 每个规格型号（3 级）的现存量与报警数量（库存报警）。没有入库的规格现存量为 0，不是 NULL。
CREATE OR REPLACE VIEW CK_V_VarietyNorm04 AS
SELECT v.iNormID, v.cArticles, v.cNormNo AS cCode,
       (SELECT t.cVarietyNorm FROM CK_T_VarietyNorm t WHERE t.cNormNo = LEFT(v.cNormNo, 3)) AS cType,
       (SELECT p.cVarietyNorm FROM CK_T_VarietyNorm p WHERE p.iNormID = v.iLastNormID) AS cVariety,
       v.cVarietyNorm AS cNorm, IFNULL(v.fAlarmNumber, 0) AS fAlarmNumber,
       IFNULL((SELECT SUM(CK_F_QuantityStock(s.bWESID)) FROM CK_T_WarehousingEntrySub s
                WHERE s.cCode = v.cNormNo AND s.iStoreMark <> 2), 0) AS fQuantytyPd,
       v.iCheck, v.iStoreMark
  FROM CK_T_VarietyNorm v
 WHERE v.iNormRange = 3;
