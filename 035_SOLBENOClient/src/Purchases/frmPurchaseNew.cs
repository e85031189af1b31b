/*
 * Specializes the shared frmView document form for purchase orders: it supplies business type P,
 * the PurchaseOrder document type and an owner frame ID, and AdvanceOrder takes the finished order
 * from a frmPurchaseSubmit dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using SOLBENO.Entity.Enum;
using SOLBENO.Entity;

namespace SOLBENO.Client.Purchases
{
	public partial class frmPurchaseNew : Basice.frmView
	{
		public frmPurchaseNew()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override SOLBENO.Entity.Enum.BizTypes BizType
		{
			get { return SOLBENO.Entity.Enum.BizTypes.P; }
		}

		protected override SOLBENO.Entity.Enum.DocumentTypes DocumentType
		{
			get { return SOLBENO.Entity.Enum.DocumentTypes.PurchaseOrder; }
		}

		protected override string OwnerFrameID
		{
			get { return "494F3549-7D47-405B-B7EF-AB04A0A2906D"; }
		}

		protected override SOLBENO.Entity.SOLBENOOrder AdvanceOrder( string remarks )
		{
			SOLBENOOrder order = null;
			frmPurchaseSubmit frm = new frmPurchaseSubmit( remarks );
			// Any result other than OK leaves order null, so a null return means no order was
			// produced.
			if( frm.ShowDialog() == DialogResult.OK )
				order = frm.Order;
			return order;
		}
	}
}
