using System;
using System.Data;
using System.Windows.Forms;

namespace BraviBex
{
    /// <summary>
    /// The standard item list. Opened for editing from the main window, and for picking an item
    /// from the create tools; ItemArray holds the picked row's values after OK.
    /// </summary>
    public partial class ItemListForm : Form
    {
        public object[] ItemArray = new object[2];

        public ItemListForm(DataTable items)
        {
            this.InitializeComponent();
            // A LayoutGridView follows the changes of a list that reports them, as a DataView does.
            this.dataGridView1.DataSource = items.DefaultView;
        }

        public bool OpenForEdit
        {
            get { return !this.dataGridView1.ReadOnly; }
            set
            {
                this.dataGridView1.ReadOnly = !value;
                this.dataGridView1.AllowUserToAddRows = value;
                this.dataGridView1.AllowUserToDeleteRows = value;
            }
        }

        /// <summary>
        /// Lets the user pick an item and puts its ItemID and name into the two boxes.
        /// </summary>
        public void Pick(TextBox itemID, TextBox itemName)
        {
            this.OpenForEdit = false;
            if (this.ShowDialog() == DialogResult.OK)
            {
                itemID.Text = Convert.ToString(this.ItemArray[0]);
                itemName.Text = Convert.ToString(this.ItemArray[1]);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.dataGridView1.EndEdit();
            // A row typed into the new-row line is committed to the table.
            this.BindingContext[this.dataGridView1.DataSource].EndCurrentEdit();
            DataGridViewRow row = this.dataGridView1.CurrentRow;
            if (row != null && !row.IsNewRow)
            {
                this.ItemArray = ((DataRowView)row.DataBoundItem).Row.ItemArray;
            }
        }
    }
}
