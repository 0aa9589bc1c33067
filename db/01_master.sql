-- 基础资料：使用单位、使用对象（项目类别 + 项目）、柜号、物品类别、单位、仓库转换、供货单位、
-- 公司、界面权限，以及各界面下拉列表需要的初始数据。
-- 写给 SQL Server 的替代库 MariaDB（sql_mode MSSQL）：双引号是标识符，字符串用单引号。
--
-- 约定：
--   * DataAction 0 增加、1 修改、2 删除；有 iStoreMark 的表删除即 iStoreMark = 2，读取时 iStoreMark <> 2。
--   * 存储过程最后一条增删改语句的影响行数就是 DAL 得到的 rowsAffected：做成了 > 0；
--     重名被拒绝时不执行任何增删改语句，得 0，界面提示“已存在”。
--   * 过程参数与列同名，过程内列名一律带表别名。
--   * 没有 iStoreMark 的柜号、物品类别、单位、仓库转换由 DAL 的 DataAdapter 直接增删改，id 由客户端给出。
--   重名规则：使用单位按 cShipmenter；使用对象按 (cProjectType, cProject)；供货单位按 cClientName，
--      都只比较未删除的记录，且不分站点（入库、退货界面按名称找供货单位编码，名称必须唯一）。
--   供货单位编码 cClientNo：由过程生成，全表（不分站点）已有纯数字编码的最大值 + 1，补足 5 位，如 00001；
--      修改时编码不变。
--   CK_T_WarehouseConversion：没有代码读取它，只建表，不放初始数据。
--   供货单位的 dEstablishment / dChange：模型默认值 DateTime.MinValue，早于 1753-01-01（SQL Server datetime
--      的下限）的日期按未填写存 NULL。
--   供货单位修改、删除按 iVIID 定位；传了 cSubstationNo 时还要求站点一致。

-- ---------------------------------------------------------------------------------------------
-- 使用单位（领用厂家）
CREATE OR REPLACE TABLE CK_T_ShipmenterInfo (
  iSIID INT AUTO_INCREMENT PRIMARY KEY,
  cShipmenter NVARCHAR(100) NULL,
  cContacts NVARCHAR(30) NULL,
  cTel NVARCHAR(50) NULL,
  cAddress NVARCHAR(100) NULL,
  cCredibility NVARCHAR(50) NULL,
  cChecker NVARCHAR(30) NULL,
  dCheckTime DATETIME NULL,
  cRemarks NVARCHAR(255) NULL,
  cRuName NVARCHAR(50) NULL,
  dRuDate DATETIME NULL,
  iStoreMark INT NOT NULL DEFAULT 0
);

DELIMITER //
CREATE OR REPLACE PROCEDURE CK_P_ShipmenterInfo(
  INOUT iSIID INT, IN cShipmenter NVARCHAR(100), IN cContacts NVARCHAR(30), IN cTel NVARCHAR(50),
  IN cAddress NVARCHAR(100), IN cCredibility NVARCHAR(50), IN cChecker NVARCHAR(30), IN dCheckTime DATETIME,
  IN cRemarks NVARCHAR(255), IN cRuName NVARCHAR(50), IN DataAction INT)
BEGIN
  IF iSIID IS NULL THEN SET iSIID = 0; END IF;
  IF DataAction = 0 THEN
    IF NOT EXISTS (SELECT 1 FROM CK_T_ShipmenterInfo s WHERE s.iStoreMark <> 2 AND s.cShipmenter = cShipmenter) THEN
      INSERT INTO CK_T_ShipmenterInfo (cShipmenter, cContacts, cTel, cAddress, cCredibility, cChecker, dCheckTime,
        cRemarks, cRuName, dRuDate, iStoreMark)
      VALUES (cShipmenter, cContacts, cTel, cAddress, cCredibility, cChecker, dCheckTime,
        cRemarks, cRuName, NOW(), 0);
      SET iSIID = LAST_INSERT_ID();
    END IF;
  ELSEIF DataAction = 1 THEN
    IF NOT EXISTS (SELECT 1 FROM CK_T_ShipmenterInfo s
                   WHERE s.iStoreMark <> 2 AND s.cShipmenter = cShipmenter AND s.iSIID <> iSIID) THEN
      UPDATE CK_T_ShipmenterInfo s
         SET s.cShipmenter = cShipmenter, s.cContacts = cContacts, s.cTel = cTel, s.cAddress = cAddress,
             s.cCredibility = cCredibility, s.cChecker = cChecker, s.dCheckTime = dCheckTime,
             s.cRemarks = cRemarks, s.cRuName = cRuName, s.dRuDate = NOW()
       WHERE s.iSIID = iSIID AND s.iStoreMark <> 2;
    END IF;
  ELSEIF DataAction = 2 THEN
    UPDATE CK_T_ShipmenterInfo s SET s.iStoreMark = 2, s.cRuName = cRuName, s.dRuDate = NOW()
     WHERE s.iSIID = iSIID AND s.iStoreMark <> 2;
  END IF;
