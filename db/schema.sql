-- RalteRen schema for PostgreSQL 15.
-- The tables and views the program names, with the columns its code reads and writes.
-- The program's SQL is SQL Server's and stays as written; the functions and the operator in the
-- first section let it run here. Unquoted identifiers fold to lower case, so b.USERCODE finds usercode.
-- Loaded by stubs/start-services.sh after the database is created; data.sql follows.

-- ============================================================================
-- SQL Server functions the program's SQL calls
-- ============================================================================
create or replace function isnull(anyelement, anyelement) returns anyelement
    language sql immutable as 'select coalesce($1, $2)';
create or replace function getdate() returns timestamp
    language sql stable as 'select localtimestamp::timestamp(3)';
create or replace function len(text) returns integer
    language sql immutable as 'select length(rtrim($1))';
-- GETDATE() - 1: whole days off a datetime
create or replace function ralteren_ts_minus_days(timestamp, integer) returns timestamp
    language sql immutable as 'select $1 - make_interval(days => $2)';
create operator - (leftarg = timestamp, rightarg = integer, function = ralteren_ts_minus_days);
create or replace function ralteren_ts_plus_days(timestamp, integer) returns timestamp
    language sql immutable as 'select $1 + make_interval(days => $2)';
create operator + (leftarg = timestamp, rightarg = integer, function = ralteren_ts_plus_days);

-- ============================================================================
-- Users, employees, departments, projects
-- ============================================================================
create table sys_user (
    userid varchar(50) primary key,
    usercode varchar(50) not null,
    username varchar(100),
    userpwd varchar(100),
    userstatus varchar(20),
    remark varchar(500),
    islogin varchar(10),
    empid varchar(50),
    deptcode varchar(50),
    deptname varchar(100),
    comcode varchar(50),
    comname varchar(100),
    comshortname varchar(100),
    projcode varchar(50),
    creater varchar(50), createdate timestamp, modifier varchar(50), modifydate timestamp
);

create table sys_emp_info (
    id varchar(50) primary key default gen_random_uuid()::text,
    empno varchar(50),
    empname varchar(100),
    empsex varchar(10),
    deptcode varchar(50),
    deptname varchar(100),
    worktype varchar(50),
    posttype varchar(50),
    borndate timestamp,
    state varchar(20),
    indate timestamp,
    outdate timestamp,
    salarytype varchar(50),
    salaryday numeric(18,2),
    salarymonth numeric(18,2),
    ispay varchar(10),
    idno varchar(50),
    costtype varchar(50),
    pycode varchar(50),
    workteam varchar(50),
    emptype varchar(50),
    sortno integer,
    userpwd varchar(100),
    projcode varchar(50),
    comcode varchar(50),
    creater varchar(50), createdate timestamp, modifier varchar(50), modifydate timestamp
);

-- depttype '公司' marks a company node: hr_get_dept_comp walks up to it
create table sys_dept_info (
    id varchar(50) primary key default gen_random_uuid()::text,
    parentid varchar(50),
    deptcode varchar(50),
    deptname varchar(100),
    depttype varchar(20),
    comshortname varchar(100),
    indeptcode varchar(50),
    sortno integer,
    creater varchar(50), createdate timestamp, modifier varchar(50), modifydate timestamp
);

create table sys_user2org (
    id varchar(50) primary key default gen_random_uuid()::text,
    userid varchar(50),
    usercode varchar(50),
    username varchar(100),
    deptid varchar(50),
    deptcode varchar(50),
    deptname varchar(100),
    deptcomcode varchar(50),
    deptcomname varchar(100),
    comshortname varchar(100),
    sortno integer,
    creater varchar(50), createdate timestamp, modifier varchar(50), modifydate timestamp
);

create table sys_project (
    projcode varchar(50) primary key,
    comcode varchar(50),
    projname varchar(200),
    projshortname varchar(100),
    address varchar(200),
    tel varchar(50),
    fax varchar(50),
    mobile varchar(50),
    www varchar(200),
    manager varchar(50),
    totalinvest numeric(18,2),
    mateamount numeric(18,2),
    startdate timestamp,
    enddate timestamp,
    mpp varchar(200),
    state varchar(20),
    creater varchar(50), createdate timestamp, modifier varchar(50), modifydate timestamp
);

create table sys_user2proj (
    id varchar(50) primary key default gen_random_uuid()::text,
    userid varchar(50) not null,
    projcode varchar(50) not null
);

