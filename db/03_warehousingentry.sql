-- 入库单（主表 CK_T_WarehousingEntry、明细 CK_T_WarehousingEntrySub）及库存的计算规则。
-- 写给 SQL Server 的替代库 MariaDB（sql_mode MSSQL）：双引号是标识符，字符串用单引号。
--
-- 库存：
--   * 库存不另存计数，全部由明细算出：一条入库明细的现存量 = 入库数量 − 出库数量 − 退货数量。
--     出库、退货明细用 iInventory = 0、bInventory = 入库明细 bWESID 指向它（与 DAL 的 Out() 相同的口径），
--     只算明细和主表都未删除的行；删除出库、退货明细（iStoreMark = 2）即恢复库存，重复删除不再改变任何数据，
--     同一数量永远只算一次。视图和过程都通过下面三个函数取数，口径只有一处。
--   * 未审核的单据也计入（出库选货界面和库存一览都不按审核过滤，未审核的出库也必须占用库存，否则会超发）。
--   * fQuantityPd（CK_V_WarehousingEntrySub_01）= 退货数量；fQuantytyPd（_02、CK_V_VarietyNorm04）= 现存量。
--   * 站点：ID 全库唯一（AUTO_INCREMENT），出库选货界面不按站点过滤，所以按 bInventory 计算，不分站点。
-- 单号：入库 RK、出库 CK、退货 TH + 单据日期 yyyyMMdd + 当日 4 位流水，如 RK202401150001；
--   定长、按时间排序（界面按字符串比较区间、按 cNo desc 排序）；全表唯一，不分站点，删除的单号不再使用。
-- 单据日期：只存日期部分，这样 dDate <= '结束日 00:00' 的条件也包含结束日当天。
-- 主表修改、删除：已审核（仓管或财务）的单据不能修改、删除；入库单已有出库或退货时不能删除；
--   明细的单条删除同时按剩余明细重算主表 fTotal（界面只改了表格里的合计），所以它的影响行数是 2（明细和主表）。
-- 影响行数：MariaDB 报告过程中所有增删改的行数之和（与 SQL Server 不用 NOCOUNT 时相同），做成了 > 0，拒绝时 0。

-- 一条入库明细被出库、退货占用的数量（未删除的出库/退货明细与主表）
DELIMITER //
CREATE OR REPLACE FUNCTION CK_F_QuantityOut(p_bWESID INT) RETURNS DOUBLE READS SQL DATA
RETURN IFNULL((SELECT SUM(o.fQuantity) FROM CK_T_OutEnterSub o JOIN CK_T_OutEnter h ON h.bOEID = o.bOEID
                WHERE o.bInventory = p_bWESID AND o.iInventory = 0 AND o.iStoreMark <> 2 AND h.iStoreMark <> 2), 0) //

CREATE OR REPLACE FUNCTION CK_F_QuantityUndo(p_bWESID INT) RETURNS DOUBLE READS SQL DATA
RETURN IFNULL((SELECT SUM(u.fQuantity) FROM CK_T_UndoEnterSub u JOIN CK_T_UndoEnter h ON h.bOEID = u.bOEID
                WHERE u.bInventory = p_bWESID AND u.iInventory = 0 AND u.iStoreMark <> 2 AND h.iStoreMark <> 2), 0) //

-- 现存量；入库明细或其主表已删除（或不存在）时为 NULL
CREATE OR REPLACE FUNCTION CK_F_QuantityStock(p_bWESID INT) RETURNS DOUBLE READS SQL DATA
RETURN (SELECT s.fQuantity - CK_F_QuantityOut(s.bWESID) - CK_F_QuantityUndo(s.bWESID)
          FROM CK_T_WarehousingEntrySub s JOIN CK_T_WarehousingEntry h ON h.bWEID = s.bWEID
         WHERE s.bWESID = p_bWESID AND s.iStoreMark <> 2 AND h.iStoreMark <> 2) //
DELIMITER ;

