// Stand-in for the third-party group column (Obremex.ThirdPart.WinForm.Control.DataGridViewGroupColumn):
// a column whose cells are DataGridViewGroupCell.
using System.Windows.Forms;

namespace Obremex.ThirdPart.WinForm.Control
{
    public class DataGridViewGroupColumn : DataGridViewColumn
    {
        public DataGridViewGroupColumn()
            : base(new DataGridViewGroupCell())
        {
        }
    }
}
