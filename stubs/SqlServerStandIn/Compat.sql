-- Stand-in for SQL Server: the SQL Server functions, catalog views and operators that the rewritten
-- statements call, made on PostgreSQL once per database (schema "standin", views in schema "sys").
CREATE SCHEMA IF NOT EXISTS standin;
CREATE SCHEMA IF NOT EXISTS sys;

-- Original spellings and T-SQL types of the columns made through the stand-in; stored procedures as T-SQL.
CREATE TABLE IF NOT EXISTS standin.columns (tbl text NOT NULL, col text NOT NULL, orig_name text NOT NULL, orig_type text, PRIMARY KEY (tbl, col));
CREATE TABLE IF NOT EXISTS standin.procs (name text PRIMARY KEY, params text NOT NULL, body text NOT NULL);

-- rowversion: an 8-byte big-endian number, new on every insert and update.
CREATE SEQUENCE IF NOT EXISTS standin.rowversion_seq;
CREATE OR REPLACE FUNCTION standin.next_rowversion() RETURNS bytea LANGUAGE sql VOLATILE AS $$ SELECT int8send(nextval('standin.rowversion_seq')) $$;
CREATE OR REPLACE FUNCTION standin.rowversion_trigger() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
  NEW := jsonb_populate_record(NEW, jsonb_build_object(TG_ARGV[0], standin.next_rowversion()));
  RETURN NEW;
END $$;

