// Stand-in for the third-party group cell (Obremex.ThirdPart.WinForm.Control.DataGridViewGroupCell):
// a text cell with child cells; a click folds or unfolds the children's rows, and it paints -/+.
using System.Drawing;
using System.Windows.Forms;

namespace Obremex.ThirdPart.WinForm.Control
{
    public class DataGridViewGroupCell : DataGridViewTextBoxCell
    {
        private DataGridViewGroupCell[] childCells = new DataGridViewGroupCell[0];
        private bool collapsed = false;

        public DataGridViewGroupCell[] ChildCells
        {
            get
            {
                return childCells;
            }
        }

        public void AddChildCellRange(params DataGridViewGroupCell[] cells)
        {
            if (cells == null || cells.Length == 0)
                return;
            DataGridViewGroupCell[] all = new DataGridViewGroupCell[childCells.Length + cells.Length];
            childCells.CopyTo(all, 0);
            cells.CopyTo(all, childCells.Length);
            childCells = all;
            if (collapsed)
            {
                foreach (DataGridViewGroupCell cell in cells)
                {
                    SetRowVisible(cell, false);
                }
            }
            if (DataGridView != null && RowIndex >= 0)
            {
                DataGridView.InvalidateCell(this);
            }
        }

        protected override void OnClick(DataGridViewCellEventArgs e)
        {
            base.OnClick(e);
            if (childCells.Length == 0 || DataGridView == null)
                return;
            collapsed = !collapsed;
            foreach (DataGridViewGroupCell cell in childCells)
            {
                SetRowVisible(cell, !collapsed);
            }
            DataGridView.InvalidateCell(this);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts);
            if (childCells.Length == 0)
                return;

            int size = 8;
            int x = cellBounds.X + 4;
            int y = cellBounds.Y + (cellBounds.Height - size) / 2;
            using (Pen pen = new Pen(Color.DimGray))
            {
                graphics.FillRectangle(Brushes.White, x, y, size, size);
                graphics.DrawRectangle(pen, x, y, size, size);
                graphics.DrawLine(pen, x + 2, y + size / 2, x + size - 2, y + size / 2);
                if (collapsed)
                {
                    graphics.DrawLine(pen, x + size / 2, y + 2, x + size / 2, y + size - 2);
                }
            }
        }

        private void SetRowVisible(DataGridViewGroupCell cell, bool visible)
        {
            if (cell == null)
                return;
            DataGridViewRow row = cell.OwningRow;
            if (row == null || row.DataGridView == null || row.Index < 0)
                return;
            row.Visible = visible;
        }
    }
}
