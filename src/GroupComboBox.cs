using System.Collections;
using System.Windows.Forms;

namespace BraviBex
{
    /// <summary>
    /// The combo boxes bound to dtGroups. Under Mono, dtGroups.AcceptChanges() refills a bound
    /// combo box of two or more items and leaves it at index -1 without raising
    /// SelectedIndexChanged; under .NET the chosen group stays chosen. The choice is put back here,
    /// so it stays chosen on both.
    /// </summary>
    public class GroupComboBox : ComboBox
    {
        protected override void SetItemsCore(IList value)
        {
            int index = this.SelectedIndex;
            base.SetItemsCore(value);
            if (this.SelectedIndex == -1 && index < this.Items.Count)
            {
                this.SelectedIndex = index;
            }
        }
    }
}