END //
DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- 项目类别（使用对象的上级）：没有代码写它，只靠初始数据
CREATE OR REPLACE TABLE CK_T_ItemParent (
  iParentID INT AUTO_INCREMENT PRIMARY KEY,
  cProjectType NVARCHAR(50) NOT NULL,
  cRemarks NVARCHAR(255) NULL,
  cRuName NVARCHAR(50) NULL,
  dRuDate DATETIME NULL,
  iStoreMark INT NOT NULL DEFAULT 0
);

-- 使用对象：项目类别 + 项目
CREATE OR REPLACE TABLE CK_T_ItemChild (
  iChildID INT AUTO_INCREMENT PRIMARY KEY,
  cProjectType NVARCHAR(50) NULL,
  cProject NVARCHAR(50) NULL,
  cRemarks NVARCHAR(255) NULL,
  cRuName NVARCHAR(50) NULL,
  dRuDate DATETIME NULL,
  iStoreMark INT NOT NULL DEFAULT 0
);

DELIMITER //
CREATE OR REPLACE PROCEDURE CK_P_ItemChild(
  INOUT iChildID BIGINT, IN cProjectType NVARCHAR(50), IN cProject NVARCHAR(50), IN cRemarks NVARCHAR(255),
  IN cRuName NVARCHAR(50), IN DataAction INT)
BEGIN
  IF iChildID IS NULL THEN SET iChildID = 0; END IF;
  IF DataAction = 0 THEN
    IF NOT EXISTS (SELECT 1 FROM CK_T_ItemChild c
                   WHERE c.iStoreMark <> 2 AND c.cProjectType = cProjectType AND c.cProject = cProject) THEN
      INSERT INTO CK_T_ItemChild (cProjectType, cProject, cRemarks, cRuName, dRuDate, iStoreMark)
      VALUES (cProjectType, cProject, cRemarks, cRuName, NOW(), 0);
      SET iChildID = LAST_INSERT_ID();
    END IF;
  ELSEIF DataAction = 1 THEN
    IF NOT EXISTS (SELECT 1 FROM CK_T_ItemChild c
                   WHERE c.iStoreMark <> 2 AND c.cProjectType = cProjectType AND c.cProject = cProject
                     AND c.iChildID <> iChildID) THEN
      UPDATE CK_T_ItemChild c
         SET c.cProjectType = cProjectType, c.cProject = cProject, c.cRemarks = cRemarks,
             c.cRuName = cRuName, c.dRuDate = NOW()
       WHERE c.iChildID = iChildID AND c.iStoreMark <> 2;
    END IF;
  ELSEIF DataAction = 2 THEN
    UPDATE CK_T_ItemChild c SET c.iStoreMark = 2, c.cRuName = cRuName, c.dRuDate = NOW()
     WHERE c.iChildID = iChildID AND c.iStoreMark <> 2;
  END IF;
END //
DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- 柜号、单位（名称列也叫 cCountersName）、物品类别、仓库转换：id 由客户端给出，真删除
CREATE OR REPLACE TABLE CK_T_Counters (
  id INT NOT NULL PRIMARY KEY,
  cCountersName NVARCHAR(50) NULL,
  cRemarks NVARCHAR(255) NULL,
  cRuName NVARCHAR(50) NULL,
  dRuDate DATETIME NULL
);

CREATE OR REPLACE TABLE CK_T_Units (
  id INT NOT NULL PRIMARY KEY,
  cCountersName NVARCHAR(50) NULL,
  cRemarks NVARCHAR(255) NULL,
  cRuName NVARCHAR(50) NULL,
  dRuDate DATETIME NULL
);

CREATE OR REPLACE TABLE CK_T_ItemTypes (
  id INT NOT NULL PRIMARY KEY,
  cItemTypesName NVARCHAR(50) NULL,
  cRemarks NVARCHAR(255) NULL,
  cRuName NVARCHAR(50) NULL,
  dRuDate DATETIME NULL
);

