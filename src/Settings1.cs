/*
 * Edits the saved application settings. The constructor loads each Settings.Default value into its
 * control, and Save writes every control back, saves them and closes. Close leaves
 * Settings.Default untouched, so edits are dropped.
 */
using System;
using System.Windows.Forms;
using BraviBex.Properties;

namespace BraviBex
{
    public partial class Settings1 : Form
    {
        /// <summary>
        /// Main window, kept so a new TopMost value takes effect on it at once.
        /// </summary>
        private Form1 form1;

        public Settings1(Form1 form1)
        {
            this.InitializeComponent();
            this.form1 = form1;
            // Controls start from the saved values, so reopening the form shows what was last
            // saved, not earlier unsaved edits.
            this.cbTopMost.Checked = Settings.Default.TopMost;
            this.cbUseDoubleBuffer.Checked = Settings.Default.UseDoubleBuffer;
            this.cbAutoReplaceUIDs.Checked = Settings.Default.AutoReplaceUIDs;
            this.cbAutoSaveExtNotes.Checked = Settings.Default.AutoSaveExtNotes;
            this.tbSaveGroupFilePath.Text = Settings.Default.SaveGroupFilePath;
            this.tbDiffFile1.Text = Settings.Default.DiffFile1;
            this.tbDiffFile2.Text = Settings.Default.DiffFile2;
            this.tbDiffFileOut.Text = Settings.Default.DiffFileOut;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Settings.Default.TopMost = this.cbTopMost.Checked;
            Settings.Default.UseDoubleBuffer = this.cbUseDoubleBuffer.Checked;
            Settings.Default.AutoReplaceUIDs = this.cbAutoReplaceUIDs.Checked;
            Settings.Default.AutoSaveExtNotes = this.cbAutoSaveExtNotes.Checked;
            Settings.Default.SaveGroupFilePath = this.tbSaveGroupFilePath.Text;
            Settings.Default.DiffFile1 = this.tbDiffFile1.Text;
            Settings.Default.DiffFile2 = this.tbDiffFile2.Text;
            Settings.Default.DiffFileOut = this.tbDiffFileOut.Text;
            // Without this call the new values would last only for the current run.
            Settings.Default.Save();
            // Only TopMost is applied to the main window here; this form applies none of the other
            // values.
            this.form1.TopMost = Settings.Default.TopMost;
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
