/*
 * Supplies the ExplorerEx base with a data source: a GMCountry entity whose Country is set to 中国
 * before RetrieveAll loads it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ALLATRO.UI.Explorer;
using ALLATRO.Persistence;
using SYSATIX.Entity;

namespace SYSATIX.Client
{
    /// <summary>
    /// 中国行政区浏览
    /// </summary>
    public class frmChinaExplorer : ExplorerEx
    {
        public frmChinaExplorer()
        {
            InitializeComponent();
        }

        protected override object GetDataSource()
        {
            GMCountry gmCountry = new GMCountry();
            gmCountry.Country = "中国";
            ((PersistenceEntity)gmCountry).RetrieveAll();
            return gmCountry;
        }

        /// <summary>
        /// Layout stays suspended and errorProvider stays between BeginInit and EndInit while size,
        /// title and AuthorizProvider settings are applied.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)this.errorProvider).BeginInit();
            this.SuspendLayout();
            //
            // 中国行政区浏览
            //
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(822, 445);
            AuthorizProvider.SetDescription(this, "");
            AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmChinaExplorer";
            AuthorizProvider.SetParent(this, "");
            this.Text = "中国行政区浏览";
            ((ISupportInitialize)this.errorProvider).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
