using System.Collections.ObjectModel;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Represents collection of the screens in the history need to be tracked
    /// </summary>
    public class ScreenNavigationHistoryCollection :
        ObservableCollection<ScreenNavigationHistoryItem>
    {
		/// <summary>
		/// At most this many entries stay in the history; anything past this index is discarded by
		/// PruneHistory.
		/// </summary>
		private const int MaxHistoryDepth = 50;

		/// <summary>
		/// Discards old entries if there are too many of them.
		/// </summary>
		public void PruneHistory()
		{
			while(this.Count > MaxHistoryDepth)
			{
				// Removes from the end, so the entries at the lowest indices are the ones kept.
				this.RemoveAt(this.Count - 1);
			}
		}
	}
}
