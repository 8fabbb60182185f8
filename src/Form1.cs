/*
 * Holds the main form's data work: it diffs two parsed layouts, keeps per-zone groups, notes and
 * offsets in XML files in the Assets folder beside the executable, and runs the menu and button
 * handlers that edit selected grid rows or open helper forms. The zone key is the first
 * comma-separated field of a header label: Header3lbl for groups and offsets, Header2lbl for notes
 * and old-format groups. Settings.Default is shared state: it holds the current X/Z/Y offsets that
 * DoOffset applies and updates, and the FakeUID counter that Replace counts down. Group and notes
 * saves copy the previous file to a backup before they overwrite it.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml;
using BraviBex.Properties;

namespace BraviBex
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Lists the rows of Compare1 that have no identical row in Compare2. With insert true each
		/// such row is copied into dataTable1; otherwise their column 11 values become a filter on
		/// bindingSourceDiff. Example: if only rows with column 11 values 5 and 9 are unmatched,
		/// the filter becomes "ZoneItemID in (5,9)".
		/// </summary>
		private void DoDiff(bool insert)
		{
			bool matched = false;
			string uidList = "";
			int count = 0;
			foreach (DataRow dataRow in this.Compare1.Rows)
			{
				foreach (DataRow otherRow in this.Compare2.Rows)
				{
					bool equal = true;
					// Columns 0 to 11, twelve in all, are compared as strings; any column past 11
					// does not count.
					for (int i = 0; i <= 11; i++)
					{
						if (dataRow.ItemArray[i].ToString() != otherRow.ItemArray[i].ToString())
						{
							equal = false;
						}
					}
					if (equal)
					{
						matched = true;
					}
				}
				// matched is per outer row and is cleared at the end of each pass. A single match
				// anywhere in Compare2 is enough to exclude the row.
				if (!matched)
				{
                    // In insert mode count still goes up, but nothing reads it.
                    if (insert)
					{
						this.dataTable1.Rows.Add(dataRow.ItemArray);
					}
					else if (count == 0)
					{
						// The first unmatched ID starts the list with no leading comma.
						uidList = dataRow.ItemArray[11].ToString();
					}
					else
					{
						uidList = uidList + "," + dataRow.ItemArray[11].ToString();
					}
					count++;
				}
				matched = false;
			}
			if (!insert)
			{
				if (count == 0)
				{
					// With nothing unmatched there is no list to build, so the filter falls back
					// to rows with ZoneItemID 0.
					this.bindingSourceDiff.Filter = "ZoneItemID = 0";
				}
				else
				{
					// The IDs go into the filter text as they are, so the filter expression only
					// parses when every ID is plain numeric text.
					this.bindingSourceDiff.Filter = "ZoneItemID in (" + uidList + ")";
				}
			}
		}

		private void SaveGroupDataToFile()
		{
			string[] zone = this.Header3lbl.Text.Split(",".ToCharArray());
			// The zone key is the text before the first comma of Header3lbl; with no comma it is
			// the whole label.
			DataRow zoneRow = this.dtZones.Rows.Find(zone[0]);
			if (zoneRow == null)
			{
				// A zone seen for the first time is added with only its key column filled; column 1,
				// ZoneGUID, counts up by itself and gives it its key.
				this.dtZones.Rows.Add(new object[] { zone[0] });
				zoneRow = this.dtZones.Rows.Find(zone[0]);
			}
			try
			{
				// Column 1 of the zone row is compared as text below and also parsed as a decimal
				// for the new rows.
				string guid = zoneRow[1].ToString();
				// The loop runs backward so removing a row does not shift the next row it will
				// check.
				for (int i = this.dataTableGroups.Rows.Count - 1; i >= 0; i--)
				{
					if (this.dataTableGroups.Rows[i].ItemArray[0].ToString() == guid)
					{
						this.dataTableGroups.Rows.Remove(this.dataTableGroups.Rows[i]);
					}
				}
				// Every row of dtGroups is written under this zone, replacing the ones just
				// removed. A row whose Add or decimal.Parse throws is skipped.
				foreach (DataRow groupRow in this.dtGroups.Rows)
				{
					try
					{
						string groupName = groupRow.ItemArray[0].ToString();
						string groupString = groupRow.ItemArray[1].ToString();
						this.dataTableGroups.Rows.Add(new object[]
						{
							decimal.Parse(guid),
							groupName,
							groupString
						});
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
			// The backup is taken of the file written below, in the executable's folder.
			string assets = Path.GetDirectoryName(Application.ExecutablePath) + "\\Assets\\";
			// Copying with overwrite true means the backup holds only the file from the previous
			// save.
			if (File.Exists(assets + "GroupsDataV2.xml"))
			{
				File.Copy(assets + "GroupsDataV2.xml", assets + "GroupsDataV2_backup.xml", true);
			}
			this.dtGroups.AcceptChanges();
			try
			{
				// Writes every table of dataSetGroups into this one file, not just the current
				// zone's groups.
				this.dataSetGroups.WriteXml(assets + "GroupsDataV2.xml");
			}
			catch
			{
				MessageBox.Show("Error writing Group data file", "Error");
			}
		}

		/// <summary>
		/// Copies this zone's groups from dataTableGroups into dtGroups, matching the zone row's
		/// column 1 against each group's column 0. It returns true when at least one group was
		/// added, and false when the zone is unknown or has no groups. dtGroups is not cleared
		/// first, so added rows join whatever it already holds.
		/// </summary>
		private bool ImportGroupData()
		{
			string[] zone = this.Header3lbl.Text.Split(",".ToCharArray());
			DataRow zoneRow = this.dtZones.Rows.Find(zone[0]);
			bool result = false;
			if (zoneRow != null)
			{
				foreach (DataRow groupRow in this.dataTableGroups.Rows)
				{
					if (zoneRow.ItemArray[1].ToString() == groupRow.ItemArray[0].ToString())
					{
						try
						{
							string groupName = groupRow.ItemArray[1].ToString();
							string groupString = groupRow.ItemArray[2].ToString();
							this.dtGroups.Rows.Add(new object[]
							{
								groupName,
								groupString
							});
							result = true;
						}
						catch
						{
						}
					}
				}
			}
			// A row whose Add threw is skipped and does not set result.
			return result;
		}

		/// <summary>
		/// Does the same as ImportGroupData, but reads dtZonesOld and dtGroupsOld keyed by
		/// Header2lbl. The groups land in the current dtGroups, where SaveGroupDataToFile can write
		/// them in the V2 file.
		/// </summary>
		private bool ImportGroupData_old()
		{
			string[] zone = this.Header2lbl.Text.Split(",".ToCharArray());
			DataRow zoneRow = this.dtZonesOld.Rows.Find(zone[0]);
			bool result = false;
			if (zoneRow != null)
			{
				foreach (DataRow groupRow in this.dtGroupsOld.Rows)
				{
					if (zoneRow.ItemArray[1].ToString() == groupRow.ItemArray[0].ToString())
					{
						try
						{
							string groupName = groupRow.ItemArray[1].ToString();
							string groupString = groupRow.ItemArray[2].ToString();
							this.dtGroups.Rows.Add(new object[]
							{
								groupName,
								groupString
							});
							result = true;
						}
						catch
						{
						}
					}
				}
			}
			return result;
		}

		private void SaveNotesToFile()
		{
			string[] zone = this.Header2lbl.Text.Split(",".ToCharArray());
			foreach (DataRow itemRow in dataTable1.Rows)
			{
				// Only rows with a non-empty column 10 note are stored, so emptying a note in the
				// grid leaves the saved note as it was.
				if (itemRow.ItemArray[10].ToString() != "")
				{
					// The lookup uses the item's column 11 value alone through dtNotes' primary
					// key; the zone does not take part in finding an existing note.
					DataRow noteRow = dtNotes.Rows.Find(itemRow.ItemArray[11].ToString());
					if (noteRow == null)
					{
						dtNotes.Rows.Add(new object[]
						{
							zone[0],
							itemRow.ItemArray[11].ToString(),
							itemRow.ItemArray[10].ToString()
						});
					}
					else
					{
						// An existing note only has its Notes text replaced; its stored zone stays
						// the same.
						noteRow["Notes"] = itemRow.ItemArray[10].ToString();
					}
				}
			}
			// As with groups, the old file is copied to a backup that is overwritten on each save.
			string assets = Path.GetDirectoryName(Application.ExecutablePath) + "\\Assets\\";
			if (File.Exists(assets + "NotesData.xml"))
			{
				File.Copy(assets + "NotesData.xml", assets + "NotesData_backup.xml", true);
			}
			try
			{
				dtNotes.WriteXml(assets + "NotesData.xml");
			}
			catch
			{
				MessageBox.Show("Error writing Notes data to file", "Error");
			}
		}

		private void importNotes()
		{
			string[] zone = this.Header2lbl.Text.Split(",".ToCharArray());
			foreach (DataRow itemRow in dataTable1.Rows)
			{
				foreach (DataRow noteRow in this.dtNotes.Rows)
				{
					// A note applies only when both its zone (column 0) and its item ID (column 1)
					// match. If several match, the last one wins, and rows with no match keep
					// their current Notes.
					if (noteRow.ItemArray[0].ToString() == zone[0].ToString() && noteRow.ItemArray[1].ToString() == itemRow.ItemArray[11].ToString())
					{
						itemRow["Notes"] = noteRow.ItemArray[2].ToString();
					}
				}
			}
		}

		/// <summary>
		/// Loads the standard item list from ItemListData.xml; a missing or unreadable file throws
		/// out of this method.
		/// </summary>
		private void importStandardItemsList()
		{
			this.dtItemsList.ReadXml(Path.GetDirectoryName(Application.ExecutablePath) + "\\Assets\\ItemListData.xml");
		}

		/// <summary>
		/// Writes the whole dtItemsList back to the same file that importStandardItemsList reads,
		/// without taking a backup.
		/// </summary>
		private void SaveStandardItemsList()
		{
			this.dtItemsList.WriteXml(Path.GetDirectoryName(Application.ExecutablePath) + "\\Assets\\ItemListData.xml");
		}

		/// <summary>
		/// Stores the current Settings offsets under the Header3lbl zone key. The Header2lbl first
		/// field goes in column 1, and the whole table is rewritten to OffsetsData.xml.
		/// </summary>
		public void SaveExternalOffset()
		{
			string[] zone = this.Header3lbl.Text.Split(",".ToCharArray());
			string[] zone2 = this.Header2lbl.Text.Split(",".ToCharArray());
			decimal currentXOffset = Settings.Default.CurrentXOffset;
			decimal currentZOffset = Settings.Default.CurrentZOffset;
			decimal currentYOffset = Settings.Default.CurrentYOffset;
			DataRow dataRow = this.dtOffsets.Rows.Find(zone[0]);
			if (dataRow == null)
			{
				// The columns are zone, label text, X, Z, Y, the order in which CheckForOffset
				// reads columns 2, 3 and 4.
				this.dtOffsets.Rows.Add(new object[]
				{
					zone[0],
					zone2[0],
					currentXOffset,
					currentZOffset,
					currentYOffset
				});
			}
			else
			{
				dataRow["Xoff"] = currentXOffset;
				dataRow["Zoff"] = currentZOffset;
				dataRow["Yoff"] = currentYOffset;
			}
			this.dtOffsets.WriteXml(Path.GetDirectoryName(Application.ExecutablePath) + "\\Assets\\OffsetsData.xml");
		}

		/// <summary>
		/// Returns whether offsets are stored for the current zone; with apply true it also passes
		/// them to DoOffset as X, Z, Y.
		/// </summary>
		private bool CheckForOffset(bool apply)
		{
			string[] zone = this.Header3lbl.Text.Split(",".ToCharArray());
			DataRow dataRow = this.dtOffsets.Rows.Find(zone[0]);
			if (dataRow != null)
			{
				if (apply)
				{
					this.DoOffset(decimal.Parse(dataRow.ItemArray[2].ToString()), decimal.Parse(dataRow.ItemArray[3].ToString()), decimal.Parse(dataRow.ItemArray[4].ToString()));
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Records the current tab and the positions of the selected rows in the grid. Positions,
		/// not keys, are kept, so LoadSelected reselects the right rows only if the order and row
		/// count are unchanged. It returns true in every case.
		/// </summary>
		private bool SaveSelected(SaveSelection input)
		{
			input.TabIdx = this.tabControl1.SelectedIndex;
			DataGridView grid = this.GetGrid();
			if (grid.SelectedRows.Count > 0)
			{
				foreach (DataGridViewRow dataGridViewRow in grid.Rows)
				{
					try
					{
						if (dataGridViewRow.Selected)
						{
							input.list.Add(dataGridViewRow.Index);
						}
					}
					catch
					{
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Reselects rows that SaveSelected recorded. Nothing catches here, so an index past the
		/// grid's row count throws.
		/// </summary>
		private bool LoadSelected(SaveSelection input)
		{
			// The tab is restored before GetGrid is called, the same order SaveSelected uses.
			this.tabControl1.SelectedIndex = input.TabIdx;
			DataGridView grid = this.GetGrid();
			foreach (int index in input.list)
			{
				grid.Rows[index].Selected = true;
			}
			return true;
		}

		/// <summary>
		/// Ends pending grid edits, then accepts all changes in dataSet1 so every row reads as
		/// unchanged.
		/// </summary>
		private void Applybtn_Click(object sender, EventArgs e)
		{
			this.dataGridView1.Update();
			this.dataSet1.AcceptChanges();
		}

		private void openToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ResetForm();
			this.openFileDialog1.ShowDialog();
		}

		/// <summary>
		/// Loading a file clears dataTable1 and parses the chosen file into it, then enables
		/// saving.
		/// </summary>
		private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
		{
			this.SaveBTN.Enabled = true;
			this.btnDiff.Text = "Diff";
			this.LoadedFileLbl.Text = this.openFileDialog1.FileName;
			this.dataTable1.Clear();
			this.ParseSRCfile(this.openFileDialog1.FileName, this.dataTable1);
			this.dataGridView1.ScrollBars = ScrollBars.Both;
			this.dataGridView1.Refresh();
			this.saveToolStripMenuItem1.Enabled = true;
			this.saveToolStripMenuItem.Enabled = true;
			// CheckForOffset runs twice: first to see if offsets exist, then to apply them once
			// the user answers Yes.
			if (this.CheckForOffset(false) && MessageBox.Show("Offsets are stored for this house. Apply them?", "Offsets", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				this.CheckForOffset(true);
			}
		}

		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.saveFileDialog1.ShowDialog();
			string fileName = this.saveFileDialog1.FileName;
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			About about = new About();
			about.Show();
		}

		private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Settings1 settings = new Settings1(this);
			// The main form drops TopMost so the new window can show above it, and the new window
			// then takes the TopMost setting.
			this.TopMost = false;
			settings.Show();
			settings.TopMost = Settings.Default.TopMost;
			// Double buffering is set from the setting as it is when the menu is clicked, for all
			// four grids.
			this.dataGridView1.DoubleBuffered(Settings.Default.UseDoubleBuffer);
			this.dataGridView2.DoubleBuffered(Settings.Default.UseDoubleBuffer);
			this.dataGridView3.DoubleBuffered(Settings.Default.UseDoubleBuffer);
			this.dataGridView4.DoubleBuffered(Settings.Default.UseDoubleBuffer);
		}

		private void circleOrSpiralToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CobjSpiral cobjSpiral = new CobjSpiral(this);
			this.TopMost = false;
			cobjSpiral.Show();
			cobjSpiral.TopMost = Settings.Default.TopMost;
		}

		private void tileAreaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CobjTiles cobjTiles = new CobjTiles(this);
			this.TopMost = false;
			cobjTiles.Show();
			cobjTiles.TopMost = Settings.Default.TopMost;
		}

		/// <summary>
		/// Reads a version and a download URL from a remote XML file. Each text node is assigned by
		/// the name of the last element opened before it.
		/// </summary>
		private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Version version = null;
			string url = "";
			XmlTextReader xmlTextReader = null;
			try
			{
				xmlTextReader = new XmlTextReader("http://updates.example/Install/AppVer.xml");
				// With no resolver the reader does not fetch external resources the document
				// refers to.
				xmlTextReader.XmlResolver = null;
				xmlTextReader.MoveToContent();
				string element = "";
				// Only a document whose root element has the expected name is read; any other
				// leaves version null.
				if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "EQ2LayoutEditor")
				{
					while (xmlTextReader.Read())
					{
						if (xmlTextReader.NodeType == XmlNodeType.Element)
						{
							element = xmlTextReader.Name;
						}
						else if (xmlTextReader.NodeType == XmlNodeType.Text && xmlTextReader.HasValue)
						{
							if (element == "version")
							{
								version = new Version(xmlTextReader.Value);
							}
							else if (element == "url")
							{
								url = xmlTextReader.Value;
							}
						}
					}
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Problem Parsing File", "Updater");
			}
			finally
			{
				// The reader and its connection are closed when the download or parse fails too.
				if (xmlTextReader != null)
				{
					xmlTextReader.Close();
				}
			}
			Version current = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
			// Version.CompareTo(null) returns a positive value, so when no version was read there
			// is neither a prompt nor a "No new updates" message.
			if (current.CompareTo(version) < 0)
			{
				if (DialogResult.Yes == MessageBox.Show(this, "Download the new version?", "New version detected.", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
				{
					Uri uri;
					// The URL is opened only when it is an absolute http or https address.
					if (Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
					{
						Process.Start(uri.AbsoluteUri);
					}
					else
					{
						MessageBox.Show("Problem Parsing File", "Updater");
					}
					return;
				}
			}
			else if (version != null)
			{
				MessageBox.Show(this, "No new updates", "Version Check");
			}
		}

		private void layoutFAQToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens the item list modally with editing turned on.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			this.ItemList.OpenForEdit = true;
			this.ItemList.ShowDialog();
		}

		/// <summary>
		/// Parses the loaded file into Compare1 and the file named in the NewDiffFile setting into
		/// Compare2, then starts the diff work in the background.
		/// </summary>
		private void ReDiffBTN_Click(object sender, EventArgs e)
		{
			this.Compare2.Clear();
			this.Compare1.Clear();
			this.ParseSRCfile(this.LoadedFileLbl.Text, this.Compare1);
			this.ParseSRCfile(Settings.Default.NewDiffFile, this.Compare2);
			this.dataGridView1.ScrollBars = ScrollBars.None;
			this.Cursor = Cursors.WaitCursor;
			this.Enabled = false;
			// The form is disabled and shows the wait cursor before the worker starts, and the
			// worker receives false as its argument.
			this.backgroundWorkerDiff.RunWorkerAsync(false);
		}

		private void miniControlsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DataGridView grid = this.GetGrid();
			if (grid.SelectedRows.Count <= 0)
			{
				MessageBox.Show("Please select one or more rows", "Show MiniControls");
				return;
			}
			if (this.TopMost)
			{
				this.TopMost = false;
			}
			// The overlay is always forced TopMost, whatever the TopMost setting says.
			SmallOverlay smallOverlay = new SmallOverlay(this);
			smallOverlay.Show();
			smallOverlay.TopMost = true;
		}

		private void importExtNotesDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.importNotes();
		}

		private void saveExtNotesDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The form is disabled during the save so no input arrives while dtNotes is being
			// changed and written.
			this.Enabled = false;
			this.SaveNotesToFile();
			this.Enabled = true;
		}

		private void dupBTN_Click(object sender, EventArgs e)
		{
			this.DupRows();
		}

		/// <summary>
		/// Applies the Replace dialog to the selected rows: name, note, position and angles are
		/// written into grid cells. A new item ID swaps each row's item, either with an unused
		/// crate item or with a fake ID.
		/// </summary>
		private void replBTN_Click(object sender, EventArgs e)
		{
			DataGridView grid = this.GetGrid();
			if (grid.SelectedRows.Count <= 0)
			{
				MessageBox.Show("Please select one or more rows", "Replace Items");
				return;
			}
			ReplaceItems replaceItems = new ReplaceItems(this);
			// The group grid needs extra handling, since replaced IDs must also change in the
			// group string.
			if (grid.Name == "dataGridView3")
			{
				replaceItems.isdvg3 = true;
			}
			this.TopMost = false;
			if (replaceItems.ShowDialog() == DialogResult.OK)
			{
				try
				{
					long newItemID;
					// An empty ID box means no ID replacement; long.Parse throws on non-numeric
					// text, which the outer catch reports.
					if (replaceItems.ItemIdTB.Text != "")
					{
						newItemID = long.Parse(replaceItems.ItemIdTB.Text);
					}
					else
					{
						newItemID = 0L;
					}
					string newName = replaceItems.ItemNameTB.Text;
					string newNote = replaceItems.NoteTB.Text;
					string groupString;
					// When no group is selected, SelectedValue is null and ToString throws, so the
					// group string falls back to empty.
					try
					{
						groupString = this.cbGroup.SelectedValue.ToString();
					}
					catch
					{
						groupString = "";
					}
					// FakeUID comes from Settings and is lowered by 1 after each use, so each fake
					// ID handed out differs from the ones before it.
					decimal fakeUID = Settings.Default.FakeUID;
					DataGridView crateGrid = this.dataGridView2;
					ArrayList rowIDs = new ArrayList();
					// Rows with a null first cell, such as an empty new row, are skipped. When an
					// ID is given, the row's key from cell 15 is saved for the DataRow work below,
					// and the name is written there instead.
					for (int i = grid.Rows.Count - 1; i >= 0; i--)
					{
						if (grid.Rows[i].Selected && grid.Rows[i].Cells[0].Value != null)
						{
							if (replaceItems.ItemIdTB.Text != "")
							{
								rowIDs.Add(int.Parse(grid.Rows[i].Cells[15].Value.ToString()));
							}
							else if (newName != "")
							{
								grid.Rows[i].Cells[1].Value = newName;
							}
							if (newNote != "")
							{
								grid.Rows[i].Cells[10].Value = newNote;
							}
							// A coordinate is written only when TBparser's result is above -9999;
							// otherwise the cell keeps its value.
							if (this.TBparser(replaceItems.TB_X.Text) > -9999m)
							{
								grid.Rows[i].Cells[2].Value = this.TBparser(replaceItems.TB_X.Text);
							}
							if (this.TBparser(replaceItems.TB_Z.Text) > -9999m)
							{
								grid.Rows[i].Cells[3].Value = this.TBparser(replaceItems.TB_Z.Text);
							}
							if (this.TBparser(replaceItems.TB_Y.Text) > -9999m)
							{
								grid.Rows[i].Cells[4].Value = this.TBparser(replaceItems.TB_Y.Text);
							}
							if (this.TBparser(replaceItems.TB_rot.Text) > -9999m)
							{
								// Rotation, pitch and roll pass through CheckAngle before they are
								// stored.
								grid.Rows[i].Cells[5].Value = this.CheckAngle(this.TBparser(replaceItems.TB_rot.Text));
							}
							if (this.TBparser(replaceItems.TB_Pitch.Text) > -9999m)
							{
								grid.Rows[i].Cells[6].Value = this.CheckAngle(this.TBparser(replaceItems.TB_Pitch.Text));
							}
							if (this.TBparser(replaceItems.TB_Roll.Text) > -9999m)
							{
								grid.Rows[i].Cells[7].Value = this.CheckAngle(this.TBparser(replaceItems.TB_Roll.Text));
							}
						}
					}
					if (replaceItems.ItemIdTB.Text != "")
					{
						foreach (int rowID in rowIDs)
						{
							// The key from cell 15 is looked up through dataTable1's primary key.
							DataRow dataRow = this.dataTable1.Rows.Find(rowID);
							bool found = false;
							// FakeUID is read again for each row because the previous row may have
							// lowered the setting.
							fakeUID = Settings.Default.FakeUID;
							decimal oldUID = (decimal)dataRow["ZoneItemID"];
							decimal oldItemID = Convert.ToDecimal(dataRow["ItemID"]);
							string oldName = (string)dataRow["ItemName"];
							if (replaceItems.cbRepUID.Checked)
							{
								// Searches the crate from the end for an unused item with the
								// requested ID, where cell 13 (Marked) is not "True". The first match takes
								// over, and the row's old item goes into the crate slot.
								for (int k = crateGrid.Rows.Count - 1; k >= 0; k--)
								{
									if (!found)
									{
										try
										{
											string marked = crateGrid.Rows[k].Cells[13].Value.ToString();
											if (crateGrid.Rows[k].Cells[0].Value.ToString() == replaceItems.ItemIdTB.Text && marked != "True")
											{
												string crateUID = crateGrid.Rows[k].Cells[11].Value.ToString();
												if (newName != "")
												{
													dataRow["ItemName"] = newName;
												}
												else
												{
													dataRow["ItemName"] = crateGrid.Rows[k].Cells[1].Value;
												}
												// A row with a positive UID hands its old item to
												// the crate slot. Example: row item 55/UID 1234 and
												// crate item 99/UID 777 end as row 99/777 and crate
												// 55/1234. A row with UID 0 or less has nothing to
												// return, so the crate row is removed.
												if (oldUID > 0m)
												{
													crateGrid.Rows[k].Cells[0].Value = oldItemID;
													crateGrid.Rows[k].Cells[1].Value = oldName;
													crateGrid.Rows[k].Cells[11].Value = oldUID;
												}
												else
												{
													crateGrid.Rows.Remove(crateGrid.Rows[k]);
												}
												dataRow["ItemID"] = newItemID;
												dataRow["ZoneItemID"] = crateUID;
												this.dataTable1.AcceptChanges();
												found = true;
												// In the group grid the old UID is renamed to the
												// crate UID in the group string. With cbLeaveItem
												// the crate UID is appended instead, and the crate
												// row is noted as moved.
												if (grid.Name == "dataGridView3")
												{
													if (!replaceItems.cbLeaveItem.Checked)
													{
														groupString = RenameInGroup(groupString, oldUID, crateUID);
													}
													else
													{
														groupString = groupString + "," + crateUID;
														crateGrid.Rows[k].Cells[10].Value = "Moved to crate by Replace";
													}
												}
												break;
											}
										}
										catch
										{
										}
									}
								}
								// With no free crate item the row gets the current fake UID, and
								// the counter is lowered and saved right away.
								if (!found)
								{
									MessageBox.Show("Not enough of Item " + newItemID.ToString() + " in crate. Using fakeID", "Warning");
									dataRow["ItemID"] = newItemID;
									dataRow["ZoneItemID"] = fakeUID;
									if (newName != "")
									{
										dataRow["ItemName"] = newName;
									}
									if (grid.Name == "dataGridView3")
									{
										groupString = RenameInGroup(groupString, oldUID, fakeUID);
									}
									this.dataTable1.AcceptChanges();
									Settings.Default.FakeUID = fakeUID - 1m;
									Settings.Default.Save();
								}
							}
							else
							{
								// Without cbRepUID the crate is not searched, and each row gets
								// the next fake UID.
								dataRow["ItemID"] = newItemID;
								dataRow["ZoneItemID"] = fakeUID;
								if (newName != "")
								{
									dataRow["ItemName"] = newName;
								}
								this.dataTable1.AcceptChanges();
								if (grid.Name == "dataGridView3")
								{
									groupString = RenameInGroup(groupString, oldUID, fakeUID);
								}
								Settings.Default.FakeUID = fakeUID - 1m;
								Settings.Default.Save();
							}
						}
					}
					// The edited group string is stored back into the selected group, and the
					// group grid is filtered by it so the replaced rows stay visible.
					if (grid.Name == "dataGridView3")
					{
						int selectedIndex = this.cbGroup.SelectedIndex;
						this.dtGroups.Rows[selectedIndex]["GroupString"] = groupString;
						this.dtGroups.AcceptChanges();
						this.dataTable1.AcceptChanges();
						this.cbGroup.SelectedIndex = selectedIndex;
						this.bindingSourceGroups.Filter = "ZoneItemID in (" + groupString + ")";
						this.dataGridView3.Refresh();
					}
				}
				catch
				{
					MessageBox.Show("Error Replacing Items. Please make sure ItemID is numeric", "Replace Items");
				}
			}
			replaceItems.Dispose();
			this.TopMost = Settings.Default.TopMost;
		}

		/// <summary>
		/// Counts how many of each item ID the current grid holds and shows the totals in a
		/// Manifest window, then restores the order of column 12.
		/// </summary>
		private void Manifest_Click(object sender, EventArgs e)
		{
			DataGridView grid = this.GetGrid();
			Manifest manifest = new Manifest(this);
			DataGridViewColumn sortOrderColumn = grid.Columns[12];
			DataGridViewColumn itemIDColumn = grid.Columns[0];
			// Sorting by item ID puts equal IDs next to each other, so a single pass can count
			// each run.
			grid.Sort(itemIDColumn, ListSortDirection.Ascending);
			int runCount = 0;
			int total = 0;
			long itemID = 0L;
			string lastName = "";
			long lastItemID = 1L;
			foreach (DataGridViewRow dataGridViewRow in grid.Rows)
			{
				try
				{
					// The cast needs a boxed long. A cell that fails it counts as ID 0 and is left
					// out of total.
					itemID = (long)dataGridViewRow.Cells[0].Value;
					total++;
				}
				catch
				{
					itemID = 0L;
				}
				// Example: IDs 5,5,7 give run counts 1 and 2 for ID 5; when 7 arrives, (5, name,
				// 2) is added and the run restarts at 1.
				if (itemID == lastItemID)
				{
					runCount++;
				}
				else
				{
					// lastItemID starts at 1, and that value keeps the first change from adding an
					// empty run.
					if (lastItemID != 1L)
					{
						manifest.dataTable2.Rows.Add(new object[] { lastItemID, lastName, runCount });
					}
					runCount = 1;
				}
				lastItemID = itemID;
				// The name is taken from each row, so at a change it belongs to the run being
				// closed.
				lastName = (string)dataGridViewRow.Cells[1].Value;
			}
			manifest.unqTB.Text = manifest.dataView2.Count.ToString();
			manifest.totalTB.Text = total.ToString();
			this.TopMost = false;
			manifest.Show();
			manifest.TopMost = Settings.Default.TopMost;
			// Sorting by column 12 puts the grid back in its original order.
			grid.Sort(sortOrderColumn, ListSortDirection.Ascending);
		}

		private void P2PHelper_Click(object sender, EventArgs e)
		{
		}

		private void delCrate_Click(object sender, EventArgs e)
		{
			// After AcceptChanges each row is unchanged, so Delete below marks rows as deleted
			// instead of removing them from the collection.
			dataTable1.AcceptChanges();
			this.dataGridView1.Refresh();
			try
			{
				// Walking backward never reads a row already marked deleted, which would throw
				// when its Crate value is read.
				for (int i = this.dataTable1.Rows.Count - 1; i >= 0; i--)
				{
					string crate = this.dataTable1.Rows[i][Crate].ToString();
					if (crate == "True")
					{
						this.dataTable1.Rows[i].Delete();
					}
				}
			}
			catch
			{
				MessageBox.Show("Error Deleting Row");
			}
			this.dataGridView1.Refresh();
		}

		private void reOrderbuild_Click(object sender, EventArgs e)
		{
			// Sorts by zLoc from highest to lowest; ToTable then builds a separate table, so the
			// sorted rows survive dataTable1.Clear().
			this.dataView1.Sort = "zLoc DESC";
			// The sorted rows are put back into the bound table itself, so the grids, later edits
			// and the save all use that one table.
			DataTable sorted = this.dataView1.ToTable();
			this.dataTable1.Clear();
			this.dataTable1.Merge(sorted);
			this.dataGridView1.Refresh();
		}

		private void removeDuplicatesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.CheckDupItems();
		}

		private void buildFromToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Asks for a size and a starting side, then calls BuildUp with them for the selected rows.
		/// </summary>
		private void buildFromToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			DataGridView grid = this.GetGrid();
			if (grid.SelectedRows.Count <= 0)
			{
				MessageBox.Show("Please select one or more rows", "Build From");
				return;
			}
			BuildFrom buildFrom = new BuildFrom(this);
			this.TopMost = false;
			if (buildFrom.ShowDialog() == DialogResult.OK)
			{
				// Both values are parsed without a catch, so non-numeric text in the dialog throws
				// here.
				decimal input = decimal.Parse(buildFrom.tbSizeX.Text);
				int startidx = int.Parse(buildFrom.lblSide.Text);
				this.BuildUp(startidx, input);
			}
			buildFrom.Dispose();
			this.TopMost = Settings.Default.TopMost;
		}

		private void copyLocationInfoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.CopyLoc();
		}

		private void pasteLocationInfoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.PasteLoc();
		}

		/// <summary>
		/// The dialog is filled from the stored current offsets and the save-to-file setting.
		/// </summary>
		private void offsetsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OffsetsForm offsetsForm = new OffsetsForm(this);
			offsetsForm.Xoffset_TB.Text = Settings.Default.CurrentXOffset.ToString();
			offsetsForm.Zoffset_TB.Text = Settings.Default.CurrentZOffset.ToString();
			offsetsForm.Yoffset_TB.Text = Settings.Default.CurrentYOffset.ToString();
			offsetsForm.Savetofile_CB.Checked = Settings.Default.SaveOffset;
			this.TopMost = false;
			offsetsForm.Show();
			offsetsForm.TopMost = Settings.Default.TopMost;
		}

		private void mirrorItemsToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			MirrorForm mirrorForm = new MirrorForm(this);
			this.TopMost = false;
			mirrorForm.tbVal.Enabled = false;
			mirrorForm.Show();
			mirrorForm.TopMost = Settings.Default.TopMost;
		}

		/// <summary>
		/// Moves every row from the current stored offsets to the new ones, subtracting the
		/// difference from each coordinate. Example: current X 10, new X 25 gives a difference of
		/// 15, so an item at X 100 moves to 85.
		/// </summary>
		public void DoOffset(decimal Xin, decimal Zin, decimal Yin)
		{
			try
			{
				this.Enabled = false;
				// The differences come from the stored current offsets, so applying the same
				// offsets twice changes nothing the second time.
				decimal deltaX = Xin - Settings.Default.CurrentXOffset;
				decimal deltaZ = Zin - Settings.Default.CurrentZOffset;
				decimal deltaY = Yin - Settings.Default.CurrentYOffset;
				// Layout is suspended on all four grids while many cells change, and resumed after
				// the loop.
				this.dataGridView1.SuspendLayout();
				this.dataGridView2.SuspendLayout();
				this.dataGridView3.SuspendLayout();
				this.dataGridView4.SuspendLayout();
				foreach (DataRow dataRow in dataTable1.Rows)
				{
					// An axis with a zero difference is skipped; columns 2, 3 and 4 hold X, Z and
					// Y.
					if (deltaX != 0m)
					{
						dataRow["xLoc"] = decimal.Parse(dataRow.ItemArray[2].ToString()) - deltaX;
					}
					if (deltaZ != 0m)
					{
						dataRow["zLoc"] = decimal.Parse(dataRow.ItemArray[3].ToString()) - deltaZ;
					}
					if (deltaY != 0m)
					{
						dataRow["yLoc"] = decimal.Parse(dataRow.ItemArray[4].ToString()) - deltaY;
					}
				}
				this.dataSet1.AcceptChanges();
				this.dataGridView1.ResumeLayout();
				this.dataGridView2.ResumeLayout();
				this.dataGridView3.ResumeLayout();
				this.dataGridView4.ResumeLayout();
				// The new offsets are stored only after every row has moved, so the next DoOffset
				// measures from them.
				Settings.Default.CurrentXOffset = Xin;
				Settings.Default.CurrentZOffset = Zin;
				Settings.Default.CurrentYOffset = Yin;
				Settings.Default.Save();
				this.lbl_offsets.Text = "Offsets - X : " + Xin + "  Z : " + Zin + "  Y : " + Yin;
				this.Enabled = true;
			}
			catch
			{
				this.Enabled = true;
				MessageBox.Show("Error Applying Offset", "Do Offset");
			}
		}
	}
}
