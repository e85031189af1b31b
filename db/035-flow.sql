-- The workflow of the SOLBENO documents (SOLBENOFlow): the steps of each document kind (OrderType, the DocumentTypes
-- name its header dialog writes). SP_SOLBENO_ORDER_SUBMIT puts a new order on the step 提交; frmEditer's next-step
-- button runs the next step's ProcessAssembly (an IOrderProcess of 035), shown to users holding its FunctionID (the
-- menu row of the document's list, db/035-menu.sql).
USE TORLALIO;

INSERT INTO [SOLBENOFlow] ([OrderType], [WorkSeq], [Process], [CriticalStatus], [FunctionID], [ProcessAssembly]) VALUES
  ('Purchase', 1, '新增', '新增', 'SOLBENO-PURCHASE', 'SOLBENO.Workflow.OrderNew, SOLBENO.Client'),
  ('Purchase', 2, '提交', '提交', 'SOLBENO-PURCHASE', 'SOLBENO.Workflow.OrderNew, SOLBENO.Client'),
  ('Purchase', 3, '受理', '受理', 'SOLBENO-PURCHASE', 'SOLBENO.Workflow.OrderAccept, SOLBENO.Client'),
  ('Purchase', 4, '入库', '入库', 'SOLBENO-PURCHASE', 'SOLBENO.Workflow.OrderIssue, SOLBENO.Client'),
  ('Purchase', 5, '完成', '完成', 'SOLBENO-PURCHASE', 'SOLBENO.Workflow.OrderNew, SOLBENO.Client'),
  ('Sales', 1, '新增', '新增', 'SOLBENO-SALES', 'SOLBENO.Workflow.OrderNew, SOLBENO.Client'),
  ('Sales', 2, '提交', '提交', 'SOLBENO-SALES', 'SOLBENO.Workflow.OrderNew, SOLBENO.Client'),
  ('Sales', 3, '受理', '受理', 'SOLBENO-SALES', 'SOLBENO.Workflow.OrderAccept, SOLBENO.Client'),
  ('Sales', 4, '出库', '出库', 'SOLBENO-SALES', 'SOLBENO.Workflow.OrderIssue, SOLBENO.Client'),
  ('Sales', 5, '完成', '完成', 'SOLBENO-SALES', 'SOLBENO.Workflow.OrderNew, SOLBENO.Client'),
  ('ReturnOnline', 1, '新增', '新增', 'SOLBENO-REPOSITION', 'SOLBENO.Workflow.OrderNew, SOLBENO.Client'),
  ('ReturnOnline', 2, '提交', '提交', 'SOLBENO-REPOSITION', 'SOLBENO.Workflow.OrderNew, SOLBENO.Client'),
  ('ReturnOnline', 3, '出库', '出库', 'SOLBENO-REPOSITION', 'SOLBENO.Workflow.OrderIssue, SOLBENO.Client'),
  ('ReturnOnline', 4, '完成', '完成', 'SOLBENO-REPOSITION', 'SOLBENO.Workflow.OrderNew, SOLBENO.Client'),
  ('OPENING', 1, '新增', '新增', 'SOLBENO-OPENING', 'SOLBENO.Workflow.OrderNew, SOLBENO.Client'),
  ('OPENING', 2, '提交', '提交', 'SOLBENO-OPENING', 'SOLBENO.Workflow.OrderNew, SOLBENO.Client'),
  ('OPENING', 3, '完成', '完成', 'SOLBENO-OPENING', 'SOLBENO.Workflow.OrderNew, SOLBENO.Client');
