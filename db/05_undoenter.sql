-- 退货单（退给供货单位；主表 CK_T_UndoEnter、明细 CK_T_UndoEnterSub）。
-- 写给 SQL Server 的替代库 MariaDB（sql_mode MSSQL）：双引号是标识符，字符串用单引号。
--
-- 与出库单（04）相同的参数和做法：一条退货明细从一条入库明细的库存里退（iInventory = 0，
-- bInventory = 入库明细 bWESID），增加时数量不能超过现存量，删除即恢复库存；盘点把退货算作负的入库。
-- cUseFirm = 退货单位（供货单位名称，最长 255），cUser = 付款方式。单号 TH + yyyyMMdd + 4 位流水。
-- 退货界面按物品筛选主表时用的是 CK_V_OutEnterSub_01
-- （UI/frmUndoEnter.cs:633）。这里让该视图同时包含出库和退货明细，并让退货单的 bOEID 从 1000000001 开始，
-- 与出库单的 bOEID 不重叠，这样两个界面的 "bOEID IN (select bOEID from CK_V_OutEnterSub_01 ...)" 都只匹配
-- 自己的单据。

CREATE OR REPLACE TABLE CK_T_UndoEnter (
  bOEID INT AUTO_INCREMENT PRIMARY KEY,
  cSubstationNo NVARCHAR(50) NULL,
  iKeeperCheck INT NULL DEFAULT 0,
  cKeeperCheck NVARCHAR(50) NULL,
  dKeeperCheck DATETIME NULL,
  iFinanceCheck INT NULL DEFAULT 0,
  cFinanceCheck NVARCHAR(50) NULL,
  dFinanceCheck DATETIME NULL,
  dDate DATETIME NOT NULL,
  cNo NVARCHAR(30) NOT NULL,
  cArticles NVARCHAR(50) NULL,
  cUseFirm NVARCHAR(255) NULL,
  cUser NVARCHAR(255) NULL,
  cRemarks NVARCHAR(255) NULL,
  fTotal DOUBLE NULL DEFAULT 0,
  cKeeper NVARCHAR(50) NULL,
  cRuName NVARCHAR(50) NULL,
  dRuDate DATETIME NULL,
  iStoreMark INT NOT NULL DEFAULT 0,
  iReadMark INT NOT NULL DEFAULT 0,
  UNIQUE KEY ux_UndoEnter_cNo (cNo)
) AUTO_INCREMENT = 1000000001;

CREATE OR REPLACE TABLE CK_T_UndoEnterSub (
  bOESID INT AUTO_INCREMENT PRIMARY KEY,
  cSubstationNo NVARCHAR(50) NULL,
  bOEID INT NOT NULL,
  cCode NVARCHAR(30) NOT NULL DEFAULT '',
  cBinNo NVARCHAR(30) NULL,
  cType NVARCHAR(50) NULL,
  cVariety NVARCHAR(255) NULL,
  cNorm NVARCHAR(255) NULL,
  cUnit NVARCHAR(30) NULL,
  fQuantity DOUBLE NOT NULL DEFAULT 0,
  fPiecePrice DOUBLE NULL DEFAULT 0,
  fTotalPrice DOUBLE NOT NULL DEFAULT 0,
  iInventory INT NOT NULL DEFAULT 0,
  bInventory INT NOT NULL DEFAULT 0,
  cManufacturers NVARCHAR(255) NULL,
  cRemarks NVARCHAR(255) NULL,
  cRuName NVARCHAR(50) NULL,
  dRuDate DATETIME NULL,
  iStoreMark INT NOT NULL DEFAULT 0,
  iReadMark INT NOT NULL DEFAULT 0,
  KEY ix_UndoEnterSub_bOEID (bOEID),
  KEY ix_UndoEnterSub_bInventory (bInventory)
);

