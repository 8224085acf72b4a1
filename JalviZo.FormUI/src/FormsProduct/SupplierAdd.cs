/*
 * Collects a new supplier's code, name, phone, net number, address and remark. It rejects a blank
 * code or name, or a code that already exists, then saves through the Supplier business class. On
 * success it logs the addition and closes.
 */
using System;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsProduct
{
    /// <summary>
    /// 添加供应商
    /// </summary>
    public partial class SupplierAdd : FormKeyShortcutSkin
    {
        public SupplierAdd()
        {
            InitializeComponent();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Both checks use trimmed text, so an entry of only spaces counts as empty.
            if (textBoxCode.Text.Trim() == "" || textBoxName.Text.Trim() == "")
            {
                MessageBox.Show("请输入供应商编号和名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Supplier bll = new Supplier();
            // The existence check uses the same trimmed code that is stored below, so " A01" and
            // "A01" collide.
            if (bll.Exists(textBoxCode.Text.Trim()))
            {
                MessageBox.Show("此供应商编号已存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBoxCode.Focus();
                return;
            }

            // ID 为 0, Save 新增供应商
            ModelSupplier supplier = new ModelSupplier();
            supplier.SupplierCode = textBoxCode.Text.Trim();
            supplier.SupplierName = textBoxName.Text.Trim();
            supplier.PhoneNumber = textBoxPhone.Text.Trim();
            supplier.NetNumber = textBoxNet.Text.Trim();
            supplier.Address = textBoxAddress.Text.Trim();
            supplier.Remark = textBoxRemark.Text.Trim();
            if (bll.Save(supplier))
            {
                // The log entry is written only after Save returns true and is attributed to
                // INTConfig.CurrentMaster.
                new SysLog().Add(new ModelSysLog(INTConfig.CurrentMaster, "供应商", ManageType.新增, "添加供应商[" + supplier.SupplierName + "]", DateTime.Now));
                MessageBox.Show("操作成功！");
                this.Close();
            }
            else
            {
                // On failure the form stays open with its input intact, so the user can retry.
                MessageBox.Show("添加供应商失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
