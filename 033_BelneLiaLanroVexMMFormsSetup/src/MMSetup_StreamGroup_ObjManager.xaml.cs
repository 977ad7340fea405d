using System;
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// View interface for the Stream Group Manger display.
    /// </summary>
    [ProgId("MMSetup.MMSetup_StreamGroup_ObjManager")]
    public partial class MMSetup_StreamGroup_ObjManager : MMTabPage
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public MMSetup_StreamGroup_ObjManager()
        {
            // The view model type is set before InitializeComponent so it is known when the page
            // builds its bindings.
            ViewModelType = typeof(MMSetup_StreamGroup_ObjManager_ViewModel);
            InitializeComponent();
            // Localize "All", "Feeds", "Initialized", "Products", "Tears", "Boundary", and "Charge" values in grdChild
            grdChild.DisplayTextConverter = ConvertDisplayText;
        }

        /// <summary>
        /// Replaces the text of built-in stream group names in the first column with localized text.
        /// </summary>
        private (bool, string) ConvertDisplayText(IDataCell cell, string sourceText)
        {
            // Only the first column holds group names; other columns and empty cells keep their
            // source text.
            if (cell.Column.Index == 0 && !string.IsNullOrEmpty(sourceText))
            {
                (bool, string) resource = GetStreamGroupResourceText(sourceText);
                if (resource.Item1)
                {
                    return (true, resource.Item2);
                }
            }
            // False tells the grid no conversion was made and the source text stands.
            return (false, sourceText);
        }

        /// <summary>
        /// Returns the localized text for a built-in stream group name.
        /// </summary>
        public static (bool, string) GetStreamGroupResourceText(string groupName)
        {
            // Null is returned as is with false, avoiding ToLowerInvariant on null.
            if (!string.IsNullOrEmpty(groupName))
            {
                switch (groupName.ToLowerInvariant())
                {
                    case "all":
                        return (true, GridFormsResources.StreamReport_StreamGroup_BuiltIn_All);
                    case "feeds":
                        return (true, GridFormsResources.StreamReport_StreamGroup_BuiltIn_Feeds);
                    // The stored name "initial" maps to the Initialized text, so the displayed
                    // label differs from the key; matching is case-insensitive through
                    // ToLowerInvariant.
                    case "initial":
                        return (true, GridFormsResources.StreamReport_StreamGroup_BuiltIn_Initialized);
                    case "products":
                        return (true, GridFormsResources.StreamReport_StreamGroup_BuiltIn_Products);
                    case "tears":
                        return (true, GridFormsResources.StreamReport_StreamGroup_BuiltIn_Tears);
                    case "boundary":
                        return (true, GridFormsResources.StreamReport_StreamGroup_BuiltIn_Boundary);
                    case "charge":
                        return (true, GridFormsResources.StreamReport_StreamGroup_BuiltIn_Charge);
                }
            }
            // Unrecognized or empty names come back unchanged with false, so callers can always
            // use Item2 as display text.
            return (false, groupName);
        }
    }
}
