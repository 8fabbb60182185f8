using System.Windows.Forms;

namespace BraviBex
{
    /// <summary>
    /// The layout grids. Under Mono a grid starts a new data row as soon as its new-row
    /// placeholder becomes the current row, even when code only moves the current cell there or
    /// the first row reaches an empty grid; under .NET that happens only once the user edits the
    /// placeholder. The row is started only in that case here, so the placeholder stays a
    /// placeholder on both.
    /// </summary>
    public class LayoutGridView : DataGridView
    {
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (this.IsCurrentCellInEditMode)
            {
                base.OnUserAddedRow(e);
            }
        }
    }
}
