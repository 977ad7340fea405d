/*
 * Contract for an embedded object shown on screen, covering loading, edit and zoom flags, copy,
 * content sizing and refresh, and print data set up and disposed per cage key.
 */
namespace BelneLia.LanroVex.Infrastructure
{
	public interface IAXEmbeddedObject
	{
		bool SupportsZoom { get; }

		bool Loading { get; set;}

		bool IsPFSObject { get; set;}

		bool IsEditMode { get; set; }

		void CopyAXEmbeddedObjectContent();

		bool CanAXEmbeddedObjectCopy();

		void Zoom(double factor);

		/// <summary>
		/// Both sizes pass by reference, so the implementer writes its content size into the
		/// caller's variables.
		/// </summary>
		void GetContentSize(ref int nWidth, ref int nHeight);

		void CompactView();

		void UpdateAXData();

		void ResetInternalStatus();

		void NotifyUpdatedData();

		bool PreparePrintingData(string strCageKey);

		void DisposePrintingData(string strCageKey);

		void SetupDataGridCage(string strCageKey);

		void Close();
	}
}