CREATE OR REPLACE TABLE CK_T_WarehousingEntry (
  bWEID INT AUTO_INCREMENT PRIMARY KEY,
  cSubstationNo NVARCHAR(50) NULL,
  iKeeperCheck INT NULL DEFAULT 0,
  cKeeperCheck NVARCHAR(50) NULL,
  dKeeperCheck DATETIME NULL,
  iFinanceCheck INT NULL DEFAULT 0,
  cFinanceCheck NVARCHAR(50) NULL,
  dFinanceCheck DATETIME NULL,
  dDate DATETIME NOT NULL,
  cNo NVARCHAR(30) NOT NULL,
  cClientNo NVARCHAR(50) NULL,
  cPactionNo NVARCHAR(30) NULL,
  cInvoiceNo NVARCHAR(50) NULL,
  cArticles NVARCHAR(50) NULL,
  cPayType NVARCHAR(30) NULL,
  cRemarks NVARCHAR(255) NULL,
  fTotal DOUBLE NULL DEFAULT 0,
  cChecker NVARCHAR(30) NULL,
  cBuyer NVARCHAR(30) NULL,
  cKeeper NVARCHAR(50) NULL,
  cRuName NVARCHAR(50) NULL,
  dRuDate DATETIME NULL,
  iStoreMark INT NOT NULL DEFAULT 0,
  iReadMark INT NOT NULL DEFAULT 0,
  UNIQUE KEY ux_WarehousingEntry_cNo (cNo)
);

CREATE OR REPLACE TABLE CK_T_WarehousingEntrySub (
  bWESID INT AUTO_INCREMENT PRIMARY KEY,
  cSubstationNo NVARCHAR(50) NULL,
  bWEID INT NOT NULL,
  cCode NVARCHAR(30) NOT NULL DEFAULT '',
  cBinNo NVARCHAR(30) NULL,
  cType NVARCHAR(50) NULL,
  cVariety NVARCHAR(255) NULL,
  cNorm NVARCHAR(255) NULL,
  cUnit NVARCHAR(30) NULL,
  fQuantity DOUBLE NOT NULL DEFAULT 0,
  fPiecePrice DOUBLE NULL DEFAULT 0,
  fTotalPrice DOUBLE NOT NULL DEFAULT 0,
  cManufacturers NVARCHAR(255) NULL,
  cRemarks NVARCHAR(255) NULL,
  cRuName NVARCHAR(50) NULL,
  dRuDate DATETIME NULL,
  iStoreMark INT NOT NULL DEFAULT 0,
  iReadMark INT NOT NULL DEFAULT 0,
  KEY ix_WarehousingEntrySub_bWEID (bWEID),
  KEY ix_WarehousingEntrySub_cCode (cCode)
);

DELIMITER //
-- 入库单主表：0 增加（生成 bWEID 和单号 cNo），1 修改，2 删除
CREATE OR REPLACE PROCEDURE CK_P_WarehousingEntry(
  INOUT bWEID INT, IN cSubstationNo NVARCHAR(50), IN iKeeperCheck INT, IN cKeeperCheck NVARCHAR(50),
  IN dKeeperCheck DATETIME, IN iFinanceCheck INT, IN cFinanceCheck NVARCHAR(50), IN dFinanceCheck DATETIME,
  IN dDate DATETIME, INOUT cNo NVARCHAR(30), IN cClientNo NVARCHAR(50), IN cPactionNo NVARCHAR(30),
  IN cInvoiceNo NVARCHAR(50), IN cArticles NVARCHAR(50), IN cPayType NVARCHAR(30), IN cRemarks NVARCHAR(255),
  IN fTotal DOUBLE, IN cChecker NVARCHAR(30), IN cBuyer NVARCHAR(30), IN cKeeper NVARCHAR(50),
  IN cRuName NVARCHAR(50), IN DataAction INT)
