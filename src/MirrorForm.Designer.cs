namespace BraviBex
{
    partial class MirrorForm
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
            this.rbNS = new System.Windows.Forms.RadioButton();
            this.rbEW = new System.Windows.Forms.RadioButton();
            this.rbVert = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tbVal = new System.Windows.Forms.TextBox();
            this.cbUseRot = new System.Windows.Forms.CheckBox();
            this.btnMirror = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.rbNS.Location = new System.Drawing.Point(12, 12);
            this.rbNS.AutoSize = true;
            this.rbNS.Text = "North / South";
            this.rbNS.Tag = "0";
            this.rbNS.CheckedChanged += new System.EventHandler(this.rbAxis_CheckedChanged);
            this.rbEW.Location = new System.Drawing.Point(12, 41);
            this.rbEW.AutoSize = true;
            this.rbEW.Text = "East / West";
            this.rbEW.Tag = "1";
            this.rbEW.CheckedChanged += new System.EventHandler(this.rbAxis_CheckedChanged);
            this.rbVert.Location = new System.Drawing.Point(12, 70);
            this.rbVert.AutoSize = true;
            this.rbVert.Text = "Vertical";
            this.rbVert.Tag = "2";
            this.rbVert.CheckedChanged += new System.EventHandler(this.rbAxis_CheckedChanged);
            this.label1.Location = new System.Drawing.Point(12, 102);
            this.label1.AutoSize = true;
            this.label1.Text = "Mirror at:";
            this.tbVal.Location = new System.Drawing.Point(130, 99);
            this.tbVal.Size = new System.Drawing.Size(80, 20);
            this.cbUseRot.Location = new System.Drawing.Point(12, 128);
            this.cbUseRot.AutoSize = true;
            this.cbUseRot.Text = "Use rotation";
            this.btnMirror.Location = new System.Drawing.Point(156, 163);
            this.btnMirror.Size = new System.Drawing.Size(75, 23);
            this.btnMirror.Text = "Mirror";
            this.btnMirror.Click += new System.EventHandler(this.btnMirror_Click);
            this.btnClose.Location = new System.Drawing.Point(237, 163);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 198);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MirrorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mirror Items";
            this.Controls.Add(this.rbNS);
            this.Controls.Add(this.rbEW);
            this.Controls.Add(this.rbVert);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbVal);
            this.Controls.Add(this.cbUseRot);
            this.Controls.Add(this.btnMirror);
            this.Controls.Add(this.btnClose);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rbNS;
        private System.Windows.Forms.RadioButton rbEW;
        private System.Windows.Forms.RadioButton rbVert;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tbVal;
        private System.Windows.Forms.CheckBox cbUseRot;
        private System.Windows.Forms.Button btnMirror;
        private System.Windows.Forms.Button btnClose;
    }
}
