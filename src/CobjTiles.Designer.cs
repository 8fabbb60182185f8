namespace BraviBex
{
    partial class CobjTiles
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
            this.tbItemID = new System.Windows.Forms.TextBox();
            this.tbItemName = new System.Windows.Forms.TextBox();
            this.btnPick = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cbPlane = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbSpX = new System.Windows.Forms.TextBox();
            this.tbSpZ = new System.Windows.Forms.TextBox();
            this.tbSpY = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbNumTiles1 = new System.Windows.Forms.TextBox();
            this.tbNumTiles2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbTileSpace1 = new System.Windows.Forms.TextBox();
            this.tbTileSpace2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbSRotZ = new System.Windows.Forms.TextBox();
            this.tbSRotX = new System.Windows.Forms.TextBox();
            this.tbSRotY = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbItemScale = new System.Windows.Forms.TextBox();
            this.cbRepUID = new System.Windows.Forms.CheckBox();
            this.cbCreateGroup = new System.Windows.Forms.CheckBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.AutoSize = true;
            this.label1.Text = "ItemID, name:";
            this.tbItemID.Location = new System.Drawing.Point(130, 12);
            this.tbItemID.Size = new System.Drawing.Size(90, 20);
            this.tbItemName.Location = new System.Drawing.Point(226, 12);
            this.tbItemName.Size = new System.Drawing.Size(160, 20);
            this.btnPick.Location = new System.Drawing.Point(392, 12);
            this.btnPick.Size = new System.Drawing.Size(60, 23);
            this.btnPick.Text = "Pick...";
            this.btnPick.Click += new System.EventHandler(this.btnPick_Click);
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.AutoSize = true;
            this.label2.Text = "Plane:";
            this.cbPlane.Items.AddRange(new object[] {
            "XY Plane (floor)",
            "XZ Plane (North/South wall)",
            "YZ Plane (East/West wall)"});
            this.cbPlane.Location = new System.Drawing.Point(130, 41);
            this.cbPlane.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlane.FormattingEnabled = true;
            this.cbPlane.Size = new System.Drawing.Size(200, 21);
            this.label3.Location = new System.Drawing.Point(12, 73);
            this.label3.AutoSize = true;
            this.label3.Text = "Start X, Z, Y:";
            this.tbSpX.Location = new System.Drawing.Point(130, 70);
            this.tbSpX.Text = "0";
            this.tbSpX.Size = new System.Drawing.Size(70, 20);
            this.tbSpZ.Location = new System.Drawing.Point(206, 70);
            this.tbSpZ.Text = "0";
            this.tbSpZ.Size = new System.Drawing.Size(70, 20);
            this.tbSpY.Location = new System.Drawing.Point(282, 70);
            this.tbSpY.Text = "0";
            this.tbSpY.Size = new System.Drawing.Size(70, 20);
            this.label4.Location = new System.Drawing.Point(12, 102);
            this.label4.AutoSize = true;
            this.label4.Text = "Tiles across, up:";
            this.tbNumTiles1.Location = new System.Drawing.Point(130, 99);
            this.tbNumTiles1.Text = "2";
            this.tbNumTiles1.Size = new System.Drawing.Size(70, 20);
            this.tbNumTiles2.Location = new System.Drawing.Point(206, 99);
            this.tbNumTiles2.Text = "2";
            this.tbNumTiles2.Size = new System.Drawing.Size(70, 20);
            this.label5.Location = new System.Drawing.Point(12, 131);
            this.label5.AutoSize = true;
            this.label5.Text = "Spacing across, up:";
            this.tbTileSpace1.Location = new System.Drawing.Point(130, 128);
            this.tbTileSpace1.Text = "1";
            this.tbTileSpace1.Size = new System.Drawing.Size(70, 20);
            this.tbTileSpace2.Location = new System.Drawing.Point(206, 128);
            this.tbTileSpace2.Text = "1";
            this.tbTileSpace2.Size = new System.Drawing.Size(70, 20);
            this.label6.Location = new System.Drawing.Point(12, 160);
            this.label6.AutoSize = true;
            this.label6.Text = "Heading, pitch, roll:";
            this.tbSRotZ.Location = new System.Drawing.Point(130, 157);
            this.tbSRotZ.Text = "0";
            this.tbSRotZ.Size = new System.Drawing.Size(70, 20);
            this.tbSRotX.Location = new System.Drawing.Point(206, 157);
            this.tbSRotX.Text = "0";
            this.tbSRotX.Size = new System.Drawing.Size(70, 20);
            this.tbSRotY.Location = new System.Drawing.Point(282, 157);
            this.tbSRotY.Text = "0";
            this.tbSRotY.Size = new System.Drawing.Size(70, 20);
            this.label7.Location = new System.Drawing.Point(12, 189);
            this.label7.AutoSize = true;
            this.label7.Text = "Scale:";
            this.tbItemScale.Location = new System.Drawing.Point(130, 186);
            this.tbItemScale.Text = "1";
            this.tbItemScale.Size = new System.Drawing.Size(70, 20);
            this.cbRepUID.Location = new System.Drawing.Point(12, 215);
            this.cbRepUID.AutoSize = true;
            this.cbRepUID.Text = "Take UIDs from the crate";
            this.cbCreateGroup.Location = new System.Drawing.Point(12, 244);
            this.cbCreateGroup.AutoSize = true;
            this.cbCreateGroup.Text = "Create group";
            this.tbName.Location = new System.Drawing.Point(93, 244);
            this.tbName.Size = new System.Drawing.Size(160, 20);
            this.btnCreate.Location = new System.Drawing.Point(306, 279);
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.Text = "Create";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            this.btnClose.Location = new System.Drawing.Point(387, 279);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 314);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CobjTiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create Tiles";
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbItemID);
            this.Controls.Add(this.tbItemName);
            this.Controls.Add(this.btnPick);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbPlane);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbSpX);
            this.Controls.Add(this.tbSpZ);
            this.Controls.Add(this.tbSpY);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbNumTiles1);
            this.Controls.Add(this.tbNumTiles2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbTileSpace1);
            this.Controls.Add(this.tbTileSpace2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbSRotZ);
            this.Controls.Add(this.tbSRotX);
            this.Controls.Add(this.tbSRotY);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbItemScale);
            this.Controls.Add(this.cbRepUID);
            this.Controls.Add(this.cbCreateGroup);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.btnClose);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbItemID;
        private System.Windows.Forms.TextBox tbItemName;
        private System.Windows.Forms.Button btnPick;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbPlane;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox tbSpX;
        public System.Windows.Forms.TextBox tbSpZ;
        public System.Windows.Forms.TextBox tbSpY;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox tbNumTiles1;
        public System.Windows.Forms.TextBox tbNumTiles2;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox tbTileSpace1;
        public System.Windows.Forms.TextBox tbTileSpace2;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox tbSRotZ;
        public System.Windows.Forms.TextBox tbSRotX;
        public System.Windows.Forms.TextBox tbSRotY;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox tbItemScale;
        private System.Windows.Forms.CheckBox cbRepUID;
        private System.Windows.Forms.CheckBox cbCreateGroup;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnClose;
    }
}
