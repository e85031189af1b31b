-- Menu row of 013_CALNEROClient: the card-reader settings screen, under 会员管理 (MS, db/041-menu.sql), whose member
-- screens share its rights (form ID 0D299546-...) and use its reader, for role ADMIN.
USE TORLALIO;

-- db/sa-seed.sql makes this table too; db.sh loads this file before it.
CREATE TABLE IF NOT EXISTS [SARoleFunction] (
  [RoleCode] VARCHAR(30) NOT NULL,
  [FunctionId] VARCHAR(50) NOT NULL,
  PRIMARY KEY ([RoleCode],[FunctionId])
);

INSERT INTO [SAFunction] ([FunctionId], [ParentFunctionId], [FunctionName], [FunctionType]) VALUES
  ('SYS-ICDRIVER', 'MS', '写卡器设置', 'CALNERO.Client.frmICDriverConfig, CALNERO.Client');
INSERT INTO [SARoleFunction] ([RoleCode], [FunctionId]) VALUES ('ADMIN', 'SYS-ICDRIVER');
