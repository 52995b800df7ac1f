-- T-SQL that LorroRio's queries use, defined once for PostgreSQL (part of the SQL Server stand-in).
CREATE SCHEMA IF NOT EXISTS dbo;

-- ISNULL(a, b)
CREATE FUNCTION isnull(anyelement, anyelement) RETURNS anyelement LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';

-- CHARINDEX(what, where): 1-based position, 0 when absent
CREATE FUNCTION charindex(text, text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT strpos($2, $1)';

-- 'a' + 'b' on strings
CREATE FUNCTION tsql_concat(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql_concat);

-- bit = 1 / bit = 0
CREATE FUNCTION tsql_bit_eq(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = tsql_bit_eq);
