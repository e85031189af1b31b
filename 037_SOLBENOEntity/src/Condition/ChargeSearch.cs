/*
 * Serializable query condition for charges. It carries the owner, partner, date range and code
 * filters, and derives Payer and Payee from the direction set by SetRP.
 */
using System;
using SOLBENO.Entity.Enum;

namespace SOLBENO.Entity.Condition
{
	/// <summary>
	/// 费用（应收应付、收付款）查询条件。
	/// 与 SOLBENOCharge 相同：Owner 为费用所有方，Partner 为合作伙伴；
	///     RP = P 时所有方付款、合作伙伴收款；其他时合作伙伴付款、所有方收款。
	/// </summary>
	[Serializable]
	public class ChargeSearch : ALLATRO.Persistence.QueryCondition
	{
		/// <summary>
		/// Defaults to R, so until SetRP is called, Payer returns Partner and Payee returns Owner.
		/// </summary>
		private RPType _RP = RPType.R;

		public string Owner { get; set; }

		public string Partner { get; set; }

		public DateTime FromTime { get; set; }

		public DateTime ToTime { get; set; }

		public string ChargeCode { get; set; }

		public string TransCode { get; set; }

		public string BizType { get; set; }

		public string OrderNumber { get; set; }

		public void SetRP(RPType rp)
		{
			_RP = rp;
		}

		/// <summary>
		/// 付款方
		/// </summary>
		public string Payer
		{
			get { return _RP == RPType.P ? Owner : Partner; }
		}

		/// <summary>
		/// 收款方
		/// </summary>
		public string Payee
		{
			get { return _RP == RPType.P ? Partner : Owner; }
		}
	}
}
