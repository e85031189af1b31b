-- Seed of 040 MC.Entity (BMS): the head company and its dealer C0002, and the contacters of the seed users admin
-- (employee E0001) and dealer (employee E0002), who send office messages (MCMessage.XSender) and read them.
USE BMS;

INSERT INTO [MCCompany] ([CompanyCode], [OrganizeType], [CompanyName], [ParentCompany], [City]) VALUES
  ('C0001', '总部', '托拉里奥总部', NULL, '南昌市'), ('C0002', '市县单位', '南昌配件经销商', 'C0001', '南昌市');
INSERT INTO [MCContacter] ([Contacter], [UserName], [CompanyCode]) VALUES ('E0001', '系统管理员', 'C0001'), ('E0002', '经销商配件员', 'C0002');
