namespace BraviBex
{
    partial class SmallOverlay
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
            this.MoveAmtTB = new System.Windows.Forms.TextBox();
            this.btnNW = new System.Windows.Forms.Button();
            this.btnN = new System.Windows.Forms.Button();
            this.btnNE = new System.Windows.Forms.Button();
            this.btnW = new System.Windows.Forms.Button();
            this.lblGap = new System.Windows.Forms.Label();
            this.btnE = new System.Windows.Forms.Button();
            this.btnSW = new System.Windows.Forms.Button();
            this.btnS = new System.Windows.Forms.Button();
            this.btnSE = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnRotUp = new System.Windows.Forms.Button();
            this.btnRotDown = new System.Windows.Forms.Button();
            this.btnPitchUp = new System.Windows.Forms.Button();
            this.btnPitchDown = new System.Windows.Forms.Button();
            this.btnRollUp = new System.Windows.Forms.Button();
            this.btnRollDown = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.MoveAmtTB.Location = new System.Drawing.Point(12, 12);
            this.MoveAmtTB.Text = "1";
            this.MoveAmtTB.Size = new System.Drawing.Size(150, 20);
            this.btnNW.Location = new System.Drawing.Point(12, 41);
            this.btnNW.Size = new System.Drawing.Size(48, 23);
            this.btnNW.Text = "NW";
            this.btnNW.Tag = "NW";
            this.btnNW.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnN.Location = new System.Drawing.Point(66, 41);
            this.btnN.Size = new System.Drawing.Size(48, 23);
            this.btnN.Text = "N";
            this.btnN.Tag = "N";
            this.btnN.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnNE.Location = new System.Drawing.Point(120, 41);
            this.btnNE.Size = new System.Drawing.Size(48, 23);
            this.btnNE.Text = "NE";
            this.btnNE.Tag = "NE";
            this.btnNE.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnW.Location = new System.Drawing.Point(12, 70);
            this.btnW.Size = new System.Drawing.Size(48, 23);
            this.btnW.Text = "W";
            this.btnW.Tag = "W";
            this.btnW.Click += new System.EventHandler(this.MoveBTN_Click);
            this.lblGap.Location = new System.Drawing.Point(66, 70);
            this.lblGap.Size = new System.Drawing.Size(48, 23);
            this.btnE.Location = new System.Drawing.Point(120, 70);
            this.btnE.Size = new System.Drawing.Size(48, 23);
            this.btnE.Text = "E";
            this.btnE.Tag = "E";
            this.btnE.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnSW.Location = new System.Drawing.Point(12, 99);
            this.btnSW.Size = new System.Drawing.Size(48, 23);
            this.btnSW.Text = "SW";
            this.btnSW.Tag = "SW";
            this.btnSW.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnS.Location = new System.Drawing.Point(66, 99);
            this.btnS.Size = new System.Drawing.Size(48, 23);
            this.btnS.Text = "S";
            this.btnS.Tag = "S";
            this.btnS.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnSE.Location = new System.Drawing.Point(120, 99);
            this.btnSE.Size = new System.Drawing.Size(48, 23);
            this.btnSE.Text = "SE";
            this.btnSE.Tag = "SE";
            this.btnSE.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnUp.Location = new System.Drawing.Point(12, 128);
            this.btnUp.Size = new System.Drawing.Size(75, 23);
            this.btnUp.Text = "Up";
            this.btnUp.Tag = "Up";
            this.btnUp.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnDown.Location = new System.Drawing.Point(93, 128);
            this.btnDown.Size = new System.Drawing.Size(75, 23);
            this.btnDown.Text = "Down";
            this.btnDown.Tag = "Down";
            this.btnDown.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnRotUp.Location = new System.Drawing.Point(12, 157);
            this.btnRotUp.Size = new System.Drawing.Size(75, 23);
            this.btnRotUp.Text = "Rotate +";
            this.btnRotUp.Tag = "Rot+";
            this.btnRotUp.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnRotDown.Location = new System.Drawing.Point(93, 157);
            this.btnRotDown.Size = new System.Drawing.Size(75, 23);
            this.btnRotDown.Text = "Rotate -";
            this.btnRotDown.Tag = "Rot-";
            this.btnRotDown.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnPitchUp.Location = new System.Drawing.Point(12, 186);
            this.btnPitchUp.Size = new System.Drawing.Size(75, 23);
            this.btnPitchUp.Text = "Pitch +";
            this.btnPitchUp.Tag = "Pitch+";
            this.btnPitchUp.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnPitchDown.Location = new System.Drawing.Point(93, 186);
            this.btnPitchDown.Size = new System.Drawing.Size(75, 23);
            this.btnPitchDown.Text = "Pitch -";
            this.btnPitchDown.Tag = "Pitch-";
            this.btnPitchDown.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnRollUp.Location = new System.Drawing.Point(12, 215);
            this.btnRollUp.Size = new System.Drawing.Size(75, 23);
            this.btnRollUp.Text = "Roll +";
            this.btnRollUp.Tag = "Roll+";
            this.btnRollUp.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnRollDown.Location = new System.Drawing.Point(93, 215);
            this.btnRollDown.Size = new System.Drawing.Size(75, 23);
            this.btnRollDown.Text = "Roll -";
            this.btnRollDown.Tag = "Roll-";
            this.btnRollDown.Click += new System.EventHandler(this.MoveBTN_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(180, 285);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SmallOverlay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mini Controls";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Controls.Add(this.MoveAmtTB);
            this.Controls.Add(this.btnNW);
            this.Controls.Add(this.btnN);
            this.Controls.Add(this.btnNE);
            this.Controls.Add(this.btnW);
            this.Controls.Add(this.lblGap);
            this.Controls.Add(this.btnE);
            this.Controls.Add(this.btnSW);
            this.Controls.Add(this.btnS);
            this.Controls.Add(this.btnSE);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnRotUp);
            this.Controls.Add(this.btnRotDown);
            this.Controls.Add(this.btnPitchUp);
            this.Controls.Add(this.btnPitchDown);
            this.Controls.Add(this.btnRollUp);
            this.Controls.Add(this.btnRollDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox MoveAmtTB;
        private System.Windows.Forms.Button btnNW;
        private System.Windows.Forms.Button btnN;
        private System.Windows.Forms.Button btnNE;
        private System.Windows.Forms.Button btnW;
        private System.Windows.Forms.Label lblGap;
        private System.Windows.Forms.Button btnE;
        private System.Windows.Forms.Button btnSW;
        private System.Windows.Forms.Button btnS;
        private System.Windows.Forms.Button btnSE;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnRotUp;
        private System.Windows.Forms.Button btnRotDown;
        private System.Windows.Forms.Button btnPitchUp;
        private System.Windows.Forms.Button btnPitchDown;
        private System.Windows.Forms.Button btnRollUp;
        private System.Windows.Forms.Button btnRollDown;
    }
}
