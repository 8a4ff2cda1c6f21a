// Stand-in for the maker's change-password dialog (Obremex.Framework.UI.WinForm.UserModifyPasswordFormV1):
// there is no account server here, so it only checks the sign-in.
using System;
using System.Windows.Forms;
using Obremex.Framework.WebServiceCaller;

namespace Obremex.Framework.UI.WinForm
{
    public partial class UserModifyPasswordFormV1 : Form
    {
        public UserModifyPasswordFormV1()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(User.Instance.Token))
            {
                MessageBox.Show("请先登录");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
