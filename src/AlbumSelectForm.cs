using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Obremex.Download.Core;

namespace Obremex.Download
{
    /// <summary>
    /// Lets the user pick which of a site's albums to download. Every album starts checked.
    /// </summary>
    public partial class AlbumSelectForm : Form
    {
        private Site site;

        /// <summary>
        /// The albums in the order of the list's items: item i shows sets[i].
        /// </summary>
        private List<Set> sets;

        public AlbumSelectForm(Site site)
        {
            InitializeComponent();

            this.site = site;
            sets = new List<Set>(site.PreviewSets);
            foreach (Set set in sets)
            {
                string text = string.IsNullOrEmpty(set.Name) ? set.Url : set.Name;
                clbSets.Items.Add(text ?? "", true);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbSets.Items.Count; i++)
            {
                if (clbSets.GetItemChecked(i))
                {
                    site.SelectedSets.Add(sets[i]);
                }
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
