/*
 * Business operations on news whose calls pass through the permission sink. Each attributed method
 * runs only when the current user holds its flag, and its body just shows a success message.
 */
using System.Data;
using AccessPower_Example.Security;

namespace AccessPower_Example.BLL
{
    [ContextAccessPowerValid()]
    public sealed class NewsBLL : BLLBase
    {
        #region 接口 要求友好信息
        [AccessPower(AccessPower.User_Add)]
        public void Insert(NewsInfo dataInfo)
        {
            System.Windows.Forms.MessageBox.Show("Insert成功");
        }

        [AccessPower(AccessPower.User_Edit)]
        public void Update(NewsInfo dataInfo)
        {
            System.Windows.Forms.MessageBox.Show("Update成功");
        }

        [AccessPower(AccessPower.User_Delete)]
        public void Delete(long id)
        {
            System.Windows.Forms.MessageBox.Show("Delete成功");
        }

        [AccessPower(AccessPower.User_Search)]
        public DataSet Search()
        {
            System.Windows.Forms.MessageBox.Show("Search成功");
            return null;
        }

        /// <summary>
        /// Without an AccessPower attribute, this method runs for any current user.
        /// </summary>
        public DataSet Search2()
        {
            System.Windows.Forms.MessageBox.Show("Search2成功");
            return null;
        }
        #endregion
    }
}
