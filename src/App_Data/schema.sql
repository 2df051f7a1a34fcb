-- The site's tables, made in a new database on first use, with the settings rows that its
-- screens need. Times are stored in UTC as 'yyyy-MM-dd HH:mm:ss'.
create table sy_usr (af_row_id text primary key, user_id text, user_name text, title text, time_zone text);
create table sy_timezone (timezone_id text primary key, timezone_name text, utc_offset real);
create table sy_org_structure (af_row_id text primary key, title text);
create table sy_obj (af_row_id text primary key, object_name text);
create table sy_workflow_ruleset (af_row_id text primary key, name text);
create table sy_workflow_rules (af_row_id text primary key, ruleset text, name text);
create table sy_workflow_history (af_row_id text primary key, ruleset_id text, rule_id text, object_id text, status text,
    comments text, created_by text, created_at text, source_title text, target_title text);
create table sy_workitem_user (af_row_id text, for_user text);
-- Lists of settings: list acr_id, member mem_id, its name and place.
create table sy_acr_mem (af_row_id text primary key, acr_id text, mem_id text, mem_name text, mem_seq integer);
create table sy_mnu (menu_id text primary key, menu_name text, page_url text, pageset_id text, menu_seq integer);
-- A user's rights on an object: 'access' on a menu, 'change_owner' on a page set.
create table sy_usr_rights (usr_row_id text, object_id text, right_name text);
-- Page sets: the page, its table and its URL; the page's fields, each in the control p_<page_id>_<fld_name>.
create table sy_pgs (pgs_id text primary key, page_id text, page_table text, page_url text);
create table sy_pg_fld (page_id text, fld_name text, fld_type text, fld_seq integer);
create table sy_pgs_icon (pgs_id text, image_type integer, icon_url text);
-- Lookups that a Search link opens: the rows of a table, a value and a text column.
create table sy_lookup (lookup_id text primary key, lookup_table text, value_field text, text_field text);
create table sy_job (jb_id text primary key, jb_name text);
create table sy_jb_sch (af_row_id text primary key, jb_sch_id text, jb_id text, jb_sch_time text, jb_sch_recurr_type text,
    jb_sch_recurr_value text, jb_sch_eff_from text, jb_sch_eff_to text, owner_id text);

insert into sy_usr (af_row_id, user_id, user_name, title) values ('650a333596bbf348', 'admin', 'Administrator', 'Administrator');
insert into sy_mnu values ('mnu_workflow_history', 'Workflow History', 'Workflow_History.aspx', null, 1);
insert into sy_mnu values ('mnu_job_schedules', 'Job Schedules', 'DisplayGrid.aspx?pgs_id=ps_job_schedules', 'ps_job_schedules', 2);
insert into sy_usr_rights values ('650a333596bbf348', 'mnu_workflow_history', 'access');
insert into sy_usr_rights values ('650a333596bbf348', 'mnu_job_schedules', 'access');
insert into sy_usr_rights values ('650a333596bbf348', 'ps_job_schedules', 'change_owner');
-- The recurring types of job schedules.
insert into sy_acr_mem values ('3f1c7a9e0b2d4c61', '60b914ef6b1eb217', 'once', 'Once', 1);
insert into sy_acr_mem values ('8a4e2b7c1d9f0e35', '60b914ef6b1eb217', 'minutes', 'Every n minutes', 2);
insert into sy_acr_mem values ('c27d5e1a9b3f4d08', '60b914ef6b1eb217', 'hours', 'Every n hours', 3);
insert into sy_acr_mem values ('5b9f0c3e7a1d2e64', '60b914ef6b1eb217', 'days', 'Every n days', 4);
insert into sy_pgs values ('ps_job_schedules', 'job_schedules', 'sy_jb_sch', 'JobSchedules.aspx');
insert into sy_pg_fld values ('job_schedules', 'af_row_id', 'text', 1);
insert into sy_pg_fld values ('job_schedules', 'jb_sch_id', 'text', 2);
insert into sy_pg_fld values ('job_schedules', 'jb_id', 'text', 3);
insert into sy_pg_fld values ('job_schedules', 'jb_sch_time', 'datetime', 4);
insert into sy_pg_fld values ('job_schedules', 'jb_sch_recurr_type', 'text', 5);
insert into sy_pg_fld values ('job_schedules', 'jb_sch_recurr_value', 'text', 6);
insert into sy_pg_fld values ('job_schedules', 'jb_sch_eff_from', 'datetime', 7);
insert into sy_pg_fld values ('job_schedules', 'jb_sch_eff_to', 'datetime', 8);
insert into sy_pg_fld values ('job_schedules', 'owner_id', 'text', 9);
insert into sy_lookup values ('92', 'sy_usr', 'af_row_id', 'user_id');
insert into sy_job values ('purge_workflow_history', 'Purge old workflow history');
insert into sy_job values ('escalate_workitems', 'Escalate overdue work items');
