-- Functions and operators of the original database server (SQL Anywhere) that the given SQL uses
-- and PostgreSQL lacks. Forms that PostgreSQL cannot parse as functions (CONVERT(type, x),
-- DATEDIFF(day, ...), ROWID(t), STRING(...), SELECT FIRST) are rewritten by the OleDb stand-in
-- (stubs/OleDb/OleDbSqlDialect.cs).
SET search_path = dba, public;

-- ISNULL(a, b): the first non-null argument; numeric flags compared with booleans as 0/1.
CREATE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible
    LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE FUNCTION isnull(boolean, integer) RETURNS boolean
    LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2 <> 0)';

-- Current date and time (local time of the server, as the original's GETDATE/TODAY).
CREATE FUNCTION getdate() RETURNS timestamp
    LANGUAGE sql STABLE AS 'SELECT localtimestamp';
CREATE FUNCTION today() RETURNS date
    LANGUAGE sql STABLE AS 'SELECT current_date';
CREATE FUNCTION datetime(text) RETURNS timestamp
    LANGUAGE sql IMMUTABLE AS 'SELECT CAST($1 AS timestamp)';

-- DATEDIFF(unit, a, b): whole units crossed from a to b (the unit as text, see the stand-in).
CREATE FUNCTION datediff(unit text, a timestamp, b timestamp) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE lower(unit)
        WHEN 'year' THEN CAST(extract(year FROM b) - extract(year FROM a) AS integer)
        WHEN 'yy' THEN CAST(extract(year FROM b) - extract(year FROM a) AS integer)
        WHEN 'month' THEN CAST((extract(year FROM b) - extract(year FROM a)) * 12 + extract(month FROM b) - extract(month FROM a) AS integer)
        WHEN 'mm' THEN CAST((extract(year FROM b) - extract(year FROM a)) * 12 + extract(month FROM b) - extract(month FROM a) AS integer)
        WHEN 'hour' THEN CAST(floor(extract(epoch FROM date_trunc('hour', b) - date_trunc('hour', a)) / 3600) AS integer)
        WHEN 'hh' THEN CAST(floor(extract(epoch FROM date_trunc('hour', b) - date_trunc('hour', a)) / 3600) AS integer)
        WHEN 'minute' THEN CAST(floor(extract(epoch FROM date_trunc('minute', b) - date_trunc('minute', a)) / 60) AS integer)
        WHEN 'mi' THEN CAST(floor(extract(epoch FROM date_trunc('minute', b) - date_trunc('minute', a)) / 60) AS integer)
        WHEN 'second' THEN CAST(floor(extract(epoch FROM date_trunc('second', b) - date_trunc('second', a))) AS integer)
        ELSE CAST(b AS date) - CAST(a AS date)
    END $$;

-- STR(n [, length [, decimals]]): n rounded and right-aligned in a field of length (10).
CREATE FUNCTION str(numeric, integer DEFAULT 10, integer DEFAULT 0) RETURNS text
    LANGUAGE sql IMMUTABLE AS 'SELECT lpad(CAST(round($1, $3) AS text), $2)';

-- LIST(value [, separator]): the non-null values joined, by default with a comma.
CREATE FUNCTION list_step(state text, value text, separator text) RETURNS text
    LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN value IS NULL THEN state WHEN state IS NULL THEN value ELSE state || separator || value END';
CREATE FUNCTION list_step(state text, value text) RETURNS text
    LANGUAGE sql IMMUTABLE AS 'SELECT list_step(state, value, '','')';
CREATE AGGREGATE list(text, text) (SFUNC = list_step, STYPE = text);
CREATE AGGREGATE list(text) (SFUNC = list_step, STYPE = text);

-- Flags are boolean columns; the original SQL compares them with 0 and 1.
CREATE FUNCTION bool_eq_int(boolean, integer) RETURNS boolean
    LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE FUNCTION int_eq_bool(integer, boolean) RETURNS boolean
    LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) = $2';
CREATE FUNCTION bool_ne_int(boolean, integer) RETURNS boolean
    LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE FUNCTION int_ne_bool(integer, boolean) RETURNS boolean
    LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) <> $2';
CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bool_eq_int, COMMUTATOR = =, NEGATOR = <>);
CREATE OPERATOR = (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = int_eq_bool, COMMUTATOR = =, NEGATOR = <>);
CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bool_ne_int, COMMUTATOR = <>, NEGATOR = =);
CREATE OPERATOR <> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = int_ne_bool, COMMUTATOR = <>, NEGATOR = =);
