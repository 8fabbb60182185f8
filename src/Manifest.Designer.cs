namespace BraviBex
{
    partial class Manifest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.unqTB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.totalTB = new System.Windows.Forms.TextBox();
            this.dataTable2 = new System.Data.DataTable();
            this.colItemID = new System.Data.DataColumn();
            this.colItemName = new System.Data.DataColumn();
            this.colCount = new System.Data.DataColumn();
            this.dataView2 = new System.Data.DataView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataView2)).BeginInit();
            this.SuspendLayout();
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.DataSource = this.dataView2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Size = new System.Drawing.Size(396, 300);
            this.label1.Location = new System.Drawing.Point(12, 321);
            this.label1.AutoSize = true;
            this.label1.Text = "Unique items:";
            this.unqTB.Location = new System.Drawing.Point(130, 318);
            this.unqTB.ReadOnly = true;
            this.unqTB.Size = new System.Drawing.Size(80, 20);
            this.label2.Location = new System.Drawing.Point(12, 350);
            this.label2.AutoSize = true;
            this.label2.Text = "Total items:";
            this.totalTB.Location = new System.Drawing.Point(130, 347);
            this.totalTB.ReadOnly = true;
            this.totalTB.Size = new System.Drawing.Size(80, 20);
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
                        this.colItemID,
                        this.colItemName,
                        this.colCount});
            this.dataTable2.TableName = "Manifest";
            this.colItemID.ColumnName = "ItemID";
            this.colItemID.DataType = typeof(long);
            this.colItemName.ColumnName = "ItemName";
            this.colCount.ColumnName = "Count";
            this.colCount.DataType = typeof(int);
            this.dataView2.Table = this.dataTable2;
            this.btnClose.Location = new System.Drawing.Point(327, 382);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 417);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Manifest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manifest";
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.unqTB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.totalTB);
            this.Controls.Add(this.btnClose);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox unqTB;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox totalTB;
        public System.Data.DataTable dataTable2;
        private System.Data.DataColumn colItemID;
        private System.Data.DataColumn colItemName;
        private System.Data.DataColumn colCount;
        public System.Data.DataView dataView2;
        private System.Windows.Forms.Button btnClose;
    }
}
