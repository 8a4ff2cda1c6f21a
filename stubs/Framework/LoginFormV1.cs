// Stand-in for the maker's sign-in dialog (Obremex.Framework.UI.WinForm.LoginFormV1): signs in
// through the stand-in User service (登录 → OK) or goes on without a licence (试用 → Ignore).
using System;
using System.Windows.Forms;
using Obremex.Framework.WebServiceCaller;

namespace Obremex.Framework.UI.WinForm
{
    public partial class LoginFormV1 : Form
    {
        public LoginFormV1()
        {
            InitializeComponent();
        }

        public string Caption
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        public string ForgetPasswordUrl { get; set; }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string token = User.Instance.Login(this.tbxUserName.Text.Trim(), this.tbxPassword.Text);
            if (string.IsNullOrEmpty(token))
            {
                MessageBox.Show("请输入用户名和密码");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnTrial_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Ignore;
            this.Close();
        }
    }
}
