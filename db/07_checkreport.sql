-- 盘点（进出存月报）：CK_T_CheckReport、CK_P_CheckReport、CK_V_CheckReport_01。
-- 写给 SQL Server 的替代库 MariaDB（sql_mode MSSQL）：双引号是标识符，字符串用单引号。
--
-- 一行 = 一个站点、一个期间（dPdDate1..dPdDate2）内的一个物品 × 单价；01 数量、02 单价、03 金额。
-- 界面用 DataAdapter 直接增删改（删除即 iStoreMark = 2），bCheckReportID 由界面用 GetMaxId() 逐行递增给出，
-- 因此是普通 INT 主键。新行的审核、出库、盘点等列常由界面传 DBNull，所以这些列都可为 NULL。
-- 界面的数据来源（DAL 直接写的 SQL）：GetListInsert 读上期本表的账面数（iType 0）、本期入库（CK_V_WarehousingEntrySub_02，
-- iType 1）和本期退货（CK_V_UndoEnterSub_02，负数）；GetListOut 读本期出库（CK_V_OutEnterSub_02）；
-- GetListPdDate 列出已有的期间。
-- fDifference01..03 界面只显示、从不计算，新行传 NULL，修改时传回读到的旧值。差异 = 实盘 − 账面，
-- 每次写入都由触发器按本行重算：01 = 实盘数量 − 账面数量，02 = 单价（实盘单价，没有时用账面单价），
-- 03 = 实盘金额 − 账面金额；没有实盘数时为 NULL。
-- dRuDate 没有给出时取当前时间。

CREATE OR REPLACE TABLE CK_T_CheckReport (
  bCheckReportID INT NOT NULL PRIMARY KEY,
  cSubstationNo NVARCHAR(50) NULL,
  cCode NVARCHAR(30) NULL,
  cType NVARCHAR(50) NULL,
  cBinNo NVARCHAR(30) NULL,
  cVariety NVARCHAR(255) NULL,
  cNorm NVARCHAR(255) NULL,
  cUnit NVARCHAR(30) NULL,
  fLast01 DOUBLE NULL, fLast02 DOUBLE NULL, fLast03 DOUBLE NULL,
  fIn01 DOUBLE NULL, fIn02 DOUBLE NULL, fIn03 DOUBLE NULL,
  fOut01 DOUBLE NULL, fOut02 DOUBLE NULL, fOut03 DOUBLE NULL,
  fBookEntry01 DOUBLE NULL, fBookEntry02 DOUBLE NULL, fBookEntry03 DOUBLE NULL,
  fTheActualQty01 DOUBLE NULL, fTheActualQty02 DOUBLE NULL, fTheActualQty03 DOUBLE NULL,
  fDifference01 DOUBLE NULL, fDifference02 DOUBLE NULL, fDifference03 DOUBLE NULL,
  dInDate DATETIME NULL,
  cArticles NVARCHAR(50) NULL,
  dPdDate1 DATETIME NULL,
  dPdDate2 DATETIME NULL,
  iKeeperCheck INT NULL DEFAULT 0,
  cKeeperCheck NVARCHAR(50) NULL,
  dKeeperCheck DATETIME NULL,
  iCheck INT NULL DEFAULT 0,
  cCheckName NVARCHAR(50) NULL,
  dCheckDate DATETIME NULL,
  cRuName NVARCHAR(50) NULL,
  dRuDate DATETIME NULL,
  iStoreMark INT NOT NULL DEFAULT 0,
  iReadMark INT NOT NULL DEFAULT 0,
  KEY ix_CheckReport_Period (cSubstationNo, dPdDate2)
);

DELIMITER //
CREATE OR REPLACE TRIGGER CK_TR_CheckReport_Insert BEFORE INSERT ON CK_T_CheckReport FOR EACH ROW
BEGIN
  SET NEW.dRuDate = IFNULL(NEW.dRuDate, NOW()),
      NEW.fDifference01 = NEW.fTheActualQty01 - IFNULL(NEW.fBookEntry01, 0),
      NEW.fDifference02 = CASE WHEN NEW.fTheActualQty01 IS NULL THEN NULL
                               ELSE IFNULL(NEW.fTheActualQty02, NEW.fBookEntry02) END,
      NEW.fDifference03 = NEW.fTheActualQty03 - IFNULL(NEW.fBookEntry03, 0);
END //