CREATE OR REPLACE TABLE CK_T_WarehouseConversion (
  id INT NOT NULL PRIMARY KEY,
  cWarehouseConversionName NVARCHAR(50) NULL,
  cRemarks NVARCHAR(255) NULL,
  cRuName NVARCHAR(50) NULL,
  dRuDate DATETIME NULL
);

-- ---------------------------------------------------------------------------------------------
-- 供货单位
CREATE OR REPLACE TABLE CK_T_VendorInfo (
  iVIID INT AUTO_INCREMENT PRIMARY KEY,
  cSubstationNo NVARCHAR(50) NULL,
  cClientNo NVARCHAR(50) NULL,
  cCustomerType NVARCHAR(20) NULL,
  cClientName NVARCHAR(255) NULL,
  cShortName NVARCHAR(255) NULL,
  cTel NVARCHAR(50) NULL,
  cFax NVARCHAR(50) NULL,
  cAddress NVARCHAR(255) NULL,
  cFactoryAddress NVARCHAR(255) NULL,
  cUrl NVARCHAR(50) NULL,
  cFareName NVARCHAR(255) NULL,
  iFare INT NULL,
  cMethods NVARCHAR(255) NULL,
  cSource NVARCHAR(255) NULL,
  cQcStatus NVARCHAR(255) NULL,
  cEquipment NVARCHAR(255) NULL,
  cCustomer NVARCHAR(255) NULL,
  cRemarks NVARCHAR(255) NULL,
  cOrganization NVARCHAR(100) NULL,
  cLicense NVARCHAR(50) NULL,
  dEstablishment DATETIME NULL,
  dChange DATETIME NULL,
  fRegistered DOUBLE NULL,
  fRegistered2 DOUBLE NULL,
  fTurnover DOUBLE NULL,
  cLegal NVARCHAR(50) NULL,
  cDepositBank NVARCHAR(100) NULL,
  cBankNo NVARCHAR(100) NULL,
  cBusiness NVARCHAR(50) NULL,
  cBusinessTel NVARCHAR(50) NULL,
  cContacts NVARCHAR(50) NULL,
  cContactsTel NVARCHAR(50) NULL,
  fWorkshop DOUBLE NULL,
  fEmployees DOUBLE NULL,
  fManagement DOUBLE NULL,
  fTechnical DOUBLE NULL,
  cRuName NVARCHAR(50) NULL,
  dRuDate DATETIME NULL,
  iStoreMark INT NOT NULL DEFAULT 0,
  KEY ix_VendorInfo_cClientNo (cClientNo)
);

DELIMITER //
CREATE OR REPLACE PROCEDURE CK_P_VendorInfo(
  INOUT iVIID INT, IN cSubstationNo NVARCHAR(50), INOUT cClientNo NVARCHAR(50), IN cCustomerType NVARCHAR(20),
  IN cClientName NVARCHAR(255), IN cShortName NVARCHAR(255), IN cTel NVARCHAR(50), IN cFax NVARCHAR(50),
  IN cAddress NVARCHAR(255), IN cFactoryAddress NVARCHAR(255), IN cUrl NVARCHAR(50), IN cFareName NVARCHAR(255),
  IN iFare INT, IN cMethods NVARCHAR(255), IN cSource NVARCHAR(255), IN cQcStatus NVARCHAR(255),
  IN cEquipment NVARCHAR(255), IN cCustomer NVARCHAR(255), IN cRemarks NVARCHAR(255),
  IN cOrganization NVARCHAR(100), IN cLicense NVARCHAR(50), IN dEstablishment DATETIME, IN dChange DATETIME,
  IN fRegistered DOUBLE, IN fTurnover DOUBLE, IN cLegal NVARCHAR(50), IN cDepositBank NVARCHAR(100),
  IN cBankNo NVARCHAR(100), IN cBusiness NVARCHAR(50), IN cBusinessTel NVARCHAR(50), IN cContacts NVARCHAR(50),
  IN cContactsTel NVARCHAR(50), IN fWorkshop DOUBLE, IN fEmployees DOUBLE, IN fManagement DOUBLE,
  IN fTechnical DOUBLE, IN cRuName NVARCHAR(50), IN DataAction INT, IN fRegistered2 DOUBLE)
