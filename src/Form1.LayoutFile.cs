using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BraviBex.Properties;

namespace BraviBex
{
    public partial class Form1 : Form
    {
        public SpiralParams Spiral1 = new SpiralParams();
        public TileParams Tiles1 = new TileParams();
        public GroupMovesForm GroupMoves;
        public ItemListForm ItemList;
        private string[] CopiedLocs = new string[7];

        public Form1()
        {
            this.InitializeComponent();
            this.GroupMoves = new GroupMovesForm(this);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            string assets = Path.GetDirectoryName(Application.ExecutablePath) + "\\Assets\\";
            if (File.Exists(assets + "GroupsDataV2.xml"))
            {
                this.dataSetGroups.ReadXml(assets + "GroupsDataV2.xml");
            }
            if (File.Exists(assets + "GroupsData.xml"))
            {
                this.dataSetGroupsOld.ReadXml(assets + "GroupsData.xml");
            }
            if (File.Exists(assets + "NotesData.xml"))
            {
                this.dtNotes.ReadXml(assets + "NotesData.xml");
            }
            if (File.Exists(assets + "OffsetsData.xml"))
            {
                this.dtOffsets.ReadXml(assets + "OffsetsData.xml");
            }
            this.GetFontList();
            this.importStandardItemsList();
            // The list is bound once it is read, so that its first item, not the new-row line, is
            // the current row.
            this.ItemList = new ItemListForm(this.dtItemsList);
            this.resetcols();
            this.TopMost = Settings.Default.TopMost;
            this.dataGridView1.DoubleBuffered(Settings.Default.UseDoubleBuffer);
            this.dataGridView2.DoubleBuffered(Settings.Default.UseDoubleBuffer);
            this.dataGridView3.DoubleBuffered(Settings.Default.UseDoubleBuffer);
            this.dataGridView4.DoubleBuffered(Settings.Default.UseDoubleBuffer);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SaveStandardItemsList();
        }

        /// <summary>
        /// Empties the tables, groups, headers and counts before another layout is opened. The
        /// offsets go back to zero because a layout is read with none applied.
        /// </summary>
        private void ResetForm()
        {
            this.dataTable1.Clear();
            this.Compare1.Clear();
            this.Compare2.Clear();
            this.dtGroups.Clear();
            this.bindingSourceGroups.Filter = "ZoneItemID = 0";
            this.bindingSourceDiff.Filter = "ZoneItemID = 0";
            this.LoadedFileLbl.Text = "No file loaded";
            this.Header1lbl.Text = "";
            this.Header2lbl.Text = "";
            this.Header3lbl.Text = "";
            this.ItemLoadedLbl.Text = "0";
            this.lblcratecount.Text = "0";
            this.btnDiff.Text = "Diff Files";
            this.SaveBTN.Enabled = false;
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem1.Enabled = false;
            Settings.Default.CurrentXOffset = 0m;
            Settings.Default.CurrentZOffset = 0m;
            Settings.Default.CurrentYOffset = 0m;
            Settings.Default.Save();
            this.lbl_offsets.Text = "Offsets - X : 0  Z : 0  Y : 0";
        }

        /// <summary>
        /// Reads a layout file into dt and shows its three header lines. Each item line is ItemID,
        /// ZoneItemID, x, z, y, heading, pitch, roll, scale, crate, "name"; the name is the text
        /// between the first and last quote, as it may hold commas.
        /// </summary>
        public void ParseSRCfile(string FileName, DataTable dt)
        {
            string[] lines = File.ReadAllLines(FileName);
            this.Header1lbl.Text = lines[0];
            this.Header2lbl.Text = lines[1];
            this.Header3lbl.Text = lines[2];
            int items = 0;
            int crated = 0;
            for (int i = 3; i < lines.Length; i++)
            {
                string line = lines[i];
                if (line.Trim() == "")
                {
                    continue;
                }
                int quote = line.IndexOf('"');
                string[] fields = line.Substring(0, quote).Split(',');
                string name = line.Substring(quote + 1, line.LastIndexOf('"') - quote - 1);
                bool crate = bool.Parse(fields[9].Trim());
                object[] row = new object[] { long.Parse(fields[0]), name, null, null, null, null, null, null, null, crate, "", decimal.Parse(fields[1], CultureInfo.InvariantCulture) };
                for (int j = 2; j <= 8; j++)
                {
                    row[j] = decimal.Parse(fields[j], CultureInfo.InvariantCulture);
                }
                dt.Rows.Add(row);
                if (crate)
                {
                    crated++;
                }
                else
                {
                    items++;
                }
            }
            if (dt == this.dataTable1)
            {
                this.ItemLoadedLbl.Text = items.ToString();
                this.lblcratecount.Text = crated.ToString();
            }
        }

