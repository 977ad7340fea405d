using System;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    /// <summary>
    /// The order of the members sets their numeric values, so new members belong at the end.
    /// </summary>
    public enum OdmViewType
    {
		All,
		AllVersions,
		WorkingVersions,
		LastPublishedVersions,
		ValueViews
	}

    /// <summary>
    /// Delegate for view status messages
    /// </summary>
    public delegate void StatusMessageDel(IViewStatusMessage statusMessage);

    /// <summary>
    /// Public interface for Odm View Controllers
    /// </summary>
    public interface IOdmViewController
    {
        /// <summary>
        /// The view version of the Odm
        /// </summary>
        string ViewVersion { get; }

        /// <summary>
        /// The view version of the DLL
        /// </summary>
        string CurrentViewVersion { get; }

		/// <summary>
		/// Drops all the Odm views from the database
		/// </summary>
		void DropViews();

		/// <summary>
		/// Creates the Odm views from the database
		/// </summary>
		void CreateViews();

		/// <summary>
		/// Generates sql script of the drop odm view statements
		/// </summary>
		void GenerateDropViewsSql(string fileName);

		/// <summary>
		/// Generates sql script of the create odm view statements
		/// </summary>
		void GenerateCreateViewsSql(string fileName);

		/// <summary>
		/// The names of the Odm views derived from the given Odm view type.
		/// </summary>
		string[] ViewNames(OdmViewType viewType);

		/// <summary>
		/// The array of Odm views
		/// </summary>
		IOdmViewDefinition[] OdmViews { get; }

		/// <summary>
		/// Generates sql script of the create ClassStructure lookup table statement
		/// </summary>
		void GenerateClassStructureLookupTableSql(string fileName);

		/// <summary>
		/// Creates the class structure lookup table.
		/// Return true if created, else return false.
		/// </summary>
		bool CreateClassStructureLookupTable();

        /// <summary>
        /// Re-Populate the lookup table with current values.
        /// Return true if done, else return false.
        /// </summary>
        /// <returns></returns>
        bool RePopulateClassStructureLookupTable();

		/// <summary>
		/// Status message has changed
		/// </summary>
		event StatusMessageDel OnStatusMessage;
	}
}
