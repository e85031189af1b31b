/*
 * Stock transfer entry form built on the shared view form. It turns MustInventroy on, fixes the
 * business type, document type and frame id, and collects the final order through
 * frmRepositionSubmit.
 */
using System.Windows.Forms;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;

namespace SOLBENO.Client.Reposition
{
    /// <summary>
    /// 新增调拨单：选购有库存的物资，经 frmRepositionSubmit 填写出库、入库仓库后提交。
    /// </summary>
    public class frmRepositionNew : Basice.frmView
    {
        public frmRepositionNew()
        {
            this.Text = "新增调拨单";
        }

        protected override bool MustInventroy
        {
            get { return true; }
        }

        protected override BizTypes BizType
        {
            get { return BizTypes.Reposition; }
        }

        protected override DocumentTypes DocumentType
        {
            get { return DocumentTypes.ReturnOnline; }
        }

        protected override string OwnerFrameID
        {
            get { return "69B66DA9-DB70-4F9D-AAC5-19434A702C08"; }
        }

        /// <summary>
        /// The entered remarks are passed to frmRepositionSubmit; its Order is returned only when
        /// the dialog closes with OK, and null is returned otherwise.
        /// </summary>
        protected override SOLBENOOrder AdvanceOrder(string remarks)
        {
            frmRepositionSubmit frm = new frmRepositionSubmit(remarks);
            if (frm.ShowDialog() == DialogResult.OK)
                return frm.Order;
            return null;
        }
    }
}
