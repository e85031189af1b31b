namespace SOLBENO.Entity.Interface
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 收费对象接口定义
    /// </summary>
    public interface ICharge
    {
        /// <summary>
        /// 控制单位
        /// </summary>
        string ControlCompany { get; set; }
        /// <summary>
        /// 收费对象类型
        /// </summary>
        SOLBENO.Entity.Enum.RPType RPX { get; set; }
        /// <summary>
        /// 甲方
        /// </summary>
        string Partner { get; set; }
        /// <summary>
        /// 甲方名称
        /// </summary>
        string PartnerName { get; set; }
        /// <summary>
        /// 所有方
        /// </summary>
        string Owner { get; set; }
        /// <summary>
        /// 所有方名称
        /// </summary>
        string OwnerName { get; set; }
        /// <summary>
        /// 收款方
        /// </summary>
        string Payee { get; set; }
        /// <summary>
        /// 收款方名称
        /// </summary>
        string PayeeName { get; set; }
        /// <summary>
        /// 付款方
        /// </summary>
        string Payer { get; set; }
        /// <summary>
        /// 付款方名称
        /// </summary>
        string PayerName { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        string OrderNumber { get; set; }
        /// <summary>
        /// 收费代码
        /// </summary>
        string ChargeCode { get; set; }
        /// <summary>
        /// 费用代码
        /// </summary>
        string TransCode { get; set; }
        /// <summary>
        /// 收费时间
        /// </summary>
        DateTime ChargeDate { get; set; }
        /// <summary>
        /// 省去的收费对象
        /// </summary>
        string RP { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        int Qty { get; set; }
        /// <summary>
        /// 计价单位
        /// </summary>
        string Unit { get; set; }
        /// <summary>
        /// 费率
        /// </summary>
        decimal Rate { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        decimal Amount { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        string Remark { get; set; }
        /// <summary>
        /// 业务备注
        /// </summary>
        string BizRemark { get; set; }
        /// <summary>
        /// 原因
        /// </summary>
        string Reason { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        string CreateUser { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        DateTime CreateDatetime { get; set; }
        /// <summary>
        /// 最后操作人
        /// </summary>
        string LastUpdateUser { get; set; }
        /// <summary>
        /// 最后操作时间
        /// </summary>
        DateTime LastUpdateDatetime { get; set; }
        /// <summary>
        /// 对象中的字段有效性验证
        /// </summary>
        List<string> FieldValidity();
        /// <summary>
        /// 重置收费对象关联
        /// </summary>
        void ResetRPRelation(SOLBENO.Entity.Enum.RPType rp);
    }
}
