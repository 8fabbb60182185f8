namespace BraviBex
{
    partial class CobjSpiral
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
            this.tbCentX = new System.Windows.Forms.TextBox();
            this.tbCentZ = new System.Windows.Forms.TextBox();
            this.tbCentY = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbRadius = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbSangle = new System.Windows.Forms.TextBox();
            this.tbTangle = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbNumSteps = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbZInc = new System.Windows.Forms.TextBox();
            this.cbPerStep = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbRInc = new System.Windows.Forms.TextBox();
            this.cbRPerStep = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbRIncPer = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbSRotZ = new System.Windows.Forms.TextBox();
            this.tbSRotX = new System.Windows.Forms.TextBox();
            this.tbSRotY = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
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
            "XZ Plane (East/West)",
            "YZ Plane (North/South)"});
            this.cbPlane.Location = new System.Drawing.Point(130, 41);
            this.cbPlane.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlane.FormattingEnabled = true;
            this.cbPlane.Size = new System.Drawing.Size(200, 21);
            this.label3.Location = new System.Drawing.Point(12, 73);
            this.label3.AutoSize = true;
            this.label3.Text = "Centre X, Z, Y:";
            this.tbCentX.Location = new System.Drawing.Point(130, 70);
            this.tbCentX.Text = "0";
            this.tbCentX.Size = new System.Drawing.Size(70, 20);
            this.tbCentZ.Location = new System.Drawing.Point(206, 70);
            this.tbCentZ.Text = "0";
            this.tbCentZ.Size = new System.Drawing.Size(70, 20);
            this.tbCentY.Location = new System.Drawing.Point(282, 70);
            this.tbCentY.Text = "0";
            this.tbCentY.Size = new System.Drawing.Size(70, 20);
            this.label4.Location = new System.Drawing.Point(12, 102);
            this.label4.AutoSize = true;
            this.label4.Text = "Radius:";
            this.tbRadius.Location = new System.Drawing.Point(130, 99);
            this.tbRadius.Text = "5";
            this.tbRadius.Size = new System.Drawing.Size(70, 20);
            this.label5.Location = new System.Drawing.Point(12, 131);
            this.label5.AutoSize = true;
            this.label5.Text = "Start, total angle:";
            this.tbSangle.Location = new System.Drawing.Point(130, 128);
            this.tbSangle.Text = "0";
            this.tbSangle.Size = new System.Drawing.Size(70, 20);
            this.tbTangle.Location = new System.Drawing.Point(206, 128);
            this.tbTangle.Text = "360";
            this.tbTangle.Size = new System.Drawing.Size(70, 20);
            this.label6.Location = new System.Drawing.Point(12, 160);
            this.label6.AutoSize = true;
            this.label6.Text = "Number of items:";
            this.tbNumSteps.Location = new System.Drawing.Point(130, 157);
            this.tbNumSteps.Text = "8";
            this.tbNumSteps.Size = new System.Drawing.Size(70, 20);
            this.label7.Location = new System.Drawing.Point(12, 189);
            this.label7.AutoSize = true;
            this.label7.Text = "Rise:";
            this.tbZInc.Location = new System.Drawing.Point(130, 186);
            this.tbZInc.Text = "0";
            this.tbZInc.Size = new System.Drawing.Size(70, 20);
            this.cbPerStep.Location = new System.Drawing.Point(206, 186);
            this.cbPerStep.AutoSize = true;
            this.cbPerStep.Text = "per step";
            this.label8.Location = new System.Drawing.Point(12, 218);
            this.label8.AutoSize = true;
            this.label8.Text = "Radius growth:";
            this.tbRInc.Location = new System.Drawing.Point(130, 215);
            this.tbRInc.Text = "0";
            this.tbRInc.Size = new System.Drawing.Size(70, 20);
            this.cbRPerStep.Location = new System.Drawing.Point(206, 215);
            this.cbRPerStep.AutoSize = true;
            this.cbRPerStep.Text = "per step";
            this.label9.Location = new System.Drawing.Point(12, 247);
            this.label9.AutoSize = true;
            this.label9.Text = "Growth %:";
            this.tbRIncPer.Location = new System.Drawing.Point(130, 244);
            this.tbRIncPer.Text = "0";
            this.tbRIncPer.Size = new System.Drawing.Size(70, 20);
            this.label10.Location = new System.Drawing.Point(12, 276);
            this.label10.AutoSize = true;
            this.label10.Text = "Heading, pitch, roll:";
            this.tbSRotZ.Location = new System.Drawing.Point(130, 273);
            this.tbSRotZ.Text = "0";
            this.tbSRotZ.Size = new System.Drawing.Size(70, 20);
            this.tbSRotX.Location = new System.Drawing.Point(206, 273);
            this.tbSRotX.Text = "0";
            this.tbSRotX.Size = new System.Drawing.Size(70, 20);
            this.tbSRotY.Location = new System.Drawing.Point(282, 273);
            this.tbSRotY.Text = "0";
            this.tbSRotY.Size = new System.Drawing.Size(70, 20);
            this.label11.Location = new System.Drawing.Point(12, 305);
            this.label11.AutoSize = true;
            this.label11.Text = "Scale:";
            this.tbItemScale.Location = new System.Drawing.Point(130, 302);
            this.tbItemScale.Text = "1";
            this.tbItemScale.Size = new System.Drawing.Size(70, 20);
            this.cbRepUID.Location = new System.Drawing.Point(12, 331);
            this.cbRepUID.AutoSize = true;
            this.cbRepUID.Text = "Take UIDs from the crate";
            this.cbCreateGroup.Location = new System.Drawing.Point(12, 360);
            this.cbCreateGroup.AutoSize = true;
            this.cbCreateGroup.Text = "Create group";
            this.tbName.Location = new System.Drawing.Point(93, 360);
            this.tbName.Size = new System.Drawing.Size(160, 20);
            this.btnCreate.Location = new System.Drawing.Point(306, 395);
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.Text = "Create";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            this.btnClose.Location = new System.Drawing.Point(387, 395);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 430);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CobjSpiral";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create Circle or Spiral";
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbItemID);
            this.Controls.Add(this.tbItemName);
            this.Controls.Add(this.btnPick);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbPlane);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbCentX);
            this.Controls.Add(this.tbCentZ);
            this.Controls.Add(this.tbCentY);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbRadius);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbSangle);
            this.Controls.Add(this.tbTangle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbNumSteps);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbZInc);
            this.Controls.Add(this.cbPerStep);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbRInc);
            this.Controls.Add(this.cbRPerStep);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbRIncPer);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbSRotZ);
            this.Controls.Add(this.tbSRotX);
            this.Controls.Add(this.tbSRotY);
            this.Controls.Add(this.label11);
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
        public System.Windows.Forms.TextBox tbCentX;
        public System.Windows.Forms.TextBox tbCentZ;
        public System.Windows.Forms.TextBox tbCentY;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox tbRadius;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox tbSangle;
        public System.Windows.Forms.TextBox tbTangle;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox tbNumSteps;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox tbZInc;
        private System.Windows.Forms.CheckBox cbPerStep;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox tbRInc;
        private System.Windows.Forms.CheckBox cbRPerStep;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox tbRIncPer;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox tbSRotZ;
        public System.Windows.Forms.TextBox tbSRotX;
        public System.Windows.Forms.TextBox tbSRotY;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox tbItemScale;
        private System.Windows.Forms.CheckBox cbRepUID;
        private System.Windows.Forms.CheckBox cbCreateGroup;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnClose;
    }
}
