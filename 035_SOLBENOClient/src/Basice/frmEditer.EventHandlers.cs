/*
 * Event handlers for the order editor form; nearly all of them act on the form's shared Order
 * property and do nothing when it is null. Local list changes (products, entry and pickup
 * quantities, packets, attachments) are made on Order's collections, followed by a
 * RefreshDataSource call so the bound grid shows the new contents. Server-side actions such as
 * cancel and delete go through BusinessControll with a ref message that carries the failure
 * reason. After a cancel or a successful next step, RefreshOrder reloads the order. The next-step
 * action builds its process object by reflection from a type name stored on the order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using SOLBENO.Controll;
using SOLBENO.Common;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;

using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;
using G2.MsgBox;
using SOLBENO.Client.Controls;

namespace SOLBENO.Client.Basice
{
    /// <summary>
    /// 编辑器
    /// </summary>
    public partial class frmEditer : FormEx
    {
        #region Event handler

        /// <summary>
        /// 删除
        /// </summary>
        private void cmdDeleteItem_Click(object sender, EventArgs e)
        {
            // Each product returned by GetSelectedList is removed from the order; the grid is
            // refreshed even when nothing was selected.
            if (Order != null)
            {
                var coll = GetSelectedList();
                //如果数量大于0
                if (coll.Count > 0)
                {
                    for (int i = 0; i < coll.Count; i++)
                    {
                        Order.RemoveProduct(coll[i]);
                    }
                }
                //刷新视图
                gridProduct.RefreshDataSource();
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void cmdAddItem_Click(object sender, EventArgs e)
        {
            if (Order != null)
            {
                // The picker is opened with the form's BoundType, and its products are added only
                // when it closes with OK.
                frmView frm = new frmView(BoundType);
                frm.ShowAsDialog = true;
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var p = frm.OrderList;
                    if (p != null && p.Count > 0)
                    {
                        for (int i = 0; i < p.Count; i++)
                        {
                            Order.AddProduct(p[i]);
                        }
                    }
                    // Refresh runs on every OK, including when the picker returned an empty or
                    // null list.
                    gridProduct.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkSelectedAll_CheckedChanged(object sender, EventArgs e)
        {
            DoSelectedAll(chkSelectedAll.Checked);
            // The caption names what the next click will do: "取消全选" while everything is checked,
            // "全选" otherwise.
            chkSelectedAll.Text = chkSelectedAll.Checked ? "取消全选" : "全选";
        }

        private void cmdSave_Click(object sender, EventArgs e) {
            if(Order == null) {
                return;
            }
            // Any exception from SaveAllMin is caught and its message shown, so a failed save
            // leaves the form open with the order unchanged in memory.
            try {
                //保存
                Order.SaveAllMin();
                ShowAutoHideTips("数据保存成功！",1);
            } catch(Exception ex) {
                MsgShow.Show("数据保存失败：" + ex.Message);
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e) {
            // Only an order that already exists in storage can be cancelled; an unsaved order
            // makes this button do nothing.
            if(Order != null && Order.IsPersistent)
            {
                if (MsgShow.Show("是否确定要取消当前单据，【取消】后此单据数据将重置到【新增】状态。"
                    + "\r\n是否确认操作？", "取消提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string msg = null;
                    // On failure, msg is filled with the reason, which is shown to the user; on
                    // success the order is reloaded to show its reset state.
                    if (!BusinessControll.CancelOrder(Order.OrderNumber, ref msg))
                    {
                        MsgShow.Show(string.Format("由于下列原因无法取消单据:\r\n{0}", msg));
                    }
                    else
                    {
                        RefreshOrder();
                        ShowAutoHideTips("已成功取消了单据！");
                    }
                }
            }
        }

        private void cmdNextStep_Click(object sender, EventArgs e) {
            if(Order != null && Order.NextStep != null) {

                // ProcessAssembly holds a type name resolved with Type.GetType.
                string ass = Order.NextStep.ProcessAssembly;
                IOrderProcess process = null;
                try {
                    if (!String.IsNullOrEmpty(ass))
                    {
                        // If the type cannot be found, Type.GetType returns null and
                        // CreateInstance throws; a failed cast also throws. The catch turns any of
                        // these into a null process, so the click then does nothing and shows no
                        // message.
                        process = (IOrderProcess)Activator.CreateInstance(Type.GetType(ass));
                    }
                } catch {
                    process = null;
                }

                if (process != null) {
                    string msg = null;
                    bool ret = false;
                    // Run reports success through its return value and a message through msg; the
                    // message is shown either way, but the order is reloaded only on success.
                    ret = process.Run(Order, ref msg);
                    ShowAutoHideTips(msg, 2);
                    if (ret) RefreshOrder();
                }
            }
        }

        private void cmdRefresh_Click(object sender, EventArgs e) {
            RefreshOrder();
            ShowAutoHideTips("数据刷新完成！",1);
        }

        private void cmdDeleteOrder_Click(object sender, EventArgs e) {
            if(Order != null && Order.IsPersistent) {
                if(MsgShow.Show("是否确定要删除当前单据，【删除】后此单据数据将不可恢复。"
                    + "\r\n是否确认操作？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    string msg = null;
                    // After a successful delete the form closes, because the order it shows no
                    // longer exists.
                    if(!BusinessControll.DeleteOrder(Order.OrderNumber, ref msg)) {
                        MsgShow.Show(string.Format("由于下列原因无法删除单据:\r\n{0}", msg));
                    } else {
                        this.Close();
                    }
                }
            }
        }

        private void cmdReceipt_Click(object sender, EventArgs e) {
            // Fills every entry's ActionQty with its full EntryQty, for example an entry of 10
            // gets an ActionQty of 10; the grid is refreshed once per entry inside the loop.
            if (Order != null && Order.EntryList.Count > 0) {
                Order.EntryList.ForEach(t => { 
                    t.ActionQty = t.EntryQty;
                    gridEntryList.RefreshDataSource();
                });
            }
        }

        private void cmdSendQty_Click(object sender, EventArgs e) {
            // Same as the receipt button, but copies PickupQty into ActionQty for every pickup
            // line.
            if (Order != null && Order.PickupList.Count > 0) {
                Order.PickupList.ForEach(t=>{
                    t.ActionQty = t.PickupQty;
                    gridPickupList.RefreshDataSource();
                });
            }
        }
        #endregion

        private void repositoryItemPictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            // Requires Photo to be set, but the viewer is given PhotoMax.
            if (CurrentProduct != null && CurrentProduct.Photo != null)
            {
                BigImageView frmPhoto = new BigImageView();
                frmPhoto.Photo = CurrentProduct.PhotoMax;
                frmPhoto.ShowDialog();
            }
        }

        private void cmdUploadAttachment_Click(object sender, EventArgs e)
        {
            Common.frmUploadFile upload = new Common.frmUploadFile();
            if (upload.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                // The chosen file is wrapped with the secrecy level picked in the upload dialog,
                // then handed to AddAttachmentByBackground.
                FileClass file = new FileClass(upload.File);
                file.Type = upload.Secrecy;
                Order.AddAttachmentByBackground(file);
                //刷新
                gridAttachment.RefreshDataSource();
            }
        }

        private void cmdDownloadAllAttachment_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string path = folderBrowserDialog1.SelectedPath;
                // Walks the rows of the attachment view, so only rows the view currently holds are
                // written.
                for (int i = 0; i < viewAttachment.RowCount; i++)
                {
                    SOLBENOOrderAttachment attch = (SOLBENOOrderAttachment)viewAttachment.GetRow(i);
                    if (attch != null)
                    {
                        // Only the file name part of the stored name is kept, so every file is
                        // written directly into the chosen folder; attachments with no file name
                        // are skipped.
                        string name = Path.GetFileName(attch.FileName);
                        if (!String.IsNullOrEmpty(name))
                        {
                            attch.SaveAsSlience(Path.Combine(path, name));
                        }
                    }
                }
            }
        }

        private void cmdDeleteAttachment_Click(object sender, EventArgs e)
        {
            if (Order != null)
            {
                if (MsgShow.Show("是否确认要删除所有的附件?", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The loop runs from the last row back to the first, so removing a row does
                    // not shift the indexes of rows not yet visited.
                    for (int i = viewAttachment.RowCount - 1; i >= 0; i--)
                    {
                        // The result of DeleteAttr is not checked here, so the success tip and
                        // grid refresh happen once for every row, whatever the outcome.
                        Order.DeleteAttr((SOLBENOOrderAttachment)viewAttachment.GetRow(i));
                        ShowAutoHideTips("已成功删除附件");
                        //刷新
                        gridAttachment.RefreshDataSource();
                    }
                }
            }
        }

        private void rbtnDownload_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Order != null)
            {
                // The grid's row buttons are told apart by their caption text, so the captions
                // must stay "下载" and "删除" for this dispatch to work.
                if (e.Button.Caption == "下载")
                {
                    SOLBENOOrderAttachment current = (SOLBENOOrderAttachment)viewAttachment.GetRow(viewAttachment.FocusedRowHandle);
                    if (current != null)
                    {
                        // The stored attachment name is the default name in the save dialog.
                        saveFileDialog1.FileName = current.FileName;
                        if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            current.SaveAsSlience(saveFileDialog1.FileName);
                        }
                    }
                }
                else if (e.Button.Caption == "删除")
                {
                    if (MsgShow.Show("是否确认删除附件文件？", "删除提示!", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Here the tip and refresh happen only when DeleteAttr reports success.
                        if (Order.DeleteAttr((SOLBENOOrderAttachment)viewAttachment.GetRow(viewAttachment.FocusedRowHandle)))
                        {
                            ShowAutoHideTips("已成功删除附件");
                            //刷新
                            gridAttachment.RefreshDataSource();
                        }
                    }
                }
            }
        }


        private void chkSelectedAllPacket_CheckedChanged(object sender, EventArgs e)
        {
            if (Order != null)
            {
                // Sets IsSelected on every packet to match the checkbox, then refreshes the packet
                // grid.
                Order.PacketList.ForEach(t => { t.IsSelected = chkSelectedAllPacket.Checked; });
                gridPacketList.RefreshDataSource();
            }
        }

        private void cmdDeletePacket_Click(object sender, EventArgs e)
        {
            if (Order != null)
            {
                if (MsgShow.Show("是否确认要删除所选择的数据?", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Selected packets are first copied into a separate collection so that
                    // PacketList is not changed while ForEach is running over it.
                    var selected = new PersistenceCollection<SOLBENOOrderPacket>();
                    Order.PacketList.ForEach(t => { if (t.IsSelected) selected.Add(t); });
                    // A packet is removed from the list only if its own Delete call returns true;
                    // failed deletes stay visible.
                    foreach (var item in selected)
                        if (item.Delete())
                            Order.PacketList.Remove(item);
                    gridPacketList.RefreshDataSource();
                }
            }
        }

        private void cmdExcelImportPacket_Click(object sender, EventArgs e)
        {
            if (Order != null)
            {
                // Excel导入输入
                ExcelImporter.MastExcelImporter importer = new SOLBENO.Client.ExcelImporter.MastExcelImporter();
                // 打开对话框
                ALLATRO.UI.ExcelImport.frmExcelImportor frm = new ALLATRO.UI.ExcelImport.frmExcelImportor(importer);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Rows read by the importer are available only after the import dialog closes
                    // with OK.
                    PersistenceCollection<SOLBENOMaster> coll = importer.Data;
                    frmInputData checkin = new frmInputData("出厂日期输入", "请输入出厂日期");
                    // A factory date is also required; cancelling this second dialog discards the
                    // imported rows without adding anything.
                    if (checkin.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        DateTime d = checkin.Input;
                        // All imported rows are added as packets using the single date entered.
                        Order.AddPacks(coll, d);
                        gridPacketList.RefreshDataSource();
                    }
                }
            }
        }

        private void lnkShipment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if(Order != null) {
                // The shipment is looked up by the order number; IsPersistent shows whether a
                // stored shipment was found.
                SOLBENOOrderShipment shipment = new SOLBENOOrderShipment(Order.OrderNumber);
                if(shipment.IsPersistent) {
                    FZ.frmShipment frm = new FZ.frmShipment(shipment);
                    frm.ShowDialog();
                }
                else {
                    ShowAutoHideTips("无此单据的海运单信息！");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization, before the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
