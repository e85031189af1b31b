/*
 * Hosts the brand editor fields and keeps an entity and edit flag, which the load step uses to
 * fill defaults and bind the fields.
 */
using System.Windows.Forms;
using ALLATRO.UI;

namespace SYSATIX.Client
{
    /// <summary>
    /// 摩托车品牌录入
    /// </summary>
    public partial class ctlMTTorlalioBrand : ALLATRO.UI.Controls.UserControl
    {
        public ctlMTTorlalioBrand()
        {
            InitializeComponent();
        }

        public ctlMTTorlalioBrand( BRAMENEX.Entity.MTTorlalioBrand entity, bool enableEdit )
            : this()
        {
            // Set these before the control loads, because binding is skipped while Entity is null.
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }
    }
}