-- ============================================================================
-- Menus, functions, rights
-- ============================================================================
-- dllname/windowfullname/openparm: what mainframe needs to open a leaf's form
create table sys_menu (
    popedomid varchar(50) primary key,
    popedomname varchar(100),
    parentid varchar(50),
    popeorder integer,
    useflag varchar(10) default '0',
    dllname varchar(200),
    windowfullname varchar(200),
    openparm varchar(200),
    createdate timestamp, modifydate timestamp
);

create table sys_func (
    id varchar(50) primary key default gen_random_uuid()::text,
    mainid varchar(50),
    funcname varchar(100),
    funccode varchar(100),
    winfunc varchar(200),
    popetype varchar(20),
    createdate timestamp, modifydate timestamp
);

-- popedomid: a sys_menu.popedomid or a sys_func.id
create table sys_user2pope (
    id varchar(50) primary key default gen_random_uuid()::text,
    userid varchar(50) not null,
    popedomid varchar(50) not null
);

-- ============================================================================
-- Dictionaries
-- ============================================================================
create table sys_dicttype (
    id varchar(50) primary key default gen_random_uuid()::text,
    typecode varchar(50),
    typename varchar(100),
    note varchar(500),
    projcode varchar(50),
    comcode varchar(50),
    deptfullcode varchar(200),
    creater varchar(50), createdate timestamp, modifier varchar(50), modifydate timestamp
);

-- projcdoe (sic) as the grids name it
create table sys_dict (
    id varchar(50) primary key default gen_random_uuid()::text,
    typecode varchar(50),
    code varchar(50),
    name varchar(200),
    note varchar(500),
    pycode varchar(50),
    orderno integer,
    stopuse varchar(10),
    innercode varchar(50),
    parentid varchar(50),
    projcdoe varchar(50),
    comcode varchar(50),
    creater varchar(50), createdate timestamp, modifier varchar(50), modifydate timestamp
);

-- ============================================================================
-- Named queries and column definitions
-- ============================================================================
-- sqltext: SQL with the "(1=1)" marker and {0},{1}... parameters; maintable: alias for the com/proj filters
create table sys_table_info (
    tablecode varchar(100) primary key,
    tablename varchar(100),
    tablecn varchar(200),
    note varchar(500),
    sqltext text,
    maintable varchar(100),
    maintablename varchar(100),
    pagesortcol varchar(100),
    systemcode varchar(50),
    updatetable varchar(100),
    createdate timestamp default localtimestamp,
    modifydate timestamp
);

create table sys_table_column_info (
    id varchar(50) primary key default gen_random_uuid()::text,
    tablecode varchar(100),
    colname varchar(100),
    collabel varchar(100),
    coltype varchar(50),
    colorder integer,
    prec integer,
    width integer,
    isvisible varchar(10),
    isnotnull varchar(10),
    isedit varchar(10),
    isupdate varchar(10),
    sourcetab varchar(100),
    edittype varchar(50),
    sourcecode varchar(100),
    valuecolumn varchar(100),
    displaycolumn varchar(100),
    express varchar(500),
    xytype varchar(20),
    sumtype varchar(20),
    createdate timestamp default localtimestamp,
    modifydate timestamp
);

-- the list of exportable tables (auth_data_trans)
create table sys_table (
    tablename varchar(100) primary key,
    sortno integer
);

-- catalogue of table columns: colnote is the column comment, collen its length or precision; coltype
-- by SQL Server's type names (varchar, char, datetime, numeric, decimal, ...), as auth_tableinfo's
-- 解析 sizes and types the columns
create view v_sys_column_list as
select c.table_name::varchar(100) as tablename,
       c.column_name::varchar(100) as colname,
       coalesce(col_description((quote_ident(c.table_schema) || '.' || quote_ident(c.table_name))::regclass, c.ordinal_position::int), c.column_name)::varchar(200) as colnote,
       (case c.data_type when 'character varying' then 'varchar' when 'character' then 'char'
            when 'timestamp without time zone' then 'datetime' when 'timestamp with time zone' then 'datetime'
            when 'integer' then 'int' when 'double precision' then 'float' else c.data_type end)::varchar(50) as coltype,
       coalesce(c.character_maximum_length, c.numeric_precision, 0)::integer as collen
from information_schema.columns c
where c.table_schema = 'public';

-- ============================================================================
-- Auto-numbering rules (authcheck.getcodeset, BLL getautobuscode)
-- ============================================================================
-- one rule per (modelid, gridname); code = prefix + connectcode + date(dateformat) + connectcode + sequence(seqlen)
create table sys_codeset (
    id varchar(50) primary key default gen_random_uuid()::text,
    modelid varchar(50),
    gridname varchar(100),
    colname varchar(100),
    createtime varchar(20),
    connectcode varchar(10),
    prefix varchar(50),
    dateformat varchar(20),
    seqlen integer,
    createdate timestamp, modifydate timestamp
);

