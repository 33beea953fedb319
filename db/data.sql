-- RalteRen rows: what the jobs need to run. Loaded after schema.sql by stubs/start-services.sh.
-- Named queries (sys_table_info.sqltext) keep the program's SQL Server text: "(1=1)" is where the
-- server merges search/filter conditions, {0},{1}... take the '@'-separated parameters.
-- Sections: add rows to the section they belong to (or a new section with its own comment).

-- ============================================================================
-- Company, departments, user
-- ============================================================================
insert into sys_dept_info (id, parentid, deptcode, deptname, depttype, comshortname, indeptcode, sortno) values
('d0000000-0000-0000-0000-000000000001', '0', '01', '总公司', '公司', '总公司', '01', 1),
('d0000000-0000-0000-0000-000000000002', 'd0000000-0000-0000-0000-000000000001', '0101', '综合办公室', '部门', null, '0101', 1),
('d0000000-0000-0000-0000-000000000003', 'd0000000-0000-0000-0000-000000000001', '0102', '工程部', '部门', null, '0102', 2);

insert into sys_project (projcode, comcode, projname, projshortname, state, creater, createdate) values
('P001', '01', '示范项目', '示范', '开工', '系统管理员', localtimestamp);

insert into sys_emp_info (id, empno, empname, empsex, deptcode, deptname, worktype, posttype, state, sortno, projcode, comcode, createdate) values
('e0000000-0000-0000-0000-000000000001', 'E001', '系统管理员', '男', '0101', '综合办公室', '管理', '经理', '在职', 1, 'P001', '01', localtimestamp);

insert into sys_user (userid, usercode, username, userpwd, userstatus, islogin, empid, deptcode, deptname, comcode, comname, comshortname, projcode, createdate) values
('u0000000-0000-0000-0000-000000000001', 'admin', '系统管理员', '', '正常', '0', 'e0000000-0000-0000-0000-000000000001', '0101', '综合办公室', '01', '总公司', '总公司', 'P001', localtimestamp);

insert into sys_user2org (id, userid, usercode, username, deptid, deptcode, deptname, deptcomcode, deptcomname, comshortname, sortno) values
('o0000000-0000-0000-0000-000000000001', 'u0000000-0000-0000-0000-000000000001', 'admin', '系统管理员', 'd0000000-0000-0000-0000-000000000002', '0101', '综合办公室', '01', '总公司', '总公司', 1);

insert into sys_user2proj (id, userid, projcode) values
('p0000000-0000-0000-0000-000000000001', 'u0000000-0000-0000-0000-000000000001', 'P001');

-- ============================================================================
-- Dictionary
-- ============================================================================
insert into sys_dicttype (id, typecode, typename, note, projcode, comcode, createdate) values
('t0000000-0000-0000-0000-000000000001', 'sex', '性别', '', 'P001', '01', localtimestamp);

insert into sys_dict (id, typecode, code, name, orderno, stopuse, comcode, createdate) values
('s0000000-0000-0000-0000-000000000001', 'sex', '1', '男', 1, '0', '01', localtimestamp),
('s0000000-0000-0000-0000-000000000002', 'sex', '2', '女', 2, '0', '01', localtimestamp);

-- ============================================================================
-- Exportable tables (auth_data_trans)
-- ============================================================================
insert into sys_table (tablename, sortno) values
('sys_menu', 1), ('sys_func', 2), ('sys_table_info', 3), ('sys_table_column_info', 4),
('rep_report', 5), ('rep_express', 6), ('sys_codeset', 7), ('sys_codeset_d', 8);

-- ============================================================================
-- Named queries: users, employees, projects (designer SQL where a designer has it)
-- ============================================================================
insert into sys_table_info (tablecode, tablename, tablecn, sqltext, maintable, pagesortcol, systemcode, updatetable) values
('sys_user', 'sys_user', '用户', $$select * from sys_user where (1=1)$$, 'sys_user', 'usercode', 'SYS', 'sys_user'),
('sys_emp_info_list', 'sys_emp_info', '员工', $$select * From sys_emp_info
 where (1=1)$$, 'sys_emp_info', 'empno', 'SYS', 'sys_emp_info'),
('auth_dept_emp_info2', 'sys_emp_info', '未分配部门的员工', $$ SELECT * FROM  sys_emp_info       
 where  (1=1) and deptcode is null$$, 'sys_emp_info', 'empno', 'SYS', ''),
('auth_project_emp_info', 'sys_user', '未加入项目的用户', $$SELECT userid,usercode,username FROM  sys_user       
 where  (1=1) and userid not in (select userid from sys_user2proj where projcode='{0}')$$, '', 'usercode', 'SYS', ''),
-- the designer's full-width comma after b.USERNAME is an ASCII comma here
('sys_user2proj_query', 'sys_user2proj', '项目用户', $$ SELECT a.projcode,b.USERCODE,b.USERNAME ,a.userid FROM sys_user2proj a,sys_user b
 WHERE a.userid = b.USERID and a.projcode='{0}' and (1=1)$$, 'a', 'usercode', 'SYS', ''),
('sys_project', 'sys_project', '项目', $$select * from sys_project where (1=1)$$, 'sys_project', 'projcode', 'SYS', 'sys_project'),
('auth_user2pope_05', 'sys_user', '用户（含员工信息）', $$SELECT a.userid,a.usercode,a.username,a.projcode,b.empname,b.deptcode,b.worktype,b.posttype FROM sys_user a left join sys_emp_info b on a.empid = b.id where (1=1)$$, 'a', 'usercode', 'SYS', '');

-- ============================================================================
-- Named queries: dictionaries
-- ============================================================================
insert into sys_table_info (tablecode, tablename, tablecn, sqltext, maintable, pagesortcol, systemcode, updatetable) values
('sys_dicttype', 'sys_dicttype', '字典类型', $$select * from sys_dicttype where (1=1) $$, 'sys_dicttype', 'typecode', 'SYS', 'sys_dicttype'),
('sys_dict', 'sys_dict', '字典', $$select * from sys_dict where (1=1) and typecode='{0}'$$, 'sys_dict', 'orderno', 'SYS', 'sys_dict');

