/*
 * Saves sale contracts and moves them through the confirm, approve, reject and cancel statuses.
 * Each status method sets its fields and then goes through SaveAll, which gives a serial contract
 * number to new contracts that lack one. DeleteAll reloads the contract and refuses to delete it
 * while it is pending approval or approved.
 */
using System;
using PT.Common.Interface;
using PT.Entity;
using G2.Serial;
using ALLATRO.Persistence;
using G2.Session;
using PT.Entity.Types;

namespace PT.Service
{
    /// <summary>
    /// 销售合同服务类
    /// </summary>
    public class SaleContractService : BaseService, ISaleContractService
    {
        /// <summary>
        /// 保存
        /// </summary>        
        public PTSaleContract SaveAll(PTSaleContract saleContract)
        {
            // A number is generated only for a contract that is not yet persistent and has no
            // number; an existing number is kept, even on a new contract.
            if (!saleContract.IsPersistent && string.IsNullOrEmpty(saleContract.ContractNo))
            {
                saleContract.ContractNo = SerialFactory.GenerateSerial(SerialType.销售合同号);
            }

            saleContract.SaveAll();

            return saleContract;
        }

        /// <summary>
        /// 确认
        /// </summary>
        public PTSaleContract DoConfirm(PTSaleContract saleContract)
        {
            // The status is set without checking the current one; the same holds for approve,
            // reject and cancel.
            saleContract.SaleContractStatus = PTSaleContractStatus.待审批;
            return SaveAll(saleContract);
        }

        /// <summary>
        /// 执行审批通过操作
        /// </summary>        
        public PTSaleContract DoSignPass(PTSaleContract saleContract)
        {
            saleContract.SignDate = DateTime.Now;
            // The signer is the user name of the current session, and SignDate is the time of the
            // call; rejection records both in the same way.
            saleContract.Signer = G2UserSession.Current.UserName;
            saleContract.SaleContractStatus = PTSaleContractStatus.已审批;
            return SaveAll(saleContract);
        }

        /// <summary>
        /// 执行审批拒绝操作
        /// </summary>        
        public PTSaleContract DoSignReject(PTSaleContract saleContract)
        {
            saleContract.SignDate = DateTime.Now;
            saleContract.Signer = G2UserSession.Current.UserName;
            saleContract.SaleContractStatus = PTSaleContractStatus.拒绝审批;
            return SaveAll(saleContract);
        }

        /// <summary>
        /// 执行取消操作
        /// </summary>        
        public PTSaleContract DoCancel(PTSaleContract saleContract)
        {
            saleContract.SaleContractStatus = PTSaleContractStatus.已取消;
            return SaveAll(saleContract);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public bool DeleteAll(PTSaleContract saleContract)
        {
            //重新加载，用于删除前的检查
            saleContract.RetrieveAll();

            //在允许删除的状态下才删除
            if (saleContract.SaleContractStatus == PTSaleContractStatus.已审批 ||
                    saleContract.SaleContractStatus == PTSaleContractStatus.待审批)
            {
                // Pending and approved contracts throw here; every other status, including
                // rejected and cancelled, goes on to deletion. The check uses the status just
                // reloaded, not the value held in memory.
                throw new ApplicationException(string.Format("合同号({0})状态为({1})，不能删除！",
                                                             saleContract.ContractNo,
                                                             saleContract.Status));
            }
            // Returns whatever the entity's own DeleteAll reports.
            return saleContract.DeleteAll();
        }
    }
}
