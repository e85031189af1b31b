-- Menu rows of 007_SYSATIXClient: 系统管理 (SYS, db/sa-seed.sql) -> 基础资料, one row per list, explorer and editor screen
-- that no other screen opens (the newer of two versions), for role ADMIN. Captions are the screens' own.
USE TORLALIO;

-- db/sa-seed.sql makes this table too; db.sh loads this file before it.
CREATE TABLE IF NOT EXISTS [SARoleFunction] (
  [RoleCode] VARCHAR(30) NOT NULL,
  [FunctionId] VARCHAR(50) NOT NULL,
  PRIMARY KEY ([RoleCode],[FunctionId])
);

INSERT INTO [SAFunction] ([FunctionId], [ParentFunctionId], [FunctionName], [FunctionType]) VALUES
  ('SYS-BASE', 'SYS', '基础资料', NULL),
  ('SYS-BASE-OG', 'SYS-BASE', '组织机构', NULL),
  ('SYS-BASE-GM', 'SYS-BASE', '行政区域', NULL),
  ('SYS-BASE-MT', 'SYS-BASE', '车型资料', NULL),
  ('SYS-BASE-CD', 'SYS-BASE', '代码资料', NULL),
  ('SYS-BASE-WH', 'SYS-BASE', '仓库资料', NULL),
  ('SYS-007-COMPANYTREE', 'SYS-BASE-OG', '分销商资料', 'SYSATIX.Client.frmCompanyExploreNew, SYSATIX.Client'),
  ('SYS-007-COMPANYLIST', 'SYS-BASE-OG', '客户资料列表', 'SYSATIX.Client.frmOGCompanyGrid, SYSATIX.Client'),
  ('SYS-007-COMPANYSALE', 'SYS-BASE-OG', '客户资料列表', 'SYSATIX.Client.frmOGCompanySaleList, SYSATIX.Client'),
  ('SYS-007-COMPANYSERVICE', 'SYS-BASE-OG', '客户资料列表', 'SYSATIX.Client.frmOGCompanyServiceList, SYSATIX.Client'),
  ('SYS-007-QUICKCOMPANY', 'SYS-BASE-OG', '乡镇网点快速建档', 'SYSATIX.Client.frmQuickCompanyBuild, SYSATIX.Client'),
  ('SYS-007-ORGVIEW', 'SYS-BASE-OG', '组织结构视图', 'SYSATIX.Client.frmOrgView, SYSATIX.Client'),
  ('SYS-007-ORGTYPE', 'SYS-BASE-OG', '客户类型列表', 'SYSATIX.Client.frmOGOrganizationTypeGrid, SYSATIX.Client'),
  ('SYS-007-XWMAP', 'SYS-BASE-OG', 'XW公司代码->系统代码维护', 'SYSATIX.Client.frmXWCompanyMaps, SYSATIX.Client'),
  ('SYS-007-ACCOUNTINFO', 'SYS-BASE-OG', '经销商财务信息列表', 'SYSATIX.Client.Grid.frmOGCompanyAccountInfoGrid, SYSATIX.Client'),
  ('SYS-007-CONTACTINFO', 'SYS-BASE-OG', '经销商联系信息列表', 'SYSATIX.Client.Grid.frmOGCompanyContactInfoGrid, SYSATIX.Client'),
  ('SYS-007-CORPORATEINFO', 'SYS-BASE-OG', '经销商法人信息列表', 'SYSATIX.Client.Grid.frmOGCompanyCorporateInfoGrid, SYSATIX.Client'),
  ('SYS-007-OFFICE', 'SYS-BASE-OG', '机构网点列表', 'SYSATIX.Client.Grid.frmOGOfficeGrid, SYSATIX.Client'),
  ('SYS-007-EMPLOYEES', 'SYS-BASE-OG', '员工信息列表', 'SYSATIX.Client.Grid.frmOGEmployeesGrid, SYSATIX.Client'),
  ('SYS-007-SAUSER', 'SYS-BASE-OG', '系统用户列表', 'SYSATIX.Client.Grid.frmSAUserGrid, SYSATIX.Client'),
  ('SYS-007-PROVINCE', 'SYS-BASE-GM', '省行政区域浏览', 'SYSATIX.Client.frmJiangXiExplorer, SYSATIX.Client'),
  ('SYS-007-CHINA', 'SYS-BASE-GM', '中国行政区浏览', 'SYSATIX.Client.frmChinaExplorer, SYSATIX.Client'),
  ('SYS-007-PRODUCT', 'SYS-BASE-MT', '摩托车产品信息', 'SYSATIX.Client.frmProductExplore, SYSATIX.Client'),
  ('SYS-007-MODELS', 'SYS-BASE-MT', '摩托车型信息', 'SYSATIX.Client.frmModelsExpolre, SYSATIX.Client'),
  ('SYS-007-GROUP', 'SYS-BASE-MT', '车型分组自定义', 'SYSATIX.Client.frmTorlalioGroupExplore, SYSATIX.Client'),
  ('SYS-007-CLASS', 'SYS-BASE-MT', '摩托车款式', 'SYSATIX.Client.frmMTTorlalioClassEditor, SYSATIX.Client'),
  ('SYS-007-BRANDLIST', 'SYS-BASE-MT', '摩托车品牌列表', 'SYSATIX.Client.frmMTTorlalioBrandGrid, SYSATIX.Client'),
  ('SYS-007-SERIESLIST', 'SYS-BASE-MT', '摩托车系列列表', 'SYSATIX.Client.Grid.frmMTTorlalioSeriesGrid, SYSATIX.Client'),
  ('SYS-007-CATEGORYLIST', 'SYS-BASE-MT', '摩托车类别列表', 'SYSATIX.Client.Grid.frmMTTorlalioCategoryGrid, SYSATIX.Client'),
  ('SYS-007-MODELSLIST', 'SYS-BASE-MT', '摩托 车车型列表', 'SYSATIX.Client.Grid.frmMTTorlalioModelsGrid, SYSATIX.Client'),
  ('SYS-007-PRODUCTLIST', 'SYS-BASE-MT', '摩托车产品列表', 'SYSATIX.Client.Grid.frmMTTorlalioProductGrid, SYSATIX.Client'),
  ('SYS-007-COLORLIST', 'SYS-BASE-MT', '摩托车颜色列表', 'SYSATIX.Client.Grid.frmMTTorlalioColorGrid, SYSATIX.Client'),
  ('SYS-007-MASTERLIST', 'SYS-BASE-MT', '摩托车档案列表', 'SYSATIX.Client.Grid.frmMTTorlalioMasterGrid, SYSATIX.Client'),
  ('SYS-007-PARTLIST', 'SYS-BASE-MT', '配件列表', 'SYSATIX.Client.Grid.frmMTPartGrid, SYSATIX.Client'),
  ('SYS-007-PARTPRICELIST', 'SYS-BASE-MT', '配件价格表列表', 'SYSATIX.Client.Grid.frmMTPartPriceGrid, SYSATIX.Client'),
  ('SYS-007-ABCTYPE', 'SYS-BASE-CD', 'ABC分类列表', 'SYSATIX.Client.Grid.frmCDABCTypeViewGrid, SYSATIX.Client'),
  ('SYS-007-DICTTYPE', 'SYS-BASE-CD', '代码类型定义列表', 'SYSATIX.Client.Grid.frmCDDictionaryTypeGrid, SYSATIX.Client'),
  ('SYS-007-WAREHOUSE', 'SYS-BASE-WH', '仓库资料列表', 'SYSATIX.Client.Grid.frmWHWarehouseGrid, SYSATIX.Client'),
  ('SYS-007-SLOTS', 'SYS-BASE-WH', '仓库库位列表', 'SYSATIX.Client.Grid.frmWHSlotsGrid, SYSATIX.Client');

INSERT INTO [SARoleFunction] ([RoleCode], [FunctionId])
  SELECT 'ADMIN', [FunctionId] FROM [SAFunction] WHERE [FunctionId] LIKE 'SYS-BASE%' OR [FunctionId] LIKE 'SYS-007-%';
