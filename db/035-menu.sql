-- Menu rows of 035_SOLBENOClient (进销存), for role ADMIN: one row per list or screen that no other screen opens.
-- The document lists open their new-document screens (frmView -> frmSelected -> header dialog -> submit) and their
-- editors through MDIForm.ShowForm/ShowFormEx. Where a screen hands its own function id to a check against the
-- user's functions (DataSecurity.FunctionList), the row carries that id: the charge lists' AuthorizeID4New (their
-- register's save and import) and the workflow steps' SOLBENOFlow.FunctionID (db/035-flow.sql).
USE TORLALIO;

-- db/sa-seed.sql makes this table too; db.sh loads this file before it.
CREATE TABLE IF NOT EXISTS [SARoleFunction] (
  [RoleCode] VARCHAR(30) NOT NULL,
  [FunctionId] VARCHAR(50) NOT NULL,
  PRIMARY KEY ([RoleCode],[FunctionId])
);

INSERT INTO [SAFunction] ([FunctionId], [ParentFunctionId], [FunctionName], [FunctionType]) VALUES
  ('SOLBENO', NULL, '进销存', NULL),
  ('SOLBENO-PRODUCT', 'SOLBENO', '服务物资', 'SOLBENO.Client.Basice.frmProductList, SOLBENO.Client'),
  ('SOLBENO-PRICE', 'SOLBENO', '当前价格', 'SOLBENO.Client.Price.frmPriceList, SOLBENO.Client'),
  ('SOLBENO-LIST-STRATEGY', 'SOLBENO', '价格策略', 'SOLBENO.Client.Price.frmListPricingStrategy, SOLBENO.Client'),
  ('SOLBENO-BIZ-STRATEGY', 'SOLBENO', '商务价格策略', 'SOLBENO.Client.Price.frmBizPricingStrategy, SOLBENO.Client'),
  ('SOLBENO-PURCHASE', 'SOLBENO', '采购单查询', 'SOLBENO.Client.Purchases.frmPurchaserList, SOLBENO.Client'),
  ('SOLBENO-APPROVAL', 'SOLBENO', '采购审批', 'SOLBENO.Client.FZ.frmProcurementApproval, SOLBENO.Client'),
  ('SOLBENO-SALES', 'SOLBENO', '出库单查询', 'SOLBENO.Client.Sales.frmSalesrList, SOLBENO.Client'),
  ('SOLBENO-REPOSITION', 'SOLBENO', '调拨单查询', 'SOLBENO.Client.Reposition.frmRepositionList, SOLBENO.Client'),
  ('SOLBENO-DETAILS', 'SOLBENO', '明细查询', 'SOLBENO.Client.Basice.frmDetails, SOLBENO.Client'),
  ('4E485FE4-5DB8-4376-8EE2-ADB254071B57', 'SOLBENO', '应收款查询', 'SOLBENO.Client.RP.frmChargesList, SOLBENO.Client'),
  ('0309B820-B307-44EC-AA6D-32ACECCBAE5B', 'SOLBENO', '应收账款', 'SOLBENO.Client.RP.Collection.frmReceivablesList, SOLBENO.Client'),
  ('SOLBENO-COLLECTION', 'SOLBENO', '实收款查询', 'SOLBENO.Client.RP.frmCollectionList, SOLBENO.Client'),
  ('215E72D5-2E35-4810-94EC-8F463AB863EE', 'SOLBENO', '已付款查询', 'SOLBENO.Client.RP.Payment.frmPaymentList, SOLBENO.Client'),
  ('SOLBENO-TRANS', 'SOLBENO', '借贷方式', 'SOLBENO.Client.Basice.frmTransCode, SOLBENO.Client'),
  ('SOLBENO-OPENING', 'SOLBENO', '期初入库向导', 'SOLBENO.Client.Stocks.frmOpeningEntry, SOLBENO.Client'),
  -- the document editor's tabs (frmEditer F4Receivables, F4Received, F4Payables, F4Payment, F4Attachment, F4Packet)
  ('SOLBENO-RIGHTS', 'SOLBENO', '单据权限', NULL),
  ('D48B6679-72DB-408F-BF99-14B4709A3345', 'SOLBENO-RIGHTS', '应收费用', NULL),
  ('47F7D091-4C95-4028-B9C2-617415CBC5E6', 'SOLBENO-RIGHTS', '已收款项', NULL),
  ('1F56FA35-C45B-4AB5-B354-1EDF81E7F529', 'SOLBENO-RIGHTS', '应付费用', NULL),
  ('C60F0578-260E-4A48-BA60-21D6F2927469', 'SOLBENO-RIGHTS', '已付款项', NULL),
  ('276B5925-835E-4BE0-AF09-27AC88F86984', 'SOLBENO-RIGHTS', '单据附件', NULL),
  ('9C8990D9-814F-4EB2-9444-9685CAE6F044', 'SOLBENO-RIGHTS', '装箱单', NULL);

INSERT INTO [SARoleFunction] ([RoleCode], [FunctionId])
  SELECT 'ADMIN', [FunctionId] FROM [SAFunction] WHERE [FunctionId] = 'SOLBENO' OR [ParentFunctionId] IN ('SOLBENO', 'SOLBENO-RIGHTS');