-- the running sequence of a rule per date part
create table sys_codeset_d (
    id varchar(50) primary key default gen_random_uuid()::text,
    mainid varchar(50),
    datepart varchar(20),
    curno integer,
    createdate timestamp, modifydate timestamp
);

-- ============================================================================
-- Attachments, questions
-- ============================================================================
create table sys_ftpfile (
    id varchar(50) primary key default gen_random_uuid()::text,
    typecode varchar(50),
    tablename varchar(100),
    recordid varchar(50),
    filename varchar(300),
    ftpfilename varchar(300),
    filesize bigint,
    filetype varchar(50),
    transdate timestamp,
    fullpath varchar(500),
    projcode varchar(50),
    comcode varchar(50),
    note varchar(500),
    dirid varchar(50),
    creater varchar(50), createdate timestamp, modifier varchar(50), modifydate timestamp
);

-- state: 0 new, 10 returned, 30 submitted, 40 answered
create table sys_faq (
    id varchar(50) primary key default gen_random_uuid()::text,
    faqcode varchar(50),
    state varchar(10),
    faqtitle varchar(200),
    faqtext text,
    faquser varchar(50),
    faqusername varchar(100),
    faqdate timestamp,
    faqtel varchar(50),
    faqcomshortname varchar(100),
    menuname varchar(100),
    windowname varchar(200),
    itop varchar(500),
    itchecker varchar(50),
    itcheckdate timestamp,
    buop varchar(500),
    buchecker varchar(50),
    bucheckdate timestamp,
    doworker varchar(50),
    dodate timestamp,
    domethod text,
    remark varchar(500),
    projcode varchar(50),
    deptfullcode varchar(200),
    wcfurl varchar(300),
    creater varchar(50), createdate timestamp, modifier varchar(50), modifydate timestamp
);

-- ============================================================================
-- Reports
-- ============================================================================
create table rep_report (
    id varchar(50) primary key default gen_random_uuid()::text,
    reportcode varchar(100),
    reportname varchar(200),
    temp_id varchar(50),
    tempdata text,
    note varchar(500),
    createdate timestamp, modifydate timestamp
);

create table rep_express (
    id varchar(50) primary key default gen_random_uuid()::text,
    reportcode varchar(100),
    sheetname varchar(100),
    expcode varchar(100),
    express text,
    sqltext text,
    note varchar(500),
    createdate timestamp, modifydate timestamp
);

-- ============================================================================
-- Workflow: definitions, instances, todos, log
-- ============================================================================
create table wf_flow_define_m (
    id varchar(50) primary key default gen_random_uuid()::text,
    flowcode varchar(50),
    flowname varchar(100),
    ver varchar(20),
    reportcode varchar(500),
    reportname varchar(500),
    datatablename varchar(100),
    syscode varchar(20),
    tablecode varchar(100),
    projcode varchar(50),
    comcode varchar(50),
    creater varchar(50), createdate timestamp, modifier varchar(50), modifydate timestamp
);

create table wf_flow_define_d (
    id varchar(50) primary key default gen_random_uuid()::text,
    mainid varchar(50),
    sortno integer,
    nodecode varchar(50),
    nodename varchar(100),
    nodetype varchar(20),
    opertype varchar(20),
    nextnodeselect varchar(20),
    defaultoperid varchar(1000),
    defaultopername varchar(1000),
    defaultopercode varchar(1000),
    secondoperid varchar(1000),
    secondopername varchar(1000),
    parentnodeid varchar(500),
    parentnodename varchar(500),
    goto varchar(10),
    thiscondition varchar(1000),
    submit varchar(10),
    returnto varchar(10),
    transoper varchar(10),
    replaceoper varchar(10),
    reading varchar(10),
    upfile varchar(10),
    delfile varchar(10),
    downfile varchar(10),
    updatefile varchar(10),
    reportcode varchar(500),
    reportname varchar(500),
    reporturl varchar(500),
    datatablename varchar(100),
    sqltext text,
    argcode varchar(100),
    argtype varchar(50),
    finddept varchar(50),
    flowcode varchar(50),
    tablecode varchar(100),
    creater varchar(50), createdate timestamp, modifier varchar(50), modifydate timestamp,
    -- govalue / returnvalue: a node's after-action values. fw_flow_done replaces "comments" in them
    -- with the handler's text and wf_submit runs the node's tablecode command with value@dataid.
    govalue varchar(500),
    returnvalue varchar(500)
);