BEGIN
  DECLARE iNext INT;
  IF iVIID IS NULL THEN SET iVIID = 0; END IF;
  IF dEstablishment < '1753-01-01' THEN SET dEstablishment = NULL; END IF;
  IF dChange < '1753-01-01' THEN SET dChange = NULL; END IF;
  IF DataAction = 0 THEN
    IF NOT EXISTS (SELECT 1 FROM CK_T_VendorInfo v WHERE v.iStoreMark <> 2 AND v.cClientName = cClientName) THEN
      SELECT IFNULL(MAX(CAST(v.cClientNo AS UNSIGNED)), 0) + 1 INTO iNext
        FROM CK_T_VendorInfo v WHERE v.cClientNo REGEXP '^[0-9]+$';
      SET cClientNo = LPAD(iNext, 5, '0');
      INSERT INTO CK_T_VendorInfo (cSubstationNo, cClientNo, cCustomerType, cClientName, cShortName, cTel, cFax,
        cAddress, cFactoryAddress, cUrl, cFareName, iFare, cMethods, cSource, cQcStatus, cEquipment, cCustomer,
        cRemarks, cOrganization, cLicense, dEstablishment, dChange, fRegistered, fRegistered2, fTurnover, cLegal,
        cDepositBank, cBankNo, cBusiness, cBusinessTel, cContacts, cContactsTel, fWorkshop, fEmployees,
        fManagement, fTechnical, cRuName, dRuDate, iStoreMark)
      VALUES (cSubstationNo, cClientNo, cCustomerType, cClientName, cShortName, cTel, cFax,
        cAddress, cFactoryAddress, cUrl, cFareName, iFare, cMethods, cSource, cQcStatus, cEquipment, cCustomer,
        cRemarks, cOrganization, cLicense, dEstablishment, dChange, fRegistered, fRegistered2, fTurnover, cLegal,
        cDepositBank, cBankNo, cBusiness, cBusinessTel, cContacts, cContactsTel, fWorkshop, fEmployees,
        fManagement, fTechnical, cRuName, NOW(), 0);
      SET iVIID = LAST_INSERT_ID();
    END IF;
  ELSEIF DataAction = 1 THEN
    IF NOT EXISTS (SELECT 1 FROM CK_T_VendorInfo v
                   WHERE v.iStoreMark <> 2 AND v.cClientName = cClientName AND v.iVIID <> iVIID) THEN
      UPDATE CK_T_VendorInfo v
         SET v.cCustomerType = cCustomerType, v.cClientName = cClientName, v.cShortName = cShortName,
             v.cTel = cTel, v.cFax = cFax, v.cAddress = cAddress, v.cFactoryAddress = cFactoryAddress,
             v.cUrl = cUrl, v.cFareName = cFareName, v.iFare = iFare, v.cMethods = cMethods,
             v.cSource = cSource, v.cQcStatus = cQcStatus, v.cEquipment = cEquipment, v.cCustomer = cCustomer,
             v.cRemarks = cRemarks, v.cOrganization = cOrganization, v.cLicense = cLicense,
             v.dEstablishment = dEstablishment, v.dChange = dChange, v.fRegistered = fRegistered,
             v.fRegistered2 = fRegistered2, v.fTurnover = fTurnover, v.cLegal = cLegal,
             v.cDepositBank = cDepositBank, v.cBankNo = cBankNo, v.cBusiness = cBusiness,
             v.cBusinessTel = cBusinessTel, v.cContacts = cContacts, v.cContactsTel = cContactsTel,
             v.fWorkshop = fWorkshop, v.fEmployees = fEmployees, v.fManagement = fManagement,
             v.fTechnical = fTechnical, v.cRuName = cRuName, v.dRuDate = NOW()
       WHERE v.iVIID = iVIID AND v.iStoreMark <> 2
         AND (cSubstationNo IS NULL OR v.cSubstationNo = cSubstationNo);
    END IF;
  ELSEIF DataAction = 2 THEN
    UPDATE CK_T_VendorInfo v SET v.iStoreMark = 2, v.cRuName = cRuName, v.dRuDate = NOW()
     WHERE v.iVIID = iVIID AND v.iStoreMark <> 2
       AND (cSubstationNo IS NULL OR v.cSubstationNo = cSubstationNo);
  END IF;
END //
DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- 公司（站点）：cCompanyNo 即各单据的 cSubstationNo
CREATE OR REPLACE TABLE OA_T_Company (
  cCompanyNo NVARCHAR(20) NOT NULL PRIMARY KEY,
  cCompanyName NVARCHAR(100) NOT NULL
);

