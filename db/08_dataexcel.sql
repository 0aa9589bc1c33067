-- Excel 导入的缓冲表：入库数据 CK_T_DataExcel（视图 CK_V_DataExcel）、物品树 CK_T_DataVarietyNorm。
-- 写给 SQL Server 的替代库 MariaDB（sql_mode MSSQL）：双引号是标识符，字符串用单引号。
--
-- 两张表都由 CK_T_DataExcel 的 DAL 用 DataAdapter 直接增删改，键由客户端给出（bDataExcelID、No1），
-- 所以是普通 INT 主键；CK_T_DataExcel 是真删除，读取仍按 iStoreMark <> 2。
-- CK_T_DataVarietyNorm：一行是 Excel 中的一条物品（Name0 类别、Name1 类型、Name2 名称、Name3 规格），
-- No2、No3 是导入时给它编好的名称、规格编码（UPDATE … SET No2, No3 WHERE No1）。

CREATE OR REPLACE TABLE CK_T_DataExcel (
  bDataExcelID INT NOT NULL PRIMARY KEY,
  cArticles NVARCHAR(50) NULL,
  cType NVARCHAR(50) NULL,
  cBinNo NVARCHAR(50) NULL,
  cVariety NVARCHAR(255) NULL,
  cNorm NVARCHAR(255) NULL,
  cUnit NVARCHAR(50) NULL,
  fQuantity DOUBLE NULL,
  fPiecePrice DOUBLE NULL,
  fTotalPrice DOUBLE NULL,
  cClientName NVARCHAR(255) NULL,
  cManufacturers NVARCHAR(255) NULL,
  dDate DATETIME NULL,
  iStoreMark INT NOT NULL DEFAULT 0,
  iReadMark INT NOT NULL DEFAULT 0
);

CREATE OR REPLACE TABLE CK_T_DataVarietyNorm (
  No1 INT NOT NULL PRIMARY KEY,
  Name0 NVARCHAR(100) NULL,
  Name1 NVARCHAR(100) NULL,
  Name2 NVARCHAR(100) NULL,
  Name3 NVARCHAR(100) NULL,
  No2 NVARCHAR(50) NULL,
  No3 NVARCHAR(50) NULL
);

CREATE OR REPLACE VIEW CK_V_DataExcel AS
SELECT d.bDataExcelID, d.cArticles, d.cType, d.cBinNo, d.cVariety, d.cNorm, d.cUnit, d.fQuantity, d.fPiecePrice,
       d.fTotalPrice, d.cClientName, d.cManufacturers, d.dDate, d.iStoreMark, d.iReadMark
  FROM CK_T_DataExcel d;
