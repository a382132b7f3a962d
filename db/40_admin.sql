-- Administration, settings, user and common dialogs (관리자, 설정, 사용자, 파일, 공통): the tables and columns these
-- screens read and write beyond 10_main_tables.sql and the other areas' files. Each table is made only when missing,
-- each added column only when missing.
USE dimodemain_image
GO
-- 사용자관리 writes the login id a second time as [USER] and the SQL Server password hash PWDENCRYPT(...) as PWD.
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'WD' AND COLUMN_NAME = 'USER')
ALTER TABLE [WD] ADD [USER] NVARCHAR(20) NULL
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'WD' AND COLUMN_NAME = 'PWD')
ALTER TABLE [WD] ADD [PWD] VARBINARY(256) NULL
GO
-- 사용자관리 / 사용자별그룹설정 keep the group's name beside its number in a user's group row.
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'MENUGROUPUSER' AND COLUMN_NAME = 'GROUPNAME')
ALTER TABLE [MENUGROUPUSER] ADD [GROUPNAME] NVARCHAR(50) NULL
GO
-- 그룹별메뉴관리: the rights a group's PERMCODE holds, one character per row in U order (GUBUN1..4 name the right).
IF OBJECT_ID('PERMCODE') IS NULL
CREATE TABLE [PERMCODE] (
    [U] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GUBUN1] NVARCHAR(50) NULL,
    [GUBUN2] NVARCHAR(50) NULL,
    [GUBUN3] NVARCHAR(50) NULL,
    [GUBUN4] NVARCHAR(50) NULL,
    [USE] NVARCHAR(5) NULL
)
GO
IF NOT EXISTS (SELECT 1 FROM PERMCODE)
INSERT INTO PERMCODE (GUBUN1, GUBUN2, GUBUN3, GUBUN4, [USE])
SELECT N'교적', N'개인신상', N'조회', N'', '*' UNION ALL
SELECT N'교적', N'개인신상', N'수정', N'', '*' UNION ALL
SELECT N'교적', N'개인신상', N'삭제', N'', '*' UNION ALL
SELECT N'교적', N'검색결과', N'엑셀', N'', '*' UNION ALL
SELECT N'교적', N'검색결과', N'인쇄', N'', '*' UNION ALL
SELECT N'교적', N'문자', N'전송', N'', '*'
GO
-- 레포트관리: report templates (the .frx file kept as RIMAGE), listed by GUBUN.
IF OBJECT_ID('RIMAGE') IS NULL
CREATE TABLE [RIMAGE] (
    [U] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RNAME] NVARCHAR(50) NULL,
    [RFILENAME] NVARCHAR(50) NULL,
    [RIMAGE] IMAGE NULL,
    [RETC] NVARCHAR(100) NULL,
    [SDATE] NVARCHAR(10) NULL,
    [STIME] NVARCHAR(10) NULL,
    [GUBUN] NVARCHAR(20) NULL,
    [CHURCH] NVARCHAR(50) NULL
)
GO
