/*
 * Runs a find-and-replace editor over a table of paths with optional names. The constructor copies
 * the caller's rows into an original array and a working array, and every edit writes only to the
 * working one. Changing the find text, the replace text or either option recomputes a preview of
 * the selected row, drawn as highlighted before-images and after text. Most of those changes also
 * update a status line that counts matches over all rows. Find Next, Replace, Replace All and the
 * revert buttons move the selection or write into the working array, then rebuild the list. OK
 * sets a flag and hides the form, after which the caller reads the flag and the working array.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BelneLia.ASWXL.VariableOrganizer
{
	public class FormFilterPathNames : System.Windows.Forms.Form
	{
		#region Variable Declarations
		/// <summary>
		/// Row count of the input, fixed at construction; every loop and the wrap-around in
		/// GetNextItemNum and GetPrevItemNum use it.
		/// </summary>
		private int nPaths;
		/// <summary>
		/// Filled once in the constructor and never written afterward; both revert buttons copy
		/// from it.
		/// </summary>
		private string[,] origPaths;		//[,0]=path, [,1]=name
		/// <summary>
		/// Working copy that all replacements modify, with the same shape as origPaths; its name
		/// column holds no null because the constructor maps null names to empty.
		/// </summary>
		private string[,] curPaths;
		/// <summary>
		/// Set only by OK; Cancel hides the form and leaves it false.
		/// </summary>
		private bool okSelected;
		private const string noMatchesMsg = "No matches found.";
		/// <summary>
		/// True when every input row has a null or empty name; the list then shows bare paths, the
		/// target is forced to paths and the name preview controls are disabled.
		/// </summary>
		private bool isPathOnly;

		private IContainer components;
		private Button cmdCancel;
		private Button cmdOk;
		private ListBox lstPaths;
		private Label lblOriginal;
		private TextBox txtAfter;
		private Label lblAfter;
		private GroupBox grpFindText;
		private TextBox txtFindText;
		private Label label2;
		private Label label4;
		private ComboBox cmbReplaceOptions;
		private TextBox txtReplaceText;
		private Label label3;
		private Button cmdFindNext;
		private Button cmdReplaceAll;
		private Button cmdReplace;
		private Label lblStatus;
		private Button cmdRevert;
		private Button cmdReplaceCurrent;
		private PictureBox picBeforeReplaceText;
		private GroupBox grpPaths;
		private GroupBox grpCurrentPath;
		private ComboBox cmbNameOrPath;
		private Label label1;
		private PictureBox picBeforeReplaceTextName;
		private Label lblOldName;
		private Label lblNewName;
		private TextBox txtAfterName;
		private Label lblNameNotThere;
		private Button cmdRevertCurrent;
		#endregion
		
		/// <summary>
		/// Values match the item order of cmbReplaceOptions, because ReplaceText and
		/// UpdateAfterChangeText cast its SelectedIndex straight to this type.
		/// </summary>
		private enum replace_type
		{
			all_instances = 0, first_instance = 1, last_instance = 2
		}

		/// <summary>
		/// Values follow the order of the full cmbNameOrPath list; GetWhichTextToReplace maps the
		/// index explicitly rather than by cast.
		/// </summary>
		private enum replace_target
		{
			path_and_name=0, path_only=1, name_only=2
		}

		public FormFilterPathNames(string[,] paths)
		{
			InitializeComponent();
			nPaths = paths.GetLength(0);
			curPaths = new string[nPaths, 2];
			origPaths = new string[nPaths, 2];
			isPathOnly = true;
			// Null and empty names both become empty, so later string work on the name column
			// needs no null checks; a single non-empty name turns isPathOnly off for the whole
			// form.
			for (int i = 0; i < nPaths; i++)
			{
				string name = "";
				if (paths[i, 1] == null)
				{
					name = "";
				}
				else
				{
					if (paths[i, 1] == "")
					{
						name = "";
					}
					else
					{
						name = paths[i, 1];
						isPathOnly = false;
					}
				}
				origPaths[i, 0] = String.Copy(paths[i, 0]);
				origPaths[i, 1] = name;
				curPaths[i, 0] = String.Copy(paths[i, 0]);
				curPaths[i, 1] = name;
			}
			// The list is filled before the combo boxes get an index, so it already exists when
			// their SelectedIndexChanged handlers rebuild the preview and status.
			this.RefreshPathList();
			cmbReplaceOptions.SelectedIndex = 0;

			if (isPathOnly)
			{
				// Keeps only the "Path text only" entry, index 1 of the designer list, which then
				// sits at index 0; that is why GetWhichTextToReplace checks isPathOnly first,
				// since index 0 would otherwise mean path and name.
				string sel = (string)cmbNameOrPath.Items[1];
				cmbNameOrPath.Items.Clear();
				cmbNameOrPath.Items.Add(sel);
				cmbNameOrPath.SelectedIndex = 0;
			}
			else{
				cmbNameOrPath.SelectedIndex = 0;
			}

			if (isPathOnly)
			{
				txtAfterName.Enabled = false;
				picBeforeReplaceTextName.Enabled = false;
				lblOldName.Enabled = false;
				lblNewName.Enabled = false;
				lblNameNotThere.Visible = true;
			}
		}

		/// <summary>
		/// Puts into outval the result of applying the current replace mode to inval and returns
		/// how many occurrences it replaced. It returns 0 when nothing matches or findText is
		/// empty, and outval is then inval unchanged. It returns 1 in first or last mode, the
		/// non-overlapping count in all mode, and -1 for an index outside the enum. Each replaced
		/// span is marked on hLightTxt. A null inval yields an empty outval and 0 without touching
		/// hLightTxt.
		/// </summary>
		private int ReplaceText(string inval, string findText, string replaceText, ref string outval, HighlightedText hLightTxt)
		{
			if (inval == null)
			{
				outval = "";
				return 0;
			}
			
			string str = inval;
			if (hLightTxt == null)
				 hLightTxt = new HighlightedText(this.Font, picBeforeReplaceText.Width, picBeforeReplaceText.Height);
			// The highlighter is reset to the unchanged input before any early return, so a
			// caller's image shows plain text even when nothing matches.
			hLightTxt.SetText(str);
			hLightTxt.ClearHighlightAreas();

			replace_type repType = (replace_type)cmbReplaceOptions.SelectedIndex;
			if (findText.Length == 0)
			{
				outval = inval;
				return 0;
			}
			int pos = -1, end = 0;

			switch (repType)
			{
				case replace_type.first_instance:
					pos = str.IndexOf(findText);
					if (pos < 0)
					{
						outval = inval;
						return 0;
					}
					hLightTxt.AddHighlight(pos, findText.Length);
					// Example: "a/b/a", find "a", replace "x": pos is 0 and outval is "x"; end is
					// 5-0-1 = 4, so "/b/a" is appended, giving "x/b/a".
					outval = str.Substring(0,pos) + replaceText;
					end = str.Length - pos - findText.Length;
					if (end > 0)
						outval += str.Substring(pos + findText.Length, end);
					return 1;

				case replace_type.last_instance:
					// Same example in last mode: pos is 4, the prefix is "a/b/" and end is 0, so
					// nothing is appended and the result is "a/b/x".
					pos = str.LastIndexOf(findText);
					if (pos < 0)
					{
						outval = inval;
						return 0;
					}
					hLightTxt.AddHighlight(pos, findText.Length);
					outval = str.Substring(0, pos) + replaceText;
					end = str.Length - pos - findText.Length;
					if (end > 0)
						outval += str.Substring(pos + findText.Length, end);
					return 1;

				case replace_type.all_instances:
					outval = inval.Replace(findText, replaceText);		// Do the replacement
					int numReplacements=0;
					// The loop repeats Replace's left-to-right, non-overlapping scan only to count
					// and highlight. For "aaaa" with "aa", matches are found at 0 and 2, giving a
					// count of 2.
					for (int i = 0; i < str.Length - findText.Length + 1; i++)
					{
						if (str.Substring(i, findText.Length) == findText)
						{
							hLightTxt.AddHighlight(i, findText.Length);	// Highlight the before image and..
							i += findText.Length - 1;					// jump forward to where to start looking up next instance.
							numReplacements++;
						}
					}
					return numReplacements;
				
				default:
					return -1;
			}
		}

		/// <summary>
		/// Used where only the result and count matter; the highlight image built here is thrown
		/// away.
		/// </summary>
		private int ReplaceText(string inval, string findText, string replaceText, ref string outval)
		{
			HighlightedText hLightTxt = new HighlightedText(this.Font, picBeforeReplaceText.Width, picBeforeReplaceText.Height);
			return ReplaceText(inval, findText, replaceText, ref outval, hLightTxt);
		}

		/// <summary>
		/// Tests rows in circular order starting after the selection, or at row 0 when none is
		/// selected, and selects the first row where the current target matches under the current
		/// replace mode. Each row is tested once, so with 3 rows and row 1 selected the order is 2,
		/// 0, 1. With doReplace it also applies ReplaceCurrentPath to that row. If no row matches,
		/// including when there are no rows, it shows an error naming the searched category.
		/// </summary>
		private void GotoNextItem(bool doReplace)
		{
			// If nothing is selected, assume to check the first item
			int itemNum = lstPaths.SelectedIndex > -1 ? GetNextItemNum(lstPaths.SelectedIndex) : 0;
			string unusedVar = "", unusedVar2 = "";
			int numReplaced = 0;
			int curItem = itemNum;
			int startItem = 0;
			string strOverallSelection = "";

			switch (this.GetWhichTextToReplace())
			{
				case replace_target.path_and_name:
					strOverallSelection = "paths/names";
					break;
				case replace_target.path_only:
					strOverallSelection = "paths";
					break;
				case replace_target.name_only:
					strOverallSelection = "names";
					break;
			}
			
			// startItem only counts visited rows, so the loop ends after one full lap; curItem
			// carries the wrapped index.
			while (startItem < nPaths)
			{
				switch(GetWhichTextToReplace())
				{
					case replace_target.path_and_name:
						numReplaced = ReplaceText(curPaths[curItem, 0], this.txtFindText.Text, this.txtReplaceText.Text, ref unusedVar) +
								ReplaceText(curPaths[curItem, 1], this.txtFindText.Text, this.txtReplaceText.Text, ref unusedVar2);
						break;
					case replace_target.path_only:
						numReplaced = ReplaceText(curPaths[curItem, 0], this.txtFindText.Text, this.txtReplaceText.Text, ref unusedVar);
						break;
					case replace_target.name_only:
						numReplaced = ReplaceText(curPaths[curItem, 1], this.txtFindText.Text, this.txtReplaceText.Text, ref unusedVar2);
						break;
				}

				if (numReplaced != 0)
				{
					lstPaths.SelectedIndex = curItem;
					// Replace current
					if (doReplace)
						this.ReplaceCurrentPath();
					return;
				}
				startItem++;
				curItem = GetNextItemNum(curItem);
			}
			//Error msg. Tell what wasn't found
			string caption = Global.GetString("TextNotFound", Global.TgtResStr.messageBox, this);
			string message = Global.GetString("SearchStringNotFound", Global.TgtResStr.messageBoxTitle, this) + " " + strOverallSelection;
			System.Windows.Forms.MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Unknown indexes, including -1 when nothing is selected, fall back to path and name.
		/// </summary>
		private replace_target GetWhichTextToReplace()
		{
			if (isPathOnly)
				return replace_target.path_only;

			switch (cmbNameOrPath.SelectedIndex)
			{
				case 0:
					return replace_target.path_and_name;
				case 1:
					return replace_target.path_only;
				case 2:
					return replace_target.name_only;
				default:
					return replace_target.path_and_name;
			}
		}

		/// <summary>
		/// Applies the replacement to the targeted columns of the selected row in curPaths, writing
		/// each column only when it had a match, then refreshes the preview and status. It does not
		/// rebuild lstPaths, so the list text keeps the old value until RefreshPathList runs.
		/// </summary>
		private void ReplaceCurrentPath()
		{
			//Check if anything is even selected first
			if (lstPaths.SelectedIndex < 0)
				return;

			int curItem = lstPaths.SelectedIndex;
			string origPath = curPaths[curItem, 0];
			string origName = curPaths[curItem, 1];
			string findText = this.txtFindText.Text;
			string replaceText = this.txtReplaceText.Text;

			int numReplaced = 0;
			string tmpPath = "";

			switch (this.GetWhichTextToReplace())
			{
				case replace_target.path_and_name:
					{
						numReplaced = ReplaceText(origPath, findText, replaceText, ref tmpPath);
						if (numReplaced > 0)
							curPaths[curItem, 0] = tmpPath;

						// tmpPath is reused for the name; it is read only after a positive count,
						// when ReplaceText has just set it.
						numReplaced = ReplaceText(origName, findText, replaceText, ref tmpPath);
						if (numReplaced > 0)
							curPaths[curItem, 1] = tmpPath;
					}
			
					break;
				case replace_target.path_only:
					numReplaced = ReplaceText(origPath, findText, replaceText, ref tmpPath);
					if (numReplaced > 0)
						curPaths[curItem, 0] = tmpPath;
					break;
				case replace_target.name_only:
					numReplaced = ReplaceText(origName, findText, replaceText, ref tmpPath);
					if (numReplaced > 0)
						curPaths[curItem, 1] = tmpPath;
					break;
			}
			this.UpdateAfterChangeText();
			lblStatus.Text = GetSummaryFindAll();
		}

		/// <summary>
		/// Applies the current mode to the targeted columns of every row in curPaths; in first or
		/// last mode each column changes at most once per call. The caller must rebuild the list
		/// afterward.
		/// </summary>
		private void ReplaceAllPaths()
		{
			string findText = this.txtFindText.Text;
			string replaceText = this.txtReplaceText.Text;
			
			for (int i = 0; i < this.nPaths; i++)
			{
				int curItem = i;
				string origPath = curPaths[curItem, 0];
				string origName = curPaths[curItem, 1];
				int numReplaced = 0;
				string tmpPath = "";

				switch (this.GetWhichTextToReplace())
				{
					case replace_target.path_and_name:
						{
							numReplaced = ReplaceText(curPaths[curItem, 0], findText, replaceText, ref tmpPath);
							if (numReplaced != 0)
								curPaths[curItem, 0] = tmpPath;

							numReplaced = ReplaceText(curPaths[curItem, 1], findText, replaceText, ref tmpPath);
							if (numReplaced != 0)
								curPaths[curItem, 1] = tmpPath;
						}

						break;
					case replace_target.path_only:
						numReplaced = ReplaceText(curPaths[curItem, 0], findText, replaceText, ref tmpPath);
						if (numReplaced != 0)
							curPaths[curItem, 0] = tmpPath;
						break;
					case replace_target.name_only:
						numReplaced = ReplaceText(curPaths[curItem, 1], findText, replaceText, ref tmpPath);
						if (numReplaced != 0)
							curPaths[curItem, 1] = tmpPath;
						break;
				}
			}
		}

		/// <summary>
		/// Items.Clear drops the selection, so the index is saved first and restored afterward to
		/// keep the same row selected. Rows show as "path [Name=name]" unless isPathOnly.
		/// </summary>
		private void RefreshPathList()
		{
			int pos = lstPaths.SelectedIndex;
			lstPaths.Items.Clear();
			for (int i = 0; i < origPaths.GetLength(0); i++)
			{
				string path = curPaths[i, 0];
				string name = curPaths[i, 1];
				string item;
				if (isPathOnly)
					item = path;
				else
					item = path + " [Name=" + name + "]";
				lstPaths.Items.Add(item);
			}
			lstPaths.SelectedIndex = pos;
		}

		/// <summary>
		/// Counts non-overlapping occurrences of the find text in the row's path and in its name,
		/// then returns the count for the current target. The scan drops one character on a miss
		/// and the whole match on a hit. Unlike ReplaceText it ignores the replace mode, so first
		/// and last modes still report every occurrence. Example: path "x/x", name "x", find "x"
		/// gives 2 and 1, and path and name returns 3.
		/// </summary>
		private int GetNumChanges(int pathToCheck)
		{
			string path = curPaths[pathToCheck, 0];
			string name = curPaths[pathToCheck, 1];

			string findText = txtFindText.Text;
			int lenFindText = findText.Length;
			// With an empty find text, StartsWith is always true and Substring(0) never shortens
			// the string, so the scan would loop forever; 0 is returned first.
			if (lenFindText == 0)
				return 0;
			
			int occurances = 0;
			string remainingStr = path;
			while (remainingStr.Length > 0)
			{
				if (remainingStr.StartsWith(findText))
				{
					occurances++;
					remainingStr = remainingStr.Substring(lenFindText);
				}
				else
				{
					remainingStr = remainingStr.Substring(1);
				}
			}

			int occurances2 = 0;
			string remainingStr2 = name;
			while (remainingStr2.Length > 0)
			{
				if (remainingStr2.StartsWith(findText))
				{
					occurances2++;
					remainingStr2 = remainingStr2.Substring(lenFindText);
				}
				else
				{
					remainingStr2 = remainingStr2.Substring(1);
				}
			}
			switch(GetWhichTextToReplace())
			{
				case replace_target.path_and_name:
					return occurances + occurances2;
				case replace_target.path_only:
					return occurances;
				case replace_target.name_only:
					return occurances2;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Builds the status sentence from GetNumChanges over all rows. Example with paths targeted
		/// and rows holding 2, 0 and 1 matches: "Found 3 matches to the search string in a total of
		/// 2 out of the 3 paths."
		/// </summary>
		private string GetSummaryFindAll()
		{
			if (txtFindText.Text.Length == 0)
				return "[Search text not entered yet]";

			int nPaths = this.nPaths;
			int totalChanges = 0;
			int pathsChanged = 0;
			for (int i = 0; i < nPaths; i++)
			{
				int occurances = GetNumChanges(i);
				if (occurances > 0)
				{
					totalChanges += occurances;
					pathsChanged++;
				}
			}

			if (totalChanges == 0)
				return noMatchesMsg;
			string strMatches = totalChanges == 1 ? "match" : "matches";
			string selection = "";
			switch (GetWhichTextToReplace())
			{
				case replace_target.path_and_name:
					selection = "paths/names";
					break;
				case replace_target.path_only:
					selection = "paths";
					break;
				case replace_target.name_only:
					selection = "names";
					break;
			}

			string retVal = 
				String.Format("Found {0} {1} to the search string in a total of {2} out of the {3} {4}.", 
					totalChanges, strMatches, pathsChanged, nPaths, selection);
			return retVal;
		}

		/// <summary>
		/// Guards Replace All by rejecting an empty find text, then counting matches with
		/// ReplaceText on both columns of each row and keeping the targeted ones. A zero total is
		/// reported; otherwise it asks for confirmation before running ReplaceAllPaths and
		/// rebuilding the list. This count follows the replace mode, at most 1 per column in first
		/// or last mode. The confirmation text from GetSummaryFindAll counts every occurrence.
		/// </summary>
		private void ReplaceAllClickResponse()
		{
			//Check first that entered in search string and tell user if didn't
			if (txtFindText.Text.Length == 0)
			{
				string message = Global.GetString("CannotReplaceAll", Global.TgtResStr.messageBox, this);
				string caption = Global.GetString("NoSearchStringEntered", Global.TgtResStr.messageBoxTitle, this);
				System.Windows.Forms.MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			//Check that there are actually matches in any of the categories

			int totalOccurances = 0;
			int checkLoop;
			int nPaths = this.nPaths;
			string unusedVar = "";
			string findText = txtFindText.Text;
			string replaceText = txtReplaceText.Text;
			string whichMatchCategory = "";
			string whichMatchCategory2 = "";
			switch (GetWhichTextToReplace())
			{
				case replace_target.path_and_name:
					whichMatchCategory = "paths/names";
					whichMatchCategory2 = "path/name";
					break;
				case replace_target.path_only:
					whichMatchCategory = "paths";
					whichMatchCategory2 = "path";
					break;
				case replace_target.name_only:
					whichMatchCategory = "names";
					whichMatchCategory2 = "name";
					break;
				default:
					whichMatchCategory = "";
					break;
			}

			for (checkLoop = 0; checkLoop < nPaths; checkLoop++ )
			{
				// Only the would-be result lands in unusedVar; nothing is written to curPaths
				// during this pass.
				int occurancesPath = ReplaceText(curPaths[checkLoop, 0], findText, replaceText, ref unusedVar);
				int occurancesName = ReplaceText(curPaths[checkLoop, 1], findText, replaceText, ref unusedVar);
				switch (GetWhichTextToReplace())
				{
					case replace_target.path_and_name:
						totalOccurances += occurancesPath + occurancesName;
						break;
					case replace_target.path_only:
						totalOccurances += occurancesPath;
						break;
					case replace_target.name_only:
						totalOccurances += occurancesName;
						break;
					default:
			            break;
				}
			}
			if (totalOccurances == 0)
			{
				string message = Global.GetString("NoMatchesForTheSearchStringWereFoundInAnyOfThe", Global.TgtResStr.messageBox, "FormFilterPathNames") + whichMatchCategory;
				string caption = Global.GetString("NothingToReplace", Global.TgtResStr.messageBoxTitle, "FormFilterPathNames");
				System.Windows.Forms.MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

            //- Confirm with the user that really want to do it
            if (System.Windows.Forms.MessageBox.Show(GetSummaryFindAll() + "\r\n\r\n" + Global.GetString("DoYouWantToProceedWithTheReplacement", Global.TgtResStr.messageBox, "FormFilterPathNames"), whichMatchCategory2 + Global.GetString("TextReplacement", Global.TgtResStr.messageBoxTitle, "FormFilterPathNames"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ReplaceAllPaths();
                RefreshPathList();
                lblStatus.Text = GetSummaryFindAll();
            }
		}

		/// <summary>
		/// Wraps from the last row to 0; with 3 rows, 2 gives 0.
		/// </summary>
		private int GetNextItemNum(int curItemNum)
		{
			if (curItemNum >= (nPaths - 1))
				return 0;
			
			return curItemNum + 1;
		}

		/// <summary>
		/// Wraps from row 0 to the last row; with 3 rows, 0 gives 2.
		/// </summary>
		private int GetPrevItemNum(int curItemNum)
		{
			if (curItemNum <= 0)
				return nPaths - 1;

			return curItemNum - 1;
		}

		/// <summary>
		/// Rebuilds the preview for the selected row: a before-image for each column with the
		/// replaced spans highlighted, and the after boxes filled with what replacement would
		/// produce. With no selection only the path preview is cleared.
		/// </summary>
		private void UpdateAfterChangeText()
		{
			if (lstPaths.SelectedIndex < 0)
			{
				picBeforeReplaceText.Image = null;
				txtAfter.Text = "";
				return;
			}
			string origText = curPaths[lstPaths.SelectedIndex, 0];
			string origTextName = curPaths[lstPaths.SelectedIndex, 1];
			HighlightedText bitmap = new HighlightedText(this.Font, picBeforeReplaceText.Width, picBeforeReplaceText.Height);
			HighlightedText bitmapName = new HighlightedText(this.Font, picBeforeReplaceTextName.Width, picBeforeReplaceTextName.Height);
			bitmap.SetText(origText);
			bitmapName.SetText(origTextName);
			replace_type repType = (replace_type)cmbReplaceOptions.SelectedIndex;

			string findText = this.txtFindText.Text;
			string findTextName = this.txtFindText.Text;
			// An empty find text makes ReplaceText return its input unchanged, so the untargeted
			// column previews as-is and its after box equals curPaths. The pending-change checks
			// and cmdReplaceCurrent_Click rely on that to leave the untargeted column alone.
			if (GetWhichTextToReplace() == replace_target.name_only)
				findText = "";
			if (GetWhichTextToReplace() == replace_target.path_only)
				findTextName = "";
			string replaceText = this.txtReplaceText.Text;
			string after = "";
			string afterName = "";
			
			int numReplaced = ReplaceText(origText, findText, replaceText, ref after, bitmap);
			int numReplaced2 = ReplaceText(origTextName, findTextName, replaceText, ref afterName, bitmapName);

			picBeforeReplaceText.Image = bitmap.GetBmp();

			picBeforeReplaceTextName.Image = bitmapName.GetBmp();
			txtAfter.Text = after;
			txtAfterName.Text = afterName;
			return;
		}

		/// <summary>
		/// A name change is pending when the after box differs from the working value, whether from
		/// the preview replacement or from a manual edit.
		/// </summary>
		private bool IsNameChangePending()
		{
			replace_target whichText = GetWhichTextToReplace();
			if (whichText == replace_target.path_only)
				return false;		//can't have a pending name change if only doing path changes.
			
			int sel = lstPaths.SelectedIndex;
			if (sel == -1)
				return false;		//can't have a name change pending if item isn't even selected.
			string origName = curPaths[sel, 1];
			string newName = txtAfterName.Text;
			return newName != origName;
		}

		/// <summary>
		/// Same test as IsNameChangePending, applied to the path column and txtAfter.
		/// </summary>
		private bool IsPathChangePending()
		{
			replace_target whichText = GetWhichTextToReplace();
			if (whichText == replace_target.name_only)
				return false;		//can't have a pending path change if only doing name changes.

			int sel = lstPaths.SelectedIndex;
			if (sel == -1)
				return false;		//can't have a pending path change if item isn't even selected.
			string origPath = curPaths[sel, 0];
			string newPath = txtAfter.Text;
			return newPath != origPath;
		}

		/// <summary>
		/// Returns the working array itself, not a copy.
		/// </summary>
		public string[,] GetNewPathNames()
		{
			return curPaths;
		}

		public bool GetOkClicked()
		{
			return okSelected;
		}

		/// <summary>
		/// Selection changes raise both this and lstPaths_SelectedIndexChanged, so the preview is
		/// rebuilt twice.
		/// </summary>
		private void lstPaths_SelectedValueChanged(object sender, EventArgs e)
		{
			UpdateAfterChangeText();
		}

		/// <summary>
		/// Any change to the search text refreshes both the preview and the match count over all
		/// rows.
		/// </summary>
		private void txtFindText_TextChanged(object sender, EventArgs e)
		{
			UpdateAfterChangeText();
			lblStatus.Text = GetSummaryFindAll();
		}

		private void cmbReplaceOptions_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateAfterChangeText();
			lblStatus.Text = GetSummaryFindAll();
		}

		private void lstPaths_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateAfterChangeText();
			lblStatus.Text = GetSummaryFindAll();
		}

        /// <summary>
        /// Enables only the preview controls of the targeted column. In path-only mode this handler
        /// runs when the constructor sets index 0, and the constructor then disables the name
        /// controls as well.
        /// </summary>
        private void cmbNameOrPath_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateAfterChangeText();
            lblStatus.Text = GetSummaryFindAll();

			switch (GetWhichTextToReplace())
			{
				case replace_target.path_and_name:
					txtAfter.Enabled = true;
					txtAfterName.Enabled = true;
					picBeforeReplaceText.Enabled = true;
					picBeforeReplaceTextName.Enabled = true;
					break;
				case replace_target.path_only:
					txtAfter.Enabled = true;
					txtAfterName.Enabled = false;
					picBeforeReplaceText.Enabled = true;
					picBeforeReplaceTextName.Enabled = false;
					break;
				case replace_target.name_only:
					txtAfter.Enabled = false;
					txtAfterName.Enabled = true;
					picBeforeReplaceText.Enabled = false;
					picBeforeReplaceTextName.Enabled = true;
					break;
			}


        }

        /// <summary>
        /// Before closing, offers to keep an edit shown in the after boxes that differs from the
        /// working array. Yes commits it through cmdReplaceCurrent_Click, No drops it, and Cancel
        /// or closing the box returns with the form still open. The form is hidden, not closed, so
        /// the caller can still read okSelected and curPaths.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            bool pathChgPending = IsPathChangePending();
            bool nameChgPending = IsNameChangePending();

            if (pathChgPending | nameChgPending)
            {
                string whichTextChanges = "";
                // The three conditions are exclusive, and inside this block exactly one of them
                // holds.
                if (pathChgPending & nameChgPending)
                    whichTextChanges = "path & name";
                if (nameChgPending & !pathChgPending)
                    whichTextChanges = "name";
                if (pathChgPending & !nameChgPending)
                    whichTextChanges = "path";
                
                string content = string.Format(Global.GetString("YouHaveMadeChangesToTheCurrentlySelected", Global.TgtResStr.misc,"FormFilterPathNames") + "{0}." + Global.GetString("DoYouWantToKeepThoseChanges", Global.TgtResStr.misc,"FormFilterPathNames") + "\r\n\r\n" + Global.GetString("ClickYesToKeepUnsavedChangesAndContinue", Global.TgtResStr.misc,"FormFilterPathNames") + "\r\n" +
                    Global.GetString("ClickNoToDiscardUnsavedChangesAndContinue", Global.TgtResStr.misc,"FormFilterPathNames") + "\r\n" + Global.GetString("ClickCancelToGoBackToThePathNameEditForm", Global.TgtResStr.misc,"FormFilterPathNames"), whichTextChanges);

                string title = Global.GetString("UnsavedChanges", Global.TgtResStr.misc,"FormFilterPathNames");
                DialogResult ret = MessageBox.Show(content, title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if ((ret != DialogResult.No) && (ret != DialogResult.Yes))
                    return;
                if (ret == DialogResult.Yes)
                {
                    this.cmdReplaceCurrent_Click(this, new EventArgs());
                }
            }

            okSelected = true;
            this.Hide();
        }

        /// <summary>
        /// After confirmation, replaces the whole working array with a fresh copy of origPaths
        /// across every row and both columns, whatever target the prompt names. The preview is
        /// rebuilt even when the user answers No.
        /// </summary>
        private void cmdRevert_Click(object sender, EventArgs e)
        {
            string selection = "";
            switch (GetWhichTextToReplace())
            {
                case replace_target.path_and_name:
                    selection = "paths/names";
                    break;
                case replace_target.path_only:
                    selection = "paths";
                    break;
                case replace_target.name_only:
                    selection = "names";
                    break;
            }
            DialogResult ret = MessageBox.Show(Global.GetString("AreYouSureYouWantTo", Global.TgtResStr.messageBox,"FormFilterPathNames") + selection + "?", Global.GetString("DiscardChanges", Global.TgtResStr.messageBox,"FormFilterPathNames"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ret == DialogResult.Yes)
            {
                curPaths = new string[nPaths, 2];
                for (int i = 0; i < nPaths; i++)
                    for (int j = 0; j < 2; j++)
                        curPaths[i, j] = String.Copy(origPaths[i, j]);
                this.RefreshPathList();
                lblStatus.Text = GetSummaryFindAll();
            }
            UpdateAfterChangeText();
        }

        /// <summary>
        /// Commits both after boxes for the selected row. The untargeted box holds the unchanged
        /// value unless it was typed into. The list, preview and status are then rebuilt.
        /// </summary>
        private void cmdReplaceCurrent_Click(object sender, EventArgs e)
        {
            int curSel = lstPaths.SelectedIndex;
            if (curSel < 0)
                return;

            curPaths[curSel, 0] = txtAfter.Text;
            curPaths[curSel, 1] = txtAfterName.Text;
            this.RefreshPathList();
            UpdateAfterChangeText();
            lblStatus.Text = GetSummaryFindAll();
        }

        /// <summary>
        /// Hides without setting okSelected, so the caller sees false.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Only the preview depends on the replacement text; the match count does not, so the
        /// status is left as it is.
        /// </summary>
        private void txtReplaceText_TextChanged(object sender, EventArgs e)
        {
            UpdateAfterChangeText();
        }

        private void cmdFindNext_Click(object sender, EventArgs e)
        {
            if (txtFindText.Text.Length == 0)
            {
                string msg = "No search text entered yet.  Please fill in the 'Find Text' text box.";
                string msgTitle = "Search Text Missing";
                MessageBox.Show(msg, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //Go to the next item that has a change to be made.  If no changes, go to next item
            GotoNextItem(false);
            // Redraws the preview for the row GotoNextItem selected, or for the unchanged
            // selection when nothing matched.
            UpdateAfterChangeText();
        }

        /// <summary>
        /// Commits the selected row's after boxes as cmdReplaceCurrent_Click does, then moves to
        /// the next matching row without replacing it. That row's result shows only in the preview
        /// until Replace is clicked again.
        /// </summary>
        private void cmdReplaceNext_Click(object sender, EventArgs e)
        {
            int curSel = lstPaths.SelectedIndex;
            if (curSel < 0)
                return;
            curPaths[curSel, 0] = txtAfter.Text;
            curPaths[curSel, 1] = txtAfterName.Text;
            this.RefreshPathList();
            UpdateAfterChangeText();
            lblStatus.Text = GetSummaryFindAll();

            // The search starts after the row just committed, so that row is checked last.
            GotoNextItem(false);
            RefreshPathList();
            lblStatus.Text = GetSummaryFindAll();
        }

        /// <summary>
        /// The find text is cleared whether the user confirmed, declined or was refused. Afterward
        /// the status reads "[Search text not entered yet]" and the preview shows no highlights.
        /// </summary>
        private void cmdReplaceAll_Click(object sender, EventArgs e)
        {
            ReplaceAllClickResponse();
            txtFindText.Text = "";
            RefreshPathList();
            lblStatus.Text = GetSummaryFindAll();
            UpdateAfterChangeText();
        }

        /// <summary>
        /// After confirmation, restores both columns of the selected row from origPaths regardless
        /// of the current target; with no selection nothing is restored. The preview is rebuilt
        /// either way.
        /// </summary>
        private void cmdRevertCurrent_Click(object sender, EventArgs e)
        {
            string selection = "";
            DialogResult ret = MessageBox.Show(Global.GetString("AreYouSureYouWantTo", Global.TgtResStr.messageBox,"FormFilterPathNames") + selection + "?", Global.GetString("DiscardChanges", Global.TgtResStr.messageBoxTitle,"FormFilterPathNames"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ret == DialogResult.Yes && lstPaths.SelectedIndex >= 0)
            {
                int sel = lstPaths.SelectedIndex;
                string tmp = curPaths[sel, 0];
                string tmp2 = curPaths[sel, 1];
                curPaths[sel, 0] = String.Copy(origPaths[sel, 0]);
                curPaths[sel, 1] = String.Copy(origPaths[sel, 1]);
                this.RefreshPathList();
                lblStatus.Text = GetSummaryFindAll();
            }
            UpdateAfterChangeText();
        }

		/// <summary>
		/// Disposes the designer components only on an explicit Dispose, not from a finalizer, then
		/// lets the base form release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Creates and lays out the controls and wires each event to the handlers above. The item
		/// lists of cmbNameOrPath and cmbReplaceOptions are set here, and their order must stay
		/// aligned with replace_target, replace_type and the constructor's removal of items. The
		/// cmdReplace button is wired to cmdReplaceNext_Click.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFilterPathNames));
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdOk = new System.Windows.Forms.Button();
			this.lstPaths = new System.Windows.Forms.ListBox();
			this.lblOriginal = new System.Windows.Forms.Label();
			this.txtAfter = new System.Windows.Forms.TextBox();
			this.lblAfter = new System.Windows.Forms.Label();
			this.grpFindText = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbNameOrPath = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbReplaceOptions = new System.Windows.Forms.ComboBox();
			this.txtReplaceText = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtFindText = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmdFindNext = new System.Windows.Forms.Button();
			this.cmdReplaceAll = new System.Windows.Forms.Button();
			this.cmdReplace = new System.Windows.Forms.Button();
			this.lblStatus = new System.Windows.Forms.Label();
			this.cmdRevert = new System.Windows.Forms.Button();
			this.cmdReplaceCurrent = new System.Windows.Forms.Button();
			this.picBeforeReplaceText = new System.Windows.Forms.PictureBox();
			this.grpPaths = new System.Windows.Forms.GroupBox();
			this.grpCurrentPath = new System.Windows.Forms.GroupBox();
			this.picBeforeReplaceTextName = new System.Windows.Forms.PictureBox();
			this.lblOldName = new System.Windows.Forms.Label();
			this.lblNewName = new System.Windows.Forms.Label();
			this.txtAfterName = new System.Windows.Forms.TextBox();
			this.lblNameNotThere = new System.Windows.Forms.Label();
			this.cmdRevertCurrent = new System.Windows.Forms.Button();
			this.grpFindText.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBeforeReplaceText)).BeginInit();
			this.grpPaths.SuspendLayout();
			this.grpCurrentPath.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBeforeReplaceTextName)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCancel.Location = new System.Drawing.Point(342, 505);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(70, 23);
			this.cmdCancel.TabIndex = 0;
			resources.ApplyResources(this.cmdCancel, "cmdCancel");
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdOk
			// 
			this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOk.Location = new System.Drawing.Point(265, 505);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(71, 23);
			this.cmdOk.TabIndex = 1;
			resources.ApplyResources(this.cmdOk, "cmdOk");
			this.cmdOk.UseVisualStyleBackColor = true;
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// lstPaths
			// 
			this.lstPaths.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lstPaths.FormattingEnabled = true;
			this.lstPaths.Location = new System.Drawing.Point(7, 54);
			this.lstPaths.Name = "lstPaths";
			this.lstPaths.Size = new System.Drawing.Size(384, 95);
			this.lstPaths.TabIndex = 2;
			this.lstPaths.SelectedIndexChanged += new System.EventHandler(this.lstPaths_SelectedIndexChanged);
			this.lstPaths.SelectedValueChanged += new System.EventHandler(this.lstPaths_SelectedValueChanged);
			// 
			// lblOriginal
			// 
			this.lblOriginal.ForeColor = System.Drawing.Color.Navy;
			this.lblOriginal.Location = new System.Drawing.Point(9, 19);
			this.lblOriginal.Name = "lblOriginal";
			this.lblOriginal.Size = new System.Drawing.Size(80, 19);
			this.lblOriginal.TabIndex = 3;
			resources.ApplyResources(this.lblOriginal, "lblOriginal");
			this.lblOriginal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtAfter
			// 
			this.txtAfter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtAfter.Location = new System.Drawing.Point(95, 44);
			this.txtAfter.Name = "txtAfter";
			this.txtAfter.Size = new System.Drawing.Size(297, 20);
			this.txtAfter.TabIndex = 6;
			// 
			// lblAfter
			// 
			this.lblAfter.ForeColor = System.Drawing.Color.Navy;
			this.lblAfter.Location = new System.Drawing.Point(6, 41);
			this.lblAfter.Name = "lblAfter";
			this.lblAfter.Size = new System.Drawing.Size(83, 20);
			this.lblAfter.TabIndex = 5;
			resources.ApplyResources(this.lblAfter, "lblAfter");
			this.lblAfter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// grpFindText
			// 
			this.grpFindText.Controls.Add(this.label1);
			this.grpFindText.Controls.Add(this.cmbNameOrPath);
			this.grpFindText.Controls.Add(this.label4);
			this.grpFindText.Controls.Add(this.cmbReplaceOptions);
			this.grpFindText.Controls.Add(this.txtReplaceText);
			this.grpFindText.Controls.Add(this.label3);
			this.grpFindText.Controls.Add(this.txtFindText);
			this.grpFindText.Controls.Add(this.label2);
			this.grpFindText.Location = new System.Drawing.Point(15, 12);
			this.grpFindText.Name = "grpFindText";
			this.grpFindText.Size = new System.Drawing.Size(397, 128);
			this.grpFindText.TabIndex = 7;
			this.grpFindText.TabStop = false;
			resources.ApplyResources(this.grpFindText, "grpFindText");
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new System.Drawing.Point(12, 101);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(194, 21);
			this.label1.TabIndex = 7;
			resources.ApplyResources(this.label1, "label1");
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmbNameOrPath
			// 
			this.cmbNameOrPath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNameOrPath.FormattingEnabled = true;
			this.cmbNameOrPath.Items.AddRange(new object[] {
			"Path and name text",
			"Path text only",
			"Name text only"});
			this.cmbNameOrPath.Location = new System.Drawing.Point(212, 101);
			this.cmbNameOrPath.Name = "cmbNameOrPath";
			this.cmbNameOrPath.Size = new System.Drawing.Size(178, 21);
			this.cmbNameOrPath.TabIndex = 6;
			this.cmbNameOrPath.SelectedIndexChanged += new System.EventHandler(this.cmbNameOrPath_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.Navy;
			this.label4.Location = new System.Drawing.Point(6, 74);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(200, 21);
			this.label4.TabIndex = 5;
			resources.ApplyResources(this.label4, "label4");
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmbReplaceOptions
			// 
			this.cmbReplaceOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbReplaceOptions.FormattingEnabled = true;
			this.cmbReplaceOptions.Items.AddRange(new object[] {
			"Replace all",
			"Replace first instance",
			"Replace last instance"});
			this.cmbReplaceOptions.Location = new System.Drawing.Point(212, 74);
			this.cmbReplaceOptions.Name = "cmbReplaceOptions";
			this.cmbReplaceOptions.Size = new System.Drawing.Size(178, 21);
			this.cmbReplaceOptions.TabIndex = 4;
			this.cmbReplaceOptions.SelectedIndexChanged += new System.EventHandler(this.cmbReplaceOptions_SelectedIndexChanged);
			// 
			// txtReplaceText
			// 
			this.txtReplaceText.Location = new System.Drawing.Point(101, 50);
			this.txtReplaceText.Name = "txtReplaceText";
			this.txtReplaceText.Size = new System.Drawing.Size(289, 20);
			this.txtReplaceText.TabIndex = 3;
			this.txtReplaceText.TextChanged += new System.EventHandler(this.txtReplaceText_TextChanged);
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Navy;
			this.label3.Location = new System.Drawing.Point(10, 50);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(90, 21);
			this.label3.TabIndex = 2;
			resources.ApplyResources(this.label3, "label3");
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtFindText
			// 
			this.txtFindText.Location = new System.Drawing.Point(101, 22);
			this.txtFindText.Name = "txtFindText";
			this.txtFindText.Size = new System.Drawing.Size(289, 20);
			this.txtFindText.TabIndex = 1;
			this.txtFindText.TextChanged += new System.EventHandler(this.txtFindText_TextChanged);
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.Navy;
			this.label2.Location = new System.Drawing.Point(18, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(82, 21);
			this.label2.TabIndex = 0;
			resources.ApplyResources(this.label2, "label2");
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmdFindNext
			// 
			this.cmdFindNext.Location = new System.Drawing.Point(7, 22);
			this.cmdFindNext.Name = "cmdFindNext";
			this.cmdFindNext.Size = new System.Drawing.Size(75, 23);
			this.cmdFindNext.TabIndex = 9;
			resources.ApplyResources(this.cmdFindNext, "cmdFindNext");
			this.cmdFindNext.UseVisualStyleBackColor = true;
			this.cmdFindNext.Click += new System.EventHandler(this.cmdFindNext_Click);
			// 
			// cmdReplaceAll
			// 
			this.cmdReplaceAll.Location = new System.Drawing.Point(202, 22);
			this.cmdReplaceAll.Name = "cmdReplaceAll";
			this.cmdReplaceAll.Size = new System.Drawing.Size(88, 23);
			this.cmdReplaceAll.TabIndex = 10;
			resources.ApplyResources(this.cmdReplaceAll, "cmdReplaceAll");
			this.cmdReplaceAll.UseVisualStyleBackColor = false;
			this.cmdReplaceAll.Click += new System.EventHandler(this.cmdReplaceAll_Click);
			// 
			// cmdReplace
			// 
			this.cmdReplace.Location = new System.Drawing.Point(110, 22);
			this.cmdReplace.Name = "cmdReplace";
			this.cmdReplace.Size = new System.Drawing.Size(88, 23);
			this.cmdReplace.TabIndex = 11;
			resources.ApplyResources(this.cmdReplace, "cmdReplace");
			this.cmdReplace.UseVisualStyleBackColor = true;
			this.cmdReplace.Click += new System.EventHandler(this.cmdReplaceNext_Click);
			// 
			// lblStatus
			// 
			this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lblStatus.Location = new System.Drawing.Point(4, 147);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(384, 32);
			this.lblStatus.TabIndex = 12;
			this.lblStatus.Text = "-";
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdRevert
			// 
			this.cmdRevert.Location = new System.Drawing.Point(316, 22);
			this.cmdRevert.Name = "cmdRevert";
			this.cmdRevert.Size = new System.Drawing.Size(75, 23);
			this.cmdRevert.TabIndex = 13;
			resources.ApplyResources(this.cmdRevert, "cmdRevert");
			this.cmdRevert.UseVisualStyleBackColor = true;
			this.cmdRevert.Click += new System.EventHandler(this.cmdRevert_Click);
			// 
			// cmdReplaceCurrent
			// 
			this.cmdReplaceCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cmdReplaceCurrent.Location = new System.Drawing.Point(203, 123);
			this.cmdReplaceCurrent.Name = "cmdReplaceCurrent";
			this.cmdReplaceCurrent.Size = new System.Drawing.Size(189, 23);
			this.cmdReplaceCurrent.TabIndex = 14;
			resources.ApplyResources(this.cmdReplaceCurrent, "cmdReplaceCurrent");
			this.cmdReplaceCurrent.UseVisualStyleBackColor = true;
			this.cmdReplaceCurrent.Click += new System.EventHandler(this.cmdReplaceCurrent_Click);
			// 
			// picBeforeReplaceText
			// 
			this.picBeforeReplaceText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.picBeforeReplaceText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picBeforeReplaceText.Location = new System.Drawing.Point(95, 19);
			this.picBeforeReplaceText.Name = "picBeforeReplaceText";
			this.picBeforeReplaceText.Size = new System.Drawing.Size(297, 19);
			this.picBeforeReplaceText.TabIndex = 15;
			this.picBeforeReplaceText.TabStop = false;
			// 
			// grpPaths
			// 
			this.grpPaths.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.grpPaths.Controls.Add(this.lstPaths);
			this.grpPaths.Controls.Add(this.cmdFindNext);
			this.grpPaths.Controls.Add(this.cmdReplace);
			this.grpPaths.Controls.Add(this.lblStatus);
			this.grpPaths.Controls.Add(this.cmdRevert);
			this.grpPaths.Controls.Add(this.cmdReplaceAll);
			this.grpPaths.Location = new System.Drawing.Point(14, 152);
			this.grpPaths.Name = "grpPaths";
			this.grpPaths.Size = new System.Drawing.Size(399, 182);
			this.grpPaths.TabIndex = 16;
			this.grpPaths.TabStop = false;
			resources.ApplyResources(this.grpPaths, "grpPaths");
			// 
			// grpCurrentPath
			// 
			this.grpCurrentPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.grpCurrentPath.Controls.Add(this.cmdRevertCurrent);
			this.grpCurrentPath.Controls.Add(this.picBeforeReplaceTextName);
			this.grpCurrentPath.Controls.Add(this.lblOldName);
			this.grpCurrentPath.Controls.Add(this.lblNewName);
			this.grpCurrentPath.Controls.Add(this.txtAfterName);
			this.grpCurrentPath.Controls.Add(this.picBeforeReplaceText);
			this.grpCurrentPath.Controls.Add(this.lblOriginal);
			this.grpCurrentPath.Controls.Add(this.cmdReplaceCurrent);
			this.grpCurrentPath.Controls.Add(this.lblAfter);
			this.grpCurrentPath.Controls.Add(this.txtAfter);
			this.grpCurrentPath.Location = new System.Drawing.Point(15, 347);
			this.grpCurrentPath.Name = "grpCurrentPath";
			this.grpCurrentPath.Size = new System.Drawing.Size(398, 152);
			this.grpCurrentPath.TabIndex = 17;
			this.grpCurrentPath.TabStop = false;
			resources.ApplyResources(this.grpCurrentPath, "grpCurrentPath");
			// 
			// picBeforeReplaceTextName
			// 
			this.picBeforeReplaceTextName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.picBeforeReplaceTextName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picBeforeReplaceTextName.Location = new System.Drawing.Point(95, 70);
			this.picBeforeReplaceTextName.Name = "picBeforeReplaceTextName";
			this.picBeforeReplaceTextName.Size = new System.Drawing.Size(297, 19);
			this.picBeforeReplaceTextName.TabIndex = 19;
			this.picBeforeReplaceTextName.TabStop = false;
			// 
			// lblOldName
			// 
			this.lblOldName.ForeColor = System.Drawing.Color.Navy;
			this.lblOldName.Location = new System.Drawing.Point(9, 70);
			this.lblOldName.Name = "lblOldName";
			this.lblOldName.Size = new System.Drawing.Size(80, 19);
			this.lblOldName.TabIndex = 16;
			resources.ApplyResources(this.lblOldName, "lblOldName");
			this.lblOldName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblNewName
			// 
			this.lblNewName.ForeColor = System.Drawing.Color.Navy;
			this.lblNewName.Location = new System.Drawing.Point(6, 92);
			this.lblNewName.Name = "lblNewName";
			this.lblNewName.Size = new System.Drawing.Size(90, 20);
			this.lblNewName.TabIndex = 17;
			resources.ApplyResources(this.lblNewName, "lblNewName");
			this.lblNewName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtAfterName
			// 
			this.txtAfterName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtAfterName.Location = new System.Drawing.Point(95, 95);
			this.txtAfterName.Name = "txtAfterName";
			this.txtAfterName.Size = new System.Drawing.Size(297, 20);
			this.txtAfterName.TabIndex = 18;
			// 
			// lblNameNotThere
			// 
			this.lblNameNotThere.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblNameNotThere.AutoSize = true;
			this.lblNameNotThere.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblNameNotThere.Location = new System.Drawing.Point(12, 515);
			this.lblNameNotThere.Name = "lblNameNotThere";
			this.lblNameNotThere.Size = new System.Drawing.Size(204, 13);
			this.lblNameNotThere.TabIndex = 8;
			resources.ApplyResources(this.lblNameNotThere, "lblNameNotThere");
			this.lblNameNotThere.Visible = false;
			// 
			// cmdRevertCurrent
			// 
			this.cmdRevertCurrent.Location = new System.Drawing.Point(95, 123);
			this.cmdRevertCurrent.Name = "cmdRevertCurrent";
			this.cmdRevertCurrent.Size = new System.Drawing.Size(102, 23);
			this.cmdRevertCurrent.TabIndex = 20;
			resources.ApplyResources(this.cmdRevertCurrent, "cmdRevertCurrent");
			this.cmdRevertCurrent.UseVisualStyleBackColor = true;
			this.cmdRevertCurrent.Click += new System.EventHandler(this.cmdRevertCurrent_Click);
			// 
			// FormFilterPathNames
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(426, 534);
			this.Controls.Add(this.lblNameNotThere);
			this.Controls.Add(this.grpCurrentPath);
			this.Controls.Add(this.grpPaths);
			this.Controls.Add(this.grpFindText);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.cmdCancel);
			this.Name = "FormFilterPathNames";
			resources.ApplyResources(this, "$this");
			this.grpFindText.ResumeLayout(false);
			this.grpFindText.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBeforeReplaceText)).EndInit();
			this.grpPaths.ResumeLayout(false);
			this.grpCurrentPath.ResumeLayout(false);
			this.grpCurrentPath.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBeforeReplaceTextName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
