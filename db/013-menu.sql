-- Menu row of 013_CALNEROClient: the card-reader settings screen, under 系统管理 (SYS, db/sa-seed.sql), for role ADMIN.
USE TORLALIO;

-- db/sa-seed.sql makes this table too; db.sh loads this file before it.
CREATE TABLE IF NOT EXISTS [SARoleFunction] (
  [RoleCode] VARCHAR(30) NOT NULL,
  [FunctionId] VARCHAR(50) NOT NULL,
  PRIMARY KEY ([RoleCode],[FunctionId])
);

INSERT INTO [SAFunction] ([FunctionId], [ParentFunctionId], [FunctionName], [FunctionType]) VALUES
  ('SYS-ICDRIVER', 'SYS', '写卡器设置', 'CALNERO.Client.frmICDriverConfig, CALNERO.Client');
INSERT INTO [SARoleFunction] ([RoleCode], [FunctionId]) VALUES ('ADMIN', 'SYS-ICDRIVER');
