namespace BraviBex
{
    partial class GroupMovesForm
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
            this.P2PxoTB = new System.Windows.Forms.TextBox();
            this.P2PzoTB = new System.Windows.Forms.TextBox();
            this.P2PyoTB = new System.Windows.Forms.TextBox();
            this.btnFromHelper = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.P2PxeTB = new System.Windows.Forms.TextBox();
            this.P2PzeTB = new System.Windows.Forms.TextBox();
            this.P2PyeTB = new System.Windows.Forms.TextBox();
            this.btnToHelper = new System.Windows.Forms.Button();
            this.btnMove = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.RgrpXTB = new System.Windows.Forms.TextBox();
            this.RgrpYTB = new System.Windows.Forms.TextBox();
            this.RgrpAMTTB = new System.Windows.Forms.TextBox();
            this.btnRotate = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.SgrpTB = new System.Windows.Forms.TextBox();
            this.btnScale = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.AutoSize = true;
            this.label1.Text = "From X, Z, Y:";
            this.P2PxoTB.Location = new System.Drawing.Point(130, 12);
            this.P2PxoTB.Text = "0";
            this.P2PxoTB.Size = new System.Drawing.Size(70, 20);
            this.P2PzoTB.Location = new System.Drawing.Point(206, 12);
            this.P2PzoTB.Text = "0";
            this.P2PzoTB.Size = new System.Drawing.Size(70, 20);
            this.P2PyoTB.Location = new System.Drawing.Point(282, 12);
            this.P2PyoTB.Text = "0";
            this.P2PyoTB.Size = new System.Drawing.Size(70, 20);
            this.btnFromHelper.Location = new System.Drawing.Point(358, 12);
            this.btnFromHelper.Size = new System.Drawing.Size(100, 23);
            this.btnFromHelper.Text = "From helper 1";
            this.btnFromHelper.Click += new System.EventHandler(this.btnFromHelper_Click);
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.AutoSize = true;
            this.label2.Text = "To X, Z, Y:";
            this.P2PxeTB.Location = new System.Drawing.Point(130, 41);
            this.P2PxeTB.Text = "0";
            this.P2PxeTB.Size = new System.Drawing.Size(70, 20);
            this.P2PzeTB.Location = new System.Drawing.Point(206, 41);
            this.P2PzeTB.Text = "0";
            this.P2PzeTB.Size = new System.Drawing.Size(70, 20);
            this.P2PyeTB.Location = new System.Drawing.Point(282, 41);
            this.P2PyeTB.Text = "0";
            this.P2PyeTB.Size = new System.Drawing.Size(70, 20);
            this.btnToHelper.Location = new System.Drawing.Point(358, 41);
            this.btnToHelper.Size = new System.Drawing.Size(100, 23);
            this.btnToHelper.Text = "To helper 2";
            this.btnToHelper.Click += new System.EventHandler(this.btnToHelper_Click);
            this.btnMove.Location = new System.Drawing.Point(12, 70);
            this.btnMove.Size = new System.Drawing.Size(100, 23);
            this.btnMove.Text = "Move group";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            this.label3.Location = new System.Drawing.Point(12, 102);
            this.label3.AutoSize = true;
            this.label3.Text = "Centre X, Y, angle:";
            this.RgrpXTB.Location = new System.Drawing.Point(130, 99);
            this.RgrpXTB.Text = "0";
            this.RgrpXTB.Size = new System.Drawing.Size(70, 20);
            this.RgrpYTB.Location = new System.Drawing.Point(206, 99);
            this.RgrpYTB.Text = "0";
            this.RgrpYTB.Size = new System.Drawing.Size(70, 20);
            this.RgrpAMTTB.Location = new System.Drawing.Point(282, 99);
            this.RgrpAMTTB.Text = "0";
            this.RgrpAMTTB.Size = new System.Drawing.Size(70, 20);
            this.btnRotate.Location = new System.Drawing.Point(358, 99);
            this.btnRotate.Size = new System.Drawing.Size(100, 23);
            this.btnRotate.Text = "Rotate group";
            this.btnRotate.Click += new System.EventHandler(this.btnRotate_Click);
            this.label4.Location = new System.Drawing.Point(12, 131);
            this.label4.AutoSize = true;
            this.label4.Text = "Scale step:";
            this.SgrpTB.Location = new System.Drawing.Point(130, 128);
            this.SgrpTB.Text = "0.1";
            this.SgrpTB.Size = new System.Drawing.Size(70, 20);
            this.btnScale.Location = new System.Drawing.Point(206, 128);
            this.btnScale.Size = new System.Drawing.Size(100, 23);
            this.btnScale.Text = "Scale group";
            this.btnScale.Click += new System.EventHandler(this.btnScale_Click);
            this.btnClose.Location = new System.Drawing.Point(427, 163);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 198);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GroupMovesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Group Moves";
            this.Controls.Add(this.label1);
            this.Controls.Add(this.P2PxoTB);
            this.Controls.Add(this.P2PzoTB);
            this.Controls.Add(this.P2PyoTB);
            this.Controls.Add(this.btnFromHelper);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.P2PxeTB);
            this.Controls.Add(this.P2PzeTB);
            this.Controls.Add(this.P2PyeTB);
            this.Controls.Add(this.btnToHelper);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.RgrpXTB);
            this.Controls.Add(this.RgrpYTB);
            this.Controls.Add(this.RgrpAMTTB);
            this.Controls.Add(this.btnRotate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.SgrpTB);
            this.Controls.Add(this.btnScale);
            this.Controls.Add(this.btnClose);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GroupMovesForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox P2PxoTB;
        public System.Windows.Forms.TextBox P2PzoTB;
        public System.Windows.Forms.TextBox P2PyoTB;
        private System.Windows.Forms.Button btnFromHelper;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox P2PxeTB;
        public System.Windows.Forms.TextBox P2PzeTB;
        public System.Windows.Forms.TextBox P2PyeTB;
        private System.Windows.Forms.Button btnToHelper;
        private System.Windows.Forms.Button btnMove;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox RgrpXTB;
        public System.Windows.Forms.TextBox RgrpYTB;
        public System.Windows.Forms.TextBox RgrpAMTTB;
        private System.Windows.Forms.Button btnRotate;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox SgrpTB;
        private System.Windows.Forms.Button btnScale;
        private System.Windows.Forms.Button btnClose;
    }
}
