-- 品种规格（物品树）：类型（1 级）→ 物品名称（2 级）→ 规格型号（3 级）。
-- 写给 SQL Server 的替代库 MariaDB（sql_mode MSSQL）：双引号是标识符，字符串用单引号。
--
-- 编码（界面按 len(cNormNo)=3/7/10 区分级别）：
--   1 级 3 位，如 001；2 级 = 上级 3 位 + 4 位流水，如 0010002；3 级 = 上级 7 位 + 3 位流水，如 0010002005。
--   流水取该上级下已有编码（含已删除的）的最大值 + 1，编码永不重复使用（入库明细的 cCode 引用它）；
--   流水用完（999 / 9999 / 999）时拒绝增加。
-- 约定：
--   * 重名：同一上级下（1 级为 iLastNormID = 0）已有未删除的同名记录时拒绝增加或改名，影响行数 0，界面提示“已存在”。
--   * 物品类别 cArticles：有上级时沿用上级的类别（界面按类型过滤名称、规格），没有上级时用传入的值，并经
--     InputOutput 参数返回，界面显示返回值。
--   * 上级来自 @cLastNormName（“编号->名称”）：取 "->" 之前的编号找未删除的 1、2 级记录；找不到时拒绝。
--   * 修改只改名称、报警数量、排序和操作员（界面锁定上级和类别）；忽略 @iNormRange（界面总是传 0），
--     编码、上级、级别、审核字段不变；已审核（iCheck = 1）的记录不能修改或删除。
--   * 删除（DataAction 2）：软删除；还有未删除的下级，或仍被未删除的入库明细引用（cCode）时拒绝。
--   * DataAction 3：RETURN 未删除下级的个数（ExistsInfo 读存储过程的返回值），不改任何数据。

CREATE OR REPLACE TABLE CK_T_VarietyNorm (
  iNormID INT AUTO_INCREMENT PRIMARY KEY,
  cNormNo NVARCHAR(50) NOT NULL,
  cArticles NVARCHAR(50) NULL,
  cVarietyNorm NVARCHAR(100) NULL,
  iLastNormID INT NOT NULL DEFAULT 0,
  iNormRange INT NOT NULL DEFAULT 1,
  fAlarmNumber DOUBLE NULL,
  iOrder INT NULL DEFAULT 0,
  iCheck INT NULL DEFAULT 0,
  cCheckName NVARCHAR(50) NULL,
  dCheckDate DATETIME NULL,
  cRuName NVARCHAR(50) NULL,
  dRuDate DATETIME NULL,
  iStoreMark INT NOT NULL DEFAULT 0,
  iReadMark INT NOT NULL DEFAULT 0,
  UNIQUE KEY ux_VarietyNorm_cNormNo (cNormNo),
  KEY ix_VarietyNorm_iLastNormID (iLastNormID)
);

DELIMITER //
CREATE OR REPLACE PROCEDURE CK_P_VarietyNorm(
  INOUT iNormID INT, INOUT cNormNo NVARCHAR(50), INOUT cArticles NVARCHAR(50), IN cVarietyNorm NVARCHAR(100),
  INOUT iLastNormID INT, INOUT iNormRange INT, IN fAlarmNumber DOUBLE, IN iOrder INT, IN iCheck INT,
  IN cCheckName NVARCHAR(50), IN dCheckDate DATETIME, IN cRuName NVARCHAR(50), IN DataAction INT,
  IN cLastNormName NVARCHAR(100), OUT ReturnValue INT)
