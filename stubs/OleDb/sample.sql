-- Sample database for the OleDb stand-in: make it with Debian's sqlite3, from the repository root:
--   sqlite3 sample.mdb < stubs/OleDb/sample.sql
create table [Students] (Id integer primary key, Name text, ClassId integer);
create table [Classes] (Id integer primary key, Title text);
insert into [Classes] values (1, 'Maths'), (2, 'History');
insert into [Students] values (1, 'Li Lei', 1), (2, 'Han Meimei', 1), (3, 'Wang Fang', 2);
create view [StudentClasses] as
  select s.Name, c.Title from [Students] s join [Classes] c on c.Id = s.ClassId;
