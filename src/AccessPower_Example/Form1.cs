/*
 * Lets the user pick a name and permission flags and stores them as the shared current user. It
 * then calls each NewsBLL operation, so the permission check either lets the success message
 * through or shows the denial message.
 */
using System;
using System.Windows.Forms;
using AccessPower_Example.BLL;
using AccessPower_Example.Security;

namespace AccessPower_Example
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void SetCurrentUserInfo(string name, AccessPower powers)
        {
            BLLBase.SetCurrentUserInfo(name, powers);
        }

        private void btn_SetUserInfo_Click(object sender, EventArgs e)
        {
            string name = tbx_UserName.Text;
            // Flags start at None and each checked box ORs in one bit; e.g. Add and Delete checked
            // gives 1 | 4 = 5, while none checked leaves 0, which fails every attributed method.
            AccessPower powers = AccessPower.None;
            if (cbx_Power_Add.Checked) powers = powers | AccessPower.User_Add;
            if (cbx_Power_Edit.Checked) powers = powers | AccessPower.User_Edit;
            if (cbx_Power_Delete.Checked) powers = powers | AccessPower.User_Delete;
            if (cbx_Power_Search.Checked) powers = powers | AccessPower.User_Search;
            SetCurrentUserInfo(name, powers);
            MessageBox.Show("设置完毕！");
        }

        private void btn_Test_Add_Click(object sender, EventArgs e)
        {
            // A fresh NewsBLL is created per click, and its attributes read the static user at
            // call time, so the check reflects the most recent SetCurrentUserInfo.
            NewsBLL bll = new NewsBLL();
            try
            {
                bll.Insert(null);
            }
            catch (NotEnoughPowerException ex)
            {
                // Only NotEnoughPowerException is caught here; any other exception propagates out
                // of the handler.
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_Test_Edit_Click(object sender, EventArgs e)
        {
            NewsBLL bll = new NewsBLL();
            try
            {
                bll.Update(null);
            }
            catch (NotEnoughPowerException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_Test_Delete_Click(object sender, EventArgs e)
        {
            NewsBLL bll = new NewsBLL();
            try
            {
                bll.Delete(0);
            }
            catch (NotEnoughPowerException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_Test_Search_Click(object sender, EventArgs e)
        {
            NewsBLL bll = new NewsBLL();
            try
            {
                bll.Search();
            }
            catch (NotEnoughPowerException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
