/*
 * Code-behind of a ribbon tab that rebuilds its Run mode, Model setup and Results button groups
 * and its model-type radio buttons each time the static ApplicationNames.Changed event fires. Each
 * rebuild runs on the application dispatcher and reads its button collection from the EDRDocument
 * set as DataContext. It clears whichever panel still holds the first of those buttons, then adds
 * the buttons to this tab's own group. A group is collapsed when the document offers no content of
 * that kind. Public methods let callers switch cursors while a run is active and enable or disable
 * a named model-setup button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Resources.Localization;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Resources;

using System.Windows.Controls.Primitives;


namespace BelneLia.EDR.Modules.ShellComponents
{
    /// <summary>
    /// The home tab item in ribbon.
    /// </summary>
    public partial class HomeRibbonItem : RibbonTabItem
    {
        private Dictionary<string, bool> m_dicName2Enable = new Dictionary<string, bool>();

        private EDRComboBoxViewModel _dimStandards;

        #region Dependencey properties

        /// <summary>
        /// current units value dependency property.
        /// </summary>
        public static DependencyProperty UnitsValueProperty = DependencyProperty.Register("UnitsValue",
        typeof(string),
        typeof(HomeRibbonItem),
        new FrameworkPropertyMetadata(null, null));

        /// <summary>
        /// CLR wrapper for UnitsValueProperty; ChangeUnitsValue is the code here that writes it.
        /// </summary>
        public string UnitsValue
        {
            get { return (string)GetValue(UnitsValueProperty); }
            set { SetValue(UnitsValueProperty, value); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Subscribing to the static Changed event means every switch of the current application
        /// refreshes all four ribbon areas on this instance.
        /// </summary>
        public HomeRibbonItem()
        {
            InitializeComponent();
            ApplicationNames.Changed += OnApplicationChanged;
        }

        /// <summary>
        /// The four updates each use Dispatcher.Invoke, which blocks until its delegate has run, so
        /// they finish in this order: run modes, model setup, results, then model type.
        /// </summary>
        void OnApplicationChanged()
        {

            UpdateRunModeButtons();
            UpdateModelSetupButtons();
            UpdateResultsButtons();
            UpdateModelType();

        }
       
        /// <summary>
        /// While running, the whole tab shows a wait cursor, but Stop and Run status are forced
        /// back to an arrow. When idle, the listed tools get a null cursor so they inherit the
        /// tab's arrow again.
        /// </summary>
        public void UpdateRibbonItemsStateDependsOnRunState(bool bIsRunning)
        {
            if (bIsRunning)
            {
                this.Cursor = Cursors.Wait; // Change main cursor to busy.
                ((Control)ButtonToolStop).Cursor = Cursors.Arrow;
                ((Control)BtnRunStatus).Cursor = Cursors.Arrow;
            }
            else
            {           
                this.Cursor = Cursors.Arrow; 
                ((Control)ButtonToolRun).Cursor = null;
                ((Control)ButtonToolStop).Cursor = null;
                ((Control)BtnRunStatus).Cursor = null;
               
                ((Control)buttonToolCut).Cursor = null;
                ((Control)MenuToolCopy).Cursor = null;
                ((Control)MenuToolPaste).Cursor = null;

                ((Control)ButtonToolUnits).Cursor = null;
                ((Control)ComboEditorToolUOMS).Cursor = null;
                ((Control)ToggleButtonToolConversion).Cursor = null;

                ((Control)ButtonToolNext).Cursor = null;

            }
           
        }

        #endregion

        #region Run mode buttons

        /// <summary>
        /// Populate run mode buttons into the Run mode group panel.
        /// </summary>
        private void UpdateRunModeButtons()
        {
            // Invoke runs the rebuild synchronously on the UI thread, so this method can be called
            // from any thread and the ribbon controls are only touched by the dispatcher thread.
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
            {

                // Returns early when an application is named but no document is bound. When both
                // are null it falls through, and the null-document check below returns instead.
                if (DataContext == null && ApplicationNames.CurrentAppName != null)
                {
                    return;
                }

                IRunModeContent runModeButtons = (DataContext as EDRDocument)?.RunModeButtons;
                EDRDocument doc = DataContext as EDRDocument;

                // The group is only rebuilt when the bound document's service knows the current
                // application name. Otherwise the previous buttons stay in place.
                if (doc == null || doc.Service == null || !doc.Service.Apps.Keys.Contains(ApplicationNames.CurrentAppName))
                {
                    return;
                }


                // The group is cleared before the null check, so a document without run modes
                // leaves an empty group, which is then hidden through its parent RibbonGroup.
                RunModeButtonGroup.Children.Clear();

                if (runModeButtons == null)
                {
                    RibbonGroup ribbonGroup = this.RunModeButtonGroup.Parent as RibbonGroup;

                    if (ribbonGroup != null) ribbonGroup.Visibility = Visibility.Collapsed;

                    return;
                }

                // The first use calls Initialize to build the buttons. On later uses the same
                // button objects may still sit in another screen's panel, so that panel is emptied
                // first, from both its logical and visual parent. Only the first button's parent
                // is checked, which assumes all the buttons share one panel.
                if (!runModeButtons.Initialized)
                {
                    runModeButtons.Initialize();
                }
                else if (runModeButtons.Count() > 0)
                {
                    //to remove if panel has already buttons from another screen.
                    if (LogicalTreeHelper.GetParent(runModeButtons.Items[0] as RadioButtonTool) != null)
                    {
                        if (LogicalTreeHelper.GetParent(runModeButtons.Items[0] as RadioButtonTool) is ToolVerticalWrapPanel p)
                        {
                            p.Children.Clear();
                        }

                    }

                    if (VisualTreeHelper.GetParent(runModeButtons.Items[0] as RadioButtonTool) != null)
                    {
                        if (VisualTreeHelper.GetParent(runModeButtons.Items[0] as RadioButtonTool) is ToolVerticalWrapPanel p)
                        {
                            p.Children.Clear();
                        }                   
                    }
                }


                // Each button is added on its own. A failing Add is swallowed, so one bad button
                // does not stop the rest from being added.
                for (int index = 0; index < runModeButtons.Count(); index++)
                {
                    RadioButtonTool btn = runModeButtons.Items[index];
                    try
                    {
                        RunModeButtonGroup.Children.Add(btn);
                    }
                    catch (Exception ex)
                    { 
                    
                    }
                }

                //add header ribbon button for app Teams.
                if (ApplicationNames.CurrentAppName == "Teams")
                {
                    // For the "Teams" application, a fresh update-geometry button is built on
                    // every rebuild and appended after the run-mode buttons.
                    ButtonTool btnToolUpdateGeopmetry = new ButtonTool();

                    btnToolUpdateGeopmetry.Caption = ShellApp.Ribbon_UpdateGeometry;
                    btnToolUpdateGeopmetry.SetValue(RibbonGroup.MaximumSizeProperty, RibbonToolSizingMode.ImageAndTextNormal);
                    btnToolUpdateGeopmetry.SetValue(RibbonGroup.MinimumSizeProperty, RibbonToolSizingMode.ImageAndTextNormal);
                    btnToolUpdateGeopmetry.SmallImage = EDRImageResources.UpdateGeometry;


                    // set tooltip for the update geometry button.
                    XamRibbonScreenTip tooltip = new XamRibbonScreenTip();
                    tooltip.Header = ShellApp.Ribbon_UpdateGeometry;
                    tooltip.Content = ShellApp.tltp_UpdateGeometry;
                    tooltip.FooterSeparatorVisibility = Visibility.Hidden;
                    btnToolUpdateGeopmetry.ToolTip = tooltip;

                    // The command is bound one way to the document's UpdateGeometryCommand, with
                    // the document set explicitly as the source.
                    Binding bindCommmand = new Binding("UpdateGeometryCommand");
                    bindCommmand.Source = doc;
                    bindCommmand.Mode = BindingMode.OneWay;

                    BindingOperations.SetBinding(btnToolUpdateGeopmetry, ButtonBase.CommandProperty, bindCommmand);

                    try
                    {
                        RunModeButtonGroup.Children.Add(btnToolUpdateGeopmetry);
                    }
                    catch (Exception ex)
                    { }
                }


                // The parent group is shown again here because an earlier rebuild may have
                // collapsed it.
                if (RunModeButtonGroup.Parent as RibbonGroup != null) (RunModeButtonGroup.Parent as RibbonGroup).Visibility = Visibility.Visible;
            }));
        }

        /// <summary>
        /// Empties a wrap panel. With zero or one child it does nothing. If any child is a
        /// ButtonTool named "BtnUpdateGeo", every child except the last is removed. For example,
        /// with 4 children, 3 are removed and the last one stays, whichever child the named button
        /// is.
        /// </summary>
        private void RemoveButtonContents(ToolVerticalWrapPanel parent)
        {
            int controlCount = parent.Children.Count;

            if (controlCount <= 1)
            { //No need to remove the button list
                return;
            }

            ButtonTool pBtn2Find = parent.Children.OfType<ButtonTool>().Where(p => p.Name == "BtnUpdateGeo").FirstOrDefault();
            if (pBtn2Find == null)
            {
                parent.Children.Clear();
            }
            else
            {
                parent.Children.RemoveRange(0, parent.Children.Count - 1);// Leave Update Geometry alone since it's not part of the list
            }
        }

        #endregion Run mod buttons

        #region Model setup buttons

        /// <summary>
        /// Follows the same pattern as UpdateRunModeButtons, but for ModelSetupContent. The holder
        /// cleared is a RibbonGroup's Items instead of a wrap panel.
        /// </summary>
        private void UpdateModelSetupButtons()
        {
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
            {

                if (DataContext == null && ApplicationNames.CurrentAppName != null)
                {
                    return;
                }

                EDRDocument doc = DataContext as EDRDocument;

                if (doc == null || doc.Service == null || !doc.Service.Apps.Keys.Contains(ApplicationNames.CurrentAppName))
                {
                    
                    return;
                }

                var contents = (DataContext as EDRDocument).ModelSetupContent;

                // Cleared before the null check, so a document without model-setup content hides
                // the group with no stale buttons in it.
                ModelSetupButtonGroup.Items.Clear();

                if (contents == null)
                {
                    ModelSetupButtonGroup.Visibility = System.Windows.Visibility.Collapsed;
                    return;
                }

                if (contents.Count() > 0)
                {
                    //to remove if panel has already buttons from another screen.
                    if (LogicalTreeHelper.GetParent(contents[0] as ButtonTool) != null)
                    {
                        if (LogicalTreeHelper.GetParent(contents[0] as ButtonTool) as RibbonGroup is RibbonGroup p)
                        {
                            p.Items.Clear();
                        }
                    }

                    if (VisualTreeHelper.GetParent(contents[0] as ButtonTool) != null)
                    {                      
                        if (VisualTreeHelper.GetParent(contents[0] as ButtonTool) as RibbonGroup is RibbonGroup p)
                        {
                            p.Items.Clear();
                        }
                    }
                }

                foreach(ButtonTool ribbonButton in contents)
                {
                    try
                    {
                        ModelSetupButtonGroup.Items.Add(ribbonButton);
                        // For the "Aple" application, the plate geometry button follows the
                        // PlateProgMode scalar. A value of 1 or 4 disables it and 2 or 3 enables
                        // it. Any other number, or text that does not parse, leaves IsEnabled
                        // unchanged. A lookup failure is caught below after the button has already
                        // been added.
                        if (ribbonButton.Name == "ButtonToolPlateSetGeometry" && ApplicationNames.CurrentAppName == "Aple")
                        {
                            short iPlateProgMode = 0;

                            if (short.TryParse(doc.Service.Apps[ApplicationNames.CurrentAppName].Scalars["PlateProgMode"].szValue, out iPlateProgMode))
                            {
                                if (iPlateProgMode == 1 || iPlateProgMode == 4)
                                {
                                    ribbonButton.IsEnabled = false;
                                }
                                else if (iPlateProgMode == 2 || iPlateProgMode == 3)
                                {
                                    ribbonButton.IsEnabled = true;
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        //Nothing to do if can not add to ribbon. 
                    }
                }

                ModelSetupButtonGroup.Visibility = System.Windows.Visibility.Visible;
            }));

        }


        /// <summary>
        /// Set Model Setup button to enable/disable
        /// </summary>
        /// <param name="strAppName"></param>
        /// <param name="strButtonName"></param>
        /// <param name="bEnable"></param>
        public void UpdateModelSetupButtonState(string strAppName, string strButtonName, bool bEnable)
        {
            // Requests for any application other than the current one are ignored.
            if (strAppName != ApplicationNames.CurrentAppName)
            {
                return;
            }

            EDRDocument doc = DataContext as EDRDocument;

            if (doc == null || doc.Service == null || !doc.Service.Apps.Keys.Contains(ApplicationNames.CurrentAppName))
            {
                return;
            }

            var contents = (DataContext as EDRDocument).ModelSetupContent;

            if (contents == null)
            {
                return;
            }

            // Every button with a matching Name is updated, and an unknown name changes nothing.
            // The change is made on the shared button objects, so it carries into the next rebuild
            // unless the Aple rule above overrides it.
            foreach (ButtonTool ribbonButton in contents)
            {
                if (ribbonButton.Name == strButtonName)
                {
                    ribbonButton.IsEnabled = bEnable;
                }
            }
        }

        #endregion Mode setup button

        #region Results Buttons

        /// <summary>
        /// Populate Results Buttons into the Results button group
        /// </summary>
        private void UpdateResultsButtons()
        {
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
            {

                if (DataContext == null && ApplicationNames.CurrentAppName != null)
                {
                    return;
                }

                EDRDocument doc = DataContext as EDRDocument;

                if (doc == null || doc.Service == null || !doc.Service.Apps.Keys.Contains(ApplicationNames.CurrentAppName))
                {
                    return;
                }


                // Follows the same detach-then-add pattern as the other groups, using
                // ToolHorizontalWrapPanel holders.
                ResultsContentBase resultsContents = (DataContext as EDRDocument).ResultsContent;

                ResultsButtonGroup.Children.Clear();

                // With no results content, both the group and the separate Results button are
                // collapsed.
                if (resultsContents == null)
                {
                    ResultsButtonGroup.Visibility = Visibility.Collapsed;
                    ResultsButton.Visibility = Visibility.Collapsed;
                    return;
                }
               

                if (resultsContents.Count() > 0)
                {
                    //to remove if panel has already buttons from another screen.
                    if (LogicalTreeHelper.GetParent(resultsContents[0]) != null)
                    {
                        if (LogicalTreeHelper.GetParent(resultsContents[0]) is ToolHorizontalWrapPanel p)
                        {
                            p.Children.Clear();
                        }
                    }

                    if (VisualTreeHelper.GetParent(resultsContents[0]) != null)
                    {
                        if (VisualTreeHelper.GetParent(resultsContents[0]) is ToolHorizontalWrapPanel p)
                        {
                            p.Children.Clear();
                        }
                    }
                }


                foreach (ButtonTool ribbonButton in resultsContents)
                {
                    try
                    {
                        ResultsButtonGroup.Children.Add(ribbonButton);
                    }
                    catch (Exception ex) 
                    { 
                       //Nothing to do if can not add to ribbon. 
                    }
                }
              
                ResultsButton.Visibility = Visibility.Visible;
                ResultsButtonGroup.Visibility = Visibility.Visible;
                // Copies the service's HasResults flag for the current application onto the
                // document after the buttons are shown.
                doc.AppHasResults = doc.Service.Apps[ApplicationNames.CurrentAppName].HasResults;

            }));

        }

        #endregion Results Buttons

        #region Model Type

        /// <summary>
        /// Update Model Type for activated document
        /// </summary>
        private void UpdateModelType()
        {
            // Checks the model-type radio button whose CommandParameter string equals the current
            // application name and unchecks all the others. With no current application, every
            // button is unchecked.
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
            {

                //Before IHS connected
                if (ApplicationNames.CurrentAppName == null)
                {
                    foreach (Infragistics.Windows.Ribbon.RadioButtonTool modelType in (this.ModelTypePanel as Infragistics.Windows.Ribbon.ToolHorizontalWrapPanel).Children)
                    {
                        if (ApplicationNames.CurrentAppName == null)
                        {
                            modelType.IsChecked = false;
                        }
                    }

                    return;
                }

                //After IHS conencted
                foreach (Infragistics.Windows.Ribbon.RadioButtonTool modelType in (this.ModelTypePanel as Infragistics.Windows.Ribbon.ToolHorizontalWrapPanel).Children)
                {
                    // The comparison is case-sensitive; a radio button whose CommandParameter is
                    // not a string never matches.
                    if (ApplicationNames.CurrentAppName.Equals(modelType.CommandParameter as string))
                    {
                        //To not raise event
                        ICommand c = modelType.Command;
                        // The original command is put back right after IsChecked is set, so later
                        // user clicks still execute it. Only this programmatic check goes without
                        // it.
                        modelType.Command = null;
                        modelType.IsChecked = true;
                        modelType.Command = c;
                    }
                    else
                    {
                        modelType.IsChecked = false;
                    }
                }
            }));
        }

        #endregion Model Type

        #region Events

        /// <summary>
        /// SelectedIndex is zero-based and ChangeUnitSets receives it plus one. For example, the
        /// first entry passes 1, and no selection (-1) passes 0.
        /// </summary>
        private void comboUnitSets_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            XamComboEditor cbo = sender as XamComboEditor;

            if(cbo != null && DataContext != null && DataContext is EDRDocument)
            {
                (DataContext as EDRDocument).ChangeUnitSets(cbo.SelectedIndex + 1);
            }
        }

        /// <summary>
        /// Looks up the unit-of-measure text by index in the document's UOMs and writes UnitsValue
        /// only when it is empty or different. Screens bound to UnitsValue then see an update only
        /// when the text actually changes.
        /// </summary>
        private void ChangeUnitsValue(int uomIndex)
        {
            if (DataContext != null && DataContext is EDRDocument)
            {
                //Update this.UnitsValue in such a way that Screens  bindings will get updated in order

                string unitsValue = (DataContext as EDRDocument).UOMs[uomIndex];

                if (string.IsNullOrEmpty(this.UnitsValue))
                {
                    this.UnitsValue = unitsValue;
                }
                else
                {
                    if (this.UnitsValue == unitsValue)
                    {
                        //Donothing, as value is not changed.
                    }
                    else
                    {
                        this.UnitsValue = unitsValue;
                    }

                }

            }
        }

        #endregion
    }
}
