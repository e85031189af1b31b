using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SYSATIX.Entity;
using BRAMENEX.Entity;

namespace SYSATIX.Client
{
    /// <summary>
    /// 组织结构中的员工面板：员工资料编辑面板加保存按钮；有保存权限（CanUpdate）时可编辑，
    /// 保存前检查必填项。
    /// </summary>
    public class ctlEmployees2 : SYSATIX.Client.UserControl.ctlOGEmployees
    {
        private ALLATRO.UI.Controls.Panel pnlCommand;
        private ALLATRO.UI.Controls.Button cmdSave;

        public ctlEmployees2(IContainer container)
        {
            if (container != null) container.Add(this);
            cmdSave = new ALLATRO.UI.Controls.Button();
            cmdSave.Name = "cmdSave";
            cmdSave.Text = "保存";
            cmdSave.Location = new System.Drawing.Point(8, 6);
            cmdSave.Click += new EventHandler(cmdSave_Click);
            pnlCommand = new ALLATRO.UI.Controls.Panel();
            pnlCommand.Dock = DockStyle.Bottom;
            pnlCommand.Height = 36;
            pnlCommand.Controls.Add(cmdSave);
            Controls.Add(pnlCommand);
        }

        /// <summary>显示的员工；设置时重新绑定</summary>
        public OGEmployees Employees
        {
            get { return Entity; }
            set
            {
                Entity = value;
                Binding(Controls, typeof(OGEmployees), value, EnableEdit);
            }
        }

        /// <summary>当前用户能否修改员工资料（保存按钮的权限）</summary>
        public bool CanUpdate
        {
            get { return cmdSave.RightEnable; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            EnableEdit = CanUpdate;
            base.OnLoadEx(e);
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (Employees == null) return;
            List<string> errors = Employees.FieldValidity();
            if (errors.Count > 0)
            {
                ALLATRO.UI.MessageShow.Show("保存员工资料失败：" + string.Join("\r\n", errors.ToArray()));
                return;
            }
            Employees.Save();
            ShowAutoHideTips("保存成功");
        }
    }
}
