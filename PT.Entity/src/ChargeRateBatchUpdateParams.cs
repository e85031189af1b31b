using System;

namespace PT.Entity
{
    /// <summary>
    /// 价格批量更新参数: the arguments of SP_PT_CHARGE_RATE_BATCH_UPDATE.
    /// </summary>
    [Serializable]
    public class ChargeRateBatchUpdateParams
    {
        public string ControlCompany { get; set; }

        /// <summary>
        /// The parts, comma-separated.
        /// </summary>
        public string MultiPartNos { get; set; }

        public string Updator { get; set; }

        /// <summary>
        /// The date whose prices are copied.
        /// </summary>
        public DateTime ReferenceDate { get; set; }

        public DateTime EffectiveDate { get; set; }

        public DateTime ModifiedDate { get; set; }
    }
}
