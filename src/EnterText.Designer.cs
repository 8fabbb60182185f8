namespace BraviBex
{
    partial class EnterText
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
            this.CB_Font = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbText = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbX = new System.Windows.Forms.TextBox();
            this.tbZ = new System.Windows.Forms.TextBox();
            this.tbY = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbWall = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbGroup = new System.Windows.Forms.TextBox();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.AutoSize = true;
            this.label1.Text = "Font:";
            this.CB_Font.Location = new System.Drawing.Point(130, 12);
            this.CB_Font.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Font.FormattingEnabled = true;
            this.CB_Font.Size = new System.Drawing.Size(200, 21);
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.AutoSize = true;
            this.label2.Text = "Text:";
            this.tbText.Location = new System.Drawing.Point(130, 41);
            this.tbText.AcceptsReturn = true;
            this.tbText.Multiline = true;
            this.tbText.Size = new System.Drawing.Size(260, 80);
            this.label3.Location = new System.Drawing.Point(12, 130);
            this.label3.AutoSize = true;
            this.label3.Text = "Start X, Z, Y:";
            this.tbX.Location = new System.Drawing.Point(130, 127);
            this.tbX.Text = "0";
            this.tbX.Size = new System.Drawing.Size(70, 20);
            this.tbZ.Location = new System.Drawing.Point(206, 127);
            this.tbZ.Text = "0";
            this.tbZ.Size = new System.Drawing.Size(70, 20);
            this.tbY.Location = new System.Drawing.Point(282, 127);
            this.tbY.Text = "0";
            this.tbY.Size = new System.Drawing.Size(70, 20);
            this.label4.Location = new System.Drawing.Point(12, 159);
            this.label4.AutoSize = true;
            this.label4.Text = "Wall:";
            this.cbWall.Items.AddRange(new object[] {
            "South Wall",
            "North Wall",
            "East Wall",
            "West Wall"});
            this.cbWall.Location = new System.Drawing.Point(130, 156);
            this.cbWall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWall.FormattingEnabled = true;
            this.cbWall.Size = new System.Drawing.Size(200, 21);
            this.label5.Location = new System.Drawing.Point(12, 188);
            this.label5.AutoSize = true;
            this.label5.Text = "Group name:";
            this.tbGroup.Location = new System.Drawing.Point(130, 185);
            this.tbGroup.Size = new System.Drawing.Size(160, 20);
            this.btnCreate.Location = new System.Drawing.Point(246, 220);
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.Text = "Create";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            this.btnClose.Location = new System.Drawing.Point(327, 220);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 255);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterText";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Text Creator";
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CB_Font);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbText);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbX);
            this.Controls.Add(this.tbZ);
            this.Controls.Add(this.tbY);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbWall);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbGroup);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.btnClose);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox CB_Font;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbText;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox tbX;
        public System.Windows.Forms.TextBox tbZ;
        public System.Windows.Forms.TextBox tbY;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbWall;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbGroup;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnClose;
    }
}