BEGIN
  DECLARE iNext INT;
  SET bWEID = IFNULL(bWEID, 0), cNo = IFNULL(cNo, '0');
  IF DataAction = 0 THEN
    -- 新单据还没有审核：审核字段只由审核保存（Save）写入
    SET dDate = DATE(IFNULL(dDate, NOW()));
    SET @ck_lock = GET_LOCK('CK_T_WarehousingEntry.cNo', 10);
    SET cNo = CONCAT('RK', DATE_FORMAT(dDate, '%Y%m%d'));
    SET iNext = IFNULL((SELECT MAX(CAST(SUBSTRING(h.cNo, 11) AS UNSIGNED)) FROM CK_T_WarehousingEntry h
                         WHERE LEFT(h.cNo, 10) = cNo), 0) + 1;
    SET cNo = CONCAT(cNo, LPAD(iNext, GREATEST(4, CHAR_LENGTH(iNext)), '0'));
    INSERT INTO CK_T_WarehousingEntry (cSubstationNo, iKeeperCheck, iFinanceCheck, dDate, cNo, cClientNo, cPactionNo,
      cInvoiceNo, cArticles, cPayType, cRemarks, fTotal, cChecker, cBuyer, cKeeper, cRuName, dRuDate, iStoreMark, iReadMark)
    VALUES (cSubstationNo, 0, 0, dDate, cNo, cClientNo, cPactionNo,
      cInvoiceNo, cArticles, cPayType, cRemarks, IFNULL(fTotal, 0), cChecker, cBuyer, cKeeper, cRuName, NOW(), 0, 0);
    SET bWEID = LAST_INSERT_ID();
    SET @ck_lock = RELEASE_LOCK('CK_T_WarehousingEntry.cNo');
  ELSEIF DataAction = 1 THEN
    -- 单号、站点、审核字段不变（界面每次都传 0 和空的审核人）
    UPDATE CK_T_WarehousingEntry h
       SET h.dDate = DATE(IFNULL(dDate, h.dDate)), h.cClientNo = cClientNo, h.cPactionNo = cPactionNo,
           h.cInvoiceNo = cInvoiceNo, h.cArticles = cArticles, h.cPayType = cPayType, h.cRemarks = cRemarks,
           h.fTotal = IFNULL(fTotal, 0), h.cChecker = cChecker, h.cBuyer = cBuyer, h.cKeeper = cKeeper,
           h.cRuName = cRuName, h.dRuDate = NOW(), h.iReadMark = 0
     WHERE h.bWEID = bWEID AND (cSubstationNo IS NULL OR h.cSubstationNo = cSubstationNo) AND h.iStoreMark <> 2
       AND IFNULL(h.iKeeperCheck, 0) <> 1 AND IFNULL(h.iFinanceCheck, 0) <> 1;
  ELSEIF DataAction = 2 THEN
    -- 明细随后由 CK_P_WarehousingEntrySub 的 DataAction 3 删除
    UPDATE CK_T_WarehousingEntry h SET h.iStoreMark = 2, h.iReadMark = 0, h.cRuName = cRuName, h.dRuDate = NOW()
     WHERE h.bWEID = bWEID AND (cSubstationNo IS NULL OR h.cSubstationNo = cSubstationNo) AND h.iStoreMark <> 2
       AND IFNULL(h.iKeeperCheck, 0) <> 1 AND IFNULL(h.iFinanceCheck, 0) <> 1
       AND NOT EXISTS (SELECT 1 FROM CK_T_WarehousingEntrySub s WHERE s.bWEID = h.bWEID AND s.iStoreMark <> 2
                          AND CK_F_QuantityOut(s.bWESID) + CK_F_QuantityUndo(s.bWESID) <> 0);
  END IF;
END //

-- 入库单明细：0 增加，1 修改，2 删除一条，3 删除一张单据（@bWEID）的全部明细
CREATE OR REPLACE PROCEDURE CK_P_WarehousingEntrySub(
  INOUT bWESID INT, IN cSubstationNo NVARCHAR(50), IN bWEID INT, IN cBinNo NVARCHAR(30), IN cType NVARCHAR(50),
  IN cVariety NVARCHAR(255), IN cNorm NVARCHAR(255), IN cUnit NVARCHAR(30), IN fQuantity DOUBLE,
  IN fPiecePrice DOUBLE, IN fTotalPrice DOUBLE, IN cRemarks NVARCHAR(255), IN cRuName NVARCHAR(50),
  IN DataAction INT, IN cCode NVARCHAR(30), IN cManufacturers NVARCHAR(255))
