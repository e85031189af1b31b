-- Procedures of 040 MC.Entity (MariaDB, see scripts/db.sh): the office messages' notices, called on BMS.
-- A notice is an internal short message (MessageType 内部短信, as MCMessage.NotiesWithSMS builds one): an MCMessage
-- row sent (Status 发送) by the sender's contacter, with the content as Subject and the business reference as
-- RelationMessageID/RelationMessageType, and one unread MCReceipter row (ReceiptType To, 未阅读) per receiving contacter.
USE BMS;

-- MCMessage.SMSNotify(senderUser, receipterUser, content, refId, refType): to the contacter of that user code, or (the
-- callers in 046 also pass a company code) to the company's contacters.
DROP PROCEDURE IF EXISTS [SP_OA_SMS_NOTIFY];
DELIMITER //
CREATE PROCEDURE [SP_OA_SMS_NOTIFY](IN p_SenderUser VARCHAR(30), IN p_ReceipterUser VARCHAR(30), IN p_Content TEXT, IN p_RefId VARCHAR(50), IN p_RefType VARCHAR(50))
BEGIN
  DECLARE v_MessageID VARCHAR(50) DEFAULT UUID();
  INSERT INTO [MCMessage] ([MessageID], [RelationMessageID], [RelationMessageType], [SendCompany], [SendDepartment], [Sender], [SenderName],
                           [MessageType], [Subject], [Status], [SubmitTime], [EfficientTime], [DisabledTime], [IsSended], [IsValidity], [IsDeleted],
                           [CreateUser], [CreateDatetime], [LastUpdateUser], [LastUpdateDatetime])
    SELECT v_MessageID, p_RefId, p_RefType, c.[CompanyCode], c.[DepartmentCode], p_SenderUser, COALESCE(c.[UserName], p_SenderUser),
           '内部短信', p_Content, '发送', NOW(3), NOW(3), NOW(3) + INTERVAL 1 YEAR, 1, 1, 0, p_SenderUser, NOW(3), p_SenderUser, NOW(3)
    FROM (SELECT 1 AS [One]) one LEFT JOIN [MCContacter] c ON c.[Contacter] = p_SenderUser;
  INSERT INTO [MCReceipter] ([MessageID], [Receipter], [ReceipterName], [ReceiptType], [ReceiptStatus], [IsDeleted])
    SELECT v_MessageID, [Contacter], [UserName], 'To', '未阅读', 0
    FROM [MCContacter] WHERE [Contacter] = p_ReceipterUser OR [CompanyCode] = p_ReceipterUser;
END //
DELIMITER ;

-- MCMessage.SMSOrderDilivery(senderUser, receipterCompany, content, refId, refType): to the contacters of the company.
DROP PROCEDURE IF EXISTS [SP_OA_ORDER_DELIVERY];
DELIMITER //
CREATE PROCEDURE [SP_OA_ORDER_DELIVERY](IN p_SenderUser VARCHAR(30), IN p_ReceipterCompany VARCHAR(30), IN p_Content TEXT, IN p_RefId VARCHAR(50), IN p_RefType VARCHAR(50))
BEGIN
  CALL [SP_OA_SMS_NOTIFY](p_SenderUser, p_ReceipterCompany, p_Content, p_RefId, p_RefType);
END //
DELIMITER ;

-- MCMessage.SMSClearNotify(refId, refType): the notices of that business reference are cleared (deleted, no longer valid).
DROP PROCEDURE IF EXISTS [SP_OA_ORDER_CLEAR];
DELIMITER //
CREATE PROCEDURE [SP_OA_ORDER_CLEAR](IN p_RefId VARCHAR(50), IN p_RefType VARCHAR(50))
BEGIN
  UPDATE [MCReceipter] SET [IsDeleted] = 1
  WHERE [MessageID] IN (SELECT [MessageID] FROM [MCMessage] WHERE [RelationMessageID] = p_RefId AND [RelationMessageType] = p_RefType AND [MessageType] = '内部短信');
  UPDATE [MCMessage] SET [IsDeleted] = 1, [IsValidity] = 0, [LastUpdateDatetime] = NOW(3)
  WHERE [RelationMessageID] = p_RefId AND [RelationMessageType] = p_RefType AND [MessageType] = '内部短信';
END //
DELIMITER ;

-- MCMessage.Readed(msgId, receipter): that receipter's unread receipt of the message becomes read (as Receited does).
DROP PROCEDURE IF EXISTS [SP_OA_MESSAGE_READED];
DELIMITER //
CREATE PROCEDURE [SP_OA_MESSAGE_READED](IN p_MessageID VARCHAR(50), IN p_Receipter VARCHAR(30))
BEGIN
  UPDATE [MCReceipter] SET [ReceiptStatus] = '已阅读', [ReceiptTime] = NOW(3)
  WHERE [MessageID] = p_MessageID AND [Receipter] = p_Receipter AND [ReceiptStatus] = '未阅读';
END //
DELIMITER ;
