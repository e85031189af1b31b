-- Seed data of 035_SOLBENOClient so that its screens show something: the signed-in company C0001 and one supplier as
-- SOLBENO companies (customers and venders are views over SOLBENOCompany), a warehouse of C0001 with locations, one
-- class, category and model, and one product with its price (SOLBENORate; SOLBENOCurrentRate is its newest row) and
-- some stock.
USE TORLALIO;

INSERT INTO [SOLBENOCompany] ([CompanyCode], [CompanyName], [ShortName], [CityCode], [SalesRegion], [PrimaryAccountNo],
  [PrimaryContacterID], [PrimaryWarehouseCode], [Address], [Credit], [Class], [IsActivity], [Remark], [CreateUser],
  [CreateDatetime], [LastUpdateDatetime], [LastUpdateUser]) VALUES
  ('C0001', '托拉里奥总部', '总部', '', '', '', 0, 'SW001', '江西省南昌市', 0, 'Home', 1, '', 'admin', '2026-01-01', '2026-01-01', 'admin'),
  ('V0001', '南昌宏达摩托配件厂', '宏达配件', '', '', '', 0, '', '江西省南昌市', 0, 'Vender', 1, '', 'admin', '2026-01-01', '2026-01-01', 'admin');
INSERT INTO [SOLBENOOrganizational] ([CompanyCode], [Organizational], [ParentCompany]) VALUES
  ('C0001', 'Chain', NULL),
  ('V0001', 'Chain', NULL);

INSERT INTO [SOLBENOWarehouse] ([WarehouseCode], [CompanyCode], [WarehouseType], [WarehouseName], [IsDefault]) VALUES
  ('SW001', 'C0001', '仓库', '总部配件仓', 1);
INSERT INTO [SOLBENOLocation] ([Warehouse], [Loc], [MaxStock]) VALUES
  ('SW001', 'A01', 0), ('SW001', 'A02', 0), ('SW001', 'B01', 0);

INSERT INTO [SOLBENOClass] ([ClassCode], [ClassName]) VALUES ('PJ', '摩托车配件');
INSERT INTO [SOLBENOCategory] ([CategoryCode], [ClassCode], [BrandCode], [CategoryName]) VALUES ('PJ01', 'PJ', NULL, '发动机配件');
INSERT INTO [SOLBENOModel] ([ModelCode], [ClassCode], [CategoryCode], [ModelName], [Remark]) VALUES ('CG125', 'PJ', 'PJ01', 'CG125', '');

INSERT INTO [SOLBENOProduct] ([ProductId], [ControlCompany], [ProductName], [RetrievalCode], [Color], [PrimaryPhoto], [ClassCode],
  [ModelCode], [Unit], [Finished], [DiscontinuedDate], [Remark], [CreateUser], [CreateDatetime], [LastUpdateDatetime], [LastUpdateUser]) VALUES
  ('P0001', 'C0001', 'CG125活塞环', 'CG125HSH', NULL, NULL, 'PJ', 'CG125', '套', 0, NULL, '', 'admin', '2026-01-01', '2026-01-01', 'admin');
INSERT INTO [SOLBENORate] ([ProductId], [ControlCompany], [Currency], [CostPrice], [BizPrice], [ListPrice], [RetailPrice],
  [EffectiveDate], [ModifiedDate], [ExpiredDate], [Remarks], [CreateUser], [CreateDatetime], [LastUpdateDatetime], [LastUpdateUser]) VALUES
  ('P0001', 'C0001', 'RMB', 18.00, 22.00, 25.00, 30.00, '2026-01-01', '2026-01-01', '2099-12-31', '', 'admin', '2026-01-01', '2026-01-01', 'admin');
INSERT INTO [SOLBENOInventory] ([ProductId], [WarehouseCode], [PartNo], [StockQty], [StockAmount], [TradeQty]) VALUES
  ('P0001', 'SW001', '', 20, 360.00, 20);

-- the company editor's location pickers (CompanyInfoWithGIS): continent, country, province and city of the seed, under
-- the codes GISPaser.Update() gives them from the shipped GIS.xml
INSERT INTO [GISContinente] ([ContinenteCode], [ContinenteName]) VALUES ('01', '亚洲');
INSERT INTO [GISCountry] ([CountryCode], [ContinenteCode], [CountryName], [ForeignDescription]) VALUES ('0101', '01', '中国', 'China');
INSERT INTO [GISProvince] ([ProvinceCode], [CountryCode], [ProvinceName], [ForeignDescription]) VALUES ('010102', '0101', '江西', 'Jiangxi');
INSERT INTO [GISCity] ([CityCode], [ProvinceCode], [CityName], [ForeignDescription]) VALUES ('01010201', '010102', '南昌', 'Nanchang');

-- the charge kind the charge importer gives every imported row (ChargeExcelImporter: ChargeCode "其他")
INSERT INTO [SOLBENOChargeType] ([ChargeCode], [ChargeName]) VALUES ('其他', '其他费用');