BEGIN
  DECLARE iHeader INT;
  SET bWESID = IFNULL(bWESID, 0);
  IF DataAction = 0 THEN
    -- 只能加到未删除的入库单上
    IF EXISTS (SELECT 1 FROM CK_T_WarehousingEntry h WHERE h.bWEID = bWEID AND h.iStoreMark <> 2) THEN
      INSERT INTO CK_T_WarehousingEntrySub (cSubstationNo, bWEID, cCode, cBinNo, cType, cVariety, cNorm, cUnit,
        fQuantity, fPiecePrice, fTotalPrice, cManufacturers, cRemarks, cRuName, dRuDate, iStoreMark, iReadMark)
      VALUES (cSubstationNo, bWEID, IFNULL(cCode, ''), cBinNo, cType, cVariety, cNorm, cUnit,
        IFNULL(fQuantity, 0), IFNULL(fPiecePrice, 0), IFNULL(fTotalPrice, 0), cManufacturers, cRemarks, cRuName,
        NOW(), 0, 0);
      SET bWESID = LAST_INSERT_ID();
    END IF;
  ELSEIF DataAction = 1 THEN
    -- 已有出库、退货的明细：数量不能少于已占用的数量，物品编码不能改
    SET @ck_lock = GET_LOCK(CONCAT('CK_Stock.', bWESID), 10);
    UPDATE CK_T_WarehousingEntrySub s
       SET s.cCode = IFNULL(cCode, ''), s.cBinNo = cBinNo, s.cType = cType, s.cVariety = cVariety, s.cNorm = cNorm,
           s.cUnit = cUnit, s.fQuantity = IFNULL(fQuantity, 0), s.fPiecePrice = IFNULL(fPiecePrice, 0),
           s.fTotalPrice = IFNULL(fTotalPrice, 0), s.cManufacturers = cManufacturers, s.cRemarks = cRemarks,
           s.cRuName = cRuName, s.dRuDate = NOW(), s.iReadMark = 0
     WHERE s.bWESID = bWESID AND (cSubstationNo IS NULL OR s.cSubstationNo = cSubstationNo) AND s.iStoreMark <> 2
       AND (CK_F_QuantityOut(s.bWESID) + CK_F_QuantityUndo(s.bWESID) = 0
            OR (IFNULL(cCode, '') = s.cCode
                AND IFNULL(fQuantity, 0) >= CK_F_QuantityOut(s.bWESID) + CK_F_QuantityUndo(s.bWESID)));
    SET @ck_lock = RELEASE_LOCK(CONCAT('CK_Stock.', bWESID));
  ELSEIF DataAction = 2 THEN
    -- 已有出库、退货的明细不能删除
    SET iHeader = (SELECT s.bWEID FROM CK_T_WarehousingEntrySub s
                    WHERE s.bWESID = bWESID AND (cSubstationNo IS NULL OR s.cSubstationNo = cSubstationNo)
                      AND s.iStoreMark <> 2 AND CK_F_QuantityOut(s.bWESID) + CK_F_QuantityUndo(s.bWESID) = 0);
    IF iHeader IS NOT NULL THEN
      UPDATE CK_T_WarehousingEntry h
         SET h.fTotal = ROUND(IFNULL((SELECT SUM(s.fTotalPrice) FROM CK_T_WarehousingEntrySub s
                                       WHERE s.bWEID = h.bWEID AND s.iStoreMark <> 2 AND s.bWESID <> bWESID), 0), 2),
             h.iReadMark = 0
       WHERE h.bWEID = iHeader;
      UPDATE CK_T_WarehousingEntrySub s SET s.iStoreMark = 2, s.iReadMark = 0, s.cRuName = cRuName, s.dRuDate = NOW()
       WHERE s.bWESID = bWESID;
    END IF;
  ELSEIF DataAction = 3 THEN
    -- 整张单据的明细（界面在删除主表之后调用）；有明细已出库、退货时一条也不删
    IF NOT EXISTS (SELECT 1 FROM CK_T_WarehousingEntrySub s
                    WHERE s.bWEID = bWEID AND (cSubstationNo IS NULL OR s.cSubstationNo = cSubstationNo)
                      AND s.iStoreMark <> 2 AND CK_F_QuantityOut(s.bWESID) + CK_F_QuantityUndo(s.bWESID) <> 0) THEN
      UPDATE CK_T_WarehousingEntrySub s SET s.iStoreMark = 2, s.iReadMark = 0, s.cRuName = cRuName, s.dRuDate = NOW()
       WHERE s.bWEID = bWEID AND (cSubstationNo IS NULL OR s.cSubstationNo = cSubstationNo) AND s.iStoreMark <> 2;
    END IF;
  END IF;
END //
DELIMITER ;
