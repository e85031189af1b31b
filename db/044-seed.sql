-- Seed of 044_PTClient and 025: the parts warehouses of the head office C0001 (db/sa-seed.sql) and of its dealer C0002,
-- a parts maker V0001 (vendor of the warehouse entry), slots, parts with stock, an audited outbound order to C0002
-- (for the pick file import), a retail ticket, a pending warehouse entry (for the check file import), the payment
-- terms of the charge entry, and the dealer's user dealer / allatro (the password as admin's), who returns parts to C0001.
USE TORLALIO;

INSERT INTO [OGCompany] ([CompanyCode], [ShortName], [CompanyName], [ParentCompany], [Province], [Area], [City], [DefaultWarehouse], [IsActivity]) VALUES
  ('C0002', '南昌经销商', '南昌配件经销商', 'C0001', '江西省', 'NC', '南昌市', 'W0002', 1),
  ('V0001', '配件厂', '重庆配件厂', NULL, '重庆市', 'NC', '重庆市', NULL, 1);
INSERT INTO [WHWarehouse] ([WarehouseCode], [Company], [ShortName], [OUID]) VALUES ('W0002', 'C0002', '经销商仓库', 'W0002');
INSERT INTO [SAUser] ([UserCode], [Name], [UserPassword], [CompanyCode], [OfficeCode], [EmployeeID],
                      [AccountExpiredDate], [PasswordExpiredDate], [PreviousResetDate], [DataRangeType])
  VALUES ('dealer', '经销商配件员', 'r3A6jR/8CCfb/6ls0u5x0A==', 'C0002', 'W0002', 'E0002',
          '2099-12-31', '2099-12-31', '2026-01-01', 'SALE_ALL');
-- db/sa-seed.sql makes this table too; db.sh loads this file before it.
CREATE TABLE IF NOT EXISTS [SAUserRole] (
  [UserCode] VARCHAR(30) NOT NULL,
  [RoleCode] VARCHAR(30) NOT NULL,
  PRIMARY KEY ([UserCode],[RoleCode])
);
INSERT INTO [SAUserRole] ([UserCode], [RoleCode]) VALUES ('dealer', 'ADMIN');

INSERT INTO [PTWarehouse] ([WarehouseCode], [WarehouseName], [CompanyCode], [MainWarehouse], [WarehouseType], [IsVisibleForOutside]) VALUES
  ('PT01', '总部配件库', 'C0001', NULL, 'Normal', 1),
  ('PT02', '经销商配件库', 'C0002', NULL, 'Normal', 1);
INSERT INTO [PTSlots] ([WarehouseCode], [Slot], [SlotLevel], [SlotType], [AllowStore], [ControlCompany]) VALUES
  ('PT01', 'A-01-01', '1', '货架', 1, 'C0001'), ('PT01', 'A-01-02', '1', '货架', 1, 'C0001'),
  ('PT01', 'A-02-01', '1', '货架', 1, 'C0001'), ('PT02', 'B-01-01', '1', '货架', 1, 'C0002'),
  ('PT02', 'B-01-02', '1', '货架', 1, 'C0002');
INSERT INTO [PTPartDefine] ([PartNo], [PartName], [Unit], [TorlalioSpec], [IsEnable], [ControlCompany]) VALUES
  ('P1001', '刹车片', '套', 'CG125', 1, 'C0001'),
  ('P1002', '机油滤清器', '个', 'CG125', 1, 'C0001'),
  ('P1003', '火花塞', '个', 'D8TC', 1, 'C0001');
INSERT INTO [PTInventory] ([InventoryID], [ControlCompany], [WarehouseCode], [PartNo], [PartName], [Unit], [BatchNo], [Slot], [EntryDate],
                           [EntryQuantity], [StoreQuantity], [TradingStockQuantity], [PurchasePrice], [TradePrice], [RetailPrice]) VALUES
  (1, 'C0001', 'PT01', 'P1001', '刹车片', '套', 'B2601', 'A-01-01', '2026-01-05', 20, 20, 17, 35, 42, 50),
  (2, 'C0001', 'PT01', 'P1002', '机油滤清器', '个', 'B2601', 'A-01-02', '2026-01-05', 30, 30, 28, 12, 15, 20),
  (3, 'C0001', 'PT01', 'P1003', '火花塞', '个', 'B2601', 'A-02-01', '2026-01-05', 50, 50, 50, 5, 6, 8),
  (4, 'C0002', 'PT02', 'P1001', '刹车片', '套', 'B2602', 'B-01-01', '2026-01-10', 10, 10, 10, 42, 45, 50),
  (5, 'C0002', 'PT02', 'P1002', '机油滤清器', '个', 'B2602', 'B-01-02', '2026-01-10', 8, 8, 8, 15, 18, 20);