-- instance master (one per started flow; id = workid)
create table wf_flow_ins_m (
    id varchar(50) primary key default gen_random_uuid()::text,
    flowid varchar(50),
    flowcode varchar(50),
    flowname varchar(100),
    datatablename varchar(100),
    tablecode varchar(100),
    dataid varchar(50),
    sheetno varchar(100),
    title varchar(300),
    syscode varchar(20),
    reportcode varchar(500),
    reportname varchar(500),
    flowstate varchar(20),
    projcode varchar(50),
    comcode varchar(50),
    creater varchar(50), createdate timestamp, modifier varchar(50), modifydate timestamp
);

-- instance nodes: wf_flow_define_d copied per workid, a full copy of its definition node
-- (wf_getflowdefine copies by column name)
create table wf_flow_ins_d (
    id varchar(50) primary key default gen_random_uuid()::text,
    workid varchar(50),
    sortno integer,
    nodetype varchar(20),
    nodecode varchar(50),
    nodename varchar(100),
    parentnodeid varchar(500),
    opertype varchar(20),
    defaultoperid varchar(1000),
    defaultopername varchar(1000),
    defaultopercode varchar(1000),
    secondoperid varchar(1000),
    secondopername varchar(1000),
    finddept varchar(50),
    thiscondition varchar(1000),
    creater varchar(50), createdate timestamp,
    flowcode varchar(50),
    nextnodeselect varchar(20),
    parentnodename varchar(500),
    goto varchar(10),
    submit varchar(10),
    returnto varchar(10),
    transoper varchar(10),
    replaceoper varchar(10),
    reading varchar(10),
    upfile varchar(10),
    delfile varchar(10),
    downfile varchar(10),
    updatefile varchar(10),
    reportcode varchar(500),
    reportname varchar(500),
    reporturl varchar(500),
    datatablename varchar(100),
    sqltext text,
    argcode varchar(100),
    argtype varchar(50),
    tablecode varchar(100),
    govalue varchar(500),
    returnvalue varchar(500)
);

-- todos: state "0" open, "3" done, "5" notice
create table wf_flow_todo (
    id varchar(50) primary key default gen_random_uuid()::text,
    activtyid varchar(50),
    workid varchar(50),
    flowid varchar(50),
    dataid varchar(50),
    flowcode varchar(50),
    flowname varchar(100),
    nodecode varchar(50),
    nodename varchar(100),
    userid varchar(50),
    usercode varchar(50),
    username varchar(100),
    state varchar(10),
    sendtime timestamp,
    overtime timestamp,
    senduserid varchar(50),
    sendusername varchar(100),
    senddept varchar(100),
    fromactid varchar(50),
    fromnodecode varchar(50)
);

create table wf_flow_log (
    id varchar(50) primary key default gen_random_uuid()::text,
    activtyid varchar(50),
    workid varchar(50),
    dataid varchar(50),
    flowid varchar(50),
    nodeid varchar(50),
    flowcode varchar(50),
    flowname varchar(100),
    nodecode varchar(50),
    nodename varchar(100),
    comments varchar(2000),
    nextnode varchar(500),
    nextusername varchar(1000),
    userid varchar(50),
    usercode varchar(50),
    username varchar(100),
    sendtime timestamp,
    action varchar(50),
    deptcode varchar(50),
    deptname varchar(100)
);

-- ============================================================================
-- Workflow engine (stubs/dataserver/WorkflowServices.cs and the 004 forms)
-- ============================================================================
-- the business table of the seeded flows: fw_flow_oper.startworkflow runs on its rows, the branch
-- conditions read amount, the after-action writes flowstate
create table wf_demo_apply (
    id varchar(50) primary key default gen_random_uuid()::text,
    sheetno varchar(50),
    title varchar(200),
    amount numeric(18,2),
    applyer varchar(100),
    flowstate varchar(500),
    remark varchar(500),
    projcode varchar(50),
    comcode varchar(50),
    creater varchar(50), createdate timestamp, modifier varchar(50), modifydate timestamp
);

-- ============================================================================
-- Reports (cellreport): the data sets of a report. Each names a sys_table_info query that is run
-- with the report condition (the record id) as {0}; its rows are the report's dt_reportdata.
-- ============================================================================
create table rep_datasql (
    id varchar(50) primary key default gen_random_uuid()::text,
    reportcode varchar(100),
    tablecode varchar(100),
    note varchar(500),
    createdate timestamp, modifydate timestamp
);

