using System;
using System.Windows.Forms;

namespace Obremex.Download
{
    /// <summary>
    /// Shows one web page in a window whose client area has the given size.
    /// </summary>
    public partial class WebFormShow : Form
    {
        /// <summary>
        /// The page to show; it is opened when the form loads.
        /// </summary>
        public string Url { get; set; }

        public WebFormShow(int width, int height)
        {
            InitializeComponent();

            this.ClientSize = new System.Drawing.Size(width, height);
        }

        private void WebFormShow_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Url))
            {
                wbContent.Navigate(Url);
            }
        }
    }
}
