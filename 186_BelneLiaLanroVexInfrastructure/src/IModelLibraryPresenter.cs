using BelneLia.LanroVex.Aosapfs;
using BelneLia.LanroVex.Happ;

namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// Model library palettes, library management windows and templates.
    /// </summary>
    public interface IModelLibraryPresenter
	{
        /// <summary>
        /// Handle to the current active PaletteControl which displays the model library components
        /// </summary>
        TormedorPanelControl ActivePalette { get; }

        /// <summary>
        /// Returns true if the current library or pfs is editable
        /// </summary>
        bool HasEditableModelLibrary { get; }

        /// <summary>
        /// Returns true if the current active model palette can edit current active icon
        /// </summary>
        bool CanEditCurrentIcon { get; }

		/// <summary>
		/// Settable flag for batch process mode.
		/// </summary>
		bool BatchProcessMode { get; set; }

        void ShowModelLibraryPalette();

        void CloseModelLibraryPalette();

        void ShowModelLibraryManagerWindow();

		void ShowManageHybridLibraries();

		void ShowPaletteCategoriesWindow();

		void ShowManageACMLibraries();

        bool ShowAddNewLibraryWindow();

        /// <summary>
        /// Adds the selected models using the document root, screen root and current model.
        /// </summary>
        void AddSelected(IAModel documentRootModel, IAModel screenRootModel, IAModel currentModel, IEnumAModel selectedModels);

        void AddCase(IAModel rootModel);

        /// <summary>
        /// Check before AppendToTemplate with the same root and node.
        /// </summary>
        bool CanAppendToTemplate(IAModel documentRootModel, IHNode sourceNode);

        void AppendToTemplate(IAModel documentRootModel, IHNode sourceNode);

        void EditCurrentIcon();
	}
}
