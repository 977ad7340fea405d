/*
 * Fills the combo boxes of a contextual ribbon tab group for hydraulic plots with installed font
 * names, font sizes and flow-basis choices, and lets a text editor tool on the tab finish editing
 * with the Return key. The constructor runs the generated component setup first, then the font
 * group, then the flow-basis group, so every combo box exists before its ItemsSource is set. The
 * unity container passed in is kept so ActiveScreen can look up the shell main window each time it
 * is read.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.Visualisation.CommonShell;
using BelneLia.ColumnAnalysis.UserInterfaces.Converters;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots;
using RibbonTabItem = Infragistics.Windows.Ribbon.RibbonTabItem;
using TextEditorTool = Infragistics.Windows.Ribbon.TextEditorTool;
using ComboEditorTool = Infragistics.Windows.Ribbon.ComboEditorTool;
using System.Drawing.Text;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// Interaction logic for HydraulicPlotsRibbon.xaml
    /// </summary>
    public partial class HydraulicPlotsRibbon : ContextualTabGroup
    {
        readonly IUnityContainer _unityContainer;

        private const int FONTSIZE_MIN = 6;
        private const int FONTSIZE_MAX = 30;
        /// <summary>
        /// Static, so the installed font collection is read once and shared by every ribbon
        /// instance.
        /// </summary>
        private static InstalledFontCollection FontNameList = new InstalledFontCollection();
        List<string> _fontList;
        List<string> _fontSizeList;
        List<string> _flowBasisLiquidList;
        List<string> _flowBasisVaporList;
        public static ValueToBoolConverter valueToBoolConverter = new ValueToBoolConverter();

        public HydraulicPlotsRibbon(IUnityContainer unityContainer)
        {
            // This must run before the list setup below, because the combo box fields are created
            // here and would still be null otherwise.
            InitializeComponent();
            // The container is checked only after the component is built, so a null container
            // still throws before any list is filled.
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            _unityContainer = unityContainer;
            InitializeFontGroup();
            IntiializeFlowBasisGroup();
        }

        /// <summary>
        /// Gets our IShellMainWindow's active screen content control.
        /// </summary>
        public ScreenContentControl ActiveScreen
        {
            get
            {
                // The main window is resolved on every read rather than cached, so the value
                // follows whichever screen is active at that moment.
                var mainWindow = _unityContainer.Resolve<IShellMainWindow>();
                if (mainWindow != null)
                {
                    return mainWindow.ActiveScreen;
                }
                // When no main window is resolved, callers get null and must handle it.
                return null;
            }
        }

        #region Font Group
        /// <summary>
        /// Initializes the font group.
        /// </summary>
        private void InitializeFontGroup()
        {
            InitializeFontList();
            InitializedFontSizeList();
        }

        /// <summary>
        /// Initializes the combo box list of font names.
        /// </summary>
        private void InitializeFontList()
        {
            _fontList= new List<string>();
            // A fresh list is built on each call from the shared collection, in the order its
            // Families property returns them.
            foreach (FontFamily ff in FontNameList.Families)
            {
                // The comparison is case-insensitive under the invariant culture, so this one
                // family name is left out in any casing.
                if (!ff.Name.Equals("Wide Latin", StringComparison.InvariantCultureIgnoreCase))
                {
                    _fontList.Add(ff.Name);
                }
            }
            cboFontList.ItemsSource = _fontList;
        }

        private void InitializedFontSizeList()
        {
            _fontSizeList = new List<string>();
            // Both bounds are inclusive, so the list holds 25 entries, "6" through "30", stored as
            // strings rather than numbers.
            for (int i = FONTSIZE_MIN; i <= FONTSIZE_MAX; i++)
            {
                _fontSizeList.Add(i.ToString());
            }
            cboFontSize.ItemsSource = _fontSizeList;
        }

        #endregion Font Group

        #region Flow Basis Group

        /// <summary>
        /// Initializes the flow basis group.
        /// </summary>
        private void IntiializeFlowBasisGroup()
        {
            // The liquid basis list offers four choices, and the vapor list below offers six; both
            // begin with the same two resource strings.
            _flowBasisLiquidList = new List<string>() {
                                                            Properties.Resources.HydraulicPlotsRibbon_Mass,
                                                            Properties.Resources.FlowBasisLiquidVolume,
                                                            Properties.Resources.FlowBasisLiquidMassFluxTArea,
                                                            Properties.Resources.FlowBasisLiquidVolumeTArea
                                                      };
            cboLiquidBasis.ItemsSource = _flowBasisLiquidList;

            _flowBasisVaporList = new List<string>() {
                                                        Properties.Resources.HydraulicPlotsRibbon_Mass,
                                                        Properties.Resources.FlowBasisLiquidVolume,
                                                        Properties.Resources.FlowBasisVaporBArea,
                                                        Properties.Resources.FlowBasisVaporNetArea,
                                                        Properties.Resources.FlowBasisVaporCSBArea,
                                                        Properties.Resources.FlowBasisVaporCSNetArea
                                                     };
            cboVaporBasis.ItemsSource = _flowBasisVaporList;

            // The packed-column lists are assigned directly without a field, and their third entry
            // is a fixed literal rather than a resource string.
            cboPackLiquidBasis.ItemsSource = new List<string>() { 
                                                           Properties.Resources.HydraulicPlotsRibbon_Mass,
                                                           Properties.Resources.FlowBasisLiquidVolume,
                                                           "Cl (Liquid Superficial Velocity)"
                                                          };
            cboPackVaporBasis.ItemsSource = new List<string>() { 
                                                            Properties.Resources.HydraulicPlotsRibbon_Mass,
                                                            Properties.Resources.FlowBasisLiquidVolume,
                                                            "Cs (Density Corrected Vapor Superficial)"
                                                            };
        }

        #endregion Flow Basis Group

        /// <summary>
        /// Handle PreviewKeyDow for the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void TextEditorTool_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var editor = sender as TextEditorTool;
            // Other keys, and senders that are not text editor tools, pass through unchanged.
            if (editor != null && e.Key == System.Windows.Input.Key.Return )
            {
                // Pressing Return ends the editor's edit mode, so the typed value is completed
                // without moving focus away.
                editor.EndEditMode(true, false);
                // Marking the event handled stops the Return key from going on to other handlers
                // on the ribbon.
                e.Handled = true;
            }
        }

    }
}
