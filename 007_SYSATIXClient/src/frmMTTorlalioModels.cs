/*
 * Dialog that shows one MTTorlalioModels entity in the embedded ctlMTTorlalioModels control, which
 * holds both the entity and the edit flag. The save button closes the dialog with OK only when the
 * entity's FieldValidity returns no messages. The close button closes it with DialogResult None.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI;
using SYSATIX.Entity;
using BRAMENEX.Entity;

namespace SYSATIX.Client
{
    public partial class frmMTTorlalioModels : FormEx
    {
        public frmMTTorlalioModels()
        {
            InitializeComponent();
        }
        
        public frmMTTorlalioModels(MTTorlalioModels entity, bool enableEdit)
        {
            // InitializeComponent must run first, because both properties write straight into the
            // control it creates; the designer's null entity and false edit flag would otherwise
            // replace these values.
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        /// <summary>
        /// 获取或设置当前车型信息对象
        /// </summary>
        public MTTorlalioModels Entity
        {
            // Held by ctlMTTorlalioModels1, not by the form, so this returns whatever the control
            // currently holds.
            get {return this.ctlMTTorlalioModels1.Entity;}
            set { this.ctlMTTorlalioModels1.Entity = value; }
        } 
        
        public bool EnableEdit 
        { 
            get 
            { 
                return ctlMTTorlalioModels1.EnableEdit; 
            } 
            set 
            { 
                ctlMTTorlalioModels1.EnableEdit = value; 
            } 
        }
        
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            ctlMTTorlalioModels1.Entity = this.Entity;
        }
	
	    private void cmdOk_Click(object sender, EventArgs e)
        {
            // With no entity, the click does nothing and the dialog stays open.
            if(this.Entity!=null)
			{
			    List<string> errors = this.Entity.FieldValidity();
			    if(errors.Count>0)
			    {
				    // Each message goes on its own line, so two errors give a two-line box, and
				    // the dialog stays open for correction.
				    MessageBox.Show(string.Join(Environment.NewLine, errors.ToArray()));
				}
                else
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
			}
        }

        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }
    }
}
