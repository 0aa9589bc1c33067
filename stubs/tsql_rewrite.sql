-- SQL Server stand-in: rewrites the T-SQL that MariaDB (sql_mode MSSQL) can't parse.
-- The SqlClient shim applies it to every command text; sp_publicPagination to the statement it builds.
--   SELECT TOP n ...            -> SELECT ... LIMIT n   (also inside a parenthesised subquery)
--   CONVERT(nvarchar, x, 120)   -> x as a 'yyyy-MM-dd HH:mm:ss' string
--   'literal' + x / x + 'literal' -> '||' (string concatenation)
--   ...)UPDATE ...               -> ...); UPDATE ...  (T-SQL batches need no separator between statements)
DELIMITER //
CREATE OR REPLACE FUNCTION tsql_rewrite(t LONGTEXT) RETURNS LONGTEXT DETERMINISTIC
BEGIN
  DECLARE r LONGTEXT DEFAULT t;
  SET r = REGEXP_REPLACE(r, '(?i)\\(\\s*SELECT\\s+TOP\\s+(\\d+)\\s+((?:[^()'']|''[^'']*''|(\\((?:[^()'']|''[^'']*''|(?3))*\\)))*)\\)', '(SELECT \\2 LIMIT \\1)');
  SET r = REGEXP_REPLACE(r, '(?is)^\\s*SELECT\\s+TOP\\s+(\\d+)\\s+(.*?)\\s*;?\\s*$', 'SELECT \\2 LIMIT \\1');
  SET r = REGEXP_REPLACE(r, '(?i)CONVERT\\s*\\(\\s*n?varchar\\s*(\\(\\s*\\d+\\s*\\))?\\s*,\\s*([^,()]+?)\\s*,\\s*120\\s*\\)', 'DATE_FORMAT(\\2,''%Y-%m-%d %H:%i:%s'')');
  SET r = REGEXP_REPLACE(r, '(''(?:[^'']|'''')*'')\\s*\\+\\s*', '\\1 || ');
  SET r = REGEXP_REPLACE(r, '\\s*\\+\\s*(''(?:[^'']|'''')*'')', ' || \\1');
  SET r = REGEXP_REPLACE(r, '(?i)\\)\\s*(?=(UPDATE|INSERT|DELETE)\\s)', '); ');
  RETURN r;
END //
DELIMITER ;
