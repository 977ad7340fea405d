using System;
using System.IO;
using System.Windows.Forms;

namespace BelneLia.ASWXL
{
	/// <summary>
	/// Saves a backup copy of the active ASW workbook every BackupIntervalHours while enabled, into
	/// My Documents, a subfolder beside the workbook or a custom folder. The settings live in the
	/// application preferences (SharedPrefs) and are saved there on every change.
	/// </summary>
	public class WorkbookBackupController : IDisposable
	{
		public enum AutoBackupLocations { MyDocuments = 0, ActiveWorkbookSubfolder = 1, Custom = 2 }

		public delegate void ChangeHandler(object o, EventArgs args);

		/// <summary>Raised when a setting changes.</summary>
		public event ChangeHandler OnChange;
		/// <summary>Raised every second while counting down, and after each backup.</summary>
		public event ChangeHandler OnStatusUpdate;

		private const string BackupSubfolder = "ASWBackups";
		private ASWXLAppPrefs _prefs = new ASWXLAppPrefs();
		private Timer _timer = new Timer();
		private int _secondsRemaining;
		private Workbook _curWorkbook;
		private string _backupPathErrMsg = string.Empty;

		public WorkbookBackupController()
		{
			_timer.Interval = 1000;
			_timer.Tick += new EventHandler(Timer_Tick);
		}

		public ASWXLAppPrefs SharedPrefs
		{
			get { return _prefs; }
			set
			{
				_prefs = value;
				ResetCountdown();
				_timer.Enabled = IsEnabled;
				RaiseChange();
			}
		}

		public bool IsEnabled
		{
			get { return _prefs.WbAutoBackupEnabled; }
			set
			{
				_prefs.WbAutoBackupEnabled = value;
				ResetCountdown();
				_timer.Enabled = value;
				SavePrefs();
			}
		}

		public bool AskUserBeforeSaveBackup
		{
			get { return _prefs.WbAutoBackupAskUser; }
			set { _prefs.WbAutoBackupAskUser = value; SavePrefs(); }
		}

		public double BackupIntervalHours
		{
			get { return _prefs.WbAutoBackupTimeIntervalHrs; }
			set { _prefs.WbAutoBackupTimeIntervalHrs = value; ResetCountdown(); SavePrefs(); }
		}

		public AutoBackupLocations SelectedBackupLocationChoice
		{
			get { return _prefs.WbAutoBackupLocation; }
			set { _prefs.WbAutoBackupLocation = value; SavePrefs(); }
		}

		public string CustomSavePath
		{
			get { return _prefs.WbAutoBackupCustomSavePath; }
			set { _prefs.WbAutoBackupCustomSavePath = value; SavePrefs(); }
		}

		/// <summary>The folder backups go to now, or empty when it cannot be determined (see BackupPathErrMsg).</summary>
		public string BackupPath
		{
			get
			{
				_backupPathErrMsg = string.Empty;
				switch (SelectedBackupLocationChoice)
				{
					case AutoBackupLocations.MyDocuments:
						return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), BackupSubfolder);
					case AutoBackupLocations.ActiveWorkbookSubfolder:
						string dir = _curWorkbook != null ? _curWorkbook.WorkingDirectory : null;
						if (string.IsNullOrEmpty(dir))
						{
							_backupPathErrMsg = Global.GetString("ActiveWorkbookNotSaved", Global.TgtResStr.misc, "WorkbookBackupController");
							return string.Empty;
						}
						return Path.Combine(dir, BackupSubfolder);
					default:
						if (string.IsNullOrEmpty(CustomSavePath))
						{
							_backupPathErrMsg = Global.GetString("NoCustomBackupFolder", Global.TgtResStr.misc, "WorkbookBackupController");
							return string.Empty;
						}
						return CustomSavePath;
				}
			}
		}

		public bool CurSavePathIsValid
		{
			get { return BackupPath.Length > 0; }
		}

		public string BackupPathErrMsg
		{
			get { string path = BackupPath; return _backupPathErrMsg; }
		}

		public string TimeToNextBackupMsg
		{
			get { return TimeSpan.FromSeconds(Math.Max(_secondsRemaining, 0)).ToString(); }
		}

		/// <summary>Follows the application's active workbook, whose copy the next backup saves.</summary>
		public void UpdateCurWorkbookRef()
		{
			_curWorkbook = Global.Application != null ? Global.Application.ActiveWorkbook : null;
			RaiseChange();
		}

		public void SetTimeRemainingTo10Sec()
		{
			_secondsRemaining = 10;
			RaiseStatus();
		}

		/// <summary>Saves a backup now, whatever the timer shows; returns false when none was saved.</summary>
		public bool DoManualBackupNow()
		{
			UpdateCurWorkbookRef();
			return Backup(false);
		}

		private bool Backup(bool ask)
		{
			ResetCountdown();
			string folder = BackupPath;
			if (_curWorkbook == null || folder.Length == 0)
				return false;
			if (ask && MessageBox.Show(Global.GetString("SaveBackupNow", Global.TgtResStr.messageBox, "WorkbookBackupController"),
					Global.AppDisplayName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return false;
			try
			{
				Directory.CreateDirectory(folder);
				string name = Path.GetFileNameWithoutExtension(_curWorkbook.Name) + DateTime.Now.ToString("_yyyyMMdd_HHmmss") + Path.GetExtension(_curWorkbook.Name);
				_curWorkbook.UnderlyingObject.SaveCopyAs(Path.Combine(folder, name));
				return true;
			}
			catch (Exception e)
			{
				_backupPathErrMsg = e.Message;
				return false;
			}
			finally
			{
				RaiseStatus();
			}
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			if (--_secondsRemaining <= 0)
				Backup(AskUserBeforeSaveBackup);
			else
				RaiseStatus();
		}

		private void ResetCountdown()
		{
			_secondsRemaining = (int)(BackupIntervalHours * 3600);
		}

		private void SavePrefs()
		{
			_prefs.SaveToFile();
			RaiseChange();
		}

		private void RaiseChange()
		{
			if (OnChange != null)
				OnChange(this, EventArgs.Empty);
		}

		private void RaiseStatus()
		{
			if (OnStatusUpdate != null)
				OnStatusUpdate(this, EventArgs.Empty);
		}

		public void Dispose()
		{
			_timer.Dispose();
		}
	}
}
