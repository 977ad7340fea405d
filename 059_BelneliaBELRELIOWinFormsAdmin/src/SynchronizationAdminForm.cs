/*
 * Presents and edits this machine's synchronization settings on two tabs: the Source tab shows the
 * synchSource object and its targets, and the Target tab shows the synchTarget object and its
 * sources. Both objects are read and written through VersionPublish.SynchSupport. Each tab lists
 * its child entries in a checkbox ListView whose rows are keyed by entry name and carry the entry
 * in Tag, and CheckControls enables the buttons by how many rows are checked. Edits, whether typed
 * in place or made in the editor dialogs, set needsSourceSave or needsTargetSave; these enable
 * Save, keep the loaders from re-reading disk and stop the five-second timer refresh, and Save
 * writes the files, nulls the objects and reloads them. Delete removes each checked entry's
 * folders under the synch root before saving, while Clear Error and Approve act on files or
 * settings at once. The form also shows the state of a Windows service looked up by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceProcess;
using System.Windows.Forms;

namespace Belnelia.BELRELIO.WinFormsAdmin
{
  /// <summary>
  /// This class defines a form to set up synchronization.
  /// </summary>
  public class SynchronizationAdminForm : Form
  {
    #region Local Attributes

    /// <summary>
    /// True once the Source tab holds edits not yet written to disk. While true, LoadSourceData
    /// keeps the in-memory synchSource instead of re-reading it, and the timer skips its refresh.
    /// It is cleared only by Save, by a delete that saves, or by discarding changes during a
    /// delete.
    /// </summary>
    private bool needsSourceSave = false;
    /// <summary>
    /// Target-tab counterpart of needsSourceSave, guarding synchTarget in the same way.
    /// </summary>
    private bool needsTargetSave = false;
    /// <summary>
    /// Guards list rebuilding and button updates. Every use here runs on the UI thread, the Windows
    /// Forms timer included. Nested acquisition, such as LoadSourceData calling FindOrCreateItem,
    /// does not block because Monitor locks are reentrant.
    /// </summary>
    private object syncLock = new object();
    /// <summary>
    /// Source settings currently shown. Null means the next LoadSourceData reads them from disk, so
    /// the object is nulled after each save to make the display reflect what was persisted.
    /// </summary>
    private VersionPublish.SynchSource synchSource = null;
    /// <summary>
    /// Target settings shown on the Target tab, handled the same way as synchSource.
    /// </summary>
    private VersionPublish.SynchTarget synchTarget = null;

    #endregion

    #region Connection Attributes

    /// <summary>
    /// Set between MouseDown and MouseUp on either list; while it is set, listView_ItemCheck
    /// reverts any check change.
    /// </summary>
    private bool inhibitCheck = false;
    /// <summary>
    /// Cached controller for the service found by GetMessagingService. It stays null while no
    /// matching service is installed, so the lookup is repeated on every call until one is found.
    /// </summary>
    private ServiceController service = null;
    /// <summary>
    /// Matched against installed service names without regard to case.
    /// </summary>
    private const string ODM_SERVICE_NAME = "AspenOdmService";

    #endregion

    #region Designer Attributes

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TextBox textBoxIntro;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPageSource;
    private System.Windows.Forms.Button buttonTargetClearError;
    private System.Windows.Forms.Button buttonTargetDelete;
    private System.Windows.Forms.Button buttonTargetEdit;
    private System.Windows.Forms.Button buttonTargetNew;
    private System.Windows.Forms.ListView listViewTargets;
    private System.Windows.Forms.ColumnHeader columnHeaderTargetServer;
    private System.Windows.Forms.ColumnHeader columnHeaderTargetEnabled;
    private System.Windows.Forms.ColumnHeader columnHeaderTargetStatus;
    private System.Windows.Forms.ColumnHeader columnHeaderTargetNamespace;
    private System.Windows.Forms.ColumnHeader columnHeaderLastSynch;
    private System.Windows.Forms.ImageList imageList;
    private System.Windows.Forms.Label labelSourceTargets;
    private System.Windows.Forms.TextBox textBoxEnableSource;
    private System.Windows.Forms.CheckBox checkBoxEnableSource;
    private System.Windows.Forms.TabPage tabPageTarget;
    private System.Windows.Forms.CheckBox checkBoxEnableTarget;
    private System.Windows.Forms.TextBox textBoxEnableTarget;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ListView listViewSources;
    private System.Windows.Forms.Button buttonSourceClearError;
    private System.Windows.Forms.Button buttonSourceEdit;
    private System.Windows.Forms.ColumnHeader columnHeaderSourceServer;
    private System.Windows.Forms.ColumnHeader columnHeaderSourceEnabled;
    private System.Windows.Forms.ColumnHeader columnHeaderSourceStatus;
    private System.Windows.Forms.ColumnHeader columnHeaderSourceAutoApprove;
    private System.Windows.Forms.ColumnHeader columnHeaderSourceLastSynch;
    private System.Windows.Forms.Button buttonTargetViewError;
    private System.Windows.Forms.ColumnHeader columnHeaderTargetError;
    private System.Windows.Forms.Button buttonSourceViewError;
    private System.Windows.Forms.Button buttonSourceApprove;
    private System.Windows.Forms.ColumnHeader columnHeaderSourceError;
    /// <summary>
    /// Windows Forms timer with a 5000 ms interval. Its Tick reloads both tabs when nothing is
    /// pending, and the editor dialogs stop it while they are open.
    /// </summary>
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.Label labelSourceNameInfo;
    private System.Windows.Forms.TextBox textBoxSourceName;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button buttonSave;
    private System.Windows.Forms.Button buttonSourceDelete;
    private System.Windows.Forms.Button buttonSourceNew;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox textBoxServiceStatus;
    private System.Windows.Forms.TextBox textBoxServiceStatusInfo;
    private System.Windows.Forms.Button buttonClose;

    #endregion

    #region Constructors

    /// <summary>
    /// Class Constructor.
    /// </summary>
    public SynchronizationAdminForm()
    {
      // Only builds the controls; settings are first read in the Load handler, which clears the
      // designer's rows beforehand.
      InitializeComponent();
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets a reference to the ListView control that displays sources for the current model.
    /// </summary>
    public ListView ListViewSources
    {
      // Returns the live control, so a caller works on the displayed items directly.
      get { return listViewSources; }
    }

    /// <summary>
    /// Gets a reference to the ListView control that displays targets for the current model.
    /// </summary>
    public ListView ListViewTargets
    {
      get { return listViewTargets; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Approve all checked sources for importing data into the current model.
    /// </summary>
    private void ApproveCheckedSourcesForTarget()
    {
      // Nothing happens without loaded target settings. Approval is written to disk for the whole
      // synchTarget at once rather than waiting for Save, and needsTargetSave is left as it was.
      if (synchTarget != null)
      {
        //  Approve all checked instances
        foreach (ListViewItem item in listViewSources.CheckedItems)
        {
          // Rows whose Tag is not a source-for-target entry are skipped by the as-cast.
          VersionPublish.SynchSourceForTarget source = item.Tag as VersionPublish.SynchSourceForTarget;
          if (source != null)
          {

            source.Approved = true;
          }
        }

        //  Write the file and update state
        VersionPublish.SynchSupport.SaveSynchTargetSettings(synchTarget);

        //  Update control states
        CheckControls();
      }
    }

    /// <summary>
    /// Forces the form to check the state of each control and update its enabled state.
    /// </summary>
    private void CheckControls()
    {
      //  Check each tab's controls
      CheckSourceTabControls();
      // CheckTargetTabControls sets Save from needsTargetSave alone, so the combined assignment
      // below must run after it. For example, a pending source edit with a clean target still
      // leaves Save enabled.
      CheckTargetTabControls();

      //  Check if Save should be enabled
      buttonSave.Enabled = (needsSourceSave || needsTargetSave);
    }

    /// <summary>
    /// Forces the form to check the source tab's controls and update its enabled state.
    /// </summary>
    private void CheckSourceTabControls()
    {
      // Reads the targets list, which sits on the Source tab. Edit and View Error need exactly one
      // checked row because they act through GetCheckedItem, which returns null otherwise; Delete
      // and Clear Error act on every checked row.
      lock (syncLock)
      {
        //  Count checked instances to determine enabled state of control buttons
        int countChecked = listViewTargets.CheckedItems.Count;

        //  One checked instance is required to enable
        buttonTargetEdit.Enabled = (countChecked == 1);

        //  One or more checked instances is required to enable
        buttonTargetDelete.Enabled = (countChecked > 0);
        buttonTargetViewError.Enabled = (countChecked == 1);
        buttonTargetClearError.Enabled = (countChecked > 0);
      }
    }

    /// <summary>
    /// Forces the form to check the target tab's controls and update its enabled state.
    /// </summary>
    private void CheckTargetTabControls()
    {
      // Same rules for the sources list on the Target tab. Approve, like Delete, accepts any
      // number of checked rows.
      lock (syncLock)
      {
        //  Count checked instances to determine enabled state of control buttons
        int countChecked = listViewSources.CheckedItems.Count;

        //  One checked instance is required to enable
        buttonSourceEdit.Enabled = (countChecked == 1);

        //  One or more checked instances is required to enable
        buttonSourceDelete.Enabled = (countChecked > 0);
        buttonSourceApprove.Enabled = (countChecked > 0);
        buttonSourceViewError.Enabled = (countChecked == 1);
        buttonSourceClearError.Enabled = (countChecked > 0);
        // Provisional value: CheckControls overwrites it right after with both flags combined.
        buttonSave.Enabled = needsTargetSave;
      }
    }

    /// <summary>
    /// Clear any errors on to-be-imported data files for all checked sources.
    /// </summary>
    private void ClearErrorOnSourcesForTarget()
    {
      // Deletes the file Error.txt in each checked source's folder. Rows without a folder, or
      // whose folder has no such file, are skipped.
      if (synchTarget != null)
      {
        //  Clear all instances
        string file = null;

        // The first failing delete ends the loop and leaves later rows untouched; file still names
        // the path that failed, for the message.
        try
        {
          foreach (ListViewItem item in listViewSources.CheckedItems)
          {
            // The folder is looked up by item.Name, which FindOrCreateItem sets to the source
            // name.
            string folder = synchTarget.GetFolderForSource(item.Name);
            if (folder != null)
            {
              file = Path.Combine(folder, "Error.txt");
              if (File.Exists(file))
              {
                File.Delete(file);
              }
            }
          }

          //  Update control states
          CheckControls();
        }

        catch (Exception ex)
        {
          // file is null only when the failure came before any path was built, for example inside
          // the folder lookup.
          MessageBox.Show(
              string.Format("Failed to clear error. Error deleting file \"{0}\".\n\n{1}",
              file == null ? "(unknown)" : file,
              ex.Message),
              "Aspen mMDM Error",
              MessageBoxButtons.OK,
              MessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// Clear any errors on exported  data files for all checked targets.
    /// </summary>
    private void ClearErrorOnTargetsForSource()
    {
      // Mirror of ClearErrorOnSourcesForTarget for the targets list, resolving folders through
      // synchSource.
      if (synchSource != null)
      {
        //  Clear all instances
        string file = null;

        try
        {
          foreach (ListViewItem item in listViewTargets.CheckedItems)
          {
            string folder = synchSource.GetFolderForTarget(item.Name);
            if (folder != null)
            {
              file = Path.Combine(folder, "Error.txt");
              if (File.Exists(file))
              {
                File.Delete(file);
              }
            }
          }

          //  Update control states
          CheckControls();
        }

        catch (Exception ex)
        {
          MessageBox.Show(
              string.Format("Failed to clear error. Error deleting file \"{0}\".\n\n{1}",
              file == null ? "(unknown)" : file,
              ex.Message),
              "Aspen mMDM Error",
              MessageBoxButtons.OK,
              MessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// Deletes the files in the specified folder and optionally deletes the folder itself.
    /// </summary>
    /// <param name="path">Folder to process.</param>
    /// <param name="deleteFolder">Flag to determine if folder is also to be deleted.</param>
    /// <param name="rootFolder">Folder under which contents exist.</param>
    private void DeleteFolderContents(string path, bool deleteFolder, string rootFolder)
    {
      //  The root synch folder must be defined
      if (path.ToLower().StartsWith(rootFolder))
      {
        //  Delete files in the specified folder
        List<string> paths = new List<string>(Directory.EnumerateFiles(path));
        // Reached only when the lower-cased path begins with rootFolder, which callers lower-case
        // beforehand; any other path is skipped without error. The list holds top-level files
        // only, so subfolders are left in place, and a missing folder throws to the caller.
        if (paths.Count > 0)
        {
          foreach (string subPath in paths)
          {
            File.Delete(subPath);
          }
        }

        //  Delete folder if specified
        if (deleteFolder)
        {
          // Directory.Delete without the recursive flag throws if anything remains, such as a
          // subfolder. This is why DeleteCheckedServers removes the Archive subfolder before its
          // parent.
          Directory.Delete(path);
        }
      }
    }

    /// <summary>
    /// Delete checked target instances (for the parent source).
    /// </summary>
    private void DeleteCheckedTargetsForSource()
    {
      // The Source tab lists targets, so this removes target entries from synchSource.
      DeleteCheckedServers("Source");
    }

    /// <summary>
    /// Delete checked source instances (for the parent target).
    /// </summary>
    private void DeleteCheckedSourcesForTarget()
    {
      // The Target tab lists sources, so this removes source entries from synchTarget.
      DeleteCheckedServers("Target");
    }

    /// <summary>
    /// Delete checked target/source instances (based on the calling tab).
    /// </summary>
    private void DeleteCheckedServers(string tabName)
    {
      // Starts with the Source tab's pair (synchSource and listViewTargets) and switches to
      // synchTarget and listViewSources for "Target". Only the two wrappers above call this,
      // passing "Source" or "Target".
      object server = synchSource;
      ListView listView = listViewTargets;
      if (tabName == "Target")
      {
        server = synchTarget;
        listView = listViewSources;
      }

      if (server != null)
      {
        //  Verify all changes have been saved before performing Delete operation
        bool errored = true;
        // errored works as a go-ahead flag: it starts true, and each prompt below can turn it
        // false to stop. With no pending changes, the discard prompt is skipped and control goes
        // straight to the confirmation.
        bool needsSave = (tabName == "Target") ? needsTargetSave : needsSourceSave;
        if (needsSave)
        {
          // Yes discards the pending edits; No is the default and cancels the delete.
          errored = MessageBox.Show(
              string.Format("Changes have been made on the {0} tab.  Deletions cannot be performed until changes are saved.  Do you want to discard the changes?", tabName),
              "mMDM Delete Action",
              MessageBoxButtons.YesNo,
              MessageBoxIcon.Question,
              MessageBoxDefaultButton.Button2) == DialogResult.Yes;

          // Clearing the flag before reloading makes the loader re-read settings from disk instead
          // of keeping the edited object. The delete proceeds only if that reload produced
          // settings.
          if (errored)
          {
            //  Discard the unsaved changes by rereading the settings from disk
            if (tabName == "Target")
            {
              needsTargetSave = false;
              LoadTargetData();
              errored = synchTarget != null;
            }
            else
            {
              needsSourceSave = false;
              LoadSourceData();
              errored = synchSource != null;
            }
          }
        }

        //  Confirm the deletion
        if (errored)
        {
          // Second prompt, again defaulting to No, shown before anything on disk is touched.
          errored = MessageBox.Show(
              string.Format("Please confirm that all checked {0}s are to be deleted.  This will remove pending data files, error logs, and archived data files for each checked source.", tabName.ToLower()),
              "mMDM Delete Confirmation",
              MessageBoxButtons.YesNo,
              MessageBoxIcon.Question,
              MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        //  Delete instances
        if (errored)
        {
          //  Assume no change
          bool listChanged = false;

          //  String to collect exceptions, if any
          string allErrors = "";

          //  Clear all checked instances
          foreach (ListViewItem item in listView.CheckedItems)
          {
            //  Folder to remove
            string fullPath = null;
            // Lower-cased below to match the lower-cased path test in DeleteFolderContents.
            string rootFolder = null;

            //  Determine the source or target folder
            if (tabName == "Source")
            {
              // A Tag of the wrong type leaves fullPath null, which leads to the warning branch
              // and stops the loop.
              VersionPublish.SynchTargetForSource target = item.Tag as VersionPublish.SynchTargetForSource;
              if (target != null)
              {
                fullPath = target.Folder;
                // The root that the entry's folder must lie under before any of its files are
                // deleted.
                rootFolder = VersionPublish.SynchSupport.GetSynchSourceFolder(false).ToLower();
              }
            }

            else
            {
              VersionPublish.SynchSourceForTarget source = item.Tag as VersionPublish.SynchSourceForTarget;
              if (source != null)
              {
                fullPath = source.Folder;
                rootFolder = VersionPublish.SynchSupport.GetSynchTargetFolder(false).ToLower();
              }
            }

            //  Delete the child folders for the selected source/target, if defined 
            if (!String.IsNullOrEmpty(fullPath))
            {
              //  Delete the child folders for the selected source/target
              string unauthorized = "";
              // Archive is emptied and removed first, since the non-recursive delete of the parent
              // folder can only succeed once that subfolder is gone.
              string path = Path.Combine(fullPath, "Archive");
              try
              {
                DeleteFolderContents(path, true, rootFolder);
              }
              catch (Exception ex)
              {
                // The failure is collected rather than shown at once, so it appears in the single
                // report after the loop.
                unauthorized = string.Format("Failed to delete folder: {0}. {1}", path, ex.Message);
                allErrors += unauthorized + "\r\n";

              }

              // The parent folder and the settings entry are removed only if the Archive step
              // succeeded. Otherwise a warning box is shown and the loop stops, while the Archive
              // error stays in allErrors for the final report.
              if (string.IsNullOrEmpty(unauthorized))
              {
                path = fullPath;
                try
                {
                  DeleteFolderContents(path, true, rootFolder);
                  // Marks that at least one entry was removed, so the settings are saved and the
                  // list rebuilt below. If DeleteFolderContents throws, this line and the removal
                  // are skipped and the entry stays.
                  listChanged = true;

                  //  Remove folder item
                  if (tabName == "Source")
                  {
                    // The entry leaves only the in-memory collection here; it reaches disk with
                    // the save after the loop.
                    synchSource.Targets.Remove((VersionPublish.SynchTargetForSource)item.Tag);
                  }

                  else
                  {
                    synchTarget.Sources.Remove((VersionPublish.SynchSourceForTarget)item.Tag);
                  }
                }
                catch (Exception ex)
                {
                  unauthorized = string.Format("Failed to delete folder: {0}. {1}", path, ex.Message);
                  allErrors += unauthorized + "\r\n";
                }
              }
              else
              {
                MessageBox.Show(
                    string.Format("Cannot complete the delete operation.  The rool folder name was unexpectedly undefined for item \"{0}\".", item.Name),
                    "Aspen mMDM Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                //  Don't attempt further deletions
                break;
              }
            }

            else
            {
              // A checked row without a folder halts the loop. Entries already deleted are still
              // saved, because listChanged is checked after the loop.
              MessageBox.Show(
                  string.Format("Cannot complete the delete operation.  The folder name to delete was unexpectedly undefined for item \"{0}\".", item.Name),
                  "Aspen mMDM Error",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Warning);

              //  Don't attempt further deletions
              break;
            }
          }

          // Saving writes the reduced collection. The object is then nulled and the list cleared
          // because the loaders only add or update rows and never remove rows for deleted entries.
          if (listChanged)
          {
            //  Save file
            if (tabName == "Source")
            {
              VersionPublish.SynchSupport.SaveSynchSourceSettings(synchSource);

              //  Data is now on disk
              synchSource = null;
              needsSourceSave = false;
              listViewTargets.Items.Clear();
              LoadSourceData();
            }

            else
            {
              VersionPublish.SynchSupport.SaveSynchTargetSettings(synchTarget);

              //  Data is now on disk
              synchTarget = null;
              needsTargetSave = false;
              listViewSources.Items.Clear();
              LoadTargetData();
            }
          }

          //  Report any folders that could not be deleted
          if (!string.IsNullOrEmpty(allErrors))
          {
            // All folder failures are shown together in one box, one per line.
            MessageBox.Show(
                allErrors,
                "Aspen mMDM Error",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
          }

          //  Update enabled states
          CheckControls();
        }
      }
    }

    /// <summary>
    /// Edit the specified source for target item.
    /// </summary>
    /// <param name="item"></param>
    private void EditSourceForTarget(ListViewItem item)
    {
      // Nothing happens unless the row exists and carries a source-for-target Tag.
      if (item != null)
      {
        VersionPublish.SynchSourceForTarget source = item.Tag as VersionPublish.SynchSourceForTarget;
        if (source != null)
        {
          try
          {
            //  Ensure synchronization doesn't start until the form is closed
            lock (syncLock)
            {
              // Stopping the timer keeps its Tick from calling LoadData while the dialog is open;
              // the finally block restarts it even if the dialog or the update throws.
              timer1.Stop();
            }

            //  Show edit form
            SynchSourceEditorForm editor = new SynchSourceEditorForm(this, source);
            // Only an OK result with Modified set changes anything; Cancel, or OK with nothing
            // changed, leaves settings and flags untouched.
            if (editor.ShowDialog(this) == DialogResult.OK && editor.Modified)
            {
              // The flag is set before LoadTargetData so that the edited synchTarget is kept
              // instead of being re-read from disk.
              needsTargetSave = true;

              // Save changes
              int ndx = synchTarget.Sources.IndexOf(source);
              // GetChanges yields the replacement entry, which is stored in the slot the original
              // held. ndx had to be read first because source is reassigned here.
              source = editor.GetChanges();
              synchTarget.Sources[ndx] = source;

              //  Update source item state
              item.Name = source.Name;
              // The row key, set just above, must follow a renamed entry so that FindOrCreateItem
              // in LoadTargetData finds this row instead of adding a second one.
              item.Text = source.Name;

              //  Refresh display
              LoadTargetData();

              //  Check button enabled states
              CheckControls();
            }
          }
          finally
          {
            //  Restart synchronization
            lock (syncLock)
            {
              timer1.Start();
            }
          }
        }
      }
    }

    /// <summary>
    /// Edit the specified target for source item.
    /// </summary>
    private void EditTargetForSource(ListViewItem item)
    {
      // Same flow as EditSourceForTarget for the Source tab. The editor also receives the
      // effective source name, and needsSourceSave is set instead.
      if (item != null)
      {
        VersionPublish.SynchTargetForSource target = item.Tag as VersionPublish.SynchTargetForSource;
        if (target != null)
        {
          try
          {
            //  Ensure synchronization doesn't start until the form is closed
            lock (syncLock)
            {
              timer1.Stop();
            }

            //  Show edit form
            SynchTargetEditorForm editor = new SynchTargetEditorForm(this, target, GetSourceName());
            if (editor.ShowDialog(this) == DialogResult.OK && editor.Modified)
            {
              // Set before LoadSourceData so the edited synchSource is kept; the row's Name is
              // then updated so the reload matches this row.
              needsSourceSave = true;

              // Save changes
              int ndx = synchSource.Targets.IndexOf(target);
              target = editor.GetChanges();
              synchSource.Targets[ndx] = target;

              //  Update target item state
              item.Name = target.Name;
              item.Text = target.Name;

              //  Refresh display
              LoadSourceData();

              //  Check button enabled states
              CheckControls();
            }
          }
          finally
          {
            //  Restart synchronization
            lock (syncLock)
            {
              timer1.Start();
            }
          }
        }
      }
    }

    /// <summary>
    /// Finds or creates a Source item to display in a list view.
    /// </summary>
    /// <param name="name">Name of the item.</param>
    /// <param name="list">Parent list view for the item.</param>
    /// <returns></returns>
    private ListViewItem FindOrCreateItem(string name, ListView list)
    {
      // Rows are keyed by ListViewItem.Name, which equals the entry name. Find with false searches
      // top-level items only, and when several rows share a name the first is reused.
      ListViewItem item = null;

      lock (syncLock)
      {
        //  Does the item exist?
        ListViewItem[] items = list.Items.Find(name, false);
        if (items.Length > 0)
        {
          item = items[0];
        }
        else
        {
          //  Create a new item
          item = new ListViewItem(name);
          // A new row is returned unattached; callers add it to the list when its ListView is
          // still null.
          item.Name = name;
        }
      }

      return item;
    }

    /// <summary>
    /// Finds or creates a subitem to display in a list item.
    /// </summary>
    /// <param name="item">Parent item for the subitem.</param>
    /// <param name="name">Name of the subitem.</param>
    /// <returns></returns>
    private ListViewItem.ListViewSubItem FindOrCreateSubItem(ListViewItem item, string name)
    {
      // Stays null when item is null.
      ListViewItem.ListViewSubItem subItem = null;
      if (item != null)
      {
        //  Does the sub item exist?
        subItem = item.SubItems[name];
        // SubItems[name] looks up by key and gives null when the key is absent. New subitems are
        // appended, so columns line up only when a fresh row gets them in column order, as the
        // loaders do (Enabled, Status, Namespace or AutoApprove, LastSynch, LastError).
        if (subItem == null)
        {
          //  Create the sub item
          subItem = item.SubItems.Add("");
          subItem.Name = name;
        }
      }

      return subItem;
    }

    /// <summary>
    /// Gets the count of checked items for the specified list.
    /// </summary>
    /// <param name="listView"></param>
    /// <returns></returns>
    private int GetCheckedCount(ListView listView)
    {
      // Yields 0 for a null list instead of throwing.
      int count = 0;

      if (listView != null && listView.CheckedItems != null)
      {
        count = listView.CheckedItems.Count;
      }

      return count;
    }

    /// <summary>
    /// Gets the checked item for the specified list.
    /// </summary>
    /// <param name="listView"></param>
    /// <returns></returns>
    private ListViewItem GetCheckedItem(ListView listView)
    {
      // Returns a row only when exactly one is checked. With none, or with two or more, it is
      // null, and Edit and View Error then do nothing.
      ListViewItem item = null;

      if (listView != null && listView.CheckedItems != null && listView.CheckedItems.Count == 1)
      {
        item = listView.CheckedItems[0];
      }

      return item;
    }

    /// <summary>
    /// Gets the checked source for the target tab.
    /// </summary>
    /// <returns></returns>
    private VersionPublish.SynchSourceForTarget GetCheckedSource()
    {
      // Null when there is no single checked row or its Tag is of another type.
      VersionPublish.SynchSourceForTarget source = null;

      ListViewItem item = GetCheckedItem(listViewSources);
      if (item != null && item.Tag != null)
      {
        source = item.Tag as VersionPublish.SynchSourceForTarget;
      }

      return source;
    }

    /// <summary>
    /// Gets the checked target for the source tab.
    /// </summary>
    /// <returns></returns>
    private VersionPublish.SynchTargetForSource GetCheckedTarget()
    {
      VersionPublish.SynchTargetForSource target = null;

      ListViewItem item = GetCheckedItem(listViewTargets);
      if (item != null && item.Tag != null)
      {
        target = item.Tag as VersionPublish.SynchTargetForSource;
      }

      return target;
    }

    /// <summary>
    /// Gets the Odm messaging service.
    /// </summary>
    /// <returns></returns>
    private ServiceController GetMessagingService()
    {
      // The scan over all installed services runs only while nothing is cached; once the service
      // is found, its controller is kept for the life of the form.
      if (service == null)
      {
        //  Obtain the required service for the Odm application
        service = null;

        ServiceController[] services = ServiceController.GetServices();
        if (services != null && services.Length > 0)
        {
          foreach (ServiceController serv in services)
          {
            // Case-insensitive comparison: the third argument is true.
            if (String.Compare(serv.ServiceName, ODM_SERVICE_NAME, true) == 0)
            {
              service = serv;
              break;
            }
          }
        }
      }

      if (service != null)
      {
        // Refresh updates the cached Status, which otherwise holds the value from when it was last
        // read.
        service.Refresh();
      }

      return service;
    }

    /// <summary>
    /// Gets the effective source name.
    /// </summary>
    /// <returns></returns>
    private string GetSourceName()
    {
      // Falls back in order to the text box, then the saved synchSource.Name, then the machine
      // name. For example, a blank box and a blank saved name yield Environment.MachineName. The
      // second step reads synchSource, so settings must be loaded first.
      string name = textBoxSourceName.Text;
      if (String.IsNullOrEmpty(name))
      {
        name = synchSource.Name;
      }

      if (String.IsNullOrEmpty(name))
      {
        name = System.Environment.MachineName;
      }

      return name;
    }

    /// <summary>
    /// Loads the data fields with the current data from the external resources.
    /// </summary>
    private void LoadData()
    {
      //  Load service status displays
      LoadServiceStatus();

      //  Load data displays
      LoadSourceData();
      // Each tab loader keeps its own edited object while that tab's flag is set.
      LoadTargetData();
    }

    /// <summary>
    /// Loads the form with service status.
    /// </summary>
    private void LoadServiceStatus()
    {
      //  Obtain the required service for the Odm application
      ServiceController service = GetMessagingService();
      // Shows the ServiceControllerStatus name, such as Running or Stopped; a null controller
      // means no service with that name exists on this machine.
      if (service != null)
      {
        //  Display the service status
        textBoxServiceStatus.Text = string.Format("{0}", service.Status);
      }

      else
      {
        //  Service was not found on this machine
        textBoxServiceStatus.Text = "Not installed";
      }
    }

    /// <summary>
    /// Loads the Source form elements.
    /// </summary>
    private void LoadSourceData()
    {
      // The whole rebuild runs under syncLock.
      lock (syncLock)
      {
        // Settings are read from disk unless an edited copy with pending changes exists, so
        // unsaved edits survive a refresh.
        if ((synchSource == null || !needsSourceSave))
        {
          synchSource = VersionPublish.SynchSupport.GetSynchSourceSettings();
        }

        // synchSource is assigned before any control is set. The change handlers fired by the
        // assignments below therefore compare against the freshly loaded values and raise no
        // pending-save flag.
        if (synchSource != null)
        {
          //  Load general values
          if (!string.IsNullOrEmpty(synchSource.Name) && string.Compare(synchSource.Name, System.Environment.MachineName, true) != 0)
          {
            // The name is shown only when it is non-empty and differs from the machine name,
            // ignoring case, since a blank box already stands for the machine name in
            // GetSourceName.
            textBoxSourceName.Text = synchSource.Name;
          }

          checkBoxEnableSource.Checked = synchSource.Enabled;

          //  Each of the target folders must be read for messages, status, etc.  
          ListViewItem item = null;
          // Each row is matched by target name and then updated in place or created. Rows for
          // entries no longer in the settings are not removed here.
          foreach (VersionPublish.SynchTargetForSource target in synchSource.Targets)
          {
            // Null entries in the collection are skipped.
            if (target != null)
            {
              //  Ensure the target is up-to-date
              VersionPublish.SynchSource.UpdateTargetState(target);

              //  Find the associated item
              item = FindOrCreateItem(target.Name, listViewTargets);
              if (item != null)
              {
                // Tag links the row back to the settings entry used by edit, delete, clear-error
                // selection and error viewing.
                item.Tag = target;
                FindOrCreateSubItem(item, "Enabled").Text = target.Enabled ? "Yes" : "No";
                FindOrCreateSubItem(item, "Status").Text = target.Status.ToString();
                FindOrCreateSubItem(item, "Namespace").Text = target.Namespace;
                // DateTime.MinValue means never synchronized and shows as blank; other values use
                // the "u" universal sortable format.
                FindOrCreateSubItem(item, "LastSynch").Text = target.LastSynch == DateTime.MinValue ? "" : target.LastSynch.ToString("u");
                FindOrCreateSubItem(item, "LastError").Text = target.LastError;

                //  Set the ImageKey by its imageList key
                if (target.Status == VersionPublish.TargetForSourceState.Ready)
                {
                  //  Images do not display using TargetForSourceState name 
                  item.ImageKey = "Approved";
                }
                else if (target.Status == VersionPublish.TargetForSourceState.Error)
                {
                  //  Images do not display using TargetForSourceState name 
                  item.ImageKey = "Error";
                }
                else
                {
                  // Ready shows the Approved image. Other states use their enum name as the key,
                  // which must match an imageList key (Pending, Completed, Error, Approved,
                  // Disabled, Undefined) for an icon to appear.
                  item.ImageKey = target.Status.ToString();
                }

                // Only a newly created row is added; existing rows are already in the list.
                if (item.ListView == null)
                {
                  listViewTargets.Items.Add(item);
                }
              }
            }
          }
        }

        else
        {
          // Shown on each failed load, including every timer tick while reading keeps failing and
          // nothing is pending.
          MessageBox.Show("Failed to create the Synch Source settings.", "Aspen mMDM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// Loads the Target form elements.
    /// </summary>
    private void LoadTargetData()
    {
      // Same reload rule and row building as LoadSourceData, applied to synchTarget and the
      // sources list, with an AutoApprove column in place of Namespace.
      lock (syncLock)
      {
        if ((synchTarget == null || !needsTargetSave))
        {
          synchTarget = VersionPublish.SynchSupport.GetSynchTargetSettings();
        }

        if (synchTarget != null)
        {
          //  Load general values
          checkBoxEnableTarget.Checked = synchTarget.Enabled;

          //  Each of the source folders must be read for messages, status, etc.
          ListViewItem item = null;
          foreach (VersionPublish.SynchSourceForTarget source in synchTarget.Sources)
          {
            if (source != null)
            {
              //  Ensure the source is up-to-date
              VersionPublish.SynchTarget.UpdateSourceState(source);

              //  Find the associated item
              item = FindOrCreateItem(source.Name, listViewSources);
              if (item != null)
              {
                item.Tag = source;
                FindOrCreateSubItem(item, "Enabled").Text = source.Enabled ? "Yes" : "No";
                FindOrCreateSubItem(item, "Status").Text = source.Status.ToString();
                FindOrCreateSubItem(item, "AutoApprove").Text = source.AutoApprove ? "Yes" : "No";
                FindOrCreateSubItem(item, "LastSynch").Text = source.LastSynch == DateTime.MinValue ? "" : source.LastSynch.ToString("u");
                FindOrCreateSubItem(item, "LastError").Text = source.LastError;

                //  Set the ImageKey by its imageList key
                if (source.Status == VersionPublish.SourceForTargetState.Approved)
                {
                  //  Images do not display using SourceForTargetState name 
                  item.ImageKey = "Approved";
                }
                else
                {
                  // Approved shows the Approved image; every other state uses its enum name, which
                  // needs a matching imageList key.
                  item.ImageKey = source.Status.ToString();
                }

                if (item.ListView == null)
                {
                  listViewSources.Items.Add(item);
                }
              }
            }
          }
        }

        else
        {
          MessageBox.Show("Failed to create the Synch Target settings.", "Aspen mMDM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// Opens the new source for target dialog.
    /// </summary>
    private void NewSourceForTarget()
    {
      // Opening the editor with null creates a new entry. The timer is paused while the dialog is
      // up and restarted in finally.
      try
      {
        //  Ensure synchronization doesn't start until the form is closed
        lock (syncLock)
        {
          timer1.Stop();
        }

        //  Show edit form
        SynchSourceEditorForm editor = new SynchSourceEditorForm(this, null);
        if (editor.ShowDialog(this) == DialogResult.OK && editor.Modified)
        {
          needsTargetSave = true;

          // Save changes
          VersionPublish.SynchSourceForTarget source = editor.GetChanges();
          // Appended in memory only. needsTargetSave, set above, keeps LoadTargetData from
          // discarding the entry until Save.
          synchTarget.Sources.Add(source);

          //  Refresh display
          LoadTargetData();
        }
      }
      finally
      {
        //  Restart synchronization
        lock (syncLock)
        {
          timer1.Start();
        }
      }
    }

    /// <summary>
    /// Opens the new target for source dialog.
    /// </summary>
    private void NewTargetForSource()
    {
      // Same as NewSourceForTarget for targets, with the effective source name handed to the
      // editor.
      try
      {
        //  Ensure synchronization doesn't start until the form is closed
        lock (syncLock)
        {
          timer1.Stop();
        }

        //  Show edit form
        SynchTargetEditorForm editor = new SynchTargetEditorForm(this, null, GetSourceName());
        if (editor.ShowDialog(this) == DialogResult.OK && editor.Modified)
        {
          needsSourceSave = true;

          // Save changes
          VersionPublish.SynchTargetForSource target = editor.GetChanges();
          // Appended in memory only; it reaches disk on Save, which CheckControls below enables.
          synchSource.Targets.Add(target);

          //  Refresh display
          LoadSourceData();

          //  Check button enabled states
          CheckControls();
        }
      }
      finally
      {
        //  Restart synchronization
        lock (syncLock)
        {
          timer1.Start();
        }
      }
    }

    /// <summary>
    /// Opens the message viewer for the selected source within the target tab.
    /// </summary>
    private void ViewErrorOnSourceForTarget()
    {
      // Requires exactly one checked source. The viewer gets the LastError text captured at the
      // last load.
      ListViewItem item = GetCheckedItem(listViewSources);
      if (item != null)
      {
        //  Get object
        VersionPublish.SynchSourceForTarget source = item.Tag as VersionPublish.SynchSourceForTarget;
        if (source != null)
        {
          SynchErrorViewerForm viewer = new SynchErrorViewerForm(source.LastError);
          viewer.ShowDialog(this);
        }
      }
    }

    /// <summary>
    /// Opens the message viewer for the selected target within the source tab.
    /// </summary>
    private void ViewErrorOnTargetForSource()
    {
      // Requires exactly one checked target; the viewer gets that target's LastError from the last
      // load.
      ListViewItem item = GetCheckedItem(listViewTargets);
      if (item != null)
      {
        //  Get object
        VersionPublish.SynchTargetForSource target = item.Tag as VersionPublish.SynchTargetForSource;
        if (target != null)
        {
          SynchErrorViewerForm viewer = new SynchErrorViewerForm(target.LastError);
          viewer.ShowDialog(this);
        }
      }
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Order matters here. The designer's rows are cleared first so that every row is built by name
    /// from settings; buttons are then set while the lists are empty, data is loaded, and only then
    /// does the timer start refreshing.
    /// </summary>
    private void SynchronizationAdminForm_Load(object sender, EventArgs e)
    {
      //  Clear the lists
      listViewTargets.Items.Clear();
      listViewSources.Items.Clear();

      //  Disable controls during initialization
      CheckControls();

      //  Load data to edit
      LoadData();

      //  Start the timer that periodically checks the queues
      timer1.Start();
    }

    private void buttonTargetClearError_Click(object sender, EventArgs e)
    {
      ClearErrorOnTargetsForSource();
    }

    private void buttonTargetDelete_Click(object sender, EventArgs e)
    {
      DeleteCheckedTargetsForSource();
    }

    /// <summary>
    /// Acts only when exactly one target is checked.
    /// </summary>
    private void buttonTargetEdit_Click(object sender, EventArgs e)
    {
      ListViewItem item = GetCheckedItem(listViewTargets);
      if (item != null)
      {
        EditTargetForSource(item);
      }
    }

    private void buttonTargetNew_Click(object sender, EventArgs e)
    {
      NewTargetForSource();
    }

    private void buttonTargetViewError_Click(object sender, EventArgs e)
    {
      ViewErrorOnTargetForSource();
    }

    /// <summary>
    /// While needsSourceSave is false, it becomes true only if the box differs from the stored
    /// value; once true, it stays true even if the box is toggled back. The value is copied into
    /// synchSource at once, not at Save.
    /// </summary>
    private void checkBoxEnableSource_CheckedChanged(object sender, EventArgs e)
    {
      if (synchSource != null)
      {
        if (!needsSourceSave)
        {
          needsSourceSave = checkBoxEnableSource.Checked != synchSource.Enabled;
        }

        synchSource.Enabled = checkBoxEnableSource.Checked;

        //  Check the enabled state for Save and other buttons
        CheckControls();
      }
    }

    /// <summary>
    /// Works on the selected row, not the checked one, and needs exactly one selection.
    /// </summary>
    private void listViewTargets_DoubleClick(object sender, EventArgs e)
    {
      //  Ignore double-click when there are no selected targets
      if (listViewTargets.SelectedItems.Count == 1)
      {
        ListViewItem item = listViewTargets.SelectedItems[0];
        EditTargetForSource(item);
      }
    }

    /// <summary>
    /// Event handler to control checking the specified item on logic built into this event handler.
    /// </summary>
    private void listView_ItemCheck(object sender, ItemCheckEventArgs e)
    {
      //  Disallow Any checking while performing a mouse action
      if (inhibitCheck)
      {
        // Reverting NewValue cancels the change, so check states cannot change while a mouse
        // button is held down over either list.
        e.NewValue = e.CurrentValue;
      }
    }

    /// <summary>
    /// Event handler to check the state of the form's controls to ensure proper logic for checking the specified item.
    /// </summary>
    private void listView_ItemChecked(object sender, ItemCheckedEventArgs e)
    {
      //  Update form controls based on the checked state of the list view 
      CheckControls();
    }

    /// <summary>
    ///  Event handler to inhibit checking if the mouse is in a down state.
    /// </summary>
    private void listView_MouseDown(object sender, MouseEventArgs e)
    {
      inhibitCheck = true;
    }

    /// <summary>
    /// Event handler to allow checking when the mouse is in an up state.
    /// </summary>
    private void listView_MouseUp(object sender, MouseEventArgs e)
    {
      inhibitCheck = false;
    }

    /// <summary>
    /// Unlike the Enable box, the typed name is not copied into synchSource here; buttonSave_Click
    /// copies it, trimmed. The flag compares the raw text with the stored name and, once set, stays
    /// set.
    /// </summary>
    private void textBoxSourceName_TextChanged(object sender, EventArgs e)
    {
      if (synchSource != null)
      {
        if (!needsSourceSave)
        {
          needsSourceSave = textBoxSourceName.Text != synchSource.Name;
        }

        CheckControls();
      }
    }

    /// <summary>
    /// This confirmation defaults to Yes, unlike the delete prompts.
    /// </summary>
    private void buttonSourceApprove_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show(
          "Please confirm that all checked sources are approved for importing data into the current mMDM model.",
          "mMDM Import Approval",
          MessageBoxButtons.YesNo,
          MessageBoxIcon.Question,
          MessageBoxDefaultButton.Button1) == DialogResult.Yes)
      {
        ApproveCheckedSourcesForTarget();
      }
    }

    private void buttonSourceClearError_Click(object sender, EventArgs e)
    {
      ClearErrorOnSourcesForTarget();
    }

    private void buttonSourceDelete_Click(object sender, EventArgs e)
    {
      DeleteCheckedSourcesForTarget();
    }

    private void buttonSourceEdit_Click(object sender, EventArgs e)
    {
      ListViewItem item = GetCheckedItem(listViewSources);
      if (item != null)
      {
        EditSourceForTarget(item);
      }
    }

    private void buttonSourceNew_Click(object sender, EventArgs e)
    {
      NewSourceForTarget();
    }

    private void buttonSourceViewError_Click(object sender, EventArgs e)
    {
      ViewErrorOnSourceForTarget();
    }

    /// <summary>
    /// Same flag rule as checkBoxEnableSource_CheckedChanged, applied to synchTarget.
    /// </summary>
    private void checkBoxEnableTarget_CheckedChanged(object sender, EventArgs e)
    {
      if (synchTarget != null)
      {
        if (!needsTargetSave)
        {
          needsTargetSave = checkBoxEnableTarget.Checked != synchTarget.Enabled;
        }

        synchTarget.Enabled = checkBoxEnableTarget.Checked;

        //  Check the enabled state for Save and other buttons
        CheckControls();
      }
    }

    /// <summary>
    /// Works on the selected row and needs exactly one selection.
    /// </summary>
    private void listViewSources_DoubleClick(object sender, EventArgs e)
    {
      //  Ignore double-click when there are no selected sources
      if (listViewSources.SelectedItems.Count == 1)
      {
        ListViewItem item = listViewSources.SelectedItems[0];
        EditSourceForTarget(item);
      }
    }

    /// <summary>
    /// Close raises FormClosing, which may cancel it when edits are pending.
    /// </summary>
    private void buttonClose_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Each side is written only if it has settings and pending changes; for example, with only
    /// needsTargetSave set, the source file is left alone.
    /// </summary>
    private void buttonSave_Click(object sender, EventArgs e)
    {
      //  Check synch source settings
      if (synchSource != null && needsSourceSave)
      {
        //  Ensure all fields are up-to-date
        synchSource.Name = textBoxSourceName.Text.Trim();

        //  Write the file
        VersionPublish.SynchSupport.SaveSynchSourceSettings(synchSource);

        //  Data is now on disk
        synchSource = null;
        // Nulling the object and clearing the flag make LoadData below re-read this side from
        // disk.
        needsSourceSave = false;
      }

      //  Check synch target settings
      if (synchTarget != null && needsTargetSave)
      {
        //  Write the file
        VersionPublish.SynchSupport.SaveSynchTargetSettings(synchTarget);

        //  Data is now on disk
        synchTarget = null;
        needsTargetSave = false;
      }

      //  Ensure current persisted data
      LoadData();

      //  Check button enabled states
      CheckControls();
    }

    private void SynchronizationAdminForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Closing goes ahead without a prompt when nothing is pending; otherwise only a No answer
      // cancels it.
      if (needsSourceSave || needsTargetSave)
      {
        //  Verify closing action
        DialogResult result = MessageBox.Show(
            "There are pending changes in this form not yet saved.  Do you really want to close?",
            "mMDM Form Close",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question,
            MessageBoxDefaultButton.Button3);

        //  Cancel close if negative response
        e.Cancel = (result == DialogResult.No);
      }
    }

    /// <summary>
    /// Index 0 is the Source tab and 1 is the Target tab. A tab reloads only when its settings
    /// object is null and it has no pending edits.
    /// </summary>
    private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
    {
      //  Load tab data if not already loaded
      if (tabControl1.SelectedIndex == 0)
      {
        //  Load data for source tab
        if (synchSource == null && !needsSourceSave)
        {
          LoadSourceData();
        }
      }

      else if (tabControl1.SelectedIndex == 1)
      {
        //  Load data for target tab
        if (synchTarget == null && !needsTargetSave)
        {
          LoadTargetData();
        }
      }

      //  Check current state of initialized controls
      CheckControls();
    }

    /// <summary>
    /// The refresh is all-or-nothing: a pending edit on either tab stops both from reloading, while
    /// buttons are rechecked on every tick.
    /// </summary>
    private void timer1_Tick(object sender, EventArgs e)
    {
      //  Update display data if no changes have been made on the data displayed
      if (!needsSourceSave && !needsTargetSave)
      {
        LoadData();
      }

      //  Reset state of control buttons
      CheckControls();
    }

    #endregion

    #region Designer Support

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // components owns the image list and the timer created in InitializeComponent, so disposing
      // it releases both.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SynchronizationAdminForm));
      System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "MDM_WEST",
            "Yes",
            "Completed",
            "S1-",
            "2020-01-08 02:22:00 PM"}, "Completed");
      System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "MDM_CORP",
            "Yes",
            "PendingWithError",
            "S1-",
            "2020-01-07 02:30:51 PM"}, "Pending");
      System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "MDM_US",
            "Yes",
            "Error",
            "S1-",
            "2019-12-20 8:31:22 AM",
            "Connection failed.  Error Code: INET_E_RESOURCE_NOT_FOUND"}, "Error");
      System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "MDM_TEST",
            "No",
            "Disabled",
            "S1-",
            "2019-11-02 05:24:00 PM"}, "Disabled");
      System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "MDM_NA_EAST",
            "Yes",
            "Pending",
            "No",
            "2020-01-07 02:45:00 PM"}, "Pending");
      System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "MDM_NA_WEST",
            "Yes",
            "Completed",
            "Yes",
            "2020-01-08 02:30:00 PM"}, "Completed");
      System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "MDM_NA_NORTH",
            "Yes",
            "Appoved",
            "No",
            "2020-01-07 02:47:00 PM"}, "Approved");
      System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "MDM_NA_SOUTH",
            "Yes",
            "Error",
            "No",
            "2020-01-05 02:55:00 PM",
            "Data failed to load.  Bulk Load process reports 7 validation errors."}, "Error");
      System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "MDM_NA_CENTRAL",
            "No",
            "Disabled",
            "No",
            "2019-12-14 08:45:00 AM"}, "Disabled");
      this.textBoxIntro = new System.Windows.Forms.TextBox();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPageSource = new System.Windows.Forms.TabPage();
      this.labelSourceNameInfo = new System.Windows.Forms.Label();
      this.textBoxSourceName = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.buttonTargetViewError = new System.Windows.Forms.Button();
      this.buttonTargetClearError = new System.Windows.Forms.Button();
      this.buttonTargetDelete = new System.Windows.Forms.Button();
      this.buttonTargetEdit = new System.Windows.Forms.Button();
      this.buttonTargetNew = new System.Windows.Forms.Button();
      this.listViewTargets = new System.Windows.Forms.ListView();
      this.columnHeaderTargetServer = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderTargetEnabled = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderTargetStatus = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderTargetNamespace = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderLastSynch = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderTargetError = new System.Windows.Forms.ColumnHeader();
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      this.labelSourceTargets = new System.Windows.Forms.Label();
      this.textBoxEnableSource = new System.Windows.Forms.TextBox();
      this.checkBoxEnableSource = new System.Windows.Forms.CheckBox();
      this.tabPageTarget = new System.Windows.Forms.TabPage();
      this.buttonSourceDelete = new System.Windows.Forms.Button();
      this.buttonSourceNew = new System.Windows.Forms.Button();
      this.buttonSourceViewError = new System.Windows.Forms.Button();
      this.buttonSourceApprove = new System.Windows.Forms.Button();
      this.buttonSourceClearError = new System.Windows.Forms.Button();
      this.buttonSourceEdit = new System.Windows.Forms.Button();
      this.listViewSources = new System.Windows.Forms.ListView();
      this.columnHeaderSourceServer = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderSourceEnabled = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderSourceStatus = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderSourceAutoApprove = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderSourceLastSynch = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderSourceError = new System.Windows.Forms.ColumnHeader();
      this.label1 = new System.Windows.Forms.Label();
      this.textBoxEnableTarget = new System.Windows.Forms.TextBox();
      this.checkBoxEnableTarget = new System.Windows.Forms.CheckBox();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.buttonSave = new System.Windows.Forms.Button();
      this.label3 = new System.Windows.Forms.Label();
      this.textBoxServiceStatus = new System.Windows.Forms.TextBox();
      this.textBoxServiceStatusInfo = new System.Windows.Forms.TextBox();
      this.buttonClose = new System.Windows.Forms.Button();
      this.tabControl1.SuspendLayout();
      this.tabPageSource.SuspendLayout();
      this.tabPageTarget.SuspendLayout();
      this.SuspendLayout();
      // 
      // textBoxIntro
      // 
      this.textBoxIntro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxIntro.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBoxIntro.Location = new System.Drawing.Point(13, 13);
      this.textBoxIntro.Multiline = true;
      this.textBoxIntro.Name = "textBoxIntro";
      this.textBoxIntro.ReadOnly = true;
      this.textBoxIntro.Size = new System.Drawing.Size(898, 54);
      this.textBoxIntro.TabIndex = 0;
      this.textBoxIntro.TabStop = false;
      this.textBoxIntro.Text = resources.GetString("textBoxIntro.Text");
      // 
      // tabControl1
      // 
      this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
      this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tabControl1.Controls.Add(this.tabPageSource);
      this.tabControl1.Controls.Add(this.tabPageTarget);
      this.tabControl1.Location = new System.Drawing.Point(12, 110);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(899, 325);
      this.tabControl1.TabIndex = 4;
      this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
      // 
      // tabPageSource
      // 
      this.tabPageSource.AutoScroll = true;
      this.tabPageSource.BackColor = System.Drawing.SystemColors.Control;
      this.tabPageSource.Controls.Add(this.labelSourceNameInfo);
      this.tabPageSource.Controls.Add(this.textBoxSourceName);
      this.tabPageSource.Controls.Add(this.label2);
      this.tabPageSource.Controls.Add(this.buttonTargetViewError);
      this.tabPageSource.Controls.Add(this.buttonTargetClearError);
      this.tabPageSource.Controls.Add(this.buttonTargetDelete);
      this.tabPageSource.Controls.Add(this.buttonTargetEdit);
      this.tabPageSource.Controls.Add(this.buttonTargetNew);
      this.tabPageSource.Controls.Add(this.listViewTargets);
      this.tabPageSource.Controls.Add(this.labelSourceTargets);
      this.tabPageSource.Controls.Add(this.textBoxEnableSource);
      this.tabPageSource.Controls.Add(this.checkBoxEnableSource);
      this.tabPageSource.Location = new System.Drawing.Point(4, 4);
      this.tabPageSource.Name = "tabPageSource";
      this.tabPageSource.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageSource.Size = new System.Drawing.Size(891, 299);
      this.tabPageSource.TabIndex = 0;
      this.tabPageSource.Text = "Source";
      // 
      // labelSourceNameInfo
      // 
      this.labelSourceNameInfo.AutoSize = true;
      this.labelSourceNameInfo.Location = new System.Drawing.Point(383, 7);
      this.labelSourceNameInfo.Name = "labelSourceNameInfo";
      this.labelSourceNameInfo.Size = new System.Drawing.Size(332, 13);
      this.labelSourceNameInfo.TabIndex = 3;
      this.labelSourceNameInfo.Text = "Specify an alternate name.  If blank, the computer name will be used.";
      // 
      // textBoxSourceName
      // 
      this.textBoxSourceName.Location = new System.Drawing.Point(166, 4);
      this.textBoxSourceName.Name = "textBoxSourceName";
      this.textBoxSourceName.Size = new System.Drawing.Size(211, 20);
      this.textBoxSourceName.TabIndex = 2;
      this.textBoxSourceName.TextChanged += new System.EventHandler(this.textBoxSourceName_TextChanged);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(87, 7);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(73, 13);
      this.label2.TabIndex = 1;
      this.label2.Text = "Source n&ame:";
      // 
      // buttonTargetViewError
      // 
      this.buttonTargetViewError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonTargetViewError.Location = new System.Drawing.Point(401, 270);
      this.buttonTargetViewError.Name = "buttonTargetViewError";
      this.buttonTargetViewError.Size = new System.Drawing.Size(100, 23);
      this.buttonTargetViewError.TabIndex = 10;
      this.buttonTargetViewError.Text = "&View Error";
      this.buttonTargetViewError.UseVisualStyleBackColor = true;
      this.buttonTargetViewError.Click += new System.EventHandler(this.buttonTargetViewError_Click);
      // 
      // buttonTargetClearError
      // 
      this.buttonTargetClearError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonTargetClearError.Location = new System.Drawing.Point(507, 270);
      this.buttonTargetClearError.Name = "buttonTargetClearError";
      this.buttonTargetClearError.Size = new System.Drawing.Size(100, 23);
      this.buttonTargetClearError.TabIndex = 11;
      this.buttonTargetClearError.Text = "&Clear Error";
      this.buttonTargetClearError.UseVisualStyleBackColor = true;
      this.buttonTargetClearError.Click += new System.EventHandler(this.buttonTargetClearError_Click);
      // 
      // buttonTargetDelete
      // 
      this.buttonTargetDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonTargetDelete.Location = new System.Drawing.Point(171, 270);
      this.buttonTargetDelete.Name = "buttonTargetDelete";
      this.buttonTargetDelete.Size = new System.Drawing.Size(75, 23);
      this.buttonTargetDelete.TabIndex = 9;
      this.buttonTargetDelete.Text = "&Delete";
      this.buttonTargetDelete.UseVisualStyleBackColor = true;
      this.buttonTargetDelete.Click += new System.EventHandler(this.buttonTargetDelete_Click);
      // 
      // buttonTargetEdit
      // 
      this.buttonTargetEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonTargetEdit.Location = new System.Drawing.Point(90, 270);
      this.buttonTargetEdit.Name = "buttonTargetEdit";
      this.buttonTargetEdit.Size = new System.Drawing.Size(75, 23);
      this.buttonTargetEdit.TabIndex = 8;
      this.buttonTargetEdit.Text = "&Edit";
      this.buttonTargetEdit.UseVisualStyleBackColor = true;
      this.buttonTargetEdit.Click += new System.EventHandler(this.buttonTargetEdit_Click);
      // 
      // buttonTargetNew
      // 
      this.buttonTargetNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonTargetNew.Location = new System.Drawing.Point(9, 270);
      this.buttonTargetNew.Name = "buttonTargetNew";
      this.buttonTargetNew.Size = new System.Drawing.Size(75, 23);
      this.buttonTargetNew.TabIndex = 7;
      this.buttonTargetNew.Text = "&New";
      this.buttonTargetNew.UseVisualStyleBackColor = true;
      this.buttonTargetNew.Click += new System.EventHandler(this.buttonTargetNew_Click);
      // 
      // listViewTargets
      // 
      this.listViewTargets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.listViewTargets.CheckBoxes = true;
      this.listViewTargets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderTargetServer,
            this.columnHeaderTargetEnabled,
            this.columnHeaderTargetStatus,
            this.columnHeaderTargetNamespace,
            this.columnHeaderLastSynch,
            this.columnHeaderTargetError});
      this.listViewTargets.FullRowSelect = true;
      this.listViewTargets.HideSelection = false;
      listViewItem1.StateImageIndex = 0;
      listViewItem2.StateImageIndex = 0;
      listViewItem3.StateImageIndex = 0;
      listViewItem4.StateImageIndex = 0;
      this.listViewTargets.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
      this.listViewTargets.Location = new System.Drawing.Point(9, 113);
      this.listViewTargets.Name = "listViewTargets";
      this.listViewTargets.Size = new System.Drawing.Size(876, 151);
      this.listViewTargets.SmallImageList = this.imageList;
      this.listViewTargets.TabIndex = 6;
      this.listViewTargets.UseCompatibleStateImageBehavior = false;
      this.listViewTargets.View = System.Windows.Forms.View.Details;
      this.listViewTargets.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listView_ItemCheck);
      this.listViewTargets.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_ItemChecked);
      this.listViewTargets.DoubleClick += new System.EventHandler(this.listViewTargets_DoubleClick);
      this.listViewTargets.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDown);
      this.listViewTargets.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_MouseUp);
      // 
      // columnHeaderTargetServer
      // 
      this.columnHeaderTargetServer.Text = "Server";
      this.columnHeaderTargetServer.Width = 150;
      // 
      // columnHeaderTargetEnabled
      // 
      this.columnHeaderTargetEnabled.Text = "Enabled";
      // 
      // columnHeaderTargetStatus
      // 
      this.columnHeaderTargetStatus.Text = "Status";
      this.columnHeaderTargetStatus.Width = 100;
      // 
      // columnHeaderTargetNamespace
      // 
      this.columnHeaderTargetNamespace.Text = "Namespace";
      this.columnHeaderTargetNamespace.Width = 75;
      // 
      // columnHeaderLastSynch
      // 
      this.columnHeaderLastSynch.Text = "Last Synch";
      this.columnHeaderLastSynch.Width = 150;
      // 
      // columnHeaderTargetError
      // 
      this.columnHeaderTargetError.Text = "Error";
      this.columnHeaderTargetError.Width = 350;
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList.Images.SetKeyName(0, "Pending");
      this.imageList.Images.SetKeyName(1, "Completed");
      this.imageList.Images.SetKeyName(2, "Error");
      this.imageList.Images.SetKeyName(3, "Approved");
      this.imageList.Images.SetKeyName(4, "Disabled");
      this.imageList.Images.SetKeyName(5, "Undefined");
      // 
      // labelSourceTargets
      // 
      this.labelSourceTargets.AutoSize = true;
      this.labelSourceTargets.Location = new System.Drawing.Point(6, 97);
      this.labelSourceTargets.Name = "labelSourceTargets";
      this.labelSourceTargets.Size = new System.Drawing.Size(46, 13);
      this.labelSourceTargets.TabIndex = 5;
      this.labelSourceTargets.Text = "Targets:";
      // 
      // textBoxEnableSource
      // 
      this.textBoxEnableSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxEnableSource.BackColor = System.Drawing.SystemColors.Control;
      this.textBoxEnableSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBoxEnableSource.Location = new System.Drawing.Point(26, 36);
      this.textBoxEnableSource.Multiline = true;
      this.textBoxEnableSource.Name = "textBoxEnableSource";
      this.textBoxEnableSource.ReadOnly = true;
      this.textBoxEnableSource.Size = new System.Drawing.Size(859, 58);
      this.textBoxEnableSource.TabIndex = 4;
      this.textBoxEnableSource.TabStop = false;
      this.textBoxEnableSource.Text = resources.GetString("textBoxEnableSource.Text");
      // 
      // checkBoxEnableSource
      // 
      this.checkBoxEnableSource.AutoSize = true;
      this.checkBoxEnableSource.Checked = true;
      this.checkBoxEnableSource.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxEnableSource.Location = new System.Drawing.Point(6, 6);
      this.checkBoxEnableSource.Name = "checkBoxEnableSource";
      this.checkBoxEnableSource.Size = new System.Drawing.Size(59, 17);
      this.checkBoxEnableSource.TabIndex = 0;
      this.checkBoxEnableSource.Text = "&Enable";
      this.checkBoxEnableSource.UseVisualStyleBackColor = true;
      this.checkBoxEnableSource.CheckedChanged += new System.EventHandler(this.checkBoxEnableSource_CheckedChanged);
      // 
      // tabPageTarget
      // 
      this.tabPageTarget.AutoScroll = true;
      this.tabPageTarget.BackColor = System.Drawing.SystemColors.Control;
      this.tabPageTarget.Controls.Add(this.buttonSourceDelete);
      this.tabPageTarget.Controls.Add(this.buttonSourceNew);
      this.tabPageTarget.Controls.Add(this.buttonSourceViewError);
      this.tabPageTarget.Controls.Add(this.buttonSourceApprove);
      this.tabPageTarget.Controls.Add(this.buttonSourceClearError);
      this.tabPageTarget.Controls.Add(this.buttonSourceEdit);
      this.tabPageTarget.Controls.Add(this.listViewSources);
      this.tabPageTarget.Controls.Add(this.label1);
      this.tabPageTarget.Controls.Add(this.textBoxEnableTarget);
      this.tabPageTarget.Controls.Add(this.checkBoxEnableTarget);
      this.tabPageTarget.Location = new System.Drawing.Point(4, 4);
      this.tabPageTarget.Name = "tabPageTarget";
      this.tabPageTarget.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageTarget.Size = new System.Drawing.Size(891, 299);
      this.tabPageTarget.TabIndex = 1;
      this.tabPageTarget.Text = "Target";
      // 
      // buttonSourceDelete
      // 
      this.buttonSourceDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonSourceDelete.Location = new System.Drawing.Point(171, 270);
      this.buttonSourceDelete.Name = "buttonSourceDelete";
      this.buttonSourceDelete.Size = new System.Drawing.Size(75, 23);
      this.buttonSourceDelete.TabIndex = 6;
      this.buttonSourceDelete.Text = "&Delete";
      this.buttonSourceDelete.UseVisualStyleBackColor = true;
      this.buttonSourceDelete.Click += new System.EventHandler(this.buttonSourceDelete_Click);
      // 
      // buttonSourceNew
      // 
      this.buttonSourceNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonSourceNew.Location = new System.Drawing.Point(9, 270);
      this.buttonSourceNew.Name = "buttonSourceNew";
      this.buttonSourceNew.Size = new System.Drawing.Size(75, 23);
      this.buttonSourceNew.TabIndex = 4;
      this.buttonSourceNew.Text = "&New";
      this.buttonSourceNew.UseVisualStyleBackColor = true;
      this.buttonSourceNew.Click += new System.EventHandler(this.buttonSourceNew_Click);
      // 
      // buttonSourceViewError
      // 
      this.buttonSourceViewError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonSourceViewError.Location = new System.Drawing.Point(401, 270);
      this.buttonSourceViewError.Name = "buttonSourceViewError";
      this.buttonSourceViewError.Size = new System.Drawing.Size(100, 23);
      this.buttonSourceViewError.TabIndex = 8;
      this.buttonSourceViewError.Text = "&View Error";
      this.buttonSourceViewError.UseVisualStyleBackColor = true;
      this.buttonSourceViewError.Click += new System.EventHandler(this.buttonSourceViewError_Click);
      // 
      // buttonSourceApprove
      // 
      this.buttonSourceApprove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonSourceApprove.Location = new System.Drawing.Point(287, 270);
      this.buttonSourceApprove.Name = "buttonSourceApprove";
      this.buttonSourceApprove.Size = new System.Drawing.Size(75, 23);
      this.buttonSourceApprove.TabIndex = 7;
      this.buttonSourceApprove.Text = "&Approve";
      this.buttonSourceApprove.UseVisualStyleBackColor = true;
      this.buttonSourceApprove.Click += new System.EventHandler(this.buttonSourceApprove_Click);
      // 
      // buttonSourceClearError
      // 
      this.buttonSourceClearError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonSourceClearError.Location = new System.Drawing.Point(507, 270);
      this.buttonSourceClearError.Name = "buttonSourceClearError";
      this.buttonSourceClearError.Size = new System.Drawing.Size(100, 23);
      this.buttonSourceClearError.TabIndex = 9;
      this.buttonSourceClearError.Text = "&Clear Error";
      this.buttonSourceClearError.UseVisualStyleBackColor = true;
      this.buttonSourceClearError.Click += new System.EventHandler(this.buttonSourceClearError_Click);
      // 
      // buttonSourceEdit
      // 
      this.buttonSourceEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonSourceEdit.Location = new System.Drawing.Point(90, 270);
      this.buttonSourceEdit.Name = "buttonSourceEdit";
      this.buttonSourceEdit.Size = new System.Drawing.Size(75, 23);
      this.buttonSourceEdit.TabIndex = 5;
      this.buttonSourceEdit.Text = "&Edit";
      this.buttonSourceEdit.UseVisualStyleBackColor = true;
      this.buttonSourceEdit.Click += new System.EventHandler(this.buttonSourceEdit_Click);
      // 
      // listViewSources
      // 
      this.listViewSources.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.listViewSources.CheckBoxes = true;
      this.listViewSources.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderSourceServer,
            this.columnHeaderSourceEnabled,
            this.columnHeaderSourceStatus,
            this.columnHeaderSourceAutoApprove,
            this.columnHeaderSourceLastSynch,
            this.columnHeaderSourceError});
      this.listViewSources.FullRowSelect = true;
      this.listViewSources.HideSelection = false;
      listViewItem5.StateImageIndex = 0;
      listViewItem6.StateImageIndex = 0;
      listViewItem7.StateImageIndex = 0;
      listViewItem8.StateImageIndex = 0;
      listViewItem9.StateImageIndex = 0;
      this.listViewSources.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9});
      this.listViewSources.Location = new System.Drawing.Point(9, 111);
      this.listViewSources.Name = "listViewSources";
      this.listViewSources.Size = new System.Drawing.Size(856, 153);
      this.listViewSources.SmallImageList = this.imageList;
      this.listViewSources.TabIndex = 3;
      this.listViewSources.UseCompatibleStateImageBehavior = false;
      this.listViewSources.View = System.Windows.Forms.View.Details;
      this.listViewSources.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listView_ItemCheck);
      this.listViewSources.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_ItemChecked);
      this.listViewSources.DoubleClick += new System.EventHandler(this.listViewSources_DoubleClick);
      this.listViewSources.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDown);
      this.listViewSources.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_MouseUp);
      // 
      // columnHeaderSourceServer
      // 
      this.columnHeaderSourceServer.Text = "Server";
      this.columnHeaderSourceServer.Width = 150;
      // 
      // columnHeaderSourceEnabled
      // 
      this.columnHeaderSourceEnabled.Text = "Enabled";
      // 
      // columnHeaderSourceStatus
      // 
      this.columnHeaderSourceStatus.Text = "Status";
      this.columnHeaderSourceStatus.Width = 80;
      // 
      // columnHeaderSourceAutoApprove
      // 
      this.columnHeaderSourceAutoApprove.Text = "Auto Approve";
      this.columnHeaderSourceAutoApprove.Width = 85;
      // 
      // columnHeaderSourceLastSynch
      // 
      this.columnHeaderSourceLastSynch.Text = "Last Synch";
      this.columnHeaderSourceLastSynch.Width = 150;
      // 
      // columnHeaderSourceError
      // 
      this.columnHeaderSourceError.Text = "Error";
      this.columnHeaderSourceError.Width = 320;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(6, 95);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(49, 13);
      this.label1.TabIndex = 2;
      this.label1.Text = "Sources:";
      // 
      // textBoxEnableTarget
      // 
      this.textBoxEnableTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxEnableTarget.BackColor = System.Drawing.SystemColors.Control;
      this.textBoxEnableTarget.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBoxEnableTarget.Location = new System.Drawing.Point(25, 29);
      this.textBoxEnableTarget.Multiline = true;
      this.textBoxEnableTarget.Name = "textBoxEnableTarget";
      this.textBoxEnableTarget.ReadOnly = true;
      this.textBoxEnableTarget.Size = new System.Drawing.Size(840, 59);
      this.textBoxEnableTarget.TabIndex = 1;
      this.textBoxEnableTarget.TabStop = false;
      this.textBoxEnableTarget.Text = resources.GetString("textBoxEnableTarget.Text");
      // 
      // checkBoxEnableTarget
      // 
      this.checkBoxEnableTarget.AutoSize = true;
      this.checkBoxEnableTarget.Checked = true;
      this.checkBoxEnableTarget.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxEnableTarget.Location = new System.Drawing.Point(6, 6);
      this.checkBoxEnableTarget.Name = "checkBoxEnableTarget";
      this.checkBoxEnableTarget.Size = new System.Drawing.Size(59, 17);
      this.checkBoxEnableTarget.TabIndex = 0;
      this.checkBoxEnableTarget.Text = "&Enable";
      this.checkBoxEnableTarget.UseVisualStyleBackColor = true;
      this.checkBoxEnableTarget.CheckedChanged += new System.EventHandler(this.checkBoxEnableTarget_CheckedChanged);
      // 
      // timer1
      // 
      this.timer1.Interval = 5000;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // buttonSave
      // 
      this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonSave.Location = new System.Drawing.Point(728, 441);
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.Size = new System.Drawing.Size(75, 23);
      this.buttonSave.TabIndex = 5;
      this.buttonSave.Text = "&Save";
      this.buttonSave.UseVisualStyleBackColor = true;
      this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(13, 70);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(112, 13);
      this.label3.TabIndex = 1;
      this.label3.Text = "mMDM service status:";
      // 
      // textBoxServiceStatus
      // 
      this.textBoxServiceStatus.Location = new System.Drawing.Point(131, 67);
      this.textBoxServiceStatus.Name = "textBoxServiceStatus";
      this.textBoxServiceStatus.ReadOnly = true;
      this.textBoxServiceStatus.Size = new System.Drawing.Size(203, 20);
      this.textBoxServiceStatus.TabIndex = 2;
      this.textBoxServiceStatus.TabStop = false;
      // 
      // textBoxServiceStatusInfo
      // 
      this.textBoxServiceStatusInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxServiceStatusInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBoxServiceStatusInfo.Location = new System.Drawing.Point(351, 67);
      this.textBoxServiceStatusInfo.Multiline = true;
      this.textBoxServiceStatusInfo.Name = "textBoxServiceStatusInfo";
      this.textBoxServiceStatusInfo.ReadOnly = true;
      this.textBoxServiceStatusInfo.Size = new System.Drawing.Size(556, 37);
      this.textBoxServiceStatusInfo.TabIndex = 3;
      this.textBoxServiceStatusInfo.TabStop = false;
      this.textBoxServiceStatusInfo.Text = "The mMDM Service must be installed and running to process Source and Target activities.";
      // 
      // buttonClose
      // 
      this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonClose.Location = new System.Drawing.Point(836, 441);
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Size = new System.Drawing.Size(75, 23);
      this.buttonClose.TabIndex = 6;
      this.buttonClose.Text = "Cl&ose";
      this.buttonClose.UseVisualStyleBackColor = true;
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // SynchronizationAdminForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(923, 477);
      this.Controls.Add(this.buttonClose);
      this.Controls.Add(this.textBoxServiceStatusInfo);
      this.Controls.Add(this.textBoxServiceStatus);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.buttonSave);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.textBoxIntro);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(580, 400);
      this.Name = "SynchronizationAdminForm";
      this.Text = "Synchronization Administrator";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SynchronizationAdminForm_FormClosing);
      this.Load += new System.EventHandler(this.SynchronizationAdminForm_Load);
      this.tabControl1.ResumeLayout(false);
      this.tabPageSource.ResumeLayout(false);
      this.tabPageSource.PerformLayout();
      this.tabPageTarget.ResumeLayout(false);
      this.tabPageTarget.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
