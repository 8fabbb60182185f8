namespace BraviBex
{
    partial class Settings1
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
            this.cbTopMost = new System.Windows.Forms.CheckBox();
            this.cbUseDoubleBuffer = new System.Windows.Forms.CheckBox();
            this.cbAutoReplaceUIDs = new System.Windows.Forms.CheckBox();
            this.cbAutoSaveExtNotes = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbSaveGroupFilePath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbDiffFile1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbDiffFile2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbDiffFileOut = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.cbTopMost.Location = new System.Drawing.Point(12, 12);
            this.cbTopMost.AutoSize = true;
            this.cbTopMost.Text = "Keep windows on top";
            this.cbUseDoubleBuffer.Location = new System.Drawing.Point(12, 41);
            this.cbUseDoubleBuffer.AutoSize = true;
            this.cbUseDoubleBuffer.Text = "Double-buffer the grids";
            this.cbAutoReplaceUIDs.Location = new System.Drawing.Point(12, 70);
            this.cbAutoReplaceUIDs.AutoSize = true;
            this.cbAutoReplaceUIDs.Text = "Take UIDs of new items from the crate";
            this.cbAutoSaveExtNotes.Location = new System.Drawing.Point(12, 99);
            this.cbAutoSaveExtNotes.AutoSize = true;
            this.cbAutoSaveExtNotes.Text = "Save notes with the group data";
            this.label1.Location = new System.Drawing.Point(12, 131);
            this.label1.AutoSize = true;
            this.label1.Text = "Group/diff save file:";
            this.tbSaveGroupFilePath.Location = new System.Drawing.Point(130, 128);
            this.tbSaveGroupFilePath.Size = new System.Drawing.Size(300, 20);
            this.label2.Location = new System.Drawing.Point(12, 160);
            this.label2.AutoSize = true;
            this.label2.Text = "Diff file 1:";
            this.tbDiffFile1.Location = new System.Drawing.Point(130, 157);
            this.tbDiffFile1.Size = new System.Drawing.Size(300, 20);
            this.label3.Location = new System.Drawing.Point(12, 189);
            this.label3.AutoSize = true;
            this.label3.Text = "Diff file 2:";
            this.tbDiffFile2.Location = new System.Drawing.Point(130, 186);
            this.tbDiffFile2.Size = new System.Drawing.Size(300, 20);
            this.label4.Location = new System.Drawing.Point(12, 218);
            this.label4.AutoSize = true;
            this.label4.Text = "Diff output file:";
            this.tbDiffFileOut.Location = new System.Drawing.Point(130, 215);
            this.tbDiffFileOut.Size = new System.Drawing.Size(300, 20);
            this.btnSave.Location = new System.Drawing.Point(286, 250);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(367, 250);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 285);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Controls.Add(this.cbTopMost);
            this.Controls.Add(this.cbUseDoubleBuffer);
            this.Controls.Add(this.cbAutoReplaceUIDs);
            this.Controls.Add(this.cbAutoSaveExtNotes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbSaveGroupFilePath);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbDiffFile1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbDiffFile2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbDiffFileOut);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbTopMost;
        private System.Windows.Forms.CheckBox cbUseDoubleBuffer;
        private System.Windows.Forms.CheckBox cbAutoReplaceUIDs;
        private System.Windows.Forms.CheckBox cbAutoSaveExtNotes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbSaveGroupFilePath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbDiffFile1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbDiffFile2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbDiffFileOut;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
