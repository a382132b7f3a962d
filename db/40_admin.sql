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
-- 설치암호 (the install password the settings screens ask for at load; 설치암호변경 sets it): empty until one is set.
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'DEFNAME' AND COLUMN_NAME = 'SPECPASS')
ALTER TABLE [DEFNAME] ADD [SPECPASS] NVARCHAR(50) NULL
GO
-- 사용자관리 / 사용자별그룹설정 keep the group's name beside its number in a user's group row.
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'MENUGROUPUSER' AND COLUMN_NAME = 'GROUPNAME')
ALTER TABLE [MENUGROUPUSER] ADD [GROUPNAME] NVARCHAR(50) NULL
GO
-- A group's rights on each program (그룹별메뉴관리 sets them, 권한복제 copies them, and every screen's base form reads
-- them to show its buttons): '*' grants. A program row added without them grants all, as the seed's admin group has.
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'GROUPMENUPROGRAM' AND COLUMN_NAME = 'NEW')
ALTER TABLE [GROUPMENUPROGRAM] ADD [NEW] NVARCHAR(5) NULL DEFAULT '*'
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'GROUPMENUPROGRAM' AND COLUMN_NAME = 'SEARCH')
ALTER TABLE [GROUPMENUPROGRAM] ADD [SEARCH] NVARCHAR(5) NULL DEFAULT '*'
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'GROUPMENUPROGRAM' AND COLUMN_NAME = 'MODIFY')
ALTER TABLE [GROUPMENUPROGRAM] ADD [MODIFY] NVARCHAR(5) NULL DEFAULT '*'
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'GROUPMENUPROGRAM' AND COLUMN_NAME = 'DELETE')
ALTER TABLE [GROUPMENUPROGRAM] ADD [DELETE] NVARCHAR(5) NULL DEFAULT '*'
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'GROUPMENUPROGRAM' AND COLUMN_NAME = 'PRINT')
ALTER TABLE [GROUPMENUPROGRAM] ADD [PRINT] NVARCHAR(5) NULL DEFAULT '*'
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'GROUPMENUPROGRAM' AND COLUMN_NAME = 'EXCEL')
ALTER TABLE [GROUPMENUPROGRAM] ADD [EXCEL] NVARCHAR(5) NULL DEFAULT '*'
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'GROUPMENUPROGRAM' AND COLUMN_NAME = 'APPLY')
ALTER TABLE [GROUPMENUPROGRAM] ADD [APPLY] NVARCHAR(5) NULL DEFAULT '*'
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'GROUPMENUPROGRAM' AND COLUMN_NAME = 'SMS')
ALTER TABLE [GROUPMENUPROGRAM] ADD [SMS] NVARCHAR(5) NULL DEFAULT '*'
GO
-- 그룹별메뉴관리 reads the same eight rights from the program list itself (as slots it fills with the group's).
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'MENUPROGRAM' AND COLUMN_NAME = 'NEW')
ALTER TABLE [MENUPROGRAM] ADD [NEW] NVARCHAR(5) NULL DEFAULT '*'
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'MENUPROGRAM' AND COLUMN_NAME = 'SEARCH')
ALTER TABLE [MENUPROGRAM] ADD [SEARCH] NVARCHAR(5) NULL DEFAULT '*'
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'MENUPROGRAM' AND COLUMN_NAME = 'MODIFY')
ALTER TABLE [MENUPROGRAM] ADD [MODIFY] NVARCHAR(5) NULL DEFAULT '*'
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'MENUPROGRAM' AND COLUMN_NAME = 'DELETE')
ALTER TABLE [MENUPROGRAM] ADD [DELETE] NVARCHAR(5) NULL DEFAULT '*'
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'MENUPROGRAM' AND COLUMN_NAME = 'PRINT')
ALTER TABLE [MENUPROGRAM] ADD [PRINT] NVARCHAR(5) NULL DEFAULT '*'
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'MENUPROGRAM' AND COLUMN_NAME = 'EXCEL')
ALTER TABLE [MENUPROGRAM] ADD [EXCEL] NVARCHAR(5) NULL DEFAULT '*'
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'MENUPROGRAM' AND COLUMN_NAME = 'APPLY')
ALTER TABLE [MENUPROGRAM] ADD [APPLY] NVARCHAR(5) NULL DEFAULT '*'
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'MENUPROGRAM' AND COLUMN_NAME = 'SMS')
ALTER TABLE [MENUPROGRAM] ADD [SMS] NVARCHAR(5) NULL DEFAULT '*'
GO
-- 그룹별메뉴관리: the rights a group's PERMCODE holds, one character per row in U order (GUBUN1..4 name the right:
-- area, screen, action, detail). One row per character up to the last one the screens read, Substring(192, 1): the
-- character Substring(n, 1) is row U = n + 1, named after the screen that checks it; 예비 where no screen reads it.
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
INSERT INTO PERMCODE (GUBUN1, GUBUN2, GUBUN3, GUBUN4, [USE]) VALUES
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'저장', N'저장·인증초기화 버튼, 세대주변경 저장, 주 도구모음', '*'),
(N'보기', N'개인신상', N'등록', N'등록·가족등록 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'인쇄', N'인쇄 버튼', '*'),
(N'보기', N'개인신상', N'제적', N'교인<->제적 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'기부메모', N'기부메모 버튼', '*'),
(N'보기', N'개인신상', N'조회', N'구역 이력, 목장·부목장 버튼', '*'),
(N'개인신상', N'목장', N'수정', N'수정 버튼 (부목장도)', '*'),
(N'개인신상', N'목장', N'추가', N'추가 버튼 (부목장도)', '*'),
(N'개인신상', N'목장', N'삭제', N'삭제 버튼 (부목장도)', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'주소 이력, 주소 버튼', '*'),
(N'개인신상', N'주소', N'수정', N'수정 버튼', '*'),
(N'개인신상', N'주소', N'추가', N'추가 버튼', '*'),
(N'개인신상', N'주소', N'삭제', N'삭제 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'심방', N'심방등록', N'조회', N'심방 기록 탭 (일일사역보고서도)', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'검색결과', N'일괄수정', N'*일괄심방등록', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'교인구분 이력, 교인구분 버튼', '*'),
(N'개인신상', N'교인구분', N'수정', N'수정 버튼', '*'),
(N'개인신상', N'교인구분', N'추가', N'추가 버튼 (성도등급도)', '*'),
(N'개인신상', N'교인구분', N'삭제', N'삭제 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'관계 이력, 관계 버튼, 관계 조회', '*'),
(N'개인신상', N'관계', N'수정', N'수정 버튼', '*'),
(N'개인신상', N'관계', N'추가', N'추가 버튼', '*'),
(N'개인신상', N'관계', N'삭제', N'삭제 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'신급 버튼', '*'),
(N'개인신상', N'신급', N'수정', N'수정 버튼 (새문안신급도)', '*'),
(N'개인신상', N'신급', N'추가', N'추가 버튼 (새문안신급도)', '*'),
(N'개인신상', N'신급', N'삭제', N'삭제 버튼 (새문안신급도)', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'직분 이력, 직분 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'활동 이력, 활동 버튼', '*'),
(N'개인신상', N'개인활동입력', N'수정', N'수정 버튼', '*'),
(N'개인신상', N'개인활동입력', N'추가', N'추가 버튼', '*'),
(N'개인신상', N'개인활동입력', N'삭제', N'삭제 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'기도', N'기도검색', N'조회', N'조회 버튼; 개인신상 기도, 기도환자, 시상검색, 구제장학관리도', '*'),
(N'기도', N'기도검색', N'수정', N'수정 버튼 (기도환자, 시상검색, 구제장학관리도)', '*'),
(N'기도', N'기도검색', N'입력', N'입력 버튼 (기도환자, 시상검색, 구제장학관리도)', '*'),
(N'기도', N'기도검색', N'삭제', N'삭제 버튼 (기도환자, 시상검색, 구제장학관리도)', '*'),
(N'기도', N'기도검색', N'인쇄', N'인쇄 버튼 (시상검색, 구제장학관리도)', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'돌봄 이력, 돌봄 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'교육 이력, 교육 버튼', '*'),
(N'개인신상', N'개인교육이수자입력', N'수정', N'수정 버튼', '*'),
(N'개인신상', N'개인교육이수자입력', N'추가', N'추가 버튼', '*'),
(N'개인신상', N'개인교육이수자입력', N'삭제', N'삭제 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'메모 이력, 메모 버튼', '*'),
(N'개인신상', N'메모', N'수정', N'수정 버튼 (메모검색도)', '*'),
(N'개인신상', N'메모', N'추가', N'추가 버튼 (메모검색도)', '*'),
(N'개인신상', N'메모', N'삭제', N'삭제 버튼 (메모검색도)', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'기타 이력, 기타 버튼', '*'),
(N'개인신상', N'기타', N'수정', N'수정 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'교회학교 이력, 주일학교 버튼', '*'),
(N'개인신상', N'주일학교', N'수정', N'수정 버튼', '*'),
(N'개인신상', N'주일학교', N'추가', N'추가 버튼', '*'),
(N'개인신상', N'주일학교', N'삭제', N'삭제 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'청년부 버튼', '*'),
(N'개인신상', N'청년부', N'수정', N'수정 버튼', '*'),
(N'개인신상', N'청년부', N'추가', N'추가 버튼', '*'),
(N'개인신상', N'청년부', N'삭제', N'삭제 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'VIP 버튼 (태신자)', '*'),
(N'개인신상', N'태신자', N'수정', N'수정 버튼', '*'),
(N'개인신상', N'태신자', N'추가', N'추가 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'인도자 버튼', '*'),
(N'개인신상', N'인도자', N'수정', N'수정 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'사진', N'사진 가져오기 버튼', '*'),
(N'보기', N'개인신상', N'사진', N'사진 등록하기 버튼', '*'),
(N'보기', N'개인신상', N'사진', N'사진 삭제 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'은사 이력', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'교적메모', N'교적메모 입력', '*'),
(N'보기', N'개인신상', N'교적메모', N'특별사항 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'추가필드', N'자유1~자유12 항목', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'헌금횟수 이력', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'주일출결·모든출결 이력', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'변경내역 이력', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'검색결과', N'엑셀', N'엑셀로 출력', '*'),
(N'보기', N'검색결과', N'인쇄', N'교적부 인쇄양식 출력', '*'),
(N'보기', N'검색결과', N'형식설정', N'검색결과 형식설정', '*'),
(N'보기', N'검색결과', N'일괄수정', N'*구역·부구역 이동 (설정한 명칭)', '*'),
(N'보기', N'검색결과', N'일괄수정', N'*신상수정, *교인구분수정', '*'),
(N'보기', N'검색결과', N'일괄수정', N'*직분수정', '*'),
(N'보기', N'검색결과', N'일괄수정', N'*신급수정', '*'),
(N'보기', N'검색결과', N'일괄수정', N'*활동수정', '*'),
(N'보기', N'검색결과', N'일괄수정', N'*교회학교·청년부 이동 (설정한 명칭)', '*'),
(N'보기', N'검색결과', N'일괄수정', N'*교인<->제적', '*'),
(N'보기', N'검색결과', N'일괄수정', N'*개인교육이력추가', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'검색결과', N'일괄수정', N'*출결수정', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'검색결과', N'형식수정', N'추가', N'신규 버튼', '*'),
(N'검색결과', N'형식수정', N'수정', N'수정 버튼', '*'),
(N'검색결과', N'형식수정', N'삭제', N'삭제 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'검색결과', N'셀원이동', N'수정', N'이동 버튼 (부셀원이동도)', '*'),
(N'예비', N'', N'', N'', '*'),
(N'검색결과', N'신상수정', N'수정', N'수정 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'검색결과', N'신급수정', N'추가', N'추가 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'검색결과', N'활동수정', N'추가', N'추가 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'검색결과', N'학교추가', N'추가', N'추가 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'검색결과', N'개인교육이력추가', N'추가', N'추가 버튼', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'예비', N'', N'', N'', '*'),
(N'보기', N'개인신상', N'조회', N'접종여부 버튼', '*'),
(N'개인신상', N'백신', N'수정', N'수정 버튼', '*'),
(N'개인신상', N'백신', N'추가', N'추가 버튼', '*'),
(N'개인신상', N'백신', N'삭제', N'삭제 버튼; 검색결과 *백신접종추가', '*')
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
    [CHURCH] BIT NULL
)
GO
-- 직책 (JD): the positions a user or member holds (사용자관리, 직책별권한 read it as a code list: DEPTH 1 items, [USE] '*';
-- 항목정의 keeps it as a flat list with a colour per item, so a new item is DEPTH 1).
IF OBJECT_ID('JD') IS NULL
CREATE TABLE [JD] (
    [U] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [NAME] NVARCHAR(100) NULL,
    [NAME1] NVARCHAR(100) NULL,
    [ORD] INT NULL,
    [ORD1] INT NULL,
    [DEPTH] INT NULL DEFAULT 1,
    [USE] NVARCHAR(5) NULL,
    [COLUMNCOLOR] NVARCHAR(50) NULL
)
GO
IF NOT EXISTS (SELECT 1 FROM JD)
INSERT INTO JD (NAME, NAME1, ORD, ORD1, DEPTH, [USE])
SELECT N'교구장', '', 1, 0, 1, '*' UNION ALL
SELECT N'구역장', '', 2, 0, 1, '*' UNION ALL
SELECT N'권찰', '', 3, 0, 1, '*' UNION ALL
SELECT N'부장', '', 4, 0, 1, '*' UNION ALL
SELECT N'교사', '', 5, 0, 1, '*'
GO
-- 구역명칭정의 saves the district depth twice, as TRANGEDEPTH beside RANGEDEPTH.
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'RDNAMEDEF' AND COLUMN_NAME = 'TRANGEDEPTH')
ALTER TABLE [RDNAMEDEF] ADD [TRANGEDEPTH] INT NULL
GO
-- 구역코드정의 copies the year's code rows into GROUP1_BACKUP before it saves (INSERT ... SELECT without a column
-- list: the columns in this order, then the user and backup number).
IF OBJECT_ID('GROUP1_BACKUP') IS NULL
CREATE TABLE [GROUP1_BACKUP] (
    [ID] BIGINT NULL,
    [YEAR] INT NULL,
    [SEC1] BIGINT NULL,
    [SEC2] BIGINT NULL,
    [SEC3] BIGINT NULL,
    [SEC4] BIGINT NULL,
    [SEC5] BIGINT NULL,
    [ORD] INT NULL,
    [DEPTH] INT NULL,
    [HASCHILD] INT NULL,
    [SECTION] NVARCHAR(100) NULL,
    [SECTION1] NVARCHAR(100) NULL,
    [SECTION2] NVARCHAR(100) NULL,
    [SECTION3] NVARCHAR(100) NULL,
    [SECTION4] NVARCHAR(100) NULL,
    [SECTION5] NVARCHAR(100) NULL,
    [USERNAME] NVARCHAR(50) NULL,
    [BACKUPNO] INT NULL
)
GO
-- 전도회정의 (the mission-society rules, TblNm.ZUNDODEF = G_DEF): society and group names (G, G1) a member is placed in
-- by birth dates, ages, marriage and sex; its import numbers new rules itself (SET IDENTITY_INSERT ... ON).
IF OBJECT_ID('G_DEF') IS NULL
CREATE TABLE [G_DEF] (
    [U] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [G] NVARCHAR(100) NULL,
    [G1] NVARCHAR(100) NULL,
    [BIRTHYEAR1] NVARCHAR(10) NULL,
    [BIRTHYEAR2] NVARCHAR(10) NULL,
    [AGE1] INT NULL,
    [AGE2] INT NULL,
    [RELINLAW] NVARCHAR(50) NULL,
    [GENDER] NVARCHAR(10) NULL
)
GO
-- 스마트요람권한설정: what the church's smart-yoram app shows (one row, SmartYoramDef reads it, the screen updates it),
-- its menu (YORAMMENU) and its notices (YORAM_NOTICE).
IF OBJECT_ID('YORAMDEF') IS NULL
CREATE TABLE [YORAMDEF] (
    [TSTATENAME] NVARCHAR(50) NULL, [TSTATENAME1] NVARCHAR(50) NULL, [TSTATENAME2] NVARCHAR(50) NULL, [TSTATENAME3] NVARCHAR(50) NULL, [TSTATENAME4] NVARCHAR(50) NULL,
    [TADULTNAME] NVARCHAR(50) NULL, [TADULTNAME1] NVARCHAR(50) NULL, [TADULTNAME2] NVARCHAR(50) NULL, [TADULTNAME3] NVARCHAR(50) NULL, [TADULTNAME4] NVARCHAR(50) NULL,
    [TSTATE3NAME] NVARCHAR(50) NULL, [TSTATE3NAME1] NVARCHAR(50) NULL, [TSTATE3NAME2] NVARCHAR(50) NULL, [TSTATE3NAME3] NVARCHAR(50) NULL, [TSTATE3NAME4] NVARCHAR(50) NULL,
    [TNEWFAMILYNAME] NVARCHAR(50) NULL, [CVNAMECHK] INT NULL, [RVNAMECHK] INT NULL, [CORECHK] INT NULL,
    [ENV1] NVARCHAR(100) NULL, [ENV2] NVARCHAR(100) NULL, [ENV3] NVARCHAR(100) NULL, [ENV4] NVARCHAR(100) NULL,
    [SORTFORM1] NVARCHAR(10) NULL, [SORTFORM2] NVARCHAR(10) NULL, [SORTFORM3] NVARCHAR(10) NULL, [SORTFORM4] NVARCHAR(10) NULL,
    [SORTFORM5] NVARCHAR(10) NULL, [SORTFORM6] NVARCHAR(10) NULL, [SORTFORM7] NVARCHAR(10) NULL, [SORTFORM8] NVARCHAR(10) NULL,
    [VIEWP] NVARCHAR(21) NULL, [PICVIEW] NVARCHAR(1) NULL, [ADULTCHECK] NVARCHAR(1) NULL, [YOUTHCHECK] NVARCHAR(1) NULL, [SCHOOLCHECK] NVARCHAR(1) NULL,
    [ADULTWHERE] NVARCHAR(200) NULL, [YOUTHWHERE] NVARCHAR(200) NULL, [SCHOOLWHERE] NVARCHAR(200) NULL,
    [HOMEVIEW] NVARCHAR(1) NULL, [ALLWHERE] NVARCHAR(200) NULL, [CVNAMEVIEW] NVARCHAR(10) NULL, [PARTNERVIEW1] SMALLINT NULL
)
GO
IF NOT EXISTS (SELECT 1 FROM YORAMDEF)
INSERT INTO YORAMDEF (TSTATENAME, TADULTNAME, TNEWFAMILYNAME, CVNAMECHK, RVNAMECHK, CORECHK, SORTFORM1, VIEWP, PICVIEW, CVNAMEVIEW, PARTNERVIEW1)
VALUES (N'재적', N'장년', N'새가족', 1, 0, 0, 'N', '0000000000', 'N', 'CVNAME', 0)
GO
IF OBJECT_ID('YORAMMENU') IS NULL
CREATE TABLE [YORAMMENU] (
    [U] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [NAME] NVARCHAR(100) NULL,
    [POS] NVARCHAR(20) NULL,
    [ORD] INT NULL,
    [URL] NVARCHAR(500) NULL,
    [USE] NVARCHAR(5) NULL,
    [CONUSE] NVARCHAR(5) NULL,
    [YORAMWHERE] NVARCHAR(1000) NULL,
    [YORAMWHERE2] NVARCHAR(1000) NULL
)
GO
IF OBJECT_ID('YORAM_NOTICE') IS NULL
CREATE TABLE [YORAM_NOTICE] (
    [U] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TITLE] NVARCHAR(200) NULL,
    [CONTENT] NVARCHAR(MAX) NULL
)
GO
-- 직책별권한정의, part 구역: what the web/mobile program lets each grade (PROOF) and position (SRVNAME) do, '1' a right.
IF OBJECT_ID('PROOFSET_RANGE') IS NULL
CREATE TABLE [PROOFSET_RANGE] (
    [IDX] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PROOF] NVARCHAR(50) NULL,
    [SRVNAME] NVARCHAR(50) NULL,
    [MOBILE_RANGE_ALL] NVARCHAR(5) NULL,
    [MOBILE_RANGE_SEARCH] NVARCHAR(5) NULL,
    [MOBILE_RANGE_ATT] NVARCHAR(5) NULL,
    [MOBILE_RANGE_ATT_STATE] NVARCHAR(5) NULL,
    [MOBILE_RANGE_REPORT] NVARCHAR(5) NULL,
    [MOBILE_RANGE_PRAY] NVARCHAR(5) NULL,
    [MOBILE_RANGE_NOTICE] NVARCHAR(5) NULL,
    [MOBILE_RANGE_SMS] NVARCHAR(5) NULL,
    [MOBILE_RANGE_MESSAGE] NVARCHAR(5) NULL
)
GO
-- 직책별권한정의, part 청년: the youth department's rights per grade and position (read when the screen opens).
IF OBJECT_ID('PROOFSET_YTH') IS NULL
CREATE TABLE [PROOFSET_YTH] (
    [IDX] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PROOF] NVARCHAR(50) NULL, [SRVNAME] NVARCHAR(50) NULL,
    [YOUTH_SEARCH] NVARCHAR(5) NULL, [YOUTH_WRITE] NVARCHAR(5) NULL, [YOUTH_MODIFY] NVARCHAR(5) NULL, [YOUTH_DELETE] NVARCHAR(5) NULL,
    [YOUTH_ATT] NVARCHAR(5) NULL, [YOUTH_VISIT] NVARCHAR(5) NULL, [YOUTH_PRAY] NVARCHAR(5) NULL, [YOUTH_SPECIAL] NVARCHAR(5) NULL,
    [REPORT_RANGE] NVARCHAR(5) NULL, [SMS_USE] NVARCHAR(5) NULL, [PAPER_USE] NVARCHAR(5) NULL, [MANAGE_ETC] NVARCHAR(5) NULL,
    [MANAGE_CONF] NVARCHAR(5) NULL, [RESULT_PRINT] NVARCHAR(5) NULL, [MULTI_SEEK] NVARCHAR(5) NULL, [YOUTH_LWRITE] NVARCHAR(5) NULL,
    [YOUTH_LSEARCH] NVARCHAR(5) NULL, [MOBILE_YOUTH_ALL] NVARCHAR(5) NULL, [MOBILE_YOUTH_SEARCH] NVARCHAR(5) NULL,
    [MOBILE_YOUTH_WRITE] NVARCHAR(5) NULL, [MOBILE_YOUTH_ATT] NVARCHAR(5) NULL, [MOBILE_YOUTH_ATT_STATE] NVARCHAR(5) NULL,
    [MOBILE_YOUTH_BIRTH] NVARCHAR(5) NULL, [MOBILE_YOUTH_VISIT] NVARCHAR(5) NULL, [MOBILE_YOUTH_BU_REPORT] NVARCHAR(5) NULL,
    [MOBILE_YOUTH_BAN_REPORT] NVARCHAR(5) NULL, [MOBILE_YOUTH_PRAY] NVARCHAR(5) NULL, [MOBILE_YOUTH_SMS] NVARCHAR(5) NULL,
    [MOBILE_YOUTH_MESSAGE] NVARCHAR(5) NULL
)
GO
-- 교인정리팝업설정: the members (by number and name, or an age span and a birthday span) the program points out.
IF OBJECT_ID('DISPLAY_PERSON_POPUP') IS NULL
CREATE TABLE [DISPLAY_PERSON_POPUP] (
    [U] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ID] NVARCHAR(20) NULL,
    [NAME] NVARCHAR(100) NULL,
    [age1] NVARCHAR(10) NULL,
    [age2] NVARCHAR(10) NULL,
    [FROMDAY] NVARCHAR(20) NULL,
    [TODAY] NVARCHAR(20) NULL,
    [inserttime] DATETIME NULL DEFAULT GETDATE()
)
GO
-- 기부금기간설정: the span of each year's donation receipts, CUSE '*' when in use.
IF OBJECT_ID('GIBUGUM_DATE') IS NULL
CREATE TABLE [GIBUGUM_DATE] (
    [IDX] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CYEAR] NVARCHAR(4) NULL,
    [DATES] NVARCHAR(20) NULL,
    [DATEE] NVARCHAR(20) NULL,
    [CUSE] NVARCHAR(5) NULL
)
GO
-- 일괄코드적용: a completion record without an end day takes the end day of its course (EDUCATION, by the three names).
CREATE PROCEDURE [dbo].[usp_ededay_update]
AS
BEGIN
    UPDATE E SET E.EDEDAY = C.EDEDAY
    FROM E INNER JOIN EDUCATION C ON C.NAME = E.EDNAME AND ISNULL(C.NAME1, '') = ISNULL(E.EDNAME1, '') AND ISNULL(C.NAME2, '') = ISNULL(E.EDNAME2, '')
    WHERE ISNULL(E.EDEDAY, '') = '' AND ISNULL(C.EDEDAY, '') <> ''
END
GO
-- 임시 (a user's scratch list of members): one row a member a user.
IF OBJECT_ID('P_TMP') IS NULL
CREATE TABLE [P_TMP] (
    [U] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [USERID] NVARCHAR(50) NULL, [ID] INT NULL, [NAME] NVARCHAR(100) NULL, [CVNAME] NVARCHAR(100) NULL, [CVNAME1] NVARCHAR(100) NULL,
    [RANGE] NVARCHAR(100) NULL, [RANGE1] NVARCHAR(100) NULL, [RANGE2] NVARCHAR(100) NULL
)
GO
-- 활동입력, 개인활동입력, 사용자관리: the key and time of each deleted group row (G).
IF OBJECT_ID('GDELETE') IS NULL
CREATE TABLE [GDELETE] (
    [U] INT NULL,
    [UPDATEDATE] DATETIME NULL
)
GO
-- 부셀원이동: the cell moves of a member (PRANGE2CONV), RVNAMENO the role the member had.
IF OBJECT_ID('PRANGE2CONV') IS NULL
CREATE TABLE [PRANGE2CONV] (
    [U] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ID] INT NULL, [RANGE] NVARCHAR(100) NULL, [RANGE1] NVARCHAR(100) NULL, [RANGE2] NVARCHAR(100) NULL,
    [CELLATT] NVARCHAR(100) NULL, [RVNAME] NVARCHAR(100) NULL, [RVNAMENO] NVARCHAR(100) NULL, [RANGE2CONVDAY] NVARCHAR(20) NULL
)
GO
-- 사역 (청년부 / 모교구 birthday lists): the members of the youth department and of the church school.
CREATE VIEW [VIEW_YOUTH] AS SELECT * FROM P WHERE ISNULL(YOUTH, '') <> ''
GO
CREATE VIEW [VIEW_STUDENT] AS SELECT * FROM P WHERE ISNULL(GNAME, '') <> ''
GO
-- 디비컨트롤 (the developer's data conversion) reads the old parish list RD1, the old cell list CELL1 and the youth
-- list SAMPLEYOUTH; 교구원편성일괄처리 builds RD1 (the cells of a year RYEAR, their leaders and members) from GROUP1.
IF OBJECT_ID('RD1') IS NULL
CREATE TABLE [RD1] (
    [U] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ID] BIGINT NULL, [RYEAR] NVARCHAR(4) NULL, [NAME] NVARCHAR(100) NULL, [NAME1] NVARCHAR(100) NULL, [NAME2] NVARCHAR(100) NULL,
    [RANGECODE] NVARCHAR(50) NULL, [ORD] INT NULL, [ORD1] INT NULL, [TORD] INT NULL, [DEPTH] INT NULL, [USE] NVARCHAR(5) NULL,
    [RANGEBOSS] NVARCHAR(200) NULL, [RANGEBOSS1] NVARCHAR(200) NULL, [RANGEBOSS2] NVARCHAR(200) NULL, [MEMBER] NVARCHAR(4000) NULL
)
GO
IF OBJECT_ID('CELL1') IS NULL
CREATE TABLE [CELL1] (
    [U] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RANGE] NVARCHAR(100) NULL, [RANGE1] NVARCHAR(100) NULL, [RANGE2] NVARCHAR(100) NULL, [RANGE2CODE] NVARCHAR(50) NULL
)
GO
IF OBJECT_ID('SAMPLEYOUTH') IS NULL
CREATE TABLE [SAMPLEYOUTH] (
    [이름] NVARCHAR(100) NULL, [성별] NVARCHAR(10) NULL, [양음] NVARCHAR(10) NULL, [생년월일] NVARCHAR(20) NULL,
    [핸드폰] NVARCHAR(50) NULL, [이메일] NVARCHAR(200) NULL, [주소] NVARCHAR(400) NULL,
    [부서1] NVARCHAR(100) NULL, [부서2] NVARCHAR(100) NULL, [부서3] NVARCHAR(100) NULL, [비고] NVARCHAR(400) NULL
)
GO
-- 개발자관리화면: the characters it builds a name from.
IF OBJECT_ID('MOONJALIST') IS NULL
CREATE TABLE [MOONJALIST] (
    [U] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MOONJA] NVARCHAR(10) NULL
)
GO
-- 설치암호변경: the members' (성도) password, compared and replaced there.
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'DEFNAME' AND COLUMN_NAME = 'SAINTPWD')
ALTER TABLE [DEFNAME] ADD [SAINTPWD] NVARCHAR(100) NULL
GO
-- 내선번호설정 (the SK Broadband phone window): the church's extensions, each with its user and outside number.
IF OBJECT_ID('VOIP_USER') IS NULL
CREATE TABLE [VOIP_USER] (
    [U] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserPlace] NVARCHAR(100) NULL,
    [UserName] NVARCHAR(100) NULL,
    [UserCVName] NVARCHAR(100) NULL,
    [ExtensionNumber] NVARCHAR(20) NULL,
    [CallNumber] NVARCHAR(20) NULL,
    [ETC] NVARCHAR(200) NULL
)
GO
