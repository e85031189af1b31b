/*
 * Singleton that drives the approval steps of a business document through IApprovalSource. Submit
 * loads the processes configured for the source's item type and turns each into a new action. The
 * source fills in its own data on every action and is marked submitted. The action with the lowest
 * sequence is opened, then all actions are saved together. CancelSubmit deletes the source's
 * existing actions when its condition has at least one non-empty field, then marks the source
 * cancelled. LoadApprovalAction is the shared query that turns the source's condition into
 * equality filters.
 */
using System;
using System.Collections.Generic;
using AM.Common.Interface;
using ALLATRO.Persistence;
using AM.Entity;
using AM.Entity.Types;

namespace AM.Common
{
    public class ApprovalManager
    {
        /// <summary>
        /// Created eagerly when the type is initialised; the private constructor leaves Instance as
        /// the only way to reach it.
        /// </summary>
        private static ApprovalManager instance = new ApprovalManager();
        private ApprovalManager()
        {}

        public static ApprovalManager Instance
        {
            get
            {
                return instance;
            }
        }

        public void Submit(IApprovalSource source)
        {
            // Both the source and its item type must be set, because the item code decides which
            // process configuration is loaded.
            if (null == source || null == source.ItemType)
            {
                throw new Exception("审批配置项没有初始化，请联系系统管理员！");
            }

            //按现有的配置加载审批单据
            PersistenceCollection<AMApprovalAction> actions = this.GetPureActionList(source.ItemType);

            AMApprovalAction first = null;
            foreach (AMApprovalAction action in actions)
            {
                // Keeps the action with the smallest ApprovalSeq; the comparison is strict, so on
                // a tie the earliest action met stays. E.g. sequences 2, 1, 1 pick the second
                // action.
                if (null == first || action.ApprovalSeq < first.ApprovalSeq)
                {
                    first = action;
                }
                // Every action gets the source's data, not only the one that will be opened.
                source.InitActionData(action);
            }

            // No configured process gives no actions, so submission is refused before the status
            // is changed or anything is saved.
            if (null == first)
            {
                throw new Exception(
                    string.Format("缺少审批配置项-{1}({0})，请联系系统管理员！",
                    source.ItemType.ApprovalItemCode,
                    source.ItemType.ApprovalItemName));
            }

            // 单据状态表示Submit
            ApprovalStatus submitStatus = 
                new SubmitApprovalStatus();
            // Replaces the default process name of the submit status with the level of the action
            // being opened.
            submitStatus.ProcessName = first.ApprovalLevel;
            // Runs before actions.Save, so the source's status is already updated when the save is
            // attempted.
            source.UpdateStatus(submitStatus);

            // 第一个升级到发起审批状态
            first.ActionStatus = AMApprovalActionStatus.待批;
            // Saves every action, the opened one as 待批 and the rest as 新增.
            actions.Save();
        }

        private PersistenceCollection<AMApprovalAction> GetPureActionList(ApprovalItem itemType)
        {
            //根据业务维护的审批配制项转化到处理项目
            PersistenceCollection<AMApprovalAction> actions =
                new PersistenceCollection<AMApprovalAction>();

            AMApprovalItem process = this.GetApprovalItem(itemType);
            AMApprovalAction tmpAction = null;
            // One action is built per configured process, each starting in 新增; Submit later
            // opens the earliest.
            foreach (AMApprovalProcess se in process.ApprovalProcessList)
            {
                //把审批过程转化为审批动作
                tmpAction = new AMApprovalAction();
                actions.Add(tmpAction);

                // Copies identity, level, order and function from the process, tying each action
                // back to its configuration step.
                tmpAction.ProcessID = se.ProcessID;
                tmpAction.ApprovalItemCode = se.ApprovalItemCode;
                tmpAction.ApprovalLevel = se.ApprovalLevel;
                tmpAction.ApprovalSeq = se.ApprovalSeq;
                tmpAction.FunctionId = se.FunctionId;

                tmpAction.ActionStatus = AMApprovalActionStatus.新增;
            }
            return actions;
        }