BEGIN
  DECLARE cName NVARCHAR(100) DEFAULT TRIM(cVarietyNorm);
  DECLARE cParentNo NVARCHAR(50);
  DECLARE iParentID INT;
  DECLARE iLevel INT DEFAULT 1;
  DECLARE iNext INT;
  DECLARE cNewNo NVARCHAR(50);
  SET ReturnValue = 0;
  -- DAL 用 int.Parse 读回这些输出参数，不能是 NULL
  SET iNormID = IFNULL(iNormID, 0), iLastNormID = IFNULL(iLastNormID, 0),
      iNormRange = IFNULL(iNormRange, 0), cNormNo = IFNULL(cNormNo, '0');

  IF DataAction = 0 THEN
    SET @ck_lock = GET_LOCK('CK_P_VarietyNorm', 10);
    body: BEGIN
      IF NULLIF(TRIM(cLastNormName), '') IS NOT NULL THEN
        SET cParentNo = TRIM(SUBSTRING_INDEX(cLastNormName, '->', 1));
        SET iParentID = (SELECT v.iNormID FROM CK_T_VarietyNorm v
                          WHERE v.cNormNo = cParentNo AND v.iStoreMark <> 2 AND v.iNormRange IN (1, 2) LIMIT 1);
        IF iParentID IS NULL THEN LEAVE body; END IF;
        SET iLevel = (SELECT v.iNormRange FROM CK_T_VarietyNorm v WHERE v.iNormID = iParentID) + 1;
        SET cArticles = (SELECT v.cArticles FROM CK_T_VarietyNorm v WHERE v.iNormID = iParentID);
      END IF;
      IF cName IS NULL OR cName = '' OR EXISTS (SELECT 1 FROM CK_T_VarietyNorm v
           WHERE v.iLastNormID = IFNULL(iParentID, 0) AND v.cVarietyNorm = cName AND v.iStoreMark <> 2) THEN
        LEAVE body;
      END IF;
      IF iLevel = 1 THEN
        SET iNext = (SELECT IFNULL(MAX(CAST(v.cNormNo AS UNSIGNED)), 0) + 1 FROM CK_T_VarietyNorm v
                      WHERE CHAR_LENGTH(v.cNormNo) = 3);
        IF iNext > 999 THEN LEAVE body; END IF;
        SET cNewNo = LPAD(iNext, 3, '0');
      ELSEIF iLevel = 2 THEN
        SET iNext = (SELECT IFNULL(MAX(CAST(SUBSTRING(v.cNormNo, 4) AS UNSIGNED)), 0) + 1 FROM CK_T_VarietyNorm v
                      WHERE CHAR_LENGTH(v.cNormNo) = 7 AND LEFT(v.cNormNo, 3) = cParentNo);
        IF iNext > 9999 THEN LEAVE body; END IF;
        SET cNewNo = CONCAT(cParentNo, LPAD(iNext, 4, '0'));
      ELSE
        SET iNext = (SELECT IFNULL(MAX(CAST(SUBSTRING(v.cNormNo, 8) AS UNSIGNED)), 0) + 1 FROM CK_T_VarietyNorm v
                      WHERE CHAR_LENGTH(v.cNormNo) = 10 AND LEFT(v.cNormNo, 7) = cParentNo);
        IF iNext > 999 THEN LEAVE body; END IF;
        SET cNewNo = CONCAT(cParentNo, LPAD(iNext, 3, '0'));
      END IF;
      INSERT INTO CK_T_VarietyNorm (cNormNo, cArticles, cVarietyNorm, iLastNormID, iNormRange, fAlarmNumber, iOrder,
        iCheck, cCheckName, dCheckDate, cRuName, dRuDate, iStoreMark, iReadMark)
      VALUES (cNewNo, cArticles, cName, IFNULL(iParentID, 0), iLevel, IFNULL(fAlarmNumber, 0), IFNULL(iOrder, 0),
        0, NULL, NULL, cRuName, NOW(), 0, 0);
      SET iNormID = LAST_INSERT_ID(), cNormNo = cNewNo, iLastNormID = IFNULL(iParentID, 0), iNormRange = iLevel;
    END body;
    SET @ck_lock = RELEASE_LOCK('CK_P_VarietyNorm');
  ELSEIF DataAction = 1 THEN
    IF cName <> '' AND NOT EXISTS (SELECT 1 FROM CK_T_VarietyNorm v JOIN CK_T_VarietyNorm s
           ON s.iLastNormID = v.iLastNormID AND s.iNormID <> v.iNormID
         WHERE v.iNormID = iNormID AND s.cVarietyNorm = cName AND s.iStoreMark <> 2) THEN
      UPDATE CK_T_VarietyNorm v
         SET v.cVarietyNorm = cName, v.fAlarmNumber = IFNULL(fAlarmNumber, v.fAlarmNumber),
             v.iOrder = IFNULL(iOrder, v.iOrder), v.cRuName = cRuName, v.dRuDate = NOW(), v.iReadMark = 0
       WHERE v.iNormID = iNormID AND v.iStoreMark <> 2 AND IFNULL(v.iCheck, 0) <> 1;
    END IF;
  ELSEIF DataAction = 2 THEN
    IF NOT EXISTS (SELECT 1 FROM CK_T_VarietyNorm c WHERE c.iLastNormID = iNormID AND c.iStoreMark <> 2)
       AND NOT EXISTS (SELECT 1 FROM CK_T_VarietyNorm v JOIN CK_T_WarehousingEntrySub s ON s.cCode = v.cNormNo
                        WHERE v.iNormID = iNormID AND s.iStoreMark <> 2) THEN
      UPDATE CK_T_VarietyNorm v SET v.iStoreMark = 2, v.iReadMark = 0, v.cRuName = cRuName, v.dRuDate = NOW()
       WHERE v.iNormID = iNormID AND v.iStoreMark <> 2 AND IFNULL(v.iCheck, 0) <> 1;
    END IF;
  ELSEIF DataAction = 3 THEN
    IF iNormID > 0 THEN
      SET ReturnValue = (SELECT COUNT(*) FROM CK_T_VarietyNorm c WHERE c.iLastNormID = iNormID AND c.iStoreMark <> 2);
    END IF;
  END IF;
END //
DELIMITER ;

-- 下拉列表用：每条记录加上级名称 cLastName（1 级为 NULL）
CREATE OR REPLACE VIEW CK_V_VarietyNorm01 AS
SELECT v.iNormID, v.cNormNo, v.cArticles, v.cVarietyNorm, v.iLastNormID, v.iNormRange, v.fAlarmNumber, v.iOrder,
       v.iCheck, v.cCheckName, v.dCheckDate, v.cRuName, v.dRuDate, v.iStoreMark, v.iReadMark,
       p.cVarietyNorm AS cLastName
  FROM CK_T_VarietyNorm v
  LEFT JOIN CK_T_VarietyNorm p ON p.iNormID = v.iLastNormID;