-- Dates.
CREATE OR REPLACE FUNCTION standin.getdate() RETURNS timestamp LANGUAGE sql VOLATILE AS $$ SELECT date_trunc('milliseconds', clock_timestamp()::timestamp) $$;
CREATE OR REPLACE FUNCTION standin.getutcdate() RETURNS timestamp LANGUAGE sql VOLATILE AS $$ SELECT date_trunc('milliseconds', clock_timestamp() AT TIME ZONE 'UTC') $$;
CREATE OR REPLACE FUNCTION standin.sysdatetime() RETURNS timestamp LANGUAGE sql VOLATILE AS $$ SELECT clock_timestamp()::timestamp $$;
CREATE OR REPLACE FUNCTION standin.sysutcdatetime() RETURNS timestamp LANGUAGE sql VOLATILE AS $$ SELECT clock_timestamp() AT TIME ZONE 'UTC' $$;
CREATE OR REPLACE FUNCTION standin.current_timestamp_() RETURNS timestamp LANGUAGE sql VOLATILE AS $$ SELECT date_trunc('milliseconds', clock_timestamp()::timestamp) $$;
CREATE OR REPLACE FUNCTION standin.dateadd(unit text, n double precision, d timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE unit
    WHEN 'year' THEN d + make_interval(years => n::int)
    WHEN 'quarter' THEN d + make_interval(months => 3 * n::int)
    WHEN 'month' THEN d + make_interval(months => n::int)
    WHEN 'week' THEN d + make_interval(weeks => n::int)
    WHEN 'hour' THEN d + make_interval(hours => n::int)
    WHEN 'minute' THEN d + make_interval(mins => n::int)
    WHEN 'second' THEN d + make_interval(secs => n::int)
    WHEN 'millisecond' THEN d + make_interval(secs => n::int / 1000.0)
    ELSE d + make_interval(days => n::int) END $$;
CREATE OR REPLACE FUNCTION standin.datediff(unit text, a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE unit
    WHEN 'year' THEN (extract(year FROM b) - extract(year FROM a))::int
    WHEN 'quarter' THEN ((extract(year FROM b) - extract(year FROM a)) * 4 + extract(quarter FROM b) - extract(quarter FROM a))::int
    WHEN 'month' THEN ((extract(year FROM b) - extract(year FROM a)) * 12 + extract(month FROM b) - extract(month FROM a))::int
    WHEN 'week' THEN ((date_trunc('day', b)::date - extract(dow FROM b)::int) - (date_trunc('day', a)::date - extract(dow FROM a)::int)) / 7
    WHEN 'hour' THEN (extract(epoch FROM date_trunc('hour', b) - date_trunc('hour', a)) / 3600)::int
    WHEN 'minute' THEN (extract(epoch FROM date_trunc('minute', b) - date_trunc('minute', a)) / 60)::int
    WHEN 'second' THEN extract(epoch FROM date_trunc('second', b) - date_trunc('second', a))::int
    WHEN 'millisecond' THEN (extract(epoch FROM date_trunc('milliseconds', b) - date_trunc('milliseconds', a)) * 1000)::int
    ELSE (b::date - a::date) END $$;
CREATE OR REPLACE FUNCTION standin.datepart(unit text, d timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE unit
    WHEN 'year' THEN extract(year FROM d)::int
    WHEN 'quarter' THEN extract(quarter FROM d)::int
    WHEN 'month' THEN extract(month FROM d)::int
    WHEN 'dayofyear' THEN extract(doy FROM d)::int
    WHEN 'week' THEN ((extract(doy FROM d)::int + extract(dow FROM date_trunc('year', d))::int - 1) / 7 + 1)
    WHEN 'weekday' THEN extract(dow FROM d)::int + 1
    WHEN 'hour' THEN extract(hour FROM d)::int
    WHEN 'minute' THEN extract(minute FROM d)::int
    WHEN 'second' THEN floor(extract(second FROM d))::int
    WHEN 'millisecond' THEN (floor(extract(milliseconds FROM d))::int % 1000)
    ELSE extract(day FROM d)::int END $$;
CREATE OR REPLACE FUNCTION standin.datename(unit text, d timestamp) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE unit WHEN 'month' THEN trim(to_char(d, 'Month')) WHEN 'weekday' THEN trim(to_char(d, 'Day'))
    ELSE standin.datepart(unit, d)::text END $$;
CREATE OR REPLACE FUNCTION standin.year(d timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT extract(year FROM d)::int $$;
CREATE OR REPLACE FUNCTION standin.month(d timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT extract(month FROM d)::int $$;
CREATE OR REPLACE FUNCTION standin.day(d timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT extract(day FROM d)::int $$;
CREATE OR REPLACE FUNCTION standin.eomonth(d timestamp) RETURNS date LANGUAGE sql IMMUTABLE AS $$ SELECT (date_trunc('month', d) + interval '1 month' - interval '1 day')::date $$;
CREATE OR REPLACE FUNCTION standin.datefromparts(y int, m int, d int) RETURNS date LANGUAGE sql IMMUTABLE AS $$ SELECT make_date(y, m, d) $$;

-- Strings.
CREATE OR REPLACE FUNCTION standin.len(s text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT length(rtrim(s)) $$;
CREATE OR REPLACE FUNCTION standin.datalength(s text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT 2 * length(s) $$;
CREATE OR REPLACE FUNCTION standin.datalength(b bytea) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT octet_length(b) $$;
CREATE OR REPLACE FUNCTION standin.charindex(needle text, hay text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT strpos(lower(hay), lower(needle)) $$;
CREATE OR REPLACE FUNCTION standin.charindex(needle text, hay text, start integer) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE WHEN start <= 1 THEN strpos(lower(hay), lower(needle))
              WHEN strpos(lower(substr(hay, start)), lower(needle)) = 0 THEN 0
              ELSE strpos(lower(substr(hay, start)), lower(needle)) + start - 1 END $$;
CREATE OR REPLACE FUNCTION standin.space(n integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT repeat(' ', n) $$;
CREATE OR REPLACE FUNCTION standin.replicate(s text, n integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT repeat(s, n) $$;
CREATE OR REPLACE FUNCTION standin.stuff(s text, start integer, n integer, ins text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT overlay(s placing ins from start for n) $$;
CREATE OR REPLACE FUNCTION standin.str(x double precision) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT lpad(round(x)::text, 10) $$;
CREATE OR REPLACE FUNCTION standin.isnumeric(s text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT CASE WHEN s ~ '^\s*[-+]?[0-9]*\.?[0-9]+([eE][-+]?[0-9]+)?\s*$' THEN 1 ELSE 0 END $$;
CREATE OR REPLACE FUNCTION standin.newid() RETURNS uuid LANGUAGE sql VOLATILE AS $$ SELECT gen_random_uuid() $$;
CREATE OR REPLACE FUNCTION standin.newsequentialid() RETURNS uuid LANGUAGE sql VOLATILE AS $$ SELECT gen_random_uuid() $$;
CREATE OR REPLACE FUNCTION standin.square(x double precision) RETURNS double precision LANGUAGE sql IMMUTABLE AS $$ SELECT x * x $$;

-- Server, database and object information.
CREATE OR REPLACE FUNCTION standin.db_name() RETURNS text LANGUAGE sql STABLE AS $$ SELECT current_database()::text $$;
CREATE OR REPLACE FUNCTION standin.db_name(id integer) RETURNS text LANGUAGE sql STABLE AS $$ SELECT datname::text FROM pg_database WHERE oid = id $$;
CREATE OR REPLACE FUNCTION standin.db_id() RETURNS integer LANGUAGE sql STABLE AS $$ SELECT oid::int FROM pg_database WHERE datname = current_database() $$;
CREATE OR REPLACE FUNCTION standin.db_id(name text) RETURNS integer LANGUAGE sql STABLE AS $$ SELECT oid::int FROM pg_database WHERE lower(datname) = lower(name) $$;
CREATE OR REPLACE FUNCTION standin.object_id(name text) RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT to_regclass(lower(regexp_replace(regexp_replace(name, '[\[\]]', '', 'g'), '^([^.]*\.)?dbo\.', '')))::oid::int $$;
CREATE OR REPLACE FUNCTION standin.object_id(name text, kind text) RETURNS integer LANGUAGE sql STABLE AS $$ SELECT standin.object_id(name) $$;
CREATE OR REPLACE FUNCTION standin.suser_sname() RETURNS text LANGUAGE sql STABLE AS $$ SELECT current_user::text $$;
CREATE OR REPLACE FUNCTION standin.user_name() RETURNS text LANGUAGE sql STABLE AS $$ SELECT current_user::text $$;
CREATE OR REPLACE FUNCTION standin.host_name() RETURNS text LANGUAGE sql STABLE AS $$ SELECT coalesce(inet_client_addr()::text, 'localhost') $$;
CREATE OR REPLACE FUNCTION standin.serverproperty(name text) RETURNS text LANGUAGE sql STABLE AS $$
  SELECT CASE lower(name)
    WHEN 'engineedition' THEN '3'
    WHEN 'edition' THEN 'Stand-in on PostgreSQL ' || current_setting('server_version')
    WHEN 'productversion' THEN '11.0.2100.60'
    WHEN 'servername' THEN 'localhost'
    WHEN 'machinename' THEN 'localhost'
    WHEN 'collation' THEN 'SQL_Latin1_General_CP1_CI_AS'
    ELSE NULL END $$;
-- Permissions of the current login on a schema, from PostgreSQL's own privileges on it.
CREATE OR REPLACE FUNCTION standin.fn_my_permissions(securable text, kind text)
  RETURNS TABLE (entity_name text, subentity_name text, permission_name text) LANGUAGE sql STABLE AS $$
  SELECT securable, ''::text, p.name FROM (VALUES
      ('SELECT', 'USAGE'), ('INSERT', 'USAGE'), ('UPDATE', 'USAGE'), ('DELETE', 'USAGE'), ('EXECUTE', 'USAGE'),
      ('REFERENCES', 'USAGE'), ('VIEW DEFINITION', 'USAGE'), ('ALTER', 'CREATE'), ('CONTROL', 'CREATE'),
      ('TAKE OWNERSHIP', 'CREATE'), ('CREATE SEQUENCE', 'CREATE')) AS p(name, pgpriv)
  WHERE has_schema_privilege(current_user,
          CASE WHEN lower(securable) = 'dbo' THEN 'public' ELSE lower(securable) END, p.pgpriv) $$;

CREATE OR REPLACE VIEW sys.sysprocesses AS
  SELECT pid AS spid, datid::int AS dbid, usename::text AS loginame, coalesce(client_hostname, client_addr::text, '')::text AS hostname,
         application_name::text AS program_name, coalesce(state, '')::text AS status, backend_start::timestamp AS login_time
  FROM pg_stat_activity WHERE datid IS NOT NULL;
CREATE OR REPLACE VIEW sys.databases AS SELECT datname::text AS name, oid::int AS database_id FROM pg_database WHERE NOT datistemplate;
CREATE OR REPLACE VIEW sys.objects AS
  SELECT c.relname::text AS name, c.oid::int AS object_id, CASE c.relkind WHEN 'r' THEN 'U' WHEN 'v' THEN 'V' ELSE 'S' END::text AS type
  FROM pg_class c WHERE c.relnamespace = 'public'::regnamespace AND c.relkind IN ('r', 'v')
  UNION ALL SELECT p.name, 0, 'P' FROM standin.procs p;
CREATE OR REPLACE VIEW sys.tables AS SELECT name, object_id FROM sys.objects WHERE type = 'U';
CREATE OR REPLACE VIEW sys.views AS SELECT name, object_id FROM sys.objects WHERE type = 'V';
CREATE OR REPLACE VIEW sys.procedures AS SELECT name, object_id FROM sys.objects WHERE type = 'P';
CREATE OR REPLACE VIEW sys.columns AS
  SELECT a.attrelid::int AS object_id, coalesce(s.orig_name, a.attname::text) AS name, a.attnum::int AS column_id
  FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid LEFT JOIN standin.columns s ON s.tbl = c.relname AND s.col = a.attname
  WHERE c.relnamespace = 'public'::regnamespace AND a.attnum > 0 AND NOT a.attisdropped;

-- bit is PostgreSQL's boolean: T-SQL compares it with 0 and 1 and assigns integers to it.
CREATE OR REPLACE FUNCTION standin.bool_eq_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 = ($2 <> 0) $$;
CREATE OR REPLACE FUNCTION standin.int_eq_bool(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT ($1 <> 0) = $2 $$;
CREATE OR REPLACE FUNCTION standin.bool_ne_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1 <> ($2 <> 0) $$;
CREATE OR REPLACE FUNCTION standin.int_ne_bool(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT ($1 <> 0) <> $2 $$;
DROP OPERATOR IF EXISTS standin.= (boolean, integer);
DROP OPERATOR IF EXISTS standin.= (integer, boolean);
DROP OPERATOR IF EXISTS standin.<> (boolean, integer);
DROP OPERATOR IF EXISTS standin.<> (integer, boolean);
DROP OPERATOR IF EXISTS standin.+ (text, text);
CREATE OPERATOR standin.= (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = standin.bool_eq_int);
CREATE OPERATOR standin.= (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = standin.int_eq_bool);
CREATE OPERATOR standin.<> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = standin.bool_ne_int);
CREATE OPERATOR standin.<> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = standin.int_ne_bool);
-- String concatenation is + in T-SQL.
CREATE OPERATOR standin.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;

CREATE TABLE IF NOT EXISTS standin.version (v integer NOT NULL);
DELETE FROM standin.version;
INSERT INTO standin.version VALUES (1);
