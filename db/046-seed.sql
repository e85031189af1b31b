-- Seed of 046 PT.Service: the approval item of loss declarations (PTLossDeclare.ItemType, AM.Common.ApprovalManager) and
-- its two steps: the warehouse supervisor first, the service manager last.
USE TORLALIO;

INSERT INTO [AMApprovalItem] ([ApprovalItemCode], [ApprovalItemName], [Remarks], [CreateUser], [CreateDatetime])
VALUES ('PTLossDeclare', '配件报损', '配件报损审批', 'admin', NOW());

INSERT INTO [AMApprovalProcess] ([ProcessID], [ApprovalItemCode], [ApprovalItemName], [ApprovalLevel], [ApprovalSeq], [IsFinalProcess], [CreateUser], [CreateDatetime])
VALUES ('PTLossDeclare-1', 'PTLossDeclare', '配件报损', '仓库主管', 1, 0, 'admin', NOW()),
       ('PTLossDeclare-2', 'PTLossDeclare', '配件报损', '服务经理', 2, 1, 'admin', NOW());
