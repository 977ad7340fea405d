/*
 * Case file events that auxiliary file providers react to: recovery files are created, deleted and
 * restored, recovered files are deleted, and save, save as, quit and backup cascading are handled.
 * Each action has a same-named provider method.
 */
namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
	public enum AuxFileAction
	{
		/// <summary>
		/// Numbering starts at 1, so default(AuxFileAction), which is 0, matches no named action.
		/// </summary>
		CREATE_RECOVERY=1,
		DELETE_RECOVERY,
		RESTORE_RECOVERY,
		ON_SAVE,
		ON_SAVE_AS,
		ON_QUIT,
		DELETE_RECOVERED,
		CASCADE_BACKUPS
	}

	public interface IAuxiliaryFilesProvider
	{
		string[] CreateRecoveryFiles(string casepath, string recoverycasepath);
		void DeleteRecoveryFiles(string casepath, string recoverycasepath);
		string[] RestoreRecoveryFiles(string casepath, string recoverycasepath);
		void DeleteRecoveredFiles(string casepath);
		void OnSave(string casepath);
		void OnSaveAs(string casepath, string newcasepath);
		void OnQuit(string casepath);
		void CascadeBackups(string casepath, int number_to_save);
	}
}
