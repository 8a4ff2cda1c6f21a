using System;
using System.Windows.Forms;

using Obremex.Download.Core;

namespace Obremex.Download
{
    /// <summary>
    /// The program's options, read from Global.config when the form is built and written back
    /// by 确定.
    /// </summary>
    public partial class SettingForm : Form
    {
        public SettingForm()
        {
            InitializeComponent();

            // Unset values read the way the main form reads them: the sound is on, the rest off,
            // and albums are chosen by hand.
            cbxSelectAll.Checked = Global.config.getValue(APP_RECORD_KEY.SELECT_TYPE) == SELECT_TYPE.ALL;
            string playSound = Global.config.getValue(APP_RECORD_KEY.PLAY_SOUND_ON_COMPLETED);
            cbxPlaySound.Checked = string.IsNullOrEmpty(playSound) || playSound == IS_OPTION_ON.YES;
            cbxShutdown.Checked = Global.config.getValue(APP_RECORD_KEY.SHUTDOWN_COMPLETED) == IS_OPTION_ON.YES;
            cbxShowFailUrl.Checked = Global.config.getValue(APP_RECORD_KEY.CUSTOM_FAIL_URL) == IS_OPTION_ON.YES;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Global.config.setValue(APP_RECORD_KEY.SELECT_TYPE,
                cbxSelectAll.Checked ? SELECT_TYPE.ALL : SELECT_TYPE.SELECT, true);
            Global.config.setValue(APP_RECORD_KEY.PLAY_SOUND_ON_COMPLETED,
                cbxPlaySound.Checked ? IS_OPTION_ON.YES : IS_OPTION_ON.NO, true);
            Global.config.setValue(APP_RECORD_KEY.SHUTDOWN_COMPLETED,
                cbxShutdown.Checked ? IS_OPTION_ON.YES : IS_OPTION_ON.NO, true);
            Global.config.setValue(APP_RECORD_KEY.CUSTOM_FAIL_URL,
                cbxShowFailUrl.Checked ? IS_OPTION_ON.YES : IS_OPTION_ON.NO, true);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
