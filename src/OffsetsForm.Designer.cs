namespace BraviBex
{
    partial class OffsetsForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.Xoffset_TB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Zoffset_TB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Yoffset_TB = new System.Windows.Forms.TextBox();
            this.Savetofile_CB = new System.Windows.Forms.CheckBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.AutoSize = true;
            this.label1.Text = "X offset:";
            this.Xoffset_TB.Location = new System.Drawing.Point(130, 12);
            this.Xoffset_TB.Size = new System.Drawing.Size(100, 20);
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.AutoSize = true;
            this.label2.Text = "Z offset:";
            this.Zoffset_TB.Location = new System.Drawing.Point(130, 41);
            this.Zoffset_TB.Size = new System.Drawing.Size(100, 20);
            this.label3.Location = new System.Drawing.Point(12, 73);
            this.label3.AutoSize = true;
            this.label3.Text = "Y offset:";
            this.Yoffset_TB.Location = new System.Drawing.Point(130, 70);
            this.Yoffset_TB.Size = new System.Drawing.Size(100, 20);
            this.Savetofile_CB.Location = new System.Drawing.Point(12, 99);
            this.Savetofile_CB.AutoSize = true;
            this.Savetofile_CB.Text = "Store the offsets for this house";
            this.btnApply.Location = new System.Drawing.Point(156, 134);
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            this.btnClose.Location = new System.Drawing.Point(237, 134);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 169);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OffsetsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Offsets";
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Xoffset_TB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Zoffset_TB);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Yoffset_TB);
            this.Controls.Add(this.Savetofile_CB);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnClose);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox Xoffset_TB;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox Zoffset_TB;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox Yoffset_TB;
        public System.Windows.Forms.CheckBox Savetofile_CB;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnClose;
    }
}
