/*
 * Validates the form before saving: 名称 and 编号 must be non-empty, 域名 may be blank. The plugin
 * folder is created on demand, then the three values are written as keys. Only a successful save
 * sets DialogResult.OK; 取消 closes without setting it.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Obremex.CommonLib.Win;

namespace Obremex.Download.Album.Custom
{
    /// <summary>
    /// Adds a user-defined picture site: 确定 writes it to {StartupPath}\插件\{编号}.ini, the
    /// folder TemplateManager reads the custom templates from.
    /// </summary>
    public partial class SettingForm : Form
    {
        public SettingForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = tbxName.Text;
            string number = tbxNumber.Text;
            string domain = tbxDomain.Text;
            // Only name and number are checked because the number becomes the ini file name. An
            // empty domain is still written as a key.
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(number))
            {
                MessageBox.Show("名称和编号不能为空");
                return;
            }
            string dir = String.Format(@"{0}\插件\", Application.StartupPath);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            IniFile ini = new IniFile(String.Format(@"{0}{1}.ini", dir, number));
            ini.setValue("Name", name, false);
            ini.setValue("Number", number, false);
            ini.setValue("Domain", domain, false);
            ini.save(true);

            // On a form opened with ShowDialog, this value is what ShowDialog returns, so callers
            // see OK only after the file was saved.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
