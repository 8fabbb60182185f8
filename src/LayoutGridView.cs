using System.ComponentModel;
using System.Windows.Forms;

namespace BraviBex
{
    /// <summary>
    /// The layout grids and the item list. Under Mono a grid starts a new data row as soon as its
    /// new-row placeholder becomes the current row, even when code only moves the current cell
    /// there or the first row reaches an empty grid, and a key typed there then edits the
    /// placeholder itself; under .NET the row is started once the user edits the placeholder.
    /// The row is started only in that case here, and before a key starts an edit there, so the
    /// placeholder stays a placeholder on both and a typed row is kept.
    /// Under Mono a grid also raises DataBindingComplete only when it is first shown, where .NET
    /// raises it after each change of its data; here it is raised once after each batch of
    /// changes and once the grid has its window, when the program is next idle, so a large
    /// layout still opens at once.
    /// Each tab change suspends the layout of the hidden grids again, and Mono neither lays out
    /// nor places the scroll bars of a grid whose layout stays suspended while it is shown; so a
    /// grid's layout is suspended once however often that is asked, and one resume lays it out.
    /// </summary>
    public class LayoutGridView : DataGridView
    {
        private bool bindingCompletePending;
        private bool layoutSuspended;

        public new void SuspendLayout()
        {
            if (!this.layoutSuspended)
            {
                this.layoutSuspended = true;
                base.SuspendLayout();
            }
        }

        public new void ResumeLayout()
        {
            if (this.layoutSuspended)
            {
                this.layoutSuspended = false;
                base.ResumeLayout();
            }
        }

        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (this.IsCurrentCellInEditMode)
            {
                base.OnUserAddedRow(e);
            }
        }

        protected override bool ProcessKeyEventArgs(ref Message m)
        {
            DataGridViewCell cell = this.CurrentCell;
            if (cell != null && cell.OwningRow.IsNewRow && !this.IsCurrentCellInEditMode
                && cell.KeyEntersEditMode(new KeyEventArgs((Keys)m.WParam.ToInt32() | Control.ModifierKeys)))
            {
                int rows = this.Rows.Count;
                base.OnUserAddedRow(new DataGridViewRowEventArgs(cell.OwningRow));
                if (this.Rows.Count > rows)
                {
                    this.CurrentCell = this.Rows[this.NewRowIndex - 1].Cells[cell.ColumnIndex];
                }
            }
            return base.ProcessKeyEventArgs(ref m);
        }

        protected override void OnDataSourceChanged(System.EventArgs e)
        {
            base.OnDataSourceChanged(e);
            ((IBindingList)this.DataSource).ListChanged += this.DataListChanged;
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            this.DataListChanged(this, null);
        }

        private void DataListChanged(object sender, ListChangedEventArgs e)
        {
            Control top = this.TopLevelControl;
            if (!this.bindingCompletePending && top != null && top.IsHandleCreated)
            {
                this.bindingCompletePending = true;
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.bindingCompletePending = false;
                    this.OnDataBindingComplete(new DataGridViewBindingCompleteEventArgs(ListChangedType.Reset));
                }));
            }
        }
    }
}
