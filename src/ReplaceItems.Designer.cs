namespace BraviBex
{
    partial class ReplaceItems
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
            this.ItemIdTB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ItemNameTB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.NoteTB = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TB_X = new System.Windows.Forms.TextBox();
            this.TB_Z = new System.Windows.Forms.TextBox();
            this.TB_Y = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TB_rot = new System.Windows.Forms.TextBox();
            this.TB_Pitch = new System.Windows.Forms.TextBox();
            this.TB_Roll = new System.Windows.Forms.TextBox();
            this.cbRepUID = new System.Windows.Forms.CheckBox();
            this.cbLeaveItem = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.AutoSize = true;
            this.label1.Text = "New ItemID:";
            this.ItemIdTB.Location = new System.Drawing.Point(130, 12);
            this.ItemIdTB.Size = new System.Drawing.Size(150, 20);
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.AutoSize = true;
            this.label2.Text = "New item name:";
            this.ItemNameTB.Location = new System.Drawing.Point(130, 41);
            this.ItemNameTB.Size = new System.Drawing.Size(200, 20);
            this.label3.Location = new System.Drawing.Point(12, 73);
            this.label3.AutoSize = true;
            this.label3.Text = "Note:";
            this.NoteTB.Location = new System.Drawing.Point(130, 70);
            this.NoteTB.Size = new System.Drawing.Size(200, 20);
            this.label4.Location = new System.Drawing.Point(12, 102);
            this.label4.AutoSize = true;
            this.label4.Text = "X, Z, Y:";
            this.TB_X.Location = new System.Drawing.Point(130, 99);
            this.TB_X.Size = new System.Drawing.Size(60, 20);
            this.TB_Z.Location = new System.Drawing.Point(196, 99);
            this.TB_Z.Size = new System.Drawing.Size(60, 20);
            this.TB_Y.Location = new System.Drawing.Point(262, 99);
            this.TB_Y.Size = new System.Drawing.Size(60, 20);
            this.label5.Location = new System.Drawing.Point(12, 131);
            this.label5.AutoSize = true;
            this.label5.Text = "Rotate, pitch, roll:";
            this.TB_rot.Location = new System.Drawing.Point(130, 128);
            this.TB_rot.Size = new System.Drawing.Size(60, 20);
            this.TB_Pitch.Location = new System.Drawing.Point(196, 128);
            this.TB_Pitch.Size = new System.Drawing.Size(60, 20);
            this.TB_Roll.Location = new System.Drawing.Point(262, 128);
            this.TB_Roll.Size = new System.Drawing.Size(60, 20);
            this.cbRepUID.Location = new System.Drawing.Point(12, 157);
            this.cbRepUID.AutoSize = true;
            this.cbRepUID.Text = "Take the new item from the crate";
            this.cbLeaveItem.Location = new System.Drawing.Point(12, 186);
            this.cbLeaveItem.AutoSize = true;
            this.cbLeaveItem.Text = "Keep the old item in the group";
            this.btnOK.Location = new System.Drawing.Point(186, 221);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnCancel.Location = new System.Drawing.Point(267, 221);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 256);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReplaceItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Replace Items";
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ItemIdTB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ItemNameTB);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.NoteTB);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TB_X);
            this.Controls.Add(this.TB_Z);
            this.Controls.Add(this.TB_Y);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TB_rot);
            this.Controls.Add(this.TB_Pitch);
            this.Controls.Add(this.TB_Roll);
            this.Controls.Add(this.cbRepUID);
            this.Controls.Add(this.cbLeaveItem);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Load += new System.EventHandler(this.ReplaceItems_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox ItemIdTB;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox ItemNameTB;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox NoteTB;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox TB_X;
        public System.Windows.Forms.TextBox TB_Z;
        public System.Windows.Forms.TextBox TB_Y;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox TB_rot;
        public System.Windows.Forms.TextBox TB_Pitch;
        public System.Windows.Forms.TextBox TB_Roll;
        public System.Windows.Forms.CheckBox cbRepUID;
        public System.Windows.Forms.CheckBox cbLeaveItem;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
