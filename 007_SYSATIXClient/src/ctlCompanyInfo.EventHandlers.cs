/*
 * Handles the UI events of the company-info control. Two check boxes decide which sale and service
 * fields are shown. Companies, parent companies and address parts are picked through modal
 * dialogs. Code changes and the franchise flag go through OrganizationController, and a grid keeps
 * the company's list of restricted vehicle models. The handlers share the control's Company and
 * entity fields, and several of them check for null, persistence or unsaved changes before acting.
 * Edits made here stay in memory; the new-model handler tells the user they take effect after
 * saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SYSATIX.Entity;
using OGCompanyVehicle = PRIROLOR.Entity.OGCompanyVehicle;
using GMDistrict = BRAMENEX.Entity.GMDistrict;
using GMCity = BRAMENEX.Entity.GMCity;
using BRAMENEX.Entity;
using ALLATRO.UI.Controls;
using G2.Serial;
using G2.Glob;
using SYSATIX.Client.Dialog;
using SYSATIX.Client.Controller;
using G2.Session;
using ALLATRO.Persistence;
using DevExpress.XtraGrid.Columns;
using ALLATRO.UI;
using DevExpress.XtraEditors.Repository;
using ALLATRO.Utils;
namespace SYSATIX.Client
{
    public partial class ctlCompanyInfo : ALLATRO.UI.Controls.UserControl
    {
        /// <summary>
        /// Copies the two role check boxes into entity.IsSaleCompany and entity.IsServiceCompany,
        /// then shows or hides each role's editors to match. The update runs only when ignoreEvents
        /// is false and Company is set; otherwise only the stop label is hidden.
        /// </summary>
        private void ShowCompanyMappingEditor()
        {
            // Hidden first, so that when the guard below skips the update, the label is hidden
            // rather than left in its last state.
            lblIsStop_Service.Visible = false;
            if (ignoreEvents == false && Company != null)
            {
                entity.IsSaleCompany = chkIsSaleCompany.Checked;                
                lkpParentCompany_Sale.Visible = entity.IsSaleCompany;
                lblSaleParentCompany.Visible = entity.IsSaleCompany;
                txtSalesManager.Visible = entity.IsSaleCompany;
                lblSalesManager.Visible = entity.IsSaleCompany;
                lkpServiceCompany.Visible = entity.IsSaleCompany;
                lblServiceCompany.Visible = entity.IsSaleCompany;
                lblPickupWarehouse.Visible = entity.IsSaleCompany;
                pclPickupWarehouse.Visible = entity.IsSaleCompany;
                chkIsUsed_Sale.Visible = entity.IsSaleCompany;
                chkIsActivity.Visible = entity.IsSaleCompany;

                entity.IsServiceCompany = chkIsServiceCompany.Checked;                
                lkpParentCompany_Service.Visible = entity.IsServiceCompany;
                lblServiceParentCompany.Visible = entity.IsServiceCompany;
                txtServiceManager.Visible = entity.IsServiceCompany;
                lblServiceManager.Visible = entity.IsServiceCompany;
                lkpSaleCompany.Visible = entity.IsServiceCompany;
                lblSaleCompany.Visible = entity.IsServiceCompany;
                lblOfficialName.Visible = entity.IsServiceCompany;
                txtOfficalName.Visible = entity.IsServiceCompany;
                lblContacter_Service.Visible = entity.IsServiceCompany;
                txtContacter_Service.Visible = entity.IsServiceCompany;
                lblHomePhone_Service.Visible = entity.IsServiceCompany;
                txtHomePhone_Service.Visible = entity.IsServiceCompany;
                lblTelephone_Service.Visible = entity.IsServiceCompany;
                txtTelephone_Service.Visible = entity.IsServiceCompany;
                chkIsActivity_Service.Visible = entity.IsServiceCompany;
                // These buttons are only set visible here. When a box is unchecked, its buttons
                // are left as they were.
                if (chkIsServiceCompany.Checked)
                {
                    cmdActivity_Service.Visible = chkIsServiceCompany.Checked;
                    cmdUnActivity_Service.Visible = chkIsServiceCompany.Checked;
                }
                if (chkIsSaleCompany.Checked)
                {
                    cmdActivity.Visible = chkIsSaleCompany.Checked;
                    cmdUnActivity.Visible = chkIsSaleCompany.Checked;
                }
                // These two follow entity.ServiceChart rather than the check boxes, so
                // ServiceChart must be non-null whenever this branch runs.
                lblIsStop_Service.Visible = !entity.ServiceChart.IsActivity;
                chkIsUsed_Service.Visible = entity.ServiceChart.IsServiceCompany;

                // When both roles are checked, the cross-link lookups are hidden: the sale company
                // of a service company and the service company of a sale company. This block must
                // stay after the assignments above, or those assignments would show the lookups
                // again.
                if (chkIsSaleCompany.Checked && chkIsServiceCompany.Checked)
                {                    
                    lblSaleCompany.Visible = false;
                    lkpSaleCompany.Visible = false;
                    lblServiceCompany.Visible = false;
                    lkpServiceCompany.Visible = false;                    
                }

            }
        }

        /// <summary>
        /// Only the ellipsis button acts; other button kinds are ignored. The tree dialog gets the
        /// lookup's own data source, so DataSource must be a
        /// PersistenceCollection&lt;OGCompanyService&gt; or the cast throws. The chosen company's
        /// CompanyCode becomes the lookup's EditValue, and Cancel leaves the value unchanged.
        /// </summary>
        private void lkpServiceCompany_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                var ds = (PersistenceCollection<OGCompanyService>)lkpServiceCompany.Properties.DataSource;
                var frm = new Dialog.frmCompanyTreeDialog<OGCompanyService>(ds);
                if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
                {
                    lkpServiceCompany.EditValue = frm.SelectedCompany.CompanyCode;
                }
            }
        }

        /// <summary>
        /// Same flow as the service lookup, over the PersistenceCollection&lt;OGCompanySale&gt;
        /// bound to the sale-company lookup.
        /// </summary>
        private void lkpSaleCompany_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                var ds = (PersistenceCollection<OGCompanySale>)lkpSaleCompany.Properties.DataSource;
                var frm = new Dialog.frmCompanyTreeDialog<OGCompanySale>(ds);
                if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
                {
                    lkpSaleCompany.EditValue = frm.SelectedCompany.CompanyCode;
                }
            }
        }

        /// <summary>
        /// Parent picker for the sale hierarchy. It does nothing while entity is null. A company
        /// whose code equals the edited company's code is refused with a message box, and the edit
        /// value is left unchanged, so a company can't be made its own parent.
        /// </summary>
        private void lkpSaleParentCompany_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (entity != null)
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
                {
                    var ds = (PersistenceCollection<OGCompanySale>)lkpParentCompany_Sale.Properties.DataSource;
                    var frm = new Dialog.frmCompanyTreeDialog<OGCompanySale>(ds);
                    if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
                    {
                        if (frm.SelectedCompany.CompanyCode != entity.CompanyCode)
                        {
                            lkpParentCompany_Sale.EditValue = frm.SelectedCompany.CompanyCode;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("上级单位不能为自身！");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same self-parent rule for the service hierarchy, comparing the chosen code with
        /// entity.CompanyCode.
        /// </summary>
        private void lkpServiceParentCompany_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                var ds = (PersistenceCollection<OGCompanyService>)lkpParentCompany_Service.Properties.DataSource;
                var frm = new Dialog.frmCompanyTreeDialog<OGCompanyService>(ds);
                if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
                {
                    if (frm.SelectedCompany.CompanyCode != entity.CompanyCode)
                    {
                        lkpParentCompany_Service.EditValue = frm.SelectedCompany.CompanyCode;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("上级单位不能为自身！");
                    }
                }
            }
        }

        /// <summary>
        /// Only a persisted company can change its code. The CompanyCodeReplace starts with the
        /// current code, a null new code, the parent and the DAP code; the dialog fills in the
        /// rest. Local fields change only when the controller reports success. If the dialog is
        /// cancelled or the controller returns false, nothing here changes.
        /// </summary>
        private void cmdChangeCode_Click(object sender, EventArgs e)
        {
            if (Company != null && Company.IsPersistent)
            {
                CompanyCodeReplace pars = new CompanyCodeReplace(Company.CompanyCode,
                    null, Company.ParentCompany, Company.DAPCode);
                frmChangeCompanyCode frm = new frmChangeCompanyCode(pars);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (OrganizationController.ReplaceCompanyCode(pars))
                    {
                        // The new code, DAP code and parent are copied back from pars.
                        // ResetDataSource then rebinds the control, so the editors show the values
                        // that were replaced.
                        Company.CompanyCode = pars.NewCode;
                        Company.DAPCode = pars.DAPCode;
                        Company.ParentCompany = pars.ParentCode;
                        ResetDataSource(Company, EnableEdit);
                    }
                }
            }
        }

        /// <summary>
        /// SetFranchise returns a message in Key and a byte array in Value, and Value is not used
        /// here. A null Key does nothing. A Key equal to the success text updates the flag and
        /// label, and any other text is shown to the user as an error.
        /// </summary>
        private void cmdSetFranchise_Click(object sender, EventArgs e)
        {
            if (Company != null)
            {
                KeyValuePair<string, byte[]> result = OrganizationController.SetFranchise(Company.CompanyCode);
                if (result.Key != null)
                {
                    if (result.Key == "成功")
                    {
                        // The local flag is flipped rather than reloaded, so it must start in step
                        // with the stored value for the label to stay correct.
                        Company.IsFranchise = !Company.IsFranchise;
                        ShowFranchiseLabel(Company);
                    }
                    else
                        MessageBox.Show(result.Key);
                }
            }
        }

        /// <summary>
        /// Each change in the pickup-warehouse picker is written straight into
        /// Company.PickupWarehouse; with no Company the value is dropped.
        /// </summary>
        private void txtPickupWarehouse_EditValueExChanged(object sender, EventArgs e)
        {
            if (Company != null)
                Company.PickupWarehouse = pclPickupWarehouse.EditValueEx;
        }

        /// <summary>
        /// Removes the focused row from the restriction grid. The local entity hides the control's
        /// entity field. A persisted row is also deleted through Delete(), while a row not yet
        /// saved is only taken out of the grid.
        /// </summary>
        private void rbteCommand_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OGCompanyVehicle entity = (OGCompanyVehicle)grvSaleTorlalioLimit.GetRow(grvSaleTorlalioLimit.FocusedRowHandle);
            if (entity != null)
            {
                if (entity.IsPersistent)
                    entity.Delete();
                grvSaleTorlalioLimit.DeleteRow(grvSaleTorlalioLimit.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Adds restricted vehicle models to Company.CompanyVehicleList, which needs a saved
        /// company. Example: the list holds 5 models and the user picks 3, one of them already
        /// listed. Then one duplicate line is reported, loopCount is 2, and the summary says 2 were
        /// added and 7 are restricted.
        /// </summary>
        private void rbtnNew_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Company == null || Company.IsPersistent == false)
            {
                MessageBox.Show("请先保存公司资料");
                return;
            }

            var frm = new frmMTTorlalioModelsDialog();
            if (DialogResult.OK == frm.ShowDialog())
            {
                // A null or empty selection returns without any message.
                if (frm.SelectedEntities == null ||
                    frm.SelectedEntities.Count == 0) return;
                var errors = new System.Text.StringBuilder();
                int loopCount = 0;
                foreach (PersistenceEntity p in frm.SelectedEntities)
                {
                    // The as cast assumes every selected entity is an MTTorlalioModels. Any other type
                    // would give null and fail on model.TorlalioModels.
                    MTTorlalioModels model = p as MTTorlalioModels;
                    // The list is keyed by TorlalioModels. A model that is already listed is reported
                    // and skipped, so the same model never appears twice.
                    OGCompanyVehicle c = Company.CompanyVehicleList.Find(item => { return item.TorlalioModels == model.TorlalioModels; });

                    if (c == null)
                    {
                        // Each new row is tied to the company by CompanyCode and takes its model
                        // code and name from the chosen model.
                        c = new OGCompanyVehicle();
                        c.CompanyCode = Company.CompanyCode;
                        c.TorlalioModels = model.TorlalioModels;
                        c.ModelsName = model.ModelsName;
                        Company.CompanyVehicleList.Add(c);
                        loopCount++;
                    }
                    else
                    {
                        errors.AppendFormat("车型：{0}-{1} 已经在限售车型列表中,无需新增", model.TorlalioModels, model.ModelsName).AppendLine();
                    }
                }
                // All duplicates are reported together in one message, shown before the summary of
                // what was added.
                if (errors.Length > 0)
                {
                    MessageShow.Show(errors.ToString());
                }
                if (loopCount > 0)
                {
                    MessageBox.Show(string.Format("新增了【{0}】种车型，共有【{1}】种车型被限售! 保存后生效！", loopCount, Company.CompanyVehicleList.Count));
                }
            }
        }

        /// <summary>
        /// Runs only when the entity is saved and has no pending changes. ResetWithParent is given
        /// just the company code, so unsaved edits would not be part of it.
        /// </summary>
        private void cmdGISSync_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (entity == null
                || entity.IsPersistent == false
                || entity.HasDataChanged())
            {
                MessageBox.Show("请先保存数据后,再执行此功能!");
                return;
            }
            OGCompany.ResetWithParent(entity.CompanyCode);
        }
        /// <summary>
        /// Joins province, area, city and district, in that order, into the home address, skipping
        /// empty parts. += on the null start acts like an empty string, so province "A" with only
        /// city "C" gives "AC". If every part is empty, the existing address is kept.
        /// </summary>
        private void lnkAddresBuild_DoubleClick(object sender, EventArgs e)
        {
            string strAddressHome = null;

            if (!string.IsNullOrEmpty(txtProvince.Text))
                strAddressHome += txtProvince.Text;
            if (!string.IsNullOrEmpty(txtArea.Text))
                strAddressHome += txtArea.Text;
            if (!string.IsNullOrEmpty(txtCity.Text))
                strAddressHome += txtCity.Text;
            if (!string.IsNullOrEmpty(txtDistrict.Text))
                strAddressHome += txtDistrict.Text;

            if (!string.IsNullOrEmpty(strAddressHome))
            {
                this.txtAddress_Home.Text = strAddressHome;
            }
        }
               

        private void lkpPointType_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each address picker writes only the chosen item's display name into its text box. OK
        /// with no selection, or Cancel, leaves the text unchanged.
        /// </summary>
        private void txtProvince_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmGMProvinceDialog dialog = new frmGMProvinceDialog();
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && dialog.SelectedEntity != null)
            {
                GMProvince gMProvince = (GMProvince)dialog.SelectedEntity;
                this.txtProvince.Text = gMProvince.Province;
            }
        }

        /// <summary>
        /// SelectedEntity is cast to GMArea, so the dialog must return that type.
        /// </summary>
        private void txtArea_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmGMAreaDialog dialog = new frmGMAreaDialog();
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && dialog.SelectedEntity != null)
            {
                GMArea gMArea = (GMArea)dialog.SelectedEntity;
                this.txtArea.Text = gMArea.Area;
            }
        }

        /// <summary>
        /// GMCity here is the BRAMENEX entity named by the using alias.
        /// </summary>
        private void txtCity_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmGMCityDialog dialog = new frmGMCityDialog();
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && dialog.SelectedEntity != null)
            {
                GMCity gMCity = (GMCity)dialog.SelectedEntity;
                this.txtCity.Text = gMCity.City;
            }
        }

        /// <summary>
        /// GMDistrict here is also the BRAMENEX entity named by the using alias.
        /// </summary>
        private void txtDistrict_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmGMDistrictDialog dialog = new frmGMDistrictDialog();
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && dialog.SelectedEntity != null)
            {
                GMDistrict gMDistrict = (GMDistrict)dialog.SelectedEntity;
                this.txtDistrict.Text = gMDistrict.District;
            }
        }

        /// <summary>
        /// Disposes the components container when disposing managed resources, then lets the base
        /// control release its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
