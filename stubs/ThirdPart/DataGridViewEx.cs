// Stand-in for the third-party grid (Obremex.ThirdPart.WinForm.Control.DataGridViewEx): a plain
// DataGridView; the folding of grouped rows lives in DataGridViewGroupCell.
using System.Windows.Forms;

namespace Obremex.ThirdPart.WinForm.Control
{
    public class DataGridViewEx : DataGridView
    {
    }
}
