using System.Windows.Forms;
using SOLBENO.Entity;
using ALLATRO.UI;
using DevExpress.XtraGrid.Views.Grid;
using System.Web;
using System.Resources;
using ALLATRO.Persistence;
using SOLBENO.Client.Sales;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms.VisualStyles;

namespace SOLBENO.Client.Basice
{
    /// <summary>
    /// 编辑窗口
    /// </summary>
    public partial class frmEditer : FormEx
    {
    }
}
