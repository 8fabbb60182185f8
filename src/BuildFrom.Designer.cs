namespace BraviBex
{
    partial class BuildFrom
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
            this.tbSizeX = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSide = new System.Windows.Forms.Label();
            this.btnSide0 = new System.Windows.Forms.Button();
            this.btnSide1 = new System.Windows.Forms.Button();
            this.btnSide2 = new System.Windows.Forms.Button();
            this.btnSide3 = new System.Windows.Forms.Button();
            this.btnSide4 = new System.Windows.Forms.Button();
            this.btnSide5 = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.AutoSize = true;
            this.label1.Text = "Item size:";
            this.tbSizeX.Location = new System.Drawing.Point(130, 12);
            this.tbSizeX.Text = "1";
            this.tbSizeX.Size = new System.Drawing.Size(70, 20);
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.AutoSize = true;
            this.label2.Text = "Side:";
            this.lblSide.Location = new System.Drawing.Point(130, 41);
            this.lblSide.AutoSize = true;
            this.lblSide.Text = "0";
            this.btnSide0.Location = new System.Drawing.Point(12, 70);
            this.btnSide0.Size = new System.Drawing.Size(75, 23);
            this.btnSide0.Text = "North";
            this.btnSide0.Tag = "0";
            this.btnSide0.Click += new System.EventHandler(this.btnSide_Click);
            this.btnSide1.Location = new System.Drawing.Point(93, 70);
            this.btnSide1.Size = new System.Drawing.Size(75, 23);
            this.btnSide1.Text = "West";
            this.btnSide1.Tag = "1";
            this.btnSide1.Click += new System.EventHandler(this.btnSide_Click);
            this.btnSide2.Location = new System.Drawing.Point(174, 70);
            this.btnSide2.Size = new System.Drawing.Size(75, 23);
            this.btnSide2.Text = "South";
            this.btnSide2.Tag = "2";
            this.btnSide2.Click += new System.EventHandler(this.btnSide_Click);
            this.btnSide3.Location = new System.Drawing.Point(12, 99);
            this.btnSide3.Size = new System.Drawing.Size(75, 23);
            this.btnSide3.Text = "East";
            this.btnSide3.Tag = "3";
            this.btnSide3.Click += new System.EventHandler(this.btnSide_Click);
            this.btnSide4.Location = new System.Drawing.Point(93, 99);
            this.btnSide4.Size = new System.Drawing.Size(75, 23);
            this.btnSide4.Text = "Up";
            this.btnSide4.Tag = "4";
            this.btnSide4.Click += new System.EventHandler(this.btnSide_Click);
            this.btnSide5.Location = new System.Drawing.Point(174, 99);
            this.btnSide5.Size = new System.Drawing.Size(75, 23);
            this.btnSide5.Text = "Down";
            this.btnSide5.Tag = "5";
            this.btnSide5.Click += new System.EventHandler(this.btnSide_Click);
            this.btnOK.Location = new System.Drawing.Point(186, 134);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnCancel.Location = new System.Drawing.Point(267, 134);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 169);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BuildFrom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Build From";
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbSizeX);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSide);
            this.Controls.Add(this.btnSide0);
            this.Controls.Add(this.btnSide1);
            this.Controls.Add(this.btnSide2);
            this.Controls.Add(this.btnSide3);
            this.Controls.Add(this.btnSide4);
            this.Controls.Add(this.btnSide5);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tbSizeX;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblSide;
        private System.Windows.Forms.Button btnSide0;
        private System.Windows.Forms.Button btnSide1;
        private System.Windows.Forms.Button btnSide2;
        private System.Windows.Forms.Button btnSide3;
        private System.Windows.Forms.Button btnSide4;
        private System.Windows.Forms.Button btnSide5;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
