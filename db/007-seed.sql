-- Seed rows the 007 screens show on a clean database: the seed company's sale and service charts, its office
-- (the warehouse W0001 of db/sa-seed.sql) and admin's employee, a brand/series/category/model/product,
-- the country, region and province of the head company, sales regions, a few code rows, and the titles and technical levels that an employee must have.
USE TORLALIO;

INSERT INTO [OGCompanyChart] ([CompanyCode], [DealerType], [CompanyName], [ShortName], [SaleCompany], [ServiceCompany],
                              [SalesManager], [IsSaleCompany], [IsServiceCompany], [IsActivity], [IsUsed]) VALUES
  ('C0001', '销售', '托拉里奥总部', '总部', 'C0001', 'C0001', 'admin', 1, 1, 1, 1),
  ('C0001', '服务', '托拉里奥总部', '总部', 'C0001', 'C0001', 'admin', 1, 1, 1, 1);
INSERT INTO [OGOffice] ([CompanyCode], [OfficeCode], [OUID], [OfficeName], [OfficeType], [Manager]) VALUES
  ('C0001', 'W0001', 'W0001', '总部仓库', '整车库', '系统管理员');
INSERT INTO [OGEmployees] ([EmployeeID], [OUID], [CompanyCode], [OfficeCode], [Name], [Title], [Status], [UserCode], [IsSystemUser]) VALUES
  ('E0001', 'W0001', 'C0001', 'W0001', '系统管理员', '经理', '确认', 'admin', 1);

INSERT INTO [GMCountry] ([Country], [FullName], [ISOCountryCode]) VALUES ('中国', '中华人民共和国', 'CN');
INSERT INTO [GMRegion] ([Region], [Country]) VALUES ('华东', '中国');
INSERT INTO [GMProvince] ([Province], [ProvinceCode], [Region], [ShortName]) VALUES ('江西省', '36', '华东', '赣');
INSERT INTO [OGRegion] ([SalesRegion]) VALUES ('华东大区');
INSERT INTO [OGBigRegion] ([SalesRegion]) VALUES ('江西片区');

INSERT INTO [MTTorlalioBrand] ([TorlalioBrand], [Description]) VALUES ('TL', '托拉里奥');
INSERT INTO [MTTorlalioSeries] ([TorlalioSeries], [Description], [TorlalioBrand], [SeqNum]) VALUES ('TL-S1', '踏板系列', 'TL', 1);
INSERT INTO [MTTorlalioCategory] ([TorlalioCategory], [Description], [TorlalioSeries], [SeqNum]) VALUES ('TL-S1-125', '125踏板', 'TL-S1', 1);
INSERT INTO [MTTorlalioModels] ([TorlalioModels], [ModelsName], [TorlalioBrand], [TorlalioCategory], [TorlalioSeries], [IsActivity], [IsNewTorlalioModels]) VALUES
  ('TL125T-1', '托拉里奥125T', 'TL', 'TL-S1-125', 'TL-S1', 1, 1);
INSERT INTO [MTTorlalioProduct] ([ProductId], [ProductName], [TorlalioModels], [ModelsName], [TorlalioBrand], [TorlalioCategory], [TorlalioSeries], [TorlalioColor], [IsActivity]) VALUES
  ('TL125T-1-R', '托拉里奥125T 红', 'TL125T-1', '托拉里奥125T', 'TL', 'TL-S1-125', 'TL-S1', '红', 1);

INSERT INTO [CDABCTypeView] ([ABC], [Description]) VALUES ('A', '重点'), ('B', '一般'), ('C', '少量');
INSERT INTO [CDDictionaryType] ([CodeType], [Description], [IsSystem]) VALUES ('GBClass', '国标分类', 1);
INSERT INTO [CDDictionary] ([CodeType], [Code], [Description]) VALUES ('GBClass', 'L3', '两轮摩托车'), ('GBClass', 'L1', '两轮轻便摩托车');
INSERT INTO [CDSalesPointTypeView] ([PointType], [Description]) VALUES ('一级', '一级网点'), ('二级', '二级网点');
INSERT INTO [OGOrganizationType] ([OrganizationType], [Description]) VALUES ('经销商', '经销商'), ('服务站', '服务站');
INSERT INTO [OGTitle] ([TitleType], [Description]) VALUES ('经理', '经理'), ('业务员', '业务员');
INSERT INTO [OGTechnicalLevel] ([TechnicalLevel], [Description]) VALUES ('初级', '初级技师'), ('中级', '中级技师');