-- ============================================================================
-- Named queries: departments, menus, rights
-- ============================================================================
insert into sys_table_info (tablecode, tablename, tablecn, sqltext, maintable, pagesortcol, systemcode, updatetable) values
('auth_user2dept_set', 'sys_dept_info', '部门树', $$select id,parentid,deptname,deptcode,sortno from sys_dept_info where (1=1)$$, 'sys_dept_info', 'sortno', 'SYS', ''),
('auth_user2dept_list', 'sys_user2org', '用户所在部门', $$SELECT * FROM sys_user2org where (1=1) and userid='{0}'$$, 'sys_user2org', 'sortno', 'SYS', 'sys_user2org'),
('auth_user2pope_01', 'sys_user2pope', '用户菜单权限', $$select a.id,a.userid,a.popedomid from sys_user2pope a,sys_menu b where a.popedomid = b.popedomid and a.userid='{0}' and (1=1)$$, 'a', '', 'SYS', 'sys_user2pope'),
('auth_user2pope_02', 'sys_user2pope', '用户功能与数据权限', $$select a.id,a.userid,a.popedomid from sys_user2pope a,sys_func b where a.popedomid = b.id and a.userid='{0}' and (1=1)$$, 'a', '', 'SYS', 'sys_user2pope'),
('auth_user2pope_03', 'sys_menu', '根菜单', $$ SELECT popedomname,popedomid,parentid,'0' as isflag,popeorder FROM sys_menu where useflag='0' and isnull(parentid,'') in ('','0') and (1=1) order by popeorder$$, 'sys_menu', 'popeorder', 'SYS', ''),
('auth_user2pope_04', 'sys_menu', '全部菜单', $$ SELECT popedomname,popedomid,parentid,'0' as isflag,popeorder FROM sys_menu where useflag='0' and (1=1) order by popeorder$$, 'sys_menu', 'popeorder', 'SYS', ''),
('auth_user2pope_06', 'sys_menu', '菜单树', $$ SELECT popedomname,popedomid,parentid,'0' as isflag,popeorder FROM sys_menu where useflag='0'$$, 'sys_menu', 'popeorder', 'SYS', ''),
('auth_user2pope_07', 'sys_func', '菜单功能', $$SELECT '0' as isflag, id,mainid ,funcname,funccode,winfunc,popetype FROM sys_func
   WHERE (1=1) and popetype='功能' and mainid='{0}'$$, 'sys_func', 'funccode', 'SYS', ''),
('auth_user2pope_08', 'sys_func', '菜单行列权限', $$   SELECT '0' as isflag, id,mainid ,funcname,funccode,winfunc,popetype FROM sys_func
   WHERE (1=1) AND popetype in ('行权限','列权限') and mainid='{0}'$$, 'sys_func', 'funccode', 'SYS', ''),
('auth_windowselect_01', 'sys_table', '窗口选择', $$ SELECT 'N' BH, '' FNAME,'' FFULLNAME, '' DLLNAME,''DLLPATH,'' FTITLE FROM sys_table WHERE (1=2) and (1=1)$$, '', '', 'SYS', '');

