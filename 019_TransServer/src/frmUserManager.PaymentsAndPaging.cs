/*
 * Event handlers on the user manager form. They record a payment against one checked order in the
 * project list, open three payment statistics dialogs, step the project list's page, and fill the
 * customer search box from a picker dialog. The payment path runs in a fixed order. It checks that
 * exactly one row is checked, asks frmDoWithOnePay for date, amount and style, and reloads the
 * project from Global.netProEngine. It then adds the amount, saves, and refreshes the row and the
 * list totals.
 */
using System;
using System.Windows.Forms;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using model;
using CfgEngine;
using NSiteEngine;

namespace TransServer
{
    public partial class frmUserManager : System.Windows.Forms.Form
    {
        
     
        // 批量还账
        private void btnPay1_Click(object sender, EventArgs e)
        {
            // An empty list ends the handler silently, without a message.
            if (lvProjectList.Items.Count < 1) return;
            //是否有合同
            bool c = false;
            for (int i = 0; i < lvProjectList.Items.Count; i++)
            {
                if (lvProjectList.Items[i].Checked)
                {
                    c = true; break;
                }
            }
            // 选择订单数量
            int cProNum = 0;
            // Counting stops at 2 because only "more than one" matters for the check below.
            for (int i = 0; i < lvProjectList.Items.Count; i++)
            {
                if (lvProjectList.Items[i].Checked)
                {
                    cProNum++;
                    if (cProNum > 1)
                    {
                        break;
                    }
                }
            }
            // The too-many check runs before the none-checked check. Both show a warning and
            // change nothing.
            if (cProNum > 1)
            {
                MessageBox.Show("只能选择一个订单！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            string payDate = "";
            float payPrice = 0;
            string payStyle = "";


            if (!c)
            {
                MessageBox.Show("必须先选择订单！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Project pro = null;
            ListViewItem item = null;
            // 获取选择项目的合同ID
            for (int i = 0; i < lvProjectList.Items.Count; i++)
            {
                item = lvProjectList.Items[i];
                if (item.Checked)
                {
                    // With exactly one row checked, pro ends up as that row's Project. A row with
                    // no Project in its Tag ends the handler without a message.
                    pro = (Project)item.Tag;
                    if (pro == null) return;
                }
            }
            
            // 选择付款信息
            frmDoWithOnePay frm = new frmDoWithOnePay();
            // The dialog is told which project it is for. Cancelling it leaves the project
            // untouched.
            frm.ProjectId = pro.id;
            if (frm.ShowDialog() != DialogResult.OK) return;
            payDate = frm.PayDate;
            payPrice = frm.PayPrice;
            payStyle = frm.PayStyle;

            // 对选择项目更新状态
            ListViewItem item1 = null;
            for (int i = 0; i < lvProjectList.Items.Count; i++)
            {
                item1 = lvProjectList.Items[i];
                if (item1.Checked)
                {
                    pro = (Project)item1.Tag;
                    // Reloads the project so the payment is added to the stored paidPrice rather
                    // than to the copy held in the row's Tag. A project that can no longer be
                    // found is skipped.
                    pro = Global.netProEngine.GetProjectById(pro.id);
                    if (pro == null) continue;
                    pro.paidPrice = pro.paidPrice + payPrice;
                    // exIntH becomes 1 once the order is fully paid and 0 otherwise. For example,
                    // totalPrice 1000, paidPrice 600 and a payment of 400 give 1000 >= 1000, so 1;
                    // a payment of 300 gives 900, so 0.
                    if (pro.paidPrice >= pro.totalPrice)
                    {
                        pro.exIntH = 1;
                    }
                    else
                    {
                        pro.exIntH = 0;
                    }
                    pro.payDate = payDate;
                    pro.payStyle = payStyle;
                    bool b = Global.netProEngine.ModifyProject(pro);
                    // 更新选择项目的状态
                    if (b)
                    {
                        // The row is refreshed only when ModifyProject reports success. On failure
                        // the row keeps its old values and no message is shown.
                        SetListViewItemValue(item1, pro);
                        // DoEvents lets the list repaint before the totals are recomputed.
                        Application.DoEvents();
                    }
                    // Only the first checked row is updated, which matches the single-selection
                    // rule enforced above.
                    break;
                }
            }


            // Totals are recomputed over the whole list whether or not the save succeeded.
            CountProjectsTotalPrice(lvProjectList);
        }
        private void pmiPaymentStatic_Click(object sender, EventArgs e)
        {
            frmPaymentStatic frm = new frmPaymentStatic();
            frm.ShowDialog();
        }

        private void pmiTPaymentStatic_Click(object sender, EventArgs e)
        {
            frmTPaymentStatic frm = new frmTPaymentStatic();
            frm.ShowDialog();
        }

        private void pmiProPaymentStatic_Click(object sender, EventArgs e)
        {
            frmProjectPriceStatic frm = new frmProjectPriceStatic();
            frm.ShowDialog();
        }

        private void btnProPagePrev_Click(object sender, EventArgs e)
        {
            // Both paging buttons pass the neighbouring page index to LoadPageProjects; no bounds
            // are checked here.
            LoadPageProjects(PageIndex - 1);
        }

        private void btnProPageNext_Click(object sender, EventArgs e)
        {
            LoadPageProjects(PageIndex + 1);
        }

        private void edtPaymentNoS_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnSelCustomer_Click(object sender, EventArgs e)
        {
            frmSelectOneCustomer frm = new frmSelectOneCustomer();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The search box changes only when the picker returns OK.
                edtCustomerS.Text = frm.SelectedCustomer;
            }
        }
    }
}