        private AMApprovalItem GetApprovalItem(ApprovalItem itemType)
        {
            // 加载审批项配置
            AMApprovalItem process = new AMApprovalItem();
            // 加载业务数据对应的审批过程配置
            process.ApprovalItemCode = itemType.ApprovalItemCode;
            // Only the item code is set before RetrieveAll; GetPureActionList then reads
            // ApprovalProcessList from the loaded item.
            process.RetrieveAll();
            return process;
        }

        /// <summary>
        /// Deletes whatever the source's condition matches (nothing when the condition is empty),
        /// then marks the document cancelled even when nothing matched.
        /// </summary>
        public void CancelSubmit(IApprovalSource source)
        {
            // 查找条件为空时不删除任何动作
            if (HasActionFilter(source.BuildActionCondition()))
            {
                // 查找关联对象
                PersistenceCollection<AMApprovalAction> actions =
                    this.LoadApprovalAction(source);
                // 删除动作
                actions.Delete();
            }
            // 审批状态
            ApprovalStatus status = new CancelApprovalStatus();
            source.UpdateStatus(status);
        }

        /// <summary>
        /// Checks the same seven fields that LoadApprovalAction filters on, so a true result means
        /// that query gets at least one filter.
        /// </summary>
        private static bool HasActionFilter(AMApprovalActionCondition condition)
        {
            return null != condition &&
                (!string.IsNullOrEmpty(condition.ApprovalItemCode) ||
                !string.IsNullOrEmpty(condition.ControlCompany) ||
                !string.IsNullOrEmpty(condition.ControlOffice) ||
                !string.IsNullOrEmpty(condition.BizReferenceID) ||
                !string.IsNullOrEmpty(condition.ExtendField1) ||
                !string.IsNullOrEmpty(condition.ExtendField2) ||
                !string.IsNullOrEmpty(condition.ExtendField3));
        }

        /// <summary>
        /// Adds one equality filter for each non-empty condition field and retrieves actions with
        /// them. E.g. a condition with only ApprovalItemCode and BizReferenceID set yields two
        /// filters.
        /// </summary>
        public PersistenceCollection<AMApprovalAction> LoadApprovalAction(IApprovalSource source)
        {
            // 查找条件
            AMApprovalActionCondition condition = source.BuildActionCondition();
            // 构造查询条件
            List<QLCondition> conditionList = new List<QLCondition>();
            
            if (!string.IsNullOrEmpty(condition.ApprovalItemCode))
            {
                conditionList.Add(new QLCondition(SelectionTypes.Equal, 
                    "ApprovalItemCode", condition.ApprovalItemCode));
            }
            if (!string.IsNullOrEmpty(condition.ControlCompany))
            {
                conditionList.Add(new QLCondition(SelectionTypes.Equal,
                    "ControlCompany", condition.ControlCompany));
            }
            if (!string.IsNullOrEmpty(condition.ControlOffice))
            {
                conditionList.Add(new QLCondition(SelectionTypes.Equal,
                    "ControlOffice", condition.ControlOffice));
            }
            if (!string.IsNullOrEmpty(condition.BizReferenceID))
            {
                conditionList.Add(new QLCondition(SelectionTypes.Equal,
                    "BizReferenceID", condition.BizReferenceID));
            }

            //扩展字段
            if (!string.IsNullOrEmpty(condition.ExtendField1))
            {
                conditionList.Add(new QLCondition(SelectionTypes.Equal,
                    "ExtendField1", condition.ExtendField1));
            }
            if (!string.IsNullOrEmpty(condition.ExtendField2))
            {
                conditionList.Add(new QLCondition(SelectionTypes.Equal,
                    "ExtendField2", condition.ExtendField2));
            }
            if (!string.IsNullOrEmpty(condition.ExtendField3))
            {
                conditionList.Add(new QLCondition(SelectionTypes.Equal,
                    "ExtendField3", condition.ExtendField3));
            }

            PersistenceCollection<AMApprovalAction> actions =
                new PersistenceCollection<AMApprovalAction>();
            
            // Filters are passed in the fixed order of the checks above, whichever fields are set.
            actions.Retrieve(conditionList.ToArray());
            return actions;
        }
    }
}
