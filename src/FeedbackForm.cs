using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Obremex.Download.Core;

namespace Obremex.Download
{
    /// <summary>
    /// Sends one message of the given category to the feedback service.
    /// </summary>
    public partial class FeedbackForm : Form
    {
        /// <summary>
        /// The category the message is filed under.
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// The text of the label on top of the form.
        /// </summary>
        public string Tip
        {
            get
            {
                return lblTip.Text;
            }
            set
            {
                lblTip.Text = value;
            }
        }

        /// <summary>
        /// The text of the label over the input box.
        /// </summary>
        public string InputTip
        {
            get
            {
                return lblInputTip.Text;
            }
            set
            {
                lblInputTip.Text = value;
            }
        }

        /// <summary>
        /// A regular expression the text must match; empty or null means any text is taken.
        /// </summary>
        public string CheckPattern { get; set; }

        /// <summary>
        /// The message shown when the text does not match CheckPattern.
        /// </summary>
        public string InputError { get; set; }

        public FeedbackForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string text = tbxContent.Text;
            if (string.IsNullOrEmpty(text))
            {
                MessageBox.Show("内容不能为空");
                return;
            }

            if (!string.IsNullOrEmpty(CheckPattern) && !Regex.IsMatch(text, CheckPattern))
            {
                MessageBox.Show(InputError);
                return;
            }

            if (Obremex.Framework.WebServiceCaller.User.Instance.Feedback(Global.Token, Category, text))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
