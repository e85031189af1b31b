/*
 * Configures the generic list window for reposition documents. It fixes the document, bound and
 * business types, and tells the base list which form types and frame identifiers to use when
 * creating a new record or opening an existing one. The bill view is switched off.
 */
using System;
using System.Windows.Forms;
using ALLATRO.Persistence;
using SOLBENO.Entity;
using ALLATRO.UI;
using G2.Glob;
using SOLBENO.Entity.Enum;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using SOLBENO.Common;
using SOLBENO.Client.Basice;

namespace SOLBENO.Client.Reposition
{
    public partial class frmRepositionList : frmList
    {
        public frmRepositionList()
        {
            InitializeComponent();
        }

        public override string FID4New
        {
            get
            {
                return "9A7B94F0-73C7-4FA4-AE55-7D9AC714FB74";
            }
        }

        /// <summary>
        /// Returning false turns off the bill view that the base list can otherwise show.
        /// </summary>
        protected override bool ShowBill
        {
            get
            {
                return false;
            }
        }

        protected override string NewFrameID
        {
            get { return "69B66DA9-DB70-4F9D-AAC5-19434A702C08"; }
        }
        protected override string OpenFrameID
        {
            get { return "6C02852D-0163-4A34-9796-85E9CCB28B7F"; }
        }
        /// <summary>
        /// frmRepositionNew handles new records and frmRepositionEditer handles existing ones, and
        /// each is paired with the frame ID declared just above it.
        /// </summary>
        protected override Type NewFrameType
        {
            get { return typeof(frmRepositionNew); }
        }
        protected override Type OpenFrameType
        {
            get { return typeof(frmRepositionEditer); }
        }
        protected override DocumentTypes DocumentType
        {
            get { return DocumentTypes.ReturnOnline; }
        }
        protected override BoundTypes BoundType
        {
            get { return BoundTypes.Alongshore; }
        }
        protected override BizTypes BizType
        {
            get { return BizTypes.Reposition; }
        }
    }
}
