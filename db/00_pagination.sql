-- 通用分页存储过程：返回 @tblName 中满足 @strWhere 的第 @PageIndex 页（@PageSize 为 0 时返回全部），
-- @IsReCount 返回满足条件的记录总数；按 @OrderFlds 排序，未给出时按 @pkFld。
-- 拼成的语句经 tsql_rewrite 转换（SQL Server 替代库的 T-SQL 改写函数）。
DELIMITER //
CREATE OR REPLACE PROCEDURE sp_publicPagination(
  IN tblName VARCHAR(255), IN fldName VARCHAR(2000), IN PageSize INT, IN PageIndex INT,
  INOUT IsReCount BIGINT, IN OrderType INT, IN strWhere VARCHAR(1000), IN pkFld VARCHAR(20),
  IN OrderFlds VARCHAR(100))
BEGIN
  DECLARE w TEXT DEFAULT IFNULL(NULLIF(TRIM(strWhere), ''), '1=1');
  SET @sqlText = tsql_rewrite(CONCAT('SELECT COUNT(*) INTO @recordCount FROM ', tblName, ' WHERE ', w));
  PREPARE stmt FROM @sqlText;
  EXECUTE stmt;
  DEALLOCATE PREPARE stmt;
  SET IsReCount = @recordCount;
  SET @sqlText = tsql_rewrite(CONCAT('SELECT ', fldName, ' FROM ', tblName, ' WHERE ', w,
    ' ORDER BY ', IFNULL(NULLIF(TRIM(OrderFlds), ''), pkFld), ',', pkFld,
    CASE WHEN PageSize > 0 THEN CONCAT(' LIMIT ', PageSize, ' OFFSET ', (GREATEST(IFNULL(PageIndex, 1), 1) - 1) * PageSize) ELSE '' END));
  PREPARE stmt FROM @sqlText;
  EXECUTE stmt;
  DEALLOCATE PREPARE stmt;
END //
DELIMITER ;
