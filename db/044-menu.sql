-- Menu rows of 044_PTClient (配件管理) and 025_EVDEVIAClient (财务 → 收支款单登记, which no screen opens), for role ADMIN.
-- The outbound file exporter opens from the retail ticket editor (导出检货文件); the editors and dialogs open from their lists.
USE TORLALIO;

-- db/sa-seed.sql makes this table too; db.sh loads this file before it.
CREATE TABLE IF NOT EXISTS [SARoleFunction] (
  [RoleCode] VARCHAR(30) NOT NULL,
  [FunctionId] VARCHAR(50) NOT NULL,
  PRIMARY KEY ([RoleCode],[FunctionId])
);

INSERT INTO [SAFunction] ([FunctionId], [ParentFunctionId], [FunctionName], [FunctionType]) VALUES
  ('PT', NULL, '配件管理', NULL),
  ('PT-RETURNED', 'PT', '本公司的退货查询', 'PT.Client.Inventory.frmReturnedPurchaseList, PT.Client'),
  ('PT-RETURNED-APPROVAL', 'PT', '退货审批查询', 'PT.Client.Inventory.frmReturnedPurchaseList4Approval, PT.Client'),
  ('PT-RETAIL', 'PT', '零售单查询', 'PT.Client.Sale.frmPTRetailTradeBookingList, PT.Client'),
  ('PT-OUTBOUND-IMPORT', 'PT', '出库检货数据导入', 'PT.Client.Inventory.frmOutboundOrderImportor, PT.Client'),
  ('PT-ENTRY-IMPORT', 'PT', '入库数据导入', 'PT.Client.Entry.frmWarehouseEntryScanResultImportor, PT.Client'),
  ('PT-STOCKTAKE-IMPORT', 'PT', '盘点结果导入', 'PT.Client.StockTake.frmStocktakeScanResultImport, PT.Client'),
  ('FN', NULL, '财务', NULL),
  ('FN-CHARGE', 'FN', '收支款单登记', 'EVDEVIA.Client.frmFNChargeItem, EVDEVIA.Client');
INSERT INTO [SARoleFunction] ([RoleCode], [FunctionId]) VALUES
  ('ADMIN', 'PT'), ('ADMIN', 'PT-RETURNED'), ('ADMIN', 'PT-RETURNED-APPROVAL'), ('ADMIN', 'PT-RETAIL'),
  ('ADMIN', 'PT-OUTBOUND-IMPORT'), ('ADMIN', 'PT-ENTRY-IMPORT'), ('ADMIN', 'PT-STOCKTAKE-IMPORT'),
  ('ADMIN', 'FN'), ('ADMIN', 'FN-CHARGE');
