-- Seed of 040 MC.Entity (BMS): the head company and the contacter of the seed user admin (employee E0001), who sends
-- office messages (MCMessage.XSender) and reads them.
USE BMS;

INSERT INTO [MCCompany] ([CompanyCode], [OrganizeType], [CompanyName], [City]) VALUES ('C0001', '总部', '托拉里奥总部', '南昌市');
INSERT INTO [MCContacter] ([Contacter], [UserName], [CompanyCode]) VALUES ('E0001', '系统管理员', 'C0001');