-- OB2601: an audited sale to the dealer, its stock allocated (trading stock of rows 1 and 2 reserved)
INSERT INTO [PTOutboundOrder] ([OutboundOrderNo], [OutboundType], [TicketType], [Status], [Vendor], [VendorName], [PickupWarehouse],
                               [PickupWarehouseName], [Customer], [CustomerName], [DeliveryWarehouse], [DeliveryWarehouseName],
                               [BookingDate], [OutboundQuantity], [OutboundAmount]) VALUES
  ('OB2601', 'Normal', 'Normal', 'APPROVAL', 'C0001', '托拉里奥总部', 'PT01', '总部配件库', 'C0002', '南昌配件经销商', 'PT02', '经销商配件库',
   '2026-02-01', 5, 166);
INSERT INTO [PTOutboundOrderDetails] ([OutboundOrderDetailID], [OutboundOrderNo], [PartNo], [PartName], [Unit], [BookingQuantity],
                                      [PurchaseQuantity], [ActualContentedQuantity], [PurchasePrice], [Total]) VALUES
  ('OB2601-1', 'OB2601', 'P1001', '刹车片', '套', 3, 3, 3, 42, 126),
  ('OB2601-2', 'OB2601', 'P1002', '机油滤清器', '个', 2, 2, 2, 15, 30);
INSERT INTO [PTInventoryOutboundOrderDetails] ([InventoryOutboundOrderDetailID], [OutboundOrderDetailID], [OutboundOrderNo], [InventoryID],
                                               [BatchNo], [PartNo], [PartName], [Unit], [Slot], [PickupWarehouseCode], [IssueQuantity],
                                               [ActualQuantity], [PurchasePrice], [SalePrice], [Total]) VALUES
  ('OB2601-1-1', 'OB2601-1', 'OB2601', 1, 'B2601', 'P1001', '刹车片', '套', 'A-01-01', 'PT01', 3, 3, 35, 42, 126),
  ('OB2601-2-1', 'OB2601-2', 'OB2601', 2, 'B2601', 'P1002', '机油滤清器', '个', 'A-01-02', 'PT01', 2, 2, 12, 15, 30);

-- RT2601: a retail ticket of the head office
INSERT INTO [PTOutboundOrder] ([OutboundOrderNo], [OutboundType], [TicketType], [Status], [Vendor], [VendorName], [PickupWarehouse],
                               [PickupWarehouseName], [Customer], [CustomerName], [BookingDate], [OutboundQuantity], [OutboundAmount]) VALUES
  ('RT2601', '零售出库单', '零售出库单', 'CREATED', 'C0001', '托拉里奥总部', 'PT01', '总部配件库', 'R0001', '张三', '2026-02-02', 2, 16);
INSERT INTO [PTOutboundOrderDetails] ([OutboundOrderDetailID], [OutboundOrderNo], [PartNo], [PartName], [Unit], [BookingQuantity],
                                      [PurchaseQuantity], [ActualContentedQuantity], [PurchasePrice], [Total]) VALUES
  ('RT2601-1', 'RT2601', 'P1003', '火花塞', '个', 2, 2, 0, 8, 16);

-- WE2601: parts from the maker waiting to be checked into the head office's warehouse
INSERT INTO [PTWarehouseEntry] ([WarehouseEntryNo], [EntryType], [Status], [Vendor], [VendorName], [Customer], [CustomerName],
                                [DeliveryWarehouse], [DeliveryWarehouseName], [ControlCompany], [IssueDate], [ArrivalDate]) VALUES
  ('WE2601', 'Purchase', 'Pending', 'V0001', '重庆配件厂', 'C0001', '托拉里奥总部', 'PT01', '总部配件库', 'C0001', '2026-02-03', '2026-02-04');
INSERT INTO [PTWarehouseEntryDetails] ([WarehouseEntryDetailID], [WarehouseEntryNo], [PartNo], [PartName], [Unit], [WarehouseCode], [Slot],
                                       [IssueQuantity], [ActualQuantity], [PurchasePrice], [CurrentPurchasePrice], [TradePrice], [RetailPrice],
                                       [PaperCrateNumber]) VALUES
  ('WE2601-1', 'WE2601', 'P1003', '火花塞', '个', 'PT01', 'A-02-01', 10, 0, 5, 5, 6, 8, 'X01'),
  ('WE2601-2', 'WE2601', 'P1001', '刹车片', '套', 'PT01', 'A-01-01', 4, 0, 35, 35, 42, 50, 'X01');

-- 025: the payment terms of the charge entry
INSERT INTO [CDPaymentTermView] ([PaymentTerm], [Description]) VALUES ('CASH', '现金'), ('BANK', '银行转账'), ('CARD', '刷卡');