        /// <summary>
        /// Writes the headers and then the rows in the game's format: numbers with eight decimals,
        /// the crate flag after a space and the name in quotes. Notes are not written.
        /// </summary>
        private void WriteLayout(string FileName, IEnumerable rows)
        {
            CultureInfo inv = CultureInfo.InvariantCulture;
            StringBuilder sb = new StringBuilder();
            sb.Append(this.Header1lbl.Text + "\r\n" + this.Header2lbl.Text + "\r\n" + this.Header3lbl.Text + "\r\n");
            foreach (DataRow row in rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                sb.Append(row[0] + "," + ((decimal)row[11]).ToString("0", inv));
                for (int i = 2; i <= 8; i++)
                {
                    sb.Append("," + ((decimal)row[i]).ToString("0.00000000", inv));
                }
                sb.Append(", " + ((bool)row[9] ? "true" : "false") + ",\"" + row[1] + "\"\r\n");
            }
            File.WriteAllText(FileName, sb.ToString());
        }

        private void saveToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.WriteLayout(this.LoadedFileLbl.Text, this.dataTable1.Rows);
        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            this.WriteLayout(this.saveFileDialog1.FileName, this.dataTable1.Rows);
        }

        /// <summary>
        /// "Save All" writes the whole layout to the loaded file. "Save Group" and "Save Diff"
        /// write only the rows shown in the current grid, to the remembered file when cbResave is
        /// checked, or else to a file the user picks, which is then remembered.
        /// </summary>
        private void SaveBTN_Click(object sender, EventArgs e)
        {
            if (this.SaveBTN.Text == "Save All")
            {
                this.saveToolStripMenuItem1_Click(sender, e);
                return;
            }
            string path = Settings.Default.SaveGroupFilePath;
            if (!this.cbResave.Checked || path == "")
            {
                if (this.saveFileDialog2.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                path = this.saveFileDialog2.FileName;
                Settings.Default.SaveGroupFilePath = path;
                Settings.Default.Save();
                this.cbResave.Visible = true;
            }
            List<DataRow> rows = new List<DataRow>();
            foreach (DataGridViewRow gridRow in this.GetGrid().Rows)
            {
                if (!gridRow.IsNewRow)
                {
                    rows.Add(((DataRowView)gridRow.DataBoundItem).Row);
                }
            }
            this.WriteLayout(path, rows);
        }

        /// <summary>
        /// The rows of the first table that no row of the second equals on columns 0 to 11,
        /// compared as strings, the same rule as DoDiff.
        /// </summary>
        private DataTable getDifferentRecords(DataTable FirstDataTable, DataTable SecondDataTable)
        {
            DataTable result = FirstDataTable.Clone();
            HashSet<string> second = new HashSet<string>();
            foreach (DataRow row in SecondDataTable.Rows)
            {
                second.Add(RowKey(row));
            }
            foreach (DataRow row in FirstDataTable.Rows)
            {
                if (!second.Contains(RowKey(row)))
                {
                    result.ImportRow(row);
                }
            }
            return result;
        }

        private static string RowKey(DataRow row)
        {
            string[] parts = new string[12];
            for (int i = 0; i <= 11; i++)
            {
                parts[i] = row[i].ToString();
            }
            return string.Join("\u0001", parts);
        }

        /// <summary>
        /// Runs the move named by a move button's Tag on the selected rows, for the main window
        /// and the mini controls alike.
        /// </summary>
        public void MoveSelected(string direction, decimal amt)
        {
            switch (direction)
            {
                case "N": this.MoveNorth(amt); break;
                case "S": this.MoveSouth(amt); break;
                case "E": this.MoveEast(amt); break;
                case "W": this.MoveWest(amt); break;
                case "NE": this.MoveNorthEast(amt); break;
                case "NW": this.MoveNorthWest(amt); break;
                case "SE": this.MoveSouthEast(amt); break;
                case "SW": this.MoveSouthWest(amt); break;
                case "Up": this.MoveUp(amt); break;
                case "Down": this.MoveDown(amt); break;
                case "Rot+": this.MoveRotate(amt); break;
                case "Rot-": this.MoveRotate(-amt); break;
                case "Pitch+": this.MovePitch(amt); break;
                case "Pitch-": this.MovePitch(-amt); break;
                case "Roll+": this.MoveRoll(amt); break;
                case "Roll-": this.MoveRoll(-amt); break;
            }
        }

        private void MoveBTN_Click(object sender, EventArgs e)
        {
            this.MoveSelected((string)((Control)sender).Tag, decimal.Parse(this.MoveAmtTB.Text));
        }

        /// <summary>
        /// Adds (Tag "1") or takes (Tag "-1") the ScaleTB value to the Scale of the selected rows.
        /// </summary>
        private void ScaleBTN_Click(object sender, EventArgs e)
        {
            decimal amt = decimal.Parse(this.ScaleTB.Text) * decimal.Parse((string)((Control)sender).Tag);
            foreach (DataGridViewRow row in this.GetGrid().SelectedRows)
            {
                if (row.Cells[0].Value != null)
                {
                    row.Cells[8].Value = (decimal)row.Cells[8].Value + amt;
                }
            }
        }
    }

    public static class DataGridViewExtensions
    {
        /// <summary>
        /// Sets the grid's protected DoubleBuffered property, which cuts flicker on large layouts.
        /// </summary>
        public static void DoubleBuffered(this DataGridView dgv, bool setting)
        {
            typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dgv, setting, null);
        }
    }
}
