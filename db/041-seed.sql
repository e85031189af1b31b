-- Seed data of 041_MSClient on MS: a province, city and district, an owner document and a club member (市县用户,
-- not yet a member, no card); on TORLALIO: the card keys of 014 (public sector 6, factory key of sector 0, the
-- default Mifare keys FF x 6).
USE MS;

INSERT INTO [GMProvince] ([Province], [ProvinceCode], [Region]) VALUES ('江西', '36', '华东');
INSERT INTO [GMCity] ([City], [CityCode], [Province], [Area]) VALUES ('丰城', '360981', '江西', '宜春');
INSERT INTO [GMDistrict] ([City], [District], [DistrictCode]) VALUES ('丰城', '剑光街道', '360981001');

INSERT INTO [MSUserDocument] ([ChassisNumber], [CustomerName], [Gender], [IDCardNumber], [MobilePhone], [Province], [City],
                              [Address], [ResidenceType], [LicenseNumber], [BuyDate], [HandleTime], [CreateDatetime], [CreateUser])
  VALUES ('LC6PCJ2E0A0000001', '刘洋', '男', '360981198001010011', '13907951234', '江西', '丰城', '丰城市剑光街道', '城市',
          '赣C12345', '2024-03-01', '2024-03-01', NOW(3), 'admin');

INSERT INTO [MSMemberShip] ([MemberCategory], [IsMember], [LicenseNumber], [MemberName], [ChassisNumber], [Gender],
                            [IDCardNumber], [MobilePhone], [Province], [City], [Address], [CreateDatetime], [CreateUser])
  VALUES ('市县用户', 0, '赣C12345', '刘洋', 'LC6PCJ2E0A0000001', '男', '360981198001010011', '13907951234', '江西', '丰城',
          '丰城市剑光街道', NOW(3), 'admin');

USE TORLALIO;

INSERT INTO [ECSectorKey] ([KeyType], [KeyData]) VALUES
  ('PUBLIC', 'FFFFFFFFFFFFFF078006FFFFFFFFFFFF'),
  ('FACTORY', 'FFFFFFFFFFFFFF078000FFFFFFFFFFFF');