DELIMITER //
-- 退货单主表：0 增加（生成 bOEID 和单号 cNo），1 修改，2 删除
CREATE OR REPLACE PROCEDURE CK_P_UndoEnter(
  INOUT bOEID INT, IN cSubstationNo NVARCHAR(50), IN iKeeperCheck INT, IN cKeeperCheck NVARCHAR(50),
  IN dKeeperCheck DATETIME, IN iFinanceCheck INT, IN cFinanceCheck NVARCHAR(50), IN dFinanceCheck DATETIME,
  IN dDate DATETIME, INOUT cNo NVARCHAR(30), IN cArticles NVARCHAR(50), IN cRemarks NVARCHAR(255),
  IN fTotal DOUBLE, IN cKeeper NVARCHAR(50), IN cRuName NVARCHAR(50), IN DataAction INT,
  IN cUseFirm NVARCHAR(255), IN cUser NVARCHAR(255))
BEGIN
  DECLARE iNext INT;
  SET bOEID = IFNULL(bOEID, 0), cNo = IFNULL(cNo, '0');
  IF DataAction = 0 THEN
    SET dDate = DATE(IFNULL(dDate, NOW()));
    SET @ck_lock = GET_LOCK('CK_T_UndoEnter.cNo', 10);
    SET cNo = CONCAT('TH', DATE_FORMAT(dDate, '%Y%m%d'));
    SET iNext = IFNULL((SELECT MAX(CAST(SUBSTRING(h.cNo, 11) AS UNSIGNED)) FROM CK_T_UndoEnter h
                         WHERE LEFT(h.cNo, 10) = cNo), 0) + 1;
    SET cNo = CONCAT(cNo, LPAD(iNext, GREATEST(4, CHAR_LENGTH(iNext)), '0'));
    INSERT INTO CK_T_UndoEnter (cSubstationNo, iKeeperCheck, iFinanceCheck, dDate, cNo, cArticles, cUseFirm, cUser,
      cRemarks, fTotal, cKeeper, cRuName, dRuDate, iStoreMark, iReadMark)
    VALUES (cSubstationNo, 0, 0, dDate, cNo, cArticles, cUseFirm, cUser,
      cRemarks, IFNULL(fTotal, 0), cKeeper, cRuName, NOW(), 0, 0);
    SET bOEID = LAST_INSERT_ID();
    SET @ck_lock = RELEASE_LOCK('CK_T_UndoEnter.cNo');
  ELSEIF DataAction = 1 THEN
    UPDATE CK_T_UndoEnter h
       SET h.dDate = DATE(IFNULL(dDate, h.dDate)), h.cArticles = cArticles, h.cUseFirm = cUseFirm, h.cUser = cUser,
           h.cRemarks = cRemarks, h.fTotal = IFNULL(fTotal, 0), h.cKeeper = cKeeper, h.cRuName = cRuName,
           h.dRuDate = NOW(), h.iReadMark = 0
     WHERE h.bOEID = bOEID AND (cSubstationNo IS NULL OR h.cSubstationNo = cSubstationNo) AND h.iStoreMark <> 2
       AND IFNULL(h.iKeeperCheck, 0) <> 1 AND IFNULL(h.iFinanceCheck, 0) <> 1;
  ELSEIF DataAction = 2 THEN
    UPDATE CK_T_UndoEnter h SET h.iStoreMark = 2, h.iReadMark = 0, h.cRuName = cRuName, h.dRuDate = NOW()
     WHERE h.bOEID = bOEID AND (cSubstationNo IS NULL OR h.cSubstationNo = cSubstationNo) AND h.iStoreMark <> 2
       AND IFNULL(h.iKeeperCheck, 0) <> 1 AND IFNULL(h.iFinanceCheck, 0) <> 1;
  END IF;
END //