CREATE OR REPLACE TRIGGER CK_TR_CheckReport_Update BEFORE UPDATE ON CK_T_CheckReport FOR EACH ROW
BEGIN
  SET NEW.dRuDate = IFNULL(NEW.dRuDate, NOW()),
      NEW.fDifference01 = NEW.fTheActualQty01 - IFNULL(NEW.fBookEntry01, 0),
      NEW.fDifference02 = CASE WHEN NEW.fTheActualQty01 IS NULL THEN NULL
                               ELSE IFNULL(NEW.fTheActualQty02, NEW.fBookEntry02) END,
      NEW.fDifference03 = NEW.fTheActualQty03 - IFNULL(NEW.fBookEntry03, 0);
END //

-- 只有 Update（DataAction 1）有调用方：按 (bCheckReportID, cSubstationNo) 改一行；已审核或已删除的行不改。
CREATE OR REPLACE PROCEDURE CK_P_CheckReport(
  IN bCheckReportID INT, IN cSubstationNo NVARCHAR(50), IN cCode NVARCHAR(30), IN cType NVARCHAR(50),
  IN cBinNo NVARCHAR(30), IN cVariety NVARCHAR(255), IN cNorm NVARCHAR(255), IN cUnit NVARCHAR(30),
  IN fLast01 DOUBLE, IN fLast02 DOUBLE, IN fLast03 DOUBLE, IN fIn01 DOUBLE, IN fIn02 DOUBLE, IN fIn03 DOUBLE,
  IN fOut01 DOUBLE, IN fOut02 DOUBLE, IN fOut03 DOUBLE, IN fBookEntry01 DOUBLE, IN fBookEntry02 DOUBLE,
  IN fBookEntry03 DOUBLE, IN fTheActualQty01 DOUBLE, IN fTheActualQty02 DOUBLE, IN fTheActualQty03 DOUBLE,
  IN fDifference01 DOUBLE, IN fDifference02 DOUBLE, IN fDifference03 DOUBLE, IN dInDate DATETIME,
  IN cArticles NVARCHAR(50), IN cRuName NVARCHAR(50), IN dRuDate DATETIME, IN iStoreMark INT, IN iReadMark INT,
  IN DataAction INT)
BEGIN
  IF DataAction = 1 THEN
    UPDATE CK_T_CheckReport c
       SET c.cCode = cCode, c.cType = cType, c.cBinNo = cBinNo, c.cVariety = cVariety, c.cNorm = cNorm,
           c.cUnit = cUnit, c.fLast01 = fLast01, c.fLast02 = fLast02, c.fLast03 = fLast03, c.fIn01 = fIn01,
           c.fIn02 = fIn02, c.fIn03 = fIn03, c.fOut01 = fOut01, c.fOut02 = fOut02, c.fOut03 = fOut03,
           c.fBookEntry01 = fBookEntry01, c.fBookEntry02 = fBookEntry02, c.fBookEntry03 = fBookEntry03,
           c.fTheActualQty01 = fTheActualQty01, c.fTheActualQty02 = fTheActualQty02,
           c.fTheActualQty03 = fTheActualQty03, c.fDifference01 = fDifference01, c.fDifference02 = fDifference02,
           c.fDifference03 = fDifference03, c.dInDate = dInDate, c.cArticles = cArticles, c.cRuName = cRuName,
           c.dRuDate = IFNULL(dRuDate, NOW()), c.iReadMark = IFNULL(iReadMark, 0)
     WHERE c.bCheckReportID = bCheckReportID AND (cSubstationNo IS NULL OR c.cSubstationNo = cSubstationNo)
       AND c.iStoreMark <> 2 AND IFNULL(c.iKeeperCheck, 0) <> 1 AND IFNULL(c.iCheck, 0) <> 1;
  END IF;
END //
DELIMITER ;

-- 盘点表 + 物品类别顺序 iType（报表；实盘金额 fTheActualQty03）
CREATE OR REPLACE VIEW CK_V_CheckReport_01 AS
SELECT IFNULL((SELECT t.id FROM CK_T_ItemTypes t WHERE t.cItemTypesName = c.cArticles ORDER BY t.id LIMIT 1), 0)
         AS iType,
       c.bCheckReportID, c.cSubstationNo, c.cArticles, c.cType, c.cCode, c.cVariety, c.cNorm,
       c.fBookEntry01, c.fBookEntry03, c.fTheActualQty01, c.fTheActualQty03, c.dPdDate1, c.dPdDate2,
       c.iKeeperCheck, c.iCheck, c.iStoreMark
  FROM CK_T_CheckReport c;
