-- Seed of 053 SMS.Entity (BIMS): the carriers' number prefixes, the head company's gateway (SMServer: caller ids and
-- the characters each carrier takes), its account at the gateway (SMSendAccount, the stand-in stubs/SmsGateway) and
-- its SMS account (SMUser, paid by money per message: FeeTypes.NO, the name SMSendTask.Fee and SMUser read for
-- 发送条数记费).
USE BIMS;

INSERT INTO [SMNumberType] ([NumberType], [Prefix], [Description]) VALUES
  ('移动', '134,135,136,137,138,139,147,150,151,152,157,158,159,172,178,182,183,184,187,188,198', '中国移动'),
  ('联通', '130,131,132,145,155,156,166,171,175,176,185,186', '中国联通'),
  ('电信', '133,149,153,173,177,180,181,189,191,199', '中国电信');

INSERT INTO [SMServer] ([ServerCode], [ServerName], [SendUser], [YDCaller], [LTCaller], [DXCaller], [YDMaxchars], [LTMaxchars], [DXMaxchars])
  VALUES ('S0001', '短信网关', 'C0001', '10657000001', '10655000001', '10659000001', 70, 70, 70);

INSERT INTO [SMSendAccount] ([AccountCode], [ServerCode], [SMSAccountCode], [SMSPassword], [YDSMFee], [LTSMFee], [DXSMFee], [Status], [CreateUser], [CreateDatetime])
  VALUES ('A0001', 'S0001', 'C0001', 'allatro', 0.10, 0.10, 0.10, 0, 'admin', NOW(3));

INSERT INTO [SMUser] ([UserCode], [AccountCode], [CompanyCode], [CompanyName], [UserType], [UserSign], [FeeTypes], [Balance], [TotalAmount], [Status], [CreateUser], [CreateDatetime])
  VALUES ('C0001', 'A0001', 'C0001', '托拉里奥总部', '公司', '托拉里奥', 'NO', 100.00, 100.00, 0, 'admin', NOW(3));
