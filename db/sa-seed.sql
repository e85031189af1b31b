-- Sign-in and menu (SA): the roles that grant functions to users, the view of a user's functions that
-- SA.Entity.SAUserFunctionView reads, and the data the start needs: one company, one office (warehouse),
-- one user (admin / allatro; the password as G2.Protection.DataProtection.EncryptX stores it) and the menu rows.
-- Each client part adds the SAFunction and SARoleFunction rows of its screens when it comes in.
USE TORLALIO;

CREATE TABLE IF NOT EXISTS [SARole] (
  [RoleCode] VARCHAR(30) NOT NULL,
  [RoleName] VARCHAR(100) NULL,
  PRIMARY KEY ([RoleCode])
);
CREATE TABLE IF NOT EXISTS [SAUserRole] (
  [UserCode] VARCHAR(30) NOT NULL,
  [RoleCode] VARCHAR(30) NOT NULL,
  PRIMARY KEY ([UserCode],[RoleCode])
);
CREATE TABLE IF NOT EXISTS [SARoleFunction] (
  [RoleCode] VARCHAR(30) NOT NULL,
  [FunctionId] VARCHAR(50) NOT NULL,
  PRIMARY KEY ([RoleCode],[FunctionId])
);

DROP TABLE IF EXISTS [SAUserFunctionView];
CREATE OR REPLACE VIEW [SAUserFunctionView] AS
  SELECT DISTINCT ur.[UserCode], f.[FunctionId], f.[ParentFunctionId], f.[FunctionName], f.[FunctionType]
  FROM [SAUserRole] ur
  JOIN [SARoleFunction] rf ON rf.[RoleCode] = ur.[RoleCode]
  JOIN [SAFunction] f ON f.[FunctionId] = rf.[FunctionId];

INSERT INTO [GMArea] ([Area], [Province]) VALUES ('NC', '江西省');
INSERT INTO [OGCompany] ([CompanyCode], [ShortName], [CompanyName], [Province], [Area], [City], [DefaultWarehouse], [IsActivity], [SalesManager])
  VALUES ('C0001', '总部', '托拉里奥总部', '江西省', 'NC', '南昌市', 'W0001', 1, 'admin');
INSERT INTO [WHWarehouse] ([WarehouseCode], [Company], [ShortName], [OUID]) VALUES ('W0001', 'C0001', '总部仓库', 'W0001');
INSERT INTO [SAUser] ([UserCode], [Name], [UserPassword], [CompanyCode], [OfficeCode], [EmployeeID],
                      [AccountExpiredDate], [PasswordExpiredDate], [PreviousResetDate], [DataRangeType])
  VALUES ('admin', '系统管理员', 'r3A6jR/8CCfb/6ls0u5x0A==', 'C0001', 'W0001', 'E0001',
          '2099-12-31', '2099-12-31', '2026-01-01', 'SALE_ALL');

INSERT INTO [SARole] ([RoleCode], [RoleName]) VALUES ('ADMIN', '系统管理员');
INSERT INTO [SAUserRole] ([UserCode], [RoleCode]) VALUES ('admin', 'ADMIN');

INSERT INTO [SAFunction] ([FunctionId], [ParentFunctionId], [FunctionName], [FunctionType]) VALUES
  ('SYS', NULL, '系统管理', NULL);
INSERT INTO [SARoleFunction] ([RoleCode], [FunctionId]) VALUES ('ADMIN', 'SYS');