-- 退货单明细：0 增加（从入库明细 @bInventory 退货），1 修改，2 删除（恢复库存）
CREATE OR REPLACE PROCEDURE CK_P_UndoEnterSub(
  INOUT bOESID INT, IN cSubstationNo NVARCHAR(50), IN bOEID INT, IN cCode NVARCHAR(30), IN cBinNo NVARCHAR(30),
  IN cType NVARCHAR(50), IN cVariety NVARCHAR(255), IN cNorm NVARCHAR(255), IN cUnit NVARCHAR(30),
  IN fQuantity DOUBLE, IN fPiecePrice DOUBLE, IN fTotalPrice DOUBLE, IN iInventory INT, IN bInventory INT,
  IN cRemarks NVARCHAR(255), IN cRuName NVARCHAR(50), IN DataAction INT, IN cManufacturers NVARCHAR(255))
BEGIN
  DECLARE iHeader INT;
  SET bOESID = IFNULL(bOESID, 0), iInventory = IFNULL(iInventory, 0), bInventory = IFNULL(bInventory, 0);
  IF DataAction = 0 THEN
    SET @ck_lock = GET_LOCK(CONCAT('CK_Stock.', bInventory), 10);
    IF EXISTS (SELECT 1 FROM CK_T_UndoEnter h WHERE h.bOEID = bOEID AND h.iStoreMark <> 2)
       AND fQuantity > 0
       AND (iInventory <> 0 OR fQuantity <= CK_F_QuantityStock(bInventory) + 0.000001) THEN
      INSERT INTO CK_T_UndoEnterSub (cSubstationNo, bOEID, cCode, cBinNo, cType, cVariety, cNorm, cUnit, fQuantity,
        fPiecePrice, fTotalPrice, iInventory, bInventory, cManufacturers, cRemarks, cRuName, dRuDate, iStoreMark, iReadMark)
      VALUES (cSubstationNo, bOEID, IFNULL(cCode, ''), cBinNo, cType, cVariety, cNorm, cUnit, fQuantity,
        IFNULL(fPiecePrice, 0), IFNULL(fTotalPrice, 0), iInventory, bInventory, cManufacturers, cRemarks, cRuName,
        NOW(), 0, 0);
      SET bOESID = LAST_INSERT_ID();
    END IF;
    SET @ck_lock = RELEASE_LOCK(CONCAT('CK_Stock.', bInventory));
  ELSEIF DataAction = 1 THEN
    UPDATE CK_T_UndoEnterSub o
       SET o.cBinNo = cBinNo, o.cUnit = cUnit, o.fPiecePrice = IFNULL(fPiecePrice, 0),
           o.fTotalPrice = IFNULL(fTotalPrice, 0), o.cManufacturers = cManufacturers, o.cRemarks = cRemarks,
           o.cRuName = cRuName, o.dRuDate = NOW(), o.iReadMark = 0
     WHERE o.bOESID = bOESID AND (cSubstationNo IS NULL OR o.cSubstationNo = cSubstationNo) AND o.iStoreMark <> 2;
  ELSEIF DataAction = 2 THEN
    SET iHeader = (SELECT o.bOEID FROM CK_T_UndoEnterSub o
                    WHERE o.bOESID = bOESID AND (cSubstationNo IS NULL OR o.cSubstationNo = cSubstationNo)
                      AND o.iStoreMark <> 2);
    IF iHeader IS NOT NULL THEN
      UPDATE CK_T_UndoEnter h
         SET h.fTotal = ROUND(IFNULL((SELECT SUM(o.fTotalPrice) FROM CK_T_UndoEnterSub o
                                       WHERE o.bOEID = h.bOEID AND o.iStoreMark <> 2 AND o.bOESID <> bOESID), 0), 2),
             h.iReadMark = 0
       WHERE h.bOEID = iHeader;
      UPDATE CK_T_UndoEnterSub o SET o.iStoreMark = 2, o.iReadMark = 0, o.cRuName = cRuName, o.dRuDate = NOW()
       WHERE o.bOESID = bOESID;
    END IF;
  END IF;
END //
DELIMITER ;
