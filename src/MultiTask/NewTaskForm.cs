/*
 * A dialog that collects download addresses, one per line. On confirm, it splits the text box into
 * non-empty lines, stores them in site_urls and closes with DialogResult OK; a caller reads
 * site_urls after the dialog returns. The text box also accepts dropped text, always keeps a
 * trailing newline, and can be pinned above other windows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Obremex.Download.Core;

namespace Obremex.Download.MultiTask
{
    public partial class NewTaskForm : Form
    {
        /// <summary>
        /// Created empty in the constructor, so it is never null. It is only appended to, on
        /// confirm.
        /// </summary>
        public List<string> site_urls;

        public NewTaskForm()
        {
            InitializeComponent();

            site_urls = new List<string>();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string text = tbxUserInput.Text;
            // A box holding only newlines passes this check and results in an empty site_urls.
            if (string.IsNullOrEmpty(text))
            {
                MessageBox.Show("地址不能为空");
                return;
            }

            // Carriage returns are removed so that Windows line endings split on LF alone. For
            // example, "a\r\nb\r\n" becomes ["a", "b", ""], and the empty last item is skipped.
            // Lines of only spaces are not empty and are kept.
            text = text.Replace("\r", "");
            var urls = text.Split("\n".ToCharArray());
            foreach (var url in urls)
            {
                if (!string.IsNullOrEmpty(url))
                {
                    site_urls.Add(url);
                }
            }

            // DialogResult is set before Close so the caller sees OK. The close button leaves it
            // unset.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void NewTaskForm_Load(object sender, EventArgs e)
        {

        }

        private void tbxUserInput_TextChanged(object sender, EventArgs e)
        {

            // Setting Text raises this event again, but the text then ends with "\n", so it stops
            // after one pass. A cleared box becomes "\n". The caret stays before that newline, so
            // typing goes on in the same line.
            if (!this.tbxUserInput.Text.EndsWith("\n"))
            {
                this.tbxUserInput.Text += "\n";
                this.tbxUserInput.SelectionStart = this.tbxUserInput.Text.Length - 1;
            }
        }

        private void tbxUserInput_DragEnter(object sender, DragEventArgs e)
        {
            // Copy is offered for any dragged data, but the drop handler only uses plain text.
            e.Effect = DragDropEffects.Copy;
        }

        private void tbxUserInput_DragDrop(object sender, DragEventArgs e)
        {
            object data = e.Data.GetData(DataFormats.Text);
            if (data != null)
            {
                // Dropped text is appended after the existing trailing newline, so each of its
                // lines becomes one address.
                this.tbxUserInput.AppendText(data.ToString());
            }
        }

        private void cbxTopest_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbxTopest.Checked)
            {
                this.TopMost = true;
            }else
	        {
                this.TopMost = false;
	        }
        }
    }
}
