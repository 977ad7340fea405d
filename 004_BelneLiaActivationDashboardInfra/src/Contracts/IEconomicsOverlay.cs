using System;
using System.Collections.Generic;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
	/// <summary>
	/// Controls the equipment cost overlays drawn on the flowsheet: how many items appear per page,
	/// which category is shown, and when overlays load, initialize and display.
	/// </summary>
	public interface IEconomicsOverlay
	{
		bool IsOverlaysDisplayChecked { get; set; }

        /// <summary>
        /// Set Number of Equipment item to render per page
        /// </summary>
		void SetEENumOverlayItems(Int32 ival);

        /// <summary>
        /// Set the Overlay category - 
        /// for in-page overlays  EquipmemntCost , Sizing Error, Evaluation Error
        /// only available
		/// </summary>
		void SetEEOverlayCategory(string sval);
	
		/// <summary>
		/// Read back the values set by SetEENumOverlayItems and SetEEOverlayCategory.
		/// </summary>
		int GetEENumOverlayItems();
		string GetEEOverlayCategory();

		IEnumerable<EquipmentCostItem> OnEEOverlayGetEquipmentCostItems();

		void Load();
		void Unload();
		void DisplayOverlays(Boolean bDisplay);

		/// <summary>
		/// Returns whether the overlay initialized.
		/// </summary>
		Boolean Initialize();
		void Uninitialize();
	}
}
