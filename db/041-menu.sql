-- Menu rows of 041_MSClient: the 会员管理 module and its screens (each list no other screen opens, the member and
-- owner-document searches), for role ADMIN. 013's 写卡器设置 (db/013-menu.sql) sits under it too.
USE TORLALIO;

INSERT INTO [SAFunction] ([FunctionId], [ParentFunctionId], [FunctionName], [FunctionType]) VALUES
  ('MS', NULL, '会员管理', NULL),
  ('MS-PROVINCE', 'MS', '省列表', 'MS.Client.Grid.frmGMProvinceGrid, MS.Client'),
  ('MS-CITY', 'MS', '市县列表', 'MS.Client.Grid.frmGMCityGrid, MS.Client'),
  ('MS-DISTRICT', 'MS', '乡镇街道列表', 'MS.Client.Grid.frmGMDistrictGrid, MS.Client'),
  ('MS-MEMBER', 'MS', '俱乐部会员列表', 'MS.Client.Grid.frmMSMemberShipGrid, MS.Client'),
  ('MS-CONSUME', 'MS', '消费记录列表', 'MS.Client.Grid.frmMSConsumeGrid, MS.Client'),
  ('MS-DUES', 'MS', '会费记录列表', 'MS.Client.Grid.frmMSDuesGrid, MS.Client'),
  ('MS-USERDOC', 'MS', '用户档案_会员备份列表', 'MS.Client.Grid.frmMSUserDocumentGrid, MS.Client'),
  ('MS-SYNCLOG', 'MS', '同步记录列表', 'MS.Client.Grid.frmMSSyncLogGrid, MS.Client'),
  ('MS-MEMBER-SEARCH', 'MS', '会员用户查询', 'MS.Client.MemberShip.frmMemberShipDialog, MS.Client'),
  ('MS-USERDOC-SEARCH', 'MS', '摩托车用户档案查询', 'MS.Client.MemberShip.frmUserDocumentDialog, MS.Client');
INSERT INTO [SARoleFunction] ([RoleCode], [FunctionId]) VALUES
  ('ADMIN', 'MS'), ('ADMIN', 'MS-PROVINCE'), ('ADMIN', 'MS-CITY'), ('ADMIN', 'MS-DISTRICT'), ('ADMIN', 'MS-MEMBER'),
  ('ADMIN', 'MS-CONSUME'), ('ADMIN', 'MS-DUES'), ('ADMIN', 'MS-USERDOC'), ('ADMIN', 'MS-SYNCLOG'),
  ('ADMIN', 'MS-MEMBER-SEARCH'), ('ADMIN', 'MS-USERDOC-SEARCH');