-- 界面权限：一个操作员（档案 ID，0 为管理员）在一个界面上的权限，标志 1 有 0 无
CREATE OR REPLACE TABLE frmMain (
  iArchivesInfoID INT NOT NULL,
  cFrmName NVARCHAR(50) NOT NULL,
  bAdd INT NOT NULL DEFAULT 0,
  bModify INT NOT NULL DEFAULT 0,
  bDelete INT NOT NULL DEFAULT 0,
  bQuery INT NOT NULL DEFAULT 0,
  bCheck INT NOT NULL DEFAULT 0,
  bCheckCK INT NOT NULL DEFAULT 0,
  bCheckCW INT NOT NULL DEFAULT 0,
  bPrint INT NOT NULL DEFAULT 0,
  bExcel INT NOT NULL DEFAULT 0,
  PRIMARY KEY (iArchivesInfoID, cFrmName)
);

-- ---------------------------------------------------------------------------------------------
-- 初始数据
INSERT INTO OA_T_Company (cCompanyNo, cCompanyName) VALUES ('01', '总公司');

-- 13 个界面：管理员（0）全部权限；操作员 1 只能查询、打印、导出
INSERT INTO frmMain (iArchivesInfoID, cFrmName, bAdd, bModify, bDelete, bQuery, bCheck, bCheckCK, bCheckCW, bPrint, bExcel)
SELECT a.iArchivesInfoID, f.cFrmName, a.b, a.b, a.b, 1, a.b, a.b, a.b, 1, 1
  FROM (SELECT 0 AS iArchivesInfoID, 1 AS b UNION ALL SELECT 1, 0) a
 CROSS JOIN (SELECT 'CK_ItemSetFrm' AS cFrmName UNION ALL SELECT 'CK_ShipmenterInfoFrm'
   UNION ALL SELECT 'CK_VarietyNormFrm' UNION ALL SELECT 'CK_WarehousingEntryFrm' UNION ALL SELECT 'CK_OutEnterFrm'
   UNION ALL SELECT 'CK_UndoEnterFrm' UNION ALL SELECT 'CK_CheckReportFrm' UNION ALL SELECT 'CK_StandingCropFrm'
   UNION ALL SELECT 'CK_EntryDemandFrm' UNION ALL SELECT 'CK_OutDemandFrm' UNION ALL SELECT 'CK_StockDemandFrm'
   UNION ALL SELECT 'CK_PoliceInquiriesFrm' UNION ALL SELECT 'CK_VendorGatherFrm') f;

INSERT INTO CK_T_ItemTypes (id, cItemTypesName, cRemarks, cRuName, dRuDate) VALUES
  (1, '办公用品', NULL, '管理员', NOW()),
  (2, '劳保用品', NULL, '管理员', NOW()),
  (3, '五金材料', NULL, '管理员', NOW()),
  (4, '电器材料', NULL, '管理员', NOW());

INSERT INTO CK_T_Counters (id, cCountersName, cRemarks, cRuName, dRuDate) VALUES
  (1, '1号柜', NULL, '管理员', NOW()),
  (2, '2号柜', NULL, '管理员', NOW()),
  (3, '3号柜', NULL, '管理员', NOW());

INSERT INTO CK_T_Units (id, cCountersName, cRemarks, cRuName, dRuDate) VALUES
  (1, '个', NULL, '管理员', NOW()),
  (2, '件', NULL, '管理员', NOW()),
  (3, '箱', NULL, '管理员', NOW()),
  (4, '台', NULL, '管理员', NOW());

INSERT INTO CK_T_ItemParent (cProjectType, cRuName, dRuDate, iStoreMark) VALUES ('基建工程', '管理员', NOW(), 0);
INSERT INTO CK_T_ItemChild (cProjectType, cProject, cRuName, dRuDate, iStoreMark)
  VALUES ('基建工程', '办公楼维修', '管理员', NOW(), 0);

INSERT INTO CK_T_ShipmenterInfo (cShipmenter, cContacts, cCredibility, dCheckTime, cRuName, dRuDate, iStoreMark)
  VALUES ('车队', '张三', '良好', NOW(), '管理员', NOW(), 0);

INSERT INTO CK_T_VendorInfo (cSubstationNo, cClientNo, cCustomerType, cClientName, cShortName, cRuName, dRuDate, iStoreMark)
  VALUES ('01', '00001', '供应商', '华北五金有限公司', '华北五金', '管理员', NOW(), 0);
