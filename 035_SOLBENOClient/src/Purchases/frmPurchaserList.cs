/*
 * Purchase document list built on frmList: the overrides give the base form the frame identifiers
 * it needs, the form types to open for new (frmPurchaseNew) and existing (frmPurchaseEditer)
 * documents, and the Purchase document type with bound and business type P. These three type
 * values are the ones frmPurchaseSubmit writes into an order.
 */
using System;
using System.Windows.Forms;
using SOLBENO.Entity.Enum;

namespace SOLBENO.Client.Purchases
{
    public class frmPurchaserList : SOLBENO.Client.Basice.frmList
    {
        private System.ComponentModel.IContainer components = null;

        public frmPurchaserList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unlike the other identifiers, FID4New is public, so code outside the list hierarchy can
        /// read it.
        /// </summary>
        public override string FID4New
        {
            get
            {
                return "89DD4CEB-0A92-407D-8DFF-289AD5987790";
            }
        }
        protected override string NewFrameID
        {
            get
            {
                return "494F3549-7D47-405B-B7EF-AB04A0A2906D";
            }
        }

        protected override string OpenFrameID
        {
            get
            {
                return "5020195E-A27E-4938-A84F-6C87E55D1247";
            }
        }

        /// <summary>
        /// The base form uses these Type values to decide which form class to open, so each must be
        /// a form compatible with what frmList expects.
        /// </summary>
        protected override Type NewFrameType
        {
            get { return typeof(frmPurchaseNew); }
        }

        protected override Type OpenFrameType
        {
            get { return typeof(frmPurchaseEditer); }
        }

        protected override DocumentTypes DocumentType
        {
            get
            {
                return SOLBENO.Entity.Enum.DocumentTypes.Purchase;
            }
        }

        protected override BoundTypes BoundType
        {
            get
            {
                return BoundTypes.P;
            }
        }

        protected override BizTypes BizType
        {
            get
            {
                return SOLBENO.Entity.Enum.BizTypes.P;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmPurchaseOrderList";
        }
    }
}