-- ============================================================================
-- Named queries: query and column definitions, data transfer, code rules
-- ============================================================================
-- auth_tableinfo_02/03 take one tablecode or a quoted list A','B','a: both match as 'code' inside '{0}'
insert into sys_table_info (tablecode, tablename, tablecn, sqltext, maintable, pagesortcol, systemcode, updatetable) values
('sys_table_info', 'sys_table_info', '数据集定义', $$select *  from sys_table_info where (1=1)$$, 'sys_table_info', 'tablecode', 'SYS', 'sys_table_info'),
('sys_table_column_info_set', 'sys_table_column_info', '数据集列定义', $$select  *  From sys_table_column_info where (1=1)$$, 'sys_table_column_info', 'colorder', 'SYS', 'sys_table_column_info'),
('auth_tableinfo_01', 'v_sys_column_list', '表的列', $$SELECT * FROM v_sys_column_list WHERE (1=1) and tablename = lower('{0}')$$, '', 'colname', 'SYS', ''),
('auth_tableinfo_02', 'sys_table_info', '导出数据集定义', $$select * From sys_table_info where strpos('''{0}''', '''' || tablecode || '''') > 0 and (1=1)$$, '', 'tablecode', 'SYS', ''),
('auth_tableinfo_03', 'sys_table_column_info', '导出列定义', $$select * from sys_table_column_info where strpos('''{0}''', '''' || tablecode || '''') > 0 and (1=1) order by colorder$$, '', 'colorder', 'SYS', 'sys_table_column_info'),
('auth_data_trans_01', 'sys_table', '数据传输表', $$ SELECT '0' as isselect, TABLEname,sortno,convert( varchar(12),GETDATE() - 1,112 )AS startdate  FROM sys_table
 WHERE tablename IN('sys_menu', 'sys_func', 'sys_table_info',
 'sys_table_column_info', 'rep_report', 'rep_express', 'sys_codeset', 'sys_codeset_d') and (1=1) order by sortno$$, '', 'sortno', 'SYS', ''),
('sys_codeset_get', 'sys_codeset', '表格编码规则', $$select * from sys_codeset where modelid='{0}' and gridname='{1}' and (1=1)$$, '', '', 'SYS', ''),
('rep_cell_report_get', 'rep_report', '报表模板', $$select * from rep_report where reportcode='{0}' and (1=1)$$, '', '', 'SYS', '');

-- ============================================================================
-- Named queries: questions, attachments
-- ============================================================================
insert into sys_table_info (tablecode, tablename, tablecn, sqltext, maintable, pagesortcol, systemcode, updatetable) values
('sys_faq_list', 'sys_faq', '问题反馈', $$ SELECT * FROM sys_faq where faquser='{0}' and faqcomshortname='{1}' and (1=1)$$, 'sys_faq', 'faqdate', 'SYS', 'sys_faq'),
('sys_ftpfile', 'sys_ftpfile', '附件', $$SELECT ID, typecode, tablename, recordid, filename, ftpfilename, filesize, filetype, transdate, creater, createdate, modifydate, modifier, projcode, comcode, note, dirid, fullpath FROM sys_ftpfile where (1=1) and recordid='{0}'$$, 'sys_ftpfile', 'createdate', 'SYS', 'sys_ftpfile');

-- ============================================================================
-- Named queries: workflow definitions (designer SQL)
-- ============================================================================
insert into sys_table_info (tablecode, tablename, tablecn, sqltext, maintable, pagesortcol, systemcode, updatetable) values
('wf_flow_define_m', 'wf_flow_define_m', '流程定义', $$select * from wf_flow_define_m where (1=1)$$, 'wf_flow_define_m', 'flowcode', 'WF', 'wf_flow_define_m'),
('wf_flow_define_d', 'wf_flow_define_d', '流程节点', $$select * from wf_flow_define_d where (1=1)$$, 'wf_flow_define_d', 'sortno', 'WF', 'wf_flow_define_d'),
('wf_flow_log', 'wf_flow_log', '流程日志', $$select * from wf_flow_log where (1=1) and workid = '{0}'$$, 'wf_flow_log', 'sendtime', 'WF', 'wf_flow_log'),
('wf_get_tablecode_select', 'sys_table_info', '选择数据集', $$SELECT tablecode,tablename,tablecn,sqltext,systemcode FROM sys_table_info
where tablecode like '%{0}%' or tablename like '%{0}%' or tablecn like '%{0}%'
or systemcode like '%{0}%'$$, '', 'tablecode', 'WF', '');

-- ============================================================================
-- Named commands (dbclient.executesql)
-- ============================================================================
-- auth_dept_emp_info3: deptcode@id1,id2...; sys_user2proj_delete: projcode@userid1,userid2...
insert into sys_table_info (tablecode, tablename, tablecn, sqltext, maintable, pagesortcol, systemcode, updatetable) values
('auth_dept_emp_info3', 'sys_emp_info', '设置员工部门', $$update sys_emp_info set deptcode='{0}' where strpos(',' || '{1}' || ',', ',' || id || ',') > 0$$, '', '', 'SYS', ''),
('sys_user2proj_delete', 'sys_user2proj', '移出项目用户', $$delete from sys_user2proj where projcode='{0}' and strpos(',' || '{1}' || ',', ',' || userid || ',') > 0$$, '', '', 'SYS', '');

-- ============================================================================
-- The start (RalteRen): the user row, the menus and the seeded user's menu rights
-- ============================================================================
-- main_user: Program reads the user named by App.config's userid; main_menu: mainframe's menu,
-- the sys_menu rows the user holds in sys_user2pope, by popeorder
insert into sys_table_info (tablecode, tablename, tablecn, sqltext, maintable, pagesortcol, systemcode, updatetable) values
('main_user', 'sys_user', '当前用户', $$select userid,usercode,username,projcode,deptcode,deptname,comcode,comshortname from sys_user where userid='{0}' and (1=1)$$, '', '', 'SYS', ''),
('main_menu', 'sys_menu', '用户菜单', $$select a.popedomid,a.popedomname,a.parentid,a.popeorder,a.dllname,a.windowfullname,a.openparm from sys_menu a where a.useflag='0' and a.popedomid in (select b.popedomid from sys_user2pope b where b.userid='{0}') and (1=1) order by a.popeorder$$, '', '', 'SYS', '');

-- forms a menu opens with their plain constructor (dllname in the program folder, full type name)
insert into sys_menu (popedomid, popedomname, parentid, popeorder, useflag, dllname, windowfullname, openparm, createdate) values
('m10', '系统管理', '0', 10, '0', '', '', '', localtimestamp),
('m1001', '用户授权', 'm10', 11, '0', 'RalteRen.auth.dll', 'RalteRen.auth.auth_user2pope', '', localtimestamp),
('m1002', '人员基本信息设置', 'm10', 12, '0', 'RalteRen.auth.dll', 'RalteRen.auth.auth_employee', '', localtimestamp),
('m1003', '项目设置', 'm10', 13, '0', 'RalteRen.auth.dll', 'RalteRen.auth.auth_project_set', '', localtimestamp),
('m1004', '字典管理', 'm10', 14, '0', 'RalteRen.auth.dll', 'RalteRen.auth.auth_dict_all', '', localtimestamp),
('m1005', '性别字典', 'm10', 15, '0', 'RalteRen.auth.dll', 'RalteRen.auth.auth_dictset', 'sex', localtimestamp),
('m1006', 'SQL语句管理', 'm10', 16, '0', 'RalteRen.auth.dll', 'RalteRen.auth.auth_tableinfo', '', localtimestamp),
('m1007', '数据导出导入', 'm10', 17, '0', 'RalteRen.auth.dll', 'RalteRen.auth.auth_data_trans', '', localtimestamp),
('m1008', '问题登记', 'm10', 18, '0', 'RalteRen.auth.dll', 'RalteRen.auth.auth_faq_list', '', localtimestamp),
('m20', '工作流程', '0', 20, '0', '', '', '', localtimestamp),
('m2001', '流程定义', 'm20', 21, '0', 'RalteRen.flow.dll', 'RalteRen.flow.fw_flowdefine', '', localtimestamp),
('m2002', '已办清单', 'm20', 22, '0', 'RalteRen.flow.dll', 'RalteRen.flow.fw_flow_todo_over', '', localtimestamp);

insert into sys_user2pope (userid, popedomid)
select 'u0000000-0000-0000-0000-000000000001', popedomid from sys_menu
where popedomid in ('m10','m1001','m1002','m1003','m1004','m1005','m1006','m1007','m1008','m20','m2001','m2002');

-- ============================================================================
-- framegrid tests (tests/FramegridTests.cs): two named queries over the dictionaries,
-- master fgtest_dicttype (7 types fgt01..fgt07) and child fgtest_dict (items by typecode)
-- ============================================================================
insert into sys_table_info (tablecode, tablename, tablecn, sqltext, maintable, pagesortcol, updatetable) values
('fgtest_dicttype', 'sys_dicttype', '表格测试-字典类别', 'select id,typecode,typename,note,projcode,comcode,creater,createdate,modifier,modifydate from sys_dicttype where typecode like ''fgt%'' and (1=1)', 'sys_dicttype', 'typecode', 'sys_dicttype'),
('fgtest_dict', 'sys_dict', '表格测试-字典', 'select id,typecode,code,name,creater,createdate from sys_dict where (1=1)', 'sys_dict', 'code', 'sys_dict');

insert into sys_table_column_info (tablecode, colname, collabel, coltype, colorder, width, isvisible, isnotnull, isedit, isupdate) values
('fgtest_dicttype', 'id', 'id', 'varchar', 0, 100, '0', '0', '1', '1'),
('fgtest_dicttype', 'typecode', '类别编码', 'varchar', 1, 100, '1', '1', '1', '1'),
('fgtest_dicttype', 'typename', '类别名称', 'varchar', 2, 150, '1', '0', '1', '1'),
('fgtest_dicttype', 'note', '备注', 'varchar', 3, 150, '1', '0', '1', '1'),
('fgtest_dicttype', 'projcode', '项目', 'varchar', 4, 80, '1', '0', '1', '1'),
('fgtest_dicttype', 'comcode', '公司', 'varchar', 5, 80, '1', '0', '1', '1'),
('fgtest_dicttype', 'creater', '创建人', 'varchar', 6, 80, '1', '0', '0', '1'),
('fgtest_dicttype', 'createdate', '创建日期', 'datetime', 7, 120, '1', '0', '0', '1'),
('fgtest_dicttype', 'modifier', '修改人', 'varchar', 8, 80, '1', '0', '0', '1'),
('fgtest_dicttype', 'modifydate', '修改日期', 'datetime', 9, 120, '1', '0', '0', '1'),
('fgtest_dict', 'id', 'id', 'varchar', 0, 100, '0', '0', '1', '1'),
('fgtest_dict', 'typecode', '类别编码', 'varchar', 1, 100, '1', '0', '1', '1'),
('fgtest_dict', 'code', '编码', 'varchar', 2, 100, '1', '1', '1', '1'),
('fgtest_dict', 'name', '名称', 'varchar', 3, 150, '1', '0', '1', '1'),
('fgtest_dict', 'creater', '创建人', 'varchar', 4, 80, '1', '0', '0', '1'),
('fgtest_dict', 'createdate', '创建日期', 'datetime', 5, 120, '1', '0', '0', '1');

insert into sys_dicttype (typecode, typename, note) values
('fgt01', '测试类别1', '表格测试'), ('fgt02', '测试类别2', '表格测试'), ('fgt03', '测试类别3', '表格测试'),
('fgt04', '测试类别4', '表格测试'), ('fgt05', '测试类别5', '表格测试'), ('fgt06', '测试类别6', '表格测试'),
('fgt07', '测试类别7', '表格测试');

insert into sys_dict (typecode, code, name) values
('fgt01', 'fgt01a', '甲'), ('fgt01', 'fgt01b', '乙'), ('fgt02', 'fgt02a', '丙');

-- ============================================================================
-- Main tables of joined queries (maintable is the alias the com/proj filters use)
-- ============================================================================
update sys_table_info set maintablename = 'sys_user2proj' where tablecode = 'sys_user2proj_query';
update sys_table_info set maintablename = 'sys_user' where tablecode = 'auth_user2pope_05';
update sys_table_info set maintablename = 'sys_user2pope' where tablecode in ('auth_user2pope_01', 'auth_user2pope_02');

-- ============================================================================
-- Workflow (RalteRen.flow, stubs/dataserver/WorkflowServices.cs)
-- ============================================================================
-- people the seeded flows hand work to: 张三 and 王五 in 工程部, 李四 in 综合办公室
insert into sys_emp_info (id, empno, empname, empsex, deptcode, deptname, worktype, posttype, state, sortno, projcode, comcode, createdate) values
('e0000000-0000-0000-0000-000000000002', 'E002', '张三', '男', '0102', '工程部', '管理', '部门经理', '在职', 2, 'P001', '01', localtimestamp),
('e0000000-0000-0000-0000-000000000003', 'E003', '李四', '男', '0101', '综合办公室', '管理', '财务', '在职', 3, 'P001', '01', localtimestamp),
('e0000000-0000-0000-0000-000000000004', 'E004', '王五', '女', '0102', '工程部', '技术', '工程师', '在职', 4, 'P001', '01', localtimestamp);

insert into sys_user (userid, usercode, username, userpwd, userstatus, islogin, empid, deptcode, deptname, comcode, comname, comshortname, projcode, createdate) values
('u0000000-0000-0000-0000-000000000002', 'zhangsan', '张三', '', '正常', '0', 'e0000000-0000-0000-0000-000000000002', '0102', '工程部', '01', '总公司', '总公司', 'P001', localtimestamp),
('u0000000-0000-0000-0000-000000000003', 'lisi', '李四', '', '正常', '0', 'e0000000-0000-0000-0000-000000000003', '0101', '综合办公室', '01', '总公司', '总公司', 'P001', localtimestamp),
('u0000000-0000-0000-0000-000000000004', 'wangwu', '王五', '', '正常', '0', 'e0000000-0000-0000-0000-000000000004', '0102', '工程部', '01', '总公司', '总公司', 'P001', localtimestamp);

insert into sys_user2proj (userid, projcode) values
('u0000000-0000-0000-0000-000000000002', 'P001'), ('u0000000-0000-0000-0000-000000000003', 'P001'), ('u0000000-0000-0000-0000-000000000004', 'P001');

-- the to-do list; every user of the flows gets the 工作流程 menus
insert into sys_menu (popedomid, popedomname, parentid, popeorder, useflag, dllname, windowfullname, openparm, createdate) values
('m2003', '待办清单', 'm20', 23, '0', 'RalteRen.flow.dll', 'RalteRen.flow.fw_flow_todo', '', localtimestamp);
insert into sys_user2pope (userid, popedomid) values ('u0000000-0000-0000-0000-000000000001', 'm2003');
insert into sys_user2pope (userid, popedomid)
select u.userid, m.popedomid from sys_user u, sys_menu m
where u.userid in ('u0000000-0000-0000-0000-000000000002','u0000000-0000-0000-0000-000000000003','u0000000-0000-0000-0000-000000000004')
  and m.popedomid in ('m20','m2002','m2003');

-- two records to start flows on
insert into wf_demo_apply (id, sheetno, title, amount, applyer, flowstate, projcode, comcode, creater, createdate) values
('a0000000-0000-0000-0000-000000000001', 'SQ001', '差旅费报销申请', 1200, '系统管理员', '新建', 'P001', '01', '系统管理员', localtimestamp),
('a0000000-0000-0000-0000-000000000002', 'SQ002', '办公用品采购申请', 800, '系统管理员', '新建', 'P001', '01', '系统管理员', localtimestamp);

-- the report fw_flow_done shows on its 业务数据 tab (template lines/tab-separated cells, cell -> data column)
insert into rep_report (id, reportcode, reportname, temp_id, tempdata, note, createdate) values
('r0000000-0000-0000-0000-000000000001', 'rep_demo_apply', '费用申请单', 'rep_demo_apply', E'费用申请单\n单号\t\n标题\t\n金额\t\n申请人\t\n流程状态\t', '', localtimestamp);
insert into rep_express (id, reportcode, sheetname, expcode, express, note, createdate) values
('x0000000-0000-0000-0000-000000000001', 'rep_demo_apply', '费用申请单', 'B2', 'sheetno', '', localtimestamp),
('x0000000-0000-0000-0000-000000000002', 'rep_demo_apply', '费用申请单', 'B3', 'title', '', localtimestamp),
('x0000000-0000-0000-0000-000000000003', 'rep_demo_apply', '费用申请单', 'B4', 'amount', '', localtimestamp),
('x0000000-0000-0000-0000-000000000004', 'rep_demo_apply', '费用申请单', 'B5', 'applyer', '', localtimestamp),
('x0000000-0000-0000-0000-000000000005', 'rep_demo_apply', '费用申请单', 'B6', 'flowstate', '', localtimestamp);
insert into rep_datasql (id, reportcode, tablecode, createdate) values
('q0000000-0000-0000-0000-000000000001', 'rep_demo_apply', 'wf_demo_apply_rep', localtimestamp);

-- wf_demo: 开始 -> 部门审批 (张三) -> 财务审批 (李四, 王五 is told) -> 结束
-- wf_demo_branch: 开始 -> amount > 1000: 大额审批 (张三, all next nodes) -> 会签甲 (李四) + 会签乙 (王五) -> 汇总 (张三) -> 结束
--                        amount <= 1000: 小额审批 (李四) -> 结束
insert into wf_flow_define_m (id, flowcode, flowname, ver, reportcode, reportname, datatablename, syscode, tablecode, projcode, comcode, creater, createdate) values
('f0000000-0000-0000-0000-000000000001', 'wf_demo', '费用申请审批', '1', 'rep_demo_apply', '费用申请单', 'wf_demo_apply', 'SYS', 'wf_demo_apply_state', 'P001', '01', '系统管理员', localtimestamp),
('f0000000-0000-0000-0000-000000000002', 'wf_demo_branch', '费用申请会签', '1', 'rep_demo_apply', '费用申请单', 'wf_demo_apply', 'SYS', 'wf_demo_apply_state', 'P001', '01', '系统管理员', localtimestamp);

insert into wf_flow_define_d (id, mainid, flowcode, sortno, nodecode, nodename, nodetype, opertype, nextnodeselect,
    defaultoperid, defaultopername, defaultopercode, secondoperid, secondopername, parentnodeid, parentnodename, thiscondition,
    submit, returnto, transoper, replaceoper, reading, upfile, delfile, downfile, updatefile,
    reportcode, reportname, datatablename, tablecode, govalue, returnvalue, creater, createdate) values
('n0000000-0000-0000-0000-000000000011', 'f0000000-0000-0000-0000-000000000001', 'wf_demo', 10, 'startnode', '开始', '开始', '单人处理', '单选',
    '', '', '', '', '', '', '', '', '1', '1', '1', '1', '1', '1', '0', '1', '1',
    'rep_demo_apply', '费用申请单', 'wf_demo_apply', 'wf_demo_apply_state', '', '', '系统管理员', localtimestamp),
('n0000000-0000-0000-0000-000000000012', 'f0000000-0000-0000-0000-000000000001', 'wf_demo', 20, 'node2', '部门审批', '业务', '单人处理', '单选',
    'u0000000-0000-0000-0000-000000000002', '张三', 'zhangsan', '', '', 'startnode', '开始', '', '1', '1', '1', '1', '1', '1', '0', '1', '1',
    'rep_demo_apply', '费用申请单', 'wf_demo_apply', 'wf_demo_apply_state', '部门已审：comments', '部门退回：comments', '系统管理员', localtimestamp),
('n0000000-0000-0000-0000-000000000013', 'f0000000-0000-0000-0000-000000000001', 'wf_demo', 30, 'node3', '财务审批', '业务', '单人处理', '单选',
    'u0000000-0000-0000-0000-000000000003', '李四', 'lisi', 'u0000000-0000-0000-0000-000000000004', '王五', 'node2', '部门审批', '', '1', '1', '1', '1', '1', '1', '0', '1', '1',
    'rep_demo_apply', '费用申请单', 'wf_demo_apply', 'wf_demo_apply_state', '财务已审：comments', '财务退回：comments', '系统管理员', localtimestamp),
('n0000000-0000-0000-0000-000000000014', 'f0000000-0000-0000-0000-000000000001', 'wf_demo', 40, 'endnode', '结束', '结束', '单人处理', '单选',
    '', '', '', '', '', 'node3', '财务审批', '', '1', '1', '1', '1', '1', '1', '0', '1', '1',
    'rep_demo_apply', '费用申请单', 'wf_demo_apply', 'wf_demo_apply_state', '', '', '系统管理员', localtimestamp),
('n0000000-0000-0000-0000-000000000021', 'f0000000-0000-0000-0000-000000000002', 'wf_demo_branch', 10, 'startnode', '开始', '开始', '单人处理', '单选',
    '', '', '', '', '', '', '', '', '1', '1', '1', '1', '1', '1', '0', '1', '1',
    'rep_demo_apply', '费用申请单', 'wf_demo_apply', 'wf_demo_apply_state', '', '', '系统管理员', localtimestamp),
('n0000000-0000-0000-0000-000000000022', 'f0000000-0000-0000-0000-000000000002', 'wf_demo_branch', 20, 'node2', '大额审批', '业务', '单人处理', '全选',
    'u0000000-0000-0000-0000-000000000002', '张三', 'zhangsan', '', '', 'startnode', '开始', 'amount > 1000', '1', '1', '1', '1', '1', '1', '0', '1', '1',
    'rep_demo_apply', '费用申请单', 'wf_demo_apply', 'wf_demo_apply_state', '', '', '系统管理员', localtimestamp),
('n0000000-0000-0000-0000-000000000023', 'f0000000-0000-0000-0000-000000000002', 'wf_demo_branch', 30, 'node3', '小额审批', '业务', '单人处理', '单选',
    'u0000000-0000-0000-0000-000000000003', '李四', 'lisi', '', '', 'startnode', '开始', 'amount <= 1000', '1', '1', '1', '1', '1', '1', '0', '1', '1',
    'rep_demo_apply', '费用申请单', 'wf_demo_apply', 'wf_demo_apply_state', '', '', '系统管理员', localtimestamp),
('n0000000-0000-0000-0000-000000000024', 'f0000000-0000-0000-0000-000000000002', 'wf_demo_branch', 40, 'node4', '会签甲', '业务', '合并处理', '单选',
    'u0000000-0000-0000-0000-000000000003', '李四', 'lisi', '', '', 'node2', '大额审批', '', '1', '1', '1', '1', '1', '1', '0', '1', '1',
    'rep_demo_apply', '费用申请单', 'wf_demo_apply', 'wf_demo_apply_state', '', '', '系统管理员', localtimestamp),
('n0000000-0000-0000-0000-000000000025', 'f0000000-0000-0000-0000-000000000002', 'wf_demo_branch', 50, 'node5', '会签乙', '业务', '合并处理', '单选',
    'u0000000-0000-0000-0000-000000000004', '王五', 'wangwu', '', '', 'node2', '大额审批', '', '1', '1', '1', '1', '1', '1', '0', '1', '1',
    'rep_demo_apply', '费用申请单', 'wf_demo_apply', 'wf_demo_apply_state', '', '', '系统管理员', localtimestamp),
('n0000000-0000-0000-0000-000000000026', 'f0000000-0000-0000-0000-000000000002', 'wf_demo_branch', 60, 'node6', '汇总', '业务', '合并处理', '单选',
    'u0000000-0000-0000-0000-000000000002', '张三', 'zhangsan', '', '', 'node4,node5', '会签甲,会签乙', '', '1', '1', '1', '1', '1', '1', '0', '1', '1',
    'rep_demo_apply', '费用申请单', 'wf_demo_apply', 'wf_demo_apply_state', '', '', '系统管理员', localtimestamp),
('n0000000-0000-0000-0000-000000000027', 'f0000000-0000-0000-0000-000000000002', 'wf_demo_branch', 70, 'endnode', '结束', '结束', '单人处理', '单选',
    '', '', '', '', '', 'node6,node3', '汇总,小额审批', '', '1', '1', '1', '1', '1', '1', '0', '1', '1',
    'rep_demo_apply', '费用申请单', 'wf_demo_apply', 'wf_demo_apply_state', '', '', '系统管理员', localtimestamp);

-- Named queries of the workflow forms and of fw_flow_done / fw_flow_oper. Node lists such as
-- parentnodeid are comma lists of node codes: strpos(',' || list || ',', ',' || code || ',') > 0.
insert into sys_table_info (tablecode, tablename, tablecn, sqltext, maintable, pagesortcol, systemcode, updatetable) values
-- the after-action of wf_demo: govalue/returnvalue@dataid
('wf_demo_apply_state', 'wf_demo_apply', '费用申请流程状态', $$update wf_demo_apply set flowstate='{0}', modifydate=localtimestamp where id='{1}'$$, '', '', 'WF', ''),
-- the data of the report rep_demo_apply: dataid
('wf_demo_apply_rep', 'wf_demo_apply', '费用申请单数据', $$select * from wf_demo_apply where id='{0}' and (1=1)$$, '', '', 'WF', ''),
('wf_get_report_select', 'rep_report', '选择报表', $$select reportcode,reportname,temp_id,note from rep_report where (1=1) order by reportcode$$, '', 'reportcode', 'WF', ''),
-- flowcode@workid@parentnodeid@todoid: open todos of the merge node's other predecessors (Int32)
('wf_get_next_todo_count', 'wf_flow_todo', '会签未完成数', $$select cast(count(1) as int) as cnt from wf_flow_todo where workid='{1}' and state='0' and id<>'{3}' and strpos(',' || replace('{2}',' ','') || ',', ',' || nodecode || ',') > 0$$, '', '', 'WF', ''),
-- activtyid@0@todoid: the other open todos of this activity
('wf_get_user_over_count', 'wf_flow_todo', '活动未完成数', $$select cast(count(1) as int) as cnt from wf_flow_todo where activtyid='{0}' and state='0' and id<>'{2}'$$, '', '', 'WF', ''),
('wf_update_todo_notice', 'wf_flow_todo', '阅知', $$update wf_flow_todo set state='3', overtime=localtimestamp where id='{0}' and state='5'$$, '', '', 'WF', ''),
-- nodecode@workid: the instance nodes after nodecode; select* preset with a node's single default handler
('wf_next_node_select', 'wf_flow_ins_d', '后续节点', $$select * from (select d.*, d.workid as mainid, '0' as flag,
 case when strpos(isnull(d.defaultoperid,''), ',') = 0 then d.defaultoperid else '' end as selectuserid,
 case when strpos(isnull(d.defaultoperid,''), ',') = 0 then d.defaultopername else '' end as selectusername,
 case when strpos(isnull(d.defaultoperid,''), ',') = 0 then d.defaultopercode else '' end as selectcode
 from wf_flow_ins_d d where d.workid='{1}' and strpos(',' || replace(isnull(d.parentnodeid,''),' ','') || ',', ',{0},') > 0) t where (1=1) order by sortno$$, '', 'sortno', 'WF', ''),
-- flowcode: the definition nodes after the start node
('wf_start_node_select', 'wf_flow_define_d', '开始后节点', $$select * from (select d.*, '0' as flag,
 case when strpos(isnull(d.defaultoperid,''), ',') = 0 then d.defaultoperid else '' end as selectuserid,
 case when strpos(isnull(d.defaultoperid,''), ',') = 0 then d.defaultopername else '' end as selectusername,
 case when strpos(isnull(d.defaultoperid,''), ',') = 0 then d.defaultopercode else '' end as selectcode
 from wf_flow_define_d d, wf_flow_define_m m where d.mainid=m.id and m.flowcode='{0}' and strpos(',' || replace(isnull(d.parentnodeid,''),' ','') || ',', ',startnode,') > 0) t where (1=1) order by sortno$$, '', 'sortno', 'WF', ''),
-- workid: the nodes already sent on (start or submit in the log) that hold no open todo, with their last sender
('wf_get_returnnode_select', 'wf_flow_ins_d', '可退回节点', $$select * from (select d.*, d.workid as mainid, '0' as flag, l.userid as selectuserid, l.username as selectusername, l.usercode as selectcode
 from wf_flow_ins_d d join (select distinct on (activtyid) activtyid, userid, username, usercode from wf_flow_log
 where workid='{0}' and action in ('开始','提交') order by activtyid, sendtime desc) l on l.activtyid = d.id
 where d.workid='{0}' and not exists (select 1 from wf_flow_todo o where o.activtyid=d.id and o.state='0')) t where (1=1) order by sortno desc$$, '', 'sortno', 'WF', ''),
-- mainid@id: the other nodes of a flow definition (fw_node_edit's 上级节点)
('wf_flow_node_select', 'wf_flow_define_d', '流程节点选择', $$select * from (select d.*, '0' as flag from wf_flow_define_d d where d.mainid='{0}' and d.id<>'{1}') t where (1=1) order by sortno$$, '', 'sortno', 'WF', ''),
-- userid: one row per flow instance the user has handled
('wf_select_todo_over', 'wf_flow_todo', '已办清单', $$select * from (select distinct on (t.workid) m.title, m.syscode, m.sheetno, t.workid, t.flowid, t.dataid, t.flowcode, t.flowname,
 t.userid, t.usercode, t.username, m.creater, m.createdate, m.reportcode, m.reportname, d.submit, d.returnto, d.transoper, d.replaceoper, d.reading,
 d.goto as gotonode, d.upfile, d.delfile, d.downfile, d.updatefile, m.datatablename, m.flowstate, coalesce(t.overtime, t.sendtime) as overtime
 from wf_flow_todo t join wf_flow_ins_m m on m.id = t.workid left join wf_flow_ins_d d on d.id = t.activtyid
 where t.userid='{0}' and t.state='3' order by t.workid, coalesce(t.overtime, t.sendtime) desc) t where (1=1) order by overtime desc$$, '', 'overtime', 'WF', ''),
-- userid: the user's open todos and unread notices, with what fw_flow_done needs of the node
('wf_select_todo', 'wf_flow_todo', '待办清单', $$select * from (select t.id as todoid, t.activtyid, t.workid, t.flowid, t.dataid, t.flowcode, t.flowname, t.nodecode, t.nodename,
 t.state as todostate, case when t.state='5' then '阅知' else '待办' end as todotype, t.sendtime, t.sendusername, m.title, m.sheetno, m.syscode,
 m.reportcode, m.reportname, m.datatablename, coalesce(nullif(d.tablecode,''), m.tablecode) as tablecode, d.nodetype, d.opertype, d.nextnodeselect,
 d.submit, d.returnto, d.transoper, d.replaceoper, d.reading, d.goto as gotonode, d.upfile, d.delfile, d.downfile, d.updatefile,
 d.thiscondition, d.sqltext, d.argcode, d.argtype, d.govalue
 from wf_flow_todo t join wf_flow_ins_m m on m.id = t.workid left join wf_flow_ins_d d on d.id = t.activtyid
 where t.userid='{0}' and t.state in ('0','5')) t where (1=1) order by sendtime desc$$, '', 'sendtime', 'WF', ''),
-- the people picker (fw_dept_emplist): departments and their people in one tree; a person's id is the userid
('fw_dept_select', 'sys_dept_info', '部门人员树', $$select * from (select d.id, d.parentid, d.sortno, d.deptcode, d.deptname, d.deptcode as dcode, d.deptname as dname,
 '部门' as datatype, '' as worktype, '' as postype from sys_dept_info d
 union all select u.userid, d.id, e.sortno, u.usercode, u.username, d.deptcode, d.deptname, '人员', e.worktype, e.posttype
 from sys_user u join sys_emp_info e on e.id = u.empid join sys_dept_info d on d.deptcode = e.deptcode) t where (1=1)$$, '', 'sortno', 'WF', ''),
-- a department code or a search text: the matching departments and people, and the people of matching departments
('fw_dept_select_02', 'sys_dept_info', '部门人员树（查找）', $$select * from (select d.id, d.parentid, d.sortno, d.deptcode, d.deptname, d.deptcode as dcode, d.deptname as dname,
 '部门' as datatype, '' as worktype, '' as postype from sys_dept_info d
 union all select u.userid, d.id, e.sortno, u.usercode, u.username, d.deptcode, d.deptname, '人员', e.worktype, e.posttype
 from sys_user u join sys_emp_info e on e.id = u.empid join sys_dept_info d on d.deptcode = e.deptcode) t
 where (1=1) and (dcode='{0}' or dname like '%{0}%' or deptname like '%{0}%')$$, '', 'sortno', 'WF', ''),
-- name@deptcode ("NA": every department)
('fw_user_query', 'sys_user', '人员查询', $$select * from (select u.userid, u.usercode, e.empname, e.posttype, e.worktype, d.deptname, e.deptcode, e.comcode, e.sortno
 from sys_user u join sys_emp_info e on e.id = u.empid left join sys_dept_info d on d.deptcode = e.deptcode) t
 where (1=1) and (empname like '%{0}%' or usercode like '%{0}%') and ('{1}'='NA' or deptcode='{1}') order by sortno$$, '', 'sortno', 'WF', ''),
-- the picker's list of chosen people: the designer SQL; it opens empty ("aaa" is no id)
('fw_emp_info_select', 'sys_emp_info', '已选人员', $$ SELECT id , empno,empname,empsex,deptcode,worktype,posttype,workteam,emptype,sortno FROM  sys_emp_info       
 where  (1=1) and id='{0}'$$, '', 'sortno', 'WF', '');

-- ============================================================================
-- Rights, part-time units, issues, SQL and data transfer screens (auth_user2pope,
-- auth_user2dept_set, auth_faq_*, auth_tableinfo, auth_data_trans; tests/AuthSystemTests.cs)
-- ============================================================================
-- two users to give rights to (用户授权) and the functions and data rights of 人员基本信息设置
insert into sys_user (userid, usercode, username, userstatus, islogin, projcode, comcode, createdate) values
('u-qx-0001', 'qxa', '授权甲', '正常', '0', 'P001', '01', localtimestamp),
('u-qx-0002', 'qxb', '授权乙', '正常', '0', 'P001', '01', localtimestamp);

insert into sys_func (id, mainid, funcname, funccode, winfunc, popetype, createdate) values
('f-m1002-01', 'm1002', '增加', 'add', 'toolStripButton1', '功能', localtimestamp),
('f-m1002-02', 'm1002', '删除', 'delete', 'toolStripButton2', '功能', localtimestamp),
('f-m1002-03', 'm1002', '本部门人员', 'dept', 'deptcode', '行权限', localtimestamp),
('f-m1002-04', 'm1002', '工资列', 'salary', 'salarymonth', '列权限', localtimestamp);

-- 兼职单位设置 from the menu, for the user the program runs as; 授权甲 already works in 综合办公室
insert into sys_menu (popedomid, popedomname, parentid, popeorder, useflag, dllname, windowfullname, openparm, createdate) values
('m1009', '兼职单位设置', 'm10', 19, '0', 'RalteRen.auth.dll', 'RalteRen.auth.auth_user2dept_set', '', localtimestamp),
('m1010', '窗口选择', 'm10', 20, '0', 'RalteRen.auth.dll', 'RalteRen.auth.auth_windowselect', '', localtimestamp);
insert into sys_user2pope (userid, popedomid) values
('u0000000-0000-0000-0000-000000000001', 'm1009'), ('u0000000-0000-0000-0000-000000000001', 'm1010');
insert into sys_user2org (id, userid, usercode, username, deptid, deptcode, deptname, deptcomcode, deptcomname, comshortname, sortno) values
('o-qx-0001', 'u-qx-0001', 'qxa', '授权甲', 'd0000000-0000-0000-0000-000000000002', '0101', '综合办公室', '01', '总公司', '总公司', 1);

-- SQL语句管理: a definition whose columns 解析 reads from its SQL, and one without the (1=1) marker
insert into sys_table_info (tablecode, tablename, tablecn, sqltext, maintable, pagesortcol, systemcode, updatetable, createdate) values
('a_qx_faq', 'sys_faq', '问题（解析测试）', $$select faqcode,faqtitle,state,faqdate from sys_faq where (1=1)$$, 'sys_faq', 'faqdate', 'SYS', 'sys_faq', localtimestamp),
('a_qx_nomark', 'sys_faq', '问题（无占位符）', $$select faqcode,faqtitle from sys_faq$$, 'sys_faq', 'faqcode', 'SYS', 'sys_faq', localtimestamp);

-- ============================================================================
-- Tree, attachments and reports (frametreelist, U_FILE_UP, cellreport)
-- A report: rep_report.tempdata holds the template cells (rows by line, columns by tab);
-- rep_express puts a data column (express) into a cell (expcode, e.g. B2); rep_datasql names the
-- queries that give the data.
-- ============================================================================
insert into sys_table_info (tablecode, tablename, tablecn, sqltext, maintable, pagesortcol, systemcode, updatetable) values
('sys_dept_tree', 'sys_dept_info', '部门树', $$select id,parentid,deptcode,deptname,sortno,creater,createdate,modifier,modifydate from sys_dept_info where (1=1)$$, 'sys_dept_info', 'sortno', 'SYS', 'sys_dept_info'),
('rep_cell_express_get', 'rep_express', '报表取数公式', $$select reportcode,expcode,express from rep_express where reportcode='{0}' and (1=1)$$, 'rep_express', 'expcode', 'SYS', ''),
('rep_cell_datasql_get', 'rep_datasql', '报表数据集', $$select reportcode,tablecode from rep_datasql where reportcode='{0}' and (1=1)$$, 'rep_datasql', 'tablecode', 'SYS', ''),
('rep_dept_data', 'sys_dept_info', '部门信息表数据', $$select deptcode,deptname,sortno from sys_dept_info where id='{0}' and (1=1)$$, 'sys_dept_info', '', 'SYS', '');

insert into rep_report (id, reportcode, reportname, temp_id, tempdata, createdate) values
('r4000000-0000-0000-0000-000000000001', 'rep_dept', '部门信息表', 'T001', E'部门信息表\n部门编码\t\n部门名称\t\n排序号\t', localtimestamp);

insert into rep_express (id, reportcode, expcode, express, createdate) values
('x4000000-0000-0000-0000-000000000001', 'rep_dept', 'B2', 'deptcode', localtimestamp),
('x4000000-0000-0000-0000-000000000002', 'rep_dept', 'B3', 'deptname', localtimestamp),
('x4000000-0000-0000-0000-000000000003', 'rep_dept', 'B4', 'sortno', localtimestamp);

insert into rep_datasql (id, reportcode, tablecode, createdate) values
('q4000000-0000-0000-0000-000000000001', 'rep_dept', 'rep_dept_data', localtimestamp);

-- ============================================================================
-- Staff, dictionary and project screens (auth_employee, auth_dict_all, auth_dictset,
-- auth_project_set and its dialogs, auth_emp_select; tests/AuthAdminTests.cs)
-- ============================================================================
-- 人员选择 from the menu (its plain constructor: the employees without a department); its other
-- two modes have no opener in the program
insert into sys_menu (popedomid, popedomname, parentid, popeorder, useflag, dllname, windowfullname, openparm, createdate) values
('m1011', '人员选择', 'm10', 21, '0', 'RalteRen.auth.dll', 'RalteRen.auth.auth_emp_select', '', localtimestamp);
insert into sys_user2pope (userid, popedomid) values ('u0000000-0000-0000-0000-000000000001', 'm1011');
-- an employee not yet in a department
insert into sys_emp_info (id, empno, empname, empsex, state, sortno, projcode, comcode, createdate) values
('e7000000-0000-0000-0000-000000000001', 'E701', '赵六', '男', '在职', 5, 'P001', '01', localtimestamp);
