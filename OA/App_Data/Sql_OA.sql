-- The Sql_OA database, in the form that the SQL Server stand-in (stubs/sqlserver.py) runs on SQLite.
CREATE TABLE employee (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    name NVARCHAR(50), passwd NVARCHAR(50), sex NVARCHAR(10), birthday DATETIME,
    learn NVARCHAR(50), post NVARCHAR(50), dept NVARCHAR(50), job NVARCHAR(50),
    tel NVARCHAR(50), address NVARCHAR(200), email NVARCHAR(100), state NVARCHAR(10),
    photoPath NVARCHAR(200), deptad INT
);
CREATE TABLE dept (
    deptID INTEGER PRIMARY KEY AUTOINCREMENT,
    deptName NVARCHAR(50), memo NVARCHAR(200)
);
CREATE TABLE notice (
    noticeID INTEGER PRIMARY KEY AUTOINCREMENT,
    noticeTitle NVARCHAR(100), noticeContent NTEXT, noticeTime DATETIME, noticePerson NVARCHAR(50),
    name NVARCHAR(50)
);
CREATE TABLE mail (
    mailID INTEGER PRIMARY KEY AUTOINCREMENT,
    mailSender NVARCHAR(50), mailAccepter NVARCHAR(50), mailTitle NVARCHAR(100),
    mailTime NVARCHAR(50), mailContent NTEXT
);
-- A department that still has employees is not deleted: the delete changes no row.
CREATE TRIGGER dept_keep_members BEFORE DELETE ON dept
WHEN EXISTS (SELECT 1 FROM employee WHERE dept = OLD.deptName)
BEGIN
    SELECT RAISE(IGNORE);
END;
INSERT INTO dept (deptName, memo) VALUES ('办公室', '日常行政事务');
INSERT INTO employee (name, passwd, sex, birthday, learn, post, dept, job, tel, address, email, state)
VALUES ('admin', 'admin', '男性', '1980-01-01 00:00:00', '本科', '工程师', '办公室', '总经理',
        '010-12345678', '北京', 'admin@oa.local', '在职');
