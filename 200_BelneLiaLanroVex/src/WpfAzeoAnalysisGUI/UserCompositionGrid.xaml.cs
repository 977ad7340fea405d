/*
 * Shows the results held by m_objDataClass in the Infragistics data presenter igGrid. The grid can
 * list pure components, azeotropes, or both, and the control adds menus to change the temperature
 * unit and the mole/mass basis, plus copy and print buttons. ConfigureGrid is the entry point: it
 * sets GridType and the basis from the data object, then calls LoadAzeotropeAnalyisData or
 * LoadDistillationMapData depending on WhatAmI(), and DisplayGridData rebuilds the column layout
 * and binds m_DataArray. Both loaders rerun the data object's calculation, merge pure and
 * azeotrope rows for GT_Both, and hand arrays to LoadGridData, which builds PureGridItem or
 * AzeoGridItem rows. UpdateStatusBar and InProgress are invoked directly, so handlers must be
 * attached before ConfigureGrid or a menu selection runs.
 */
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.Images;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Reporting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI
{
    public partial class UserCompositionGrid : UserControl
    {
        /// <summary>
        /// Status text event; the loaders pass resource strings while they work, and an empty
        /// string clears the bar.
        /// </summary>
        public delegate void UpdateStatusEventHandler(object source, UpdateStatusEventArgs e);
        public event UpdateStatusEventHandler UpdateStatusBar;

        /// <summary>
        /// Raised with true when ConfigureGrid starts and with false after it displays; the basis
        /// and temperature handlers do not raise it.
        /// </summary>
        public delegate void InPropgressEventHanlder(object source, InPropgressEventArgs e);
        public event InPropgressEventHanlder InProgress;
        /// <summary>
        /// Set by the Loaded handler so the temperature list is filled once, since WPF can raise
        /// Loaded again when the control re-enters the visual tree.
        /// </summary>
        private bool _hasLoaded;

        /// <summary>
        /// Only DT_COMPACT is tested, in LoadOtherGridHeaders, where it decides whether
        /// per-component columns are added; ConfigureGrid resets it to DT_COMPACT.
        /// </summary>
        DisplayType m_nDisplayType = DisplayType.DT_COMPACT;

        public UserCompositionGrid()
        {
            InitializeComponent();
            // The temperature list is filled in Loaded rather than here.
            this.Loaded += UserCompositionGrid_Loaded;
        }

        // The User Control Grid's Loaded event.
        private void UserCompositionGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // Skips the rebuild on any later Loaded event.
            if (_hasLoaded) return;
            // Adding Label to each Temperature Units using PFS' temperature units.
            lstTemperature.Items.Clear();
            // One ListBoxItem per entry in gTempUnits, in the same order, so
            // lstTemperature.SelectedIndex can index gTempUnits directly in the selection handler.
            foreach (string item in AzeoGUIGlobals.gTempUnits)
            {
                lstTemperature.Items.Add(new ListBoxItem() { Content = item });
            }
            (lstTemperature.Items[AzeoGUIGlobals.gTempDef] as ListBoxItem).IsEnabled = false;
            // Marks the list as built so later Loaded events return at the guard above.
            _hasLoaded = true;
        }

        /// <summary>
        /// Unit passed to CTempDouble when rows are built and shown in the temperature column
        /// label; it stays "C" until a unit is picked from the menu.
        /// </summary>
        private string _tempUnit = "C";

        private void btnTemperature_Click(object sender, RoutedEventArgs e)
        {
            // Only opens the popup; lstTemperature_SelectionChanged closes it once a unit is
            // picked.
            menuTemperature.IsOpen = true;
        }

        private void lstTemperature_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            menuTemperature.IsOpen = false;
            // Re-enables every unit, then disables the chosen one, so the active unit cannot be
            // picked again from the menu.
            foreach (var x in lstTemperature.Items)
            {
                (x as ListBoxItem).IsEnabled = true;
            }
            (lstTemperature.SelectedItem as ListBoxItem).IsEnabled = false;
            // Relies on the list order matching gTempUnits, as built in the Loaded handler.
            _tempUnit = AzeoGUIGlobals.gTempUnits[lstTemperature.SelectedIndex];
            var result = false;
            // Checking what type of object m_objDataClass is.
            if (m_objDataClass.WhatAmI() == 1)
            {
                // A unit change reruns the whole load, including the data object's calculation,
                // rather than only reformatting the existing rows.
                result = LoadAzeotropeAnalyisData();
            }
            else
            {
                result = LoadDistillationMapData();
            }


            // If loading fails, DisplayGridData is skipped and the grid keeps its previous layout
            // and rows; unlike ConfigureGrid, m_DataArray is not cleared here.
            if (result)
            {
                DisplayGridData();
            }
        }


        /// <summary>
        /// Setting a data object also sets its m_bInputChanged to true on every assignment;
        /// assigning null would throw in the setter.
        /// </summary>
        public ISplitDataObj m_objDataClass
        {
            get { return _objDataClass; }
            set
            {
                _objDataClass = value;
                _objDataClass.m_bInputChanged = true;
            }
        }

        /// <summary>
        /// Chooses the column layout in LoadGridHeaders and which arrays the loaders merge; it is
        /// set by ConfigureGrid before any load runs.
        /// </summary>
        public GridType GridType { get; set; }

        private void lstBasis_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            menuBasis.IsOpen = false;
            foreach (var x in lstBasis.Items)
            {
                (x as ListBoxItem).IsEnabled = true;
            }
            (lstBasis.SelectedItem as ListBoxItem).IsEnabled = false;
            // Index 0 is mole and index 1 is mass, the same order ConfigureGrid uses when it
            // preselects the basis.
            if (lstBasis.SelectedIndex == 0)
            {
                // Changing contents depending on what is chosen.
                imgBasis.Source = ImageResources.GetImageSource(@"basismole.png");
                // cgBasis is read later by ConvertBasis in LoadGridData, so the reload below shows
                // compositions on the new basis.
                cgBasis = BasisType.BT_Mole;
                btnBasis.ToolTip = WpfAzeoAnalysisGUIResources.MoleFraction;



            }
            else
            {
                imgBasis.Source = ImageResources.GetImageSource(@"basismass.png");
                cgBasis = BasisType.BT_Mass;
                btnBasis.ToolTip = WpfAzeoAnalysisGUIResources.MassFraction;
            }
            // Logically, when I hit the button, it destroys the grid and reconstruct one.
            // Reconstructing in this case means reloads everything.
            var result = false;
            // Same reload path as the temperature handler: rerun the calculation, and redisplay
            // only on success.
            if (m_objDataClass.WhatAmI() == 1)
            {
                result = LoadAzeotropeAnalyisData();
            }
            else
            {
                result = LoadDistillationMapData();
            }


            if (result)
            {
                DisplayGridData();
            }

        }


        private void btnBasis_Click(object sender, RoutedEventArgs e)
        {
            menuBasis.IsOpen = true;
        }

        // Copy the data to clipboard.
        private void btnCopy_Click(object sender, RoutedEventArgs e)
        {
            // With nothing selected, every record is selected for the duration of the Copy command
            // and the selection is then cleared again, so the whole grid is copied and the
            // selection returns to empty.
            if (igGrid.SelectedItems.Records.Count() == 0)
            {
                igGrid.SelectedItems.Records.AddRange(igGrid.Records.ToArray());
                igGrid.ExecuteCommand(DataPresenterCommands.Copy);
                igGrid.SelectedItems.Records.Clear();
            }
            else
            {
                // With a selection, only the selected records are copied.
                igGrid.ExecuteCommand(DataPresenterCommands.Copy);

            }


        }
        /// <summary>
        /// Backing field for m_objDataClass; every load reads it and casts it by the result of
        /// WhatAmI().
        /// </summary>
        private ISplitDataObj _objDataClass;

        /// <summary>
        /// Prepares and fills the grid for nGridType and returns whether the load succeeded. The
        /// wait cursor set inside the try is restored in finally even if a loader throws.
        /// </summary>
        public bool ConfigureGrid(GridType nGridType)
        {
            UpdateStatusBar(this, new UpdateStatusEventArgs(WpfAzeoAnalysisGUIResources.ConfigResultGrid));
            InProgress(this, new InPropgressEventArgs(true));

            // Saved so that any override already in place is put back rather than simply cleared.
            Cursor previousCursor = Mouse.OverrideCursor;

            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                GridType = nGridType;
                m_nDisplayType = DisplayType.DT_COMPACT;

                // Pure-component rows show no composition columns, so the basis button is hidden
                // for GT_Pure.
                if (GridType == GridType.GT_Pure)
                {
                    btnBasis.Visibility = Visibility.Hidden;
                }
                else
                {
                    btnBasis.Visibility = Visibility.Visible;
                }
                // The basis starts from the data object's stored m_nBasis on each configuration,
                // not from the last menu choice.
                cgBasis = (BasisType)m_objDataClass.m_nBasis;
                if (cgBasis == BasisType.BT_Mole)
                {
                    imgBasis.Source = ImageResources.GetImageSource(@"basismole.png");
                    (lstBasis.Items[0] as ListBoxItem).IsEnabled = false;
                    (lstBasis.Items[1] as ListBoxItem).IsEnabled = true;
                    // If this changes the index, WPF raises lstBasis_SelectionChanged, which runs
                    // a load and display of its own before the load below; GridType is already set
                    // at that point.
                    lstBasis.SelectedIndex = 0;
                    btnBasis.ToolTip = WpfAzeoAnalysisGUIResources.MoleFraction;
                }
                else
                {
                    imgBasis.Source = ImageResources.GetImageSource(@"basismass.png");
                    (lstBasis.Items[0] as ListBoxItem).IsEnabled = true;
                    (lstBasis.Items[1] as ListBoxItem).IsEnabled = false;
                    lstBasis.SelectedIndex = 1;
                    btnBasis.ToolTip = WpfAzeoAnalysisGUIResources.MassFraction;
                }

                // Loader result; true also covers the case where a loader finds zero rows and
                // returns early.
                bool status;

                if (m_objDataClass.WhatAmI() == 1)
                {
                    status = LoadAzeotropeAnalyisData();
                }
                else
                {
                    status = LoadDistillationMapData();
                }

                // On failure the rows are dropped, so DisplayGridData binds null and the grid
                // shows the new headers with no data instead of stale rows.
                if (!status)
                {
                    m_DataArray = null;
                }
                // Runs even after a failure so the headers match the new GridType.
                DisplayGridData();
                UpdateStatusBar(this, new UpdateStatusEventArgs(""));
                InProgress(this, new InPropgressEventArgs(false));

                // The status and InProgress resets above run only when no exception escapes; the
                // finally block only restores the cursor.
                return status;
            }

            finally
            {
                Mouse.OverrideCursor = previousCursor;
            }
        }

        // For Root, this is the method that actually loads and displaying the grid.
        private void DisplayGridData()
        {

            // Layout first, then data, so fields named after the row properties exist when the
            // data source is bound.
            LoadGridHeaders();
            igGrid.DataSource = m_DataArray;

            UpdateStatusBar(this, new UpdateStatusEventArgs(""));
        }

        private void LoadGridHeaders()
        {
            // GT_Azeo and GT_Both share one layout; any other value leaves the previous layout in
            // place.
            switch (GridType)
            {
                case GridType.GT_Pure:
                    LoadPureGridHeaders();
                    break;
                case GridType.GT_Azeo:
                case GridType.GT_Both:
                    LoadOtherGridHeaders();
                    break;
            }
        }

        private void LoadPureGridHeaders()
        {
            // Field names Id and Item1 to Item3 must match PureGridItem property names, because
            // the grid binds columns by name.
            var data = new FieldLayout();


            data.IsDefault = true;
            data.Fields.Add(new Field()
            {
                Name = "Id",
                Settings = GetFieldSettings(),
                Label = "",
                Width = new FieldLength(30)
            });


            data.Fields.Add(new Field()
            {
                Name = "Item1",
                Settings = GetFieldSettings(),
                Label = WpfAzeoAnalysisGUIResources.Component,
                Width = new FieldLength(100)
            });


            // The label embeds the current unit, e.g. _tempUnit "C" gives the Temp resource
            // followed by " (C)"; Format "0.000" shows 78.3 as 78.300.
            data.Fields.Add(new Field()
            {
                Name = "Item2",
                Settings = GetFieldSettings(),
                Label = string.Format("{0} ({1})", WpfAzeoAnalysisGUIResources.Temp, _tempUnit),
                HorizontalContentAlignment = HorizontalAlignment.Right,
                Width = new FieldLength(100),
                Format = "0.000"
            });


            data.Fields.Add(new Field()
            {
                Name = "Item3",
                Settings = GetFieldSettings(),
                Label = WpfAzeoAnalysisGUIResources.Classification,
                Width = new FieldLength(140)
            });


            // Clearing first leaves exactly one default layout, so a previous pure or azeotrope
            // layout does not linger.
            igGrid.FieldLayouts.Clear();
            igGrid.FieldLayouts.Add(data);


        }

        private void LoadOtherGridHeaders()
        {
            // Fixed fields Id and Item1 to Item4 match AzeoGridItem, whose composition properties
            // start at Item5.
            var data = new FieldLayout();

            data.IsDefault = true;
            data.Fields.Add(new Field()
            {
                Name = "Id",
                Settings = GetFieldSettings(),
                Label = "",
                Width = new FieldLength(50)
            });


            data.Fields.Add(new Field()
            {
                Name = "Item1",
                Settings = GetFieldSettings(),
                Label = string.Format("{0} ({1})", WpfAzeoAnalysisGUIResources.Temp, _tempUnit),
                HorizontalContentAlignment = HorizontalAlignment.Right,
                Width = new FieldLength(100),
                Format = "0.000"
            });

            data.Fields.Add(new Field()
            {
                Name = "Item2",
                Settings = GetFieldSettings(),
                Label = WpfAzeoAnalysisGUIResources.Classification,
                Width = new FieldLength(100)
            });

            data.Fields.Add(new Field()
            {
                Name = "Item3",
                Settings = GetFieldSettings(),
                Label = WpfAzeoAnalysisGUIResources.Type,
                Width = new FieldLength(100)
            });

            // Item4 holds the count of nonzero components in the row as a string, right-aligned
            // like the numbers.
            data.Fields.Add(new Field()
            {
                Name = "Item4",
                Settings = GetFieldSettings(),
                Label = WpfAzeoAnalysisGUIResources.CompNumber,
                HorizontalContentAlignment = HorizontalAlignment.Right,
                Width = new FieldLength(100)
            });


            // Composition column labels come from m_vCompIDs when WhatAmI() is 1 and from
            // m_vPureCompNames otherwise; the array needs at least m_nComp entries.
            string[] cNames;

            if (m_objDataClass.WhatAmI() == 1)
            {
                cNames = (m_objDataClass as CAzeotropeSearch).m_vCompIDs;
            }
            else
            {
                cNames = (m_objDataClass as CDistillationMap).m_vPureCompNames;
            }

            // Component i gets field Item(i+5); for 3 components that is Item5, Item6 and Item7,
            // labelled cNames[0] to cNames[2]. AzeoGridItem declares Item5 through Item80, which
            // gives properties for at most 76 components.
            if (m_nDisplayType == DisplayType.DT_COMPACT)
            {
                for (int i = 0; i < m_objDataClass.m_nComp; i++)
                {
                    data.Fields.Add(new Field()
                    {
                        Name = "Item" + (i + 5).ToString(),
                        Settings = GetFieldSettings(),
                        Label = cNames[i],
                        HorizontalContentAlignment = HorizontalAlignment.Right,
                        Width = new FieldLength(80),
                        Format = "0.000"

                    });
                }
            }

            igGrid.FieldLayouts.Clear();
            igGrid.FieldLayouts.Add(data);
        }

        /// <summary>
        /// A fresh settings object per field: read-only cells, no grouping or hiding, and clicking
        /// a label sorts by that one column.
        /// </summary>
        FieldSettings GetFieldSettings()
        {
            return new FieldSettings()
            {
                AllowEdit = false,
                AllowGroupBy = false,
                AllowHiding = AllowFieldHiding.Never,
                LabelClickAction = LabelClickAction.SortByOneFieldOnly
            };
        }

        // --------------------------------------------------
        // BASED ON POSSIBLE GridType, THIS METHOD IS USED TO
        // SET THE DATABASE AND /OR GRID HEADERS.

        bool LoadGridData(int nRows, double[] vTemp, double[,] vComp, int[] vStab, int nMix = 0, int[] vPhase = null)
        {
            // Turns raw arrays into row objects in m_DataArray and returns true. For GT_Pure it
            // builds one PureGridItem per component; otherwise it builds nRows AzeoGridItem rows,
            // where row i takes vTemp[i], vStab[i], vPhase[i] and the first m_nComp values of
            // vComp row i.
            string[] cNames;
            double[] cMoleFraction;

            if (m_objDataClass.WhatAmI() == 1)
            {
                cNames = (m_objDataClass as CAzeotropeSearch).m_vCompIDs;
                // cMoleFraction is passed by ref to ConvertBasis together with each row.
                cMoleFraction = (m_objDataClass as CAzeotropeSearch).m_vCompMole;
            }
            else
            {
                cNames = (m_objDataClass as CDistillationMap).m_vPureCompNames;
                cMoleFraction = (m_objDataClass as CDistillationMap).m_vPureMole;
            }

            if (GridType == GridType.GT_Pure)
            {
                // We have to create a new array so that the XamGrid can interpret.
                List<PureGridItem> Items = new List<PureGridItem>();

                // The loop count here is m_nComp, not nRows, so vTemp and vStab must have at least
                // m_nComp entries for pure rows.
                for (var i = 0; i < m_objDataClass.m_nComp; i++)
                {
                    Items.Add(new PureGridItem()
                    {
                        Id = i + 1,
                        Item1 = cNames[i],
                        Item2 = AzeoGUIGlobals.CTempDouble(vTemp[i], _tempUnit),
                        Item3 = AzeoGUIGlobals.GetStabilityString(vStab[i])
                    }
                        );
                }
                // The typed array is stored through array covariance into the object[] field that
                // DisplayGridData binds.
                m_DataArray = Items.ToArray();
                return true;
            }
            else
            {
                List<AzeoGridItem> Items = new List<AzeoGridItem>();
                // vPhase has a null default, so every non-pure caller must pass a phase array of
                // at least nRows entries.
                for (var i = 0; i < nRows; i++)
                {
                    // Item3 shows Homogeneous when vPhase[i] equals PHASE_ONE and Heterogeneous
                    // for any other value.
                    var item = new AzeoGridItem()
                    {
                        Id = i + 1,
                        Item1 = AzeoGUIGlobals.CTempDouble(vTemp[i], _tempUnit),
                        Item2 = AzeoGUIGlobals.GetStabilityString(vStab[i]),
                        Item3 = vPhase[i] == (int)Phase.PHASE_ONE ? WpfAzeoAnalysisGUIResources.Homogeneous : WpfAzeoAnalysisGUIResources.Heterogeneous
                    };
                    // Counted on the raw values before basis conversion; for example the row (0.4,
                    // 0.6, 0) gives "2".
                    var cComp = 0;
                    // vx is a per-row copy because ConvertBasis takes it by ref.
                    var vx = new double[m_objDataClass.m_nComp];
                    for (var j = 0; j < m_objDataClass.m_nComp; j++)
                    {
                        vx[j] = vComp[i, j];
                        if (vx[j] != 0) cComp++;
                    }
                    item.Item4 = cComp.ToString();
                    // Converts this row according to cgBasis so the composition columns follow the
                    // basis menu.
                    AzeoGUIGlobals.ConvertBasis(Way.W_In, ref vx, ref cMoleFraction, cgBasis, m_objDataClass.m_nComp);
                    for (var j = 0; j < m_objDataClass.m_nComp; j++)
                    {
                        // Fills Item(j+5) by reflection, so j = 0 lands in Item5, matching the
                        // field names made by LoadOtherGridHeaders.
                        item.GetType().GetProperty(String.Format("Item{0}", j + 5)).SetValue(item, vx[j], null);
                    }
                    Items.Add(item);
                }

            // Both branches replace m_DataArray with the new rows and return true.
            m_DataArray = Items.ToArray();


                return true;
            }
        }




        // -------------------------------------------------
        // COMMON METHOD :  LOAD DATA MEMBER VARIABLE Databases
        // Azeotrope Analysis and distillation Map
        private object[] m_DataArray;
        /// <summary>
        /// Basis used by ConvertBasis; ConfigureGrid sets it from m_nBasis, and the basis menu
        /// overwrites it.
        /// </summary>
        BasisType cgBasis;
        /// <summary>
        /// Row count of the requested view; a value of zero makes the loaders return true without
        /// building rows, so m_DataArray keeps whatever it held before.
        /// </summary>
        int m_nRows;
        /// <summary>
        /// Fixed Id and Item1 to Item4 plus one per component, e.g. 3 components give 8; the pure
        /// view uses 4.
        /// </summary>
        int m_nCols;

        // NOTE: this method is different from LoadAzeotropeAnalysisData because it's uses different member variable.
        bool LoadDistillationMapData()
        {
            // Updating the Progress Update bar.
            UpdateStatusBar(this, new UpdateStatusEventArgs(WpfAzeoAnalysisGUIResources.InitializingPropertyCalculation));
            // Reruns GenerateTernaryMap and returns false if it does not return 1, or if an
            // azeotrope-only view finds no azeotropes; otherwise it builds the rows for GridType
            // through LoadGridData. The two status messages are raised back to back before the
            // calculation.
            UpdateStatusBar(this, new UpdateStatusEventArgs(WpfAzeoAnalysisGUIResources.GeneratingResults));

            // Only called when WhatAmI() is not 1, which is the case handled by CDistillationMap
            // in the casts elsewhere.
            var objDistillationMap = m_objDataClass as CDistillationMap;

            // Generating Ternary Map if the conditions hasn't changed.
            if (objDistillationMap.GenerateTernaryMap() != 1)
            {
                // Clears the status text on this failure path only; the no-azeotrope path below
                // leaves the last message.
                UpdateStatusBar(this, new UpdateStatusEventArgs(""));
                // Something went wrong.
                return false;
            }

            // Not all system of interest form azeotropes, thus this if then statement
            if (objDistillationMap.m_nAzeotropes == 0 &&
                GridType == GridType.GT_Azeo)
            {
                // Shows the error and returns false; ConfigureGrid then clears the rows, while the
                // menu handlers keep the old ones.
                AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.NoAzeotrope);
                return false;
            }

            // The pure block here is fixed at 3 rows, and GT_Both puts those 3 rows ahead of the
            // azeotropes.
            switch (GridType)
            {
                case GridType.GT_Azeo:
                    m_nRows = objDistillationMap.m_nAzeotropes;
                    m_nCols = 5 + objDistillationMap.m_nComp;
                    break;
                case GridType.GT_Pure:
                    m_nRows = 3;
                    m_nCols = 4;
                    break;
                case GridType.GT_Both:
                    m_nRows = objDistillationMap.m_nAzeotropes + 3;
                    m_nCols = 5 + objDistillationMap.m_nComp;
                    break;
            }

            // With zero rows nothing is loaded and the call still counts as success.
            if (m_nRows == 0) return true;

            UpdateStatusBar(this, new UpdateStatusEventArgs(WpfAzeoAnalysisGUIResources.LoadingData));

            bool bRes = false;

            switch (GridType)
            {
                case GridType.GT_Azeo:
                    bRes = LoadGridData(objDistillationMap.m_nAzeotropes,
                        objDistillationMap.m_vAzeoTemps,
                        objDistillationMap.m_vAzeotropes,
                        objDistillationMap.m_vAzeoStability,
                        0,
                        objDistillationMap.m_vAzeoPhase
                        );
                    break;
                case GridType.GT_Pure:
                    bRes = LoadGridData(3,
                        objDistillationMap.m_vPureTemps,
                        objDistillationMap.m_vPureComp,
                        objDistillationMap.m_vPureStability,
                        0
                        );
                    break;
                case GridType.GT_Both:
                    // GT_Both merges the data into one list: rows 0 to 2 are the pure components
                    // and row 3 onward are the azeotropes. For example, 2 azeotropes give 5 rows,
                    // with azeotrope 0 at row 3.
                    double[] vDButemp = objDistillationMap.m_vAzeoTemps;

                    int[] vDBostab = objDistillationMap.m_vAzeoStability;

                    // NOTE: there is no phase for pure.
                    int[] vDBophase = objDistillationMap.m_vAzeoPhase;

                    double[] vPuretemp = objDistillationMap.m_vPureTemps;

                    int[] vPurestab = objDistillationMap.m_vPureStability;

                    double[,] vDBcomp = objDistillationMap.m_vAzeotropes;

                    double[] vDBtemp = new double[objDistillationMap.m_nAzeotropes + 3];

                    int[] vDBstab = new int[objDistillationMap.m_nAzeotropes + 3];

                    int[] vDBphase = new int[objDistillationMap.m_nAzeotropes + 3];

                    double[,] vDBcomps = new double[objDistillationMap.m_nAzeotropes + 3, objDistillationMap.m_nAzeotropes + 3];

                    for (var i = 0; i < 3; i++)
                    {
                        vDBtemp[i] = vPuretemp[i];
                        vDBstab[i] = vPurestab[i];
                        // Pure rows have no phase data, so they are marked PHASE_ONE and display
                        // as Homogeneous.
                        vDBphase[i] = (int)Phase.PHASE_ONE;
                    }
                    for (var i = 3; i < objDistillationMap.m_nAzeotropes + 3; i++)
                    {
                        vDBtemp[i] = vDButemp[i - 3];
                        vDBstab[i] = vDBostab[i - 3];
                        vDBphase[i] = vDBophase[i - 3];
                    }

                    // Identity rows give each pure component a composition of 1 in its own column
                    // and 0 elsewhere.
                    for (var i = 0; i < 3; i++)
                    {
                        for (var j = 0; j < 3; j++)
                        {
                            if (i == j)
                                vDBcomps[i, j] = 1;
                            else
                                vDBcomps[i, j] = 0;
                        }
                    }
                    // Azeotrope k is copied into row k+3 for the first 3 composition columns.
                    for (var i = 3; i < objDistillationMap.m_nAzeotropes + 3; i++)
                    {
                        for (var j = 0; j < 3; j++)
                        {
                            vDBcomps[i, j] = vDBcomp[i - 3, j];
                        }
                    }

                    bRes = LoadGridData(objDistillationMap.m_nAzeotropes + 3,
                        vDBtemp,
                        vDBcomps,
                        vDBstab,
                        0, vDBphase);
                    break;
            }
            return bRes;
        }


        bool LoadAzeotropeAnalyisData()
        {
            // Same flow as LoadDistillationMapData, but the pure block has m_nComp rows instead of
            // 3, and the calculation is GetAzeotropes(), which must return 1. Every call in this
            // control is made only when WhatAmI() is 1.
            UpdateStatusBar(this, new UpdateStatusEventArgs(WpfAzeoAnalysisGUIResources.GeneratingResults));

            // Returns false without clearing the status text or showing a message.
            if ((m_objDataClass as CAzeotropeSearch).GetAzeotropes() != 1)
            {
                return false;
            }

            if (m_objDataClass.m_nAzeotropes == 0 &&
                GridType == GridType.GT_Azeo)
            {
                // Tells the user no azeotrope was found and returns false, so ConfigureGrid clears
                // the rows.
                MMMessageBox.Show(Window.GetWindow(this), WpfAzeoAnalysisGUIResources.NoAzeotrope, WpfAzeoAnalysisGUIResources.AzeotropeAnalysis, MMMessageBoxButton.OK, MMMessageBoxImage.Stop, false, 1);
                return false;
            }

            switch (GridType)
            {
                case GridType.GT_Azeo:
                    m_nRows = m_objDataClass.m_nAzeotropes;
                    m_nCols = 5 + m_objDataClass.m_nComp;
                    break;
                case GridType.GT_Pure:
                    m_nRows = m_objDataClass.m_nComp;
                    m_nCols = 4;
                    break;
                case GridType.GT_Both:
                    m_nRows = m_objDataClass.m_nAzeotropes + m_objDataClass.m_nComp;
                    m_nCols = 5 + m_objDataClass.m_nComp;
                    break;
            }

            // Zero rows counts as success without calling LoadGridData.
            if (m_nRows == 0) return true;

            UpdateStatusBar(this, new UpdateStatusEventArgs(WpfAzeoAnalysisGUIResources.LoadingData));

            bool bRes = false;

            switch (GridType)
            {
                case GridType.GT_Azeo:
                    bRes = LoadGridData(m_objDataClass.m_nAzeotropes,
                        m_objDataClass.m_vAzeoTemps,
                        m_objDataClass.m_vAzeotropes,
                        m_objDataClass.m_vAzeoStability,
                        0,
                        m_objDataClass.m_vAzeoPhase
                        );
                    break;
                case GridType.GT_Pure:
                    // Both branches pass 3 as nRows, but the pure branch of LoadGridData loops
                    // over m_nComp, so the row count comes from m_nComp.
                    if (m_objDataClass.WhatAmI() == 1)
                    {
                        bRes = LoadGridData(3,
                            (m_objDataClass as CAzeotropeSearch).m_vCompTemps,
                            (m_objDataClass as CAzeotropeSearch).m_vCompPoints,
                            (m_objDataClass as CAzeotropeSearch).m_vCompStability,
                            0
                            );
                    }
                    else
                    {
                        bRes = LoadGridData(3,
                            (m_objDataClass as CDistillationMap).m_vPureTemps,
                            (m_objDataClass as CDistillationMap).m_vPureComp,
                            (m_objDataClass as CDistillationMap).m_vPureStability,
                            0
                            );
                    }
                    break;
                case GridType.GT_Both:
                    // Pure rows come first, then azeotropes. With m_nComp 4 and 2 azeotropes there
                    // are 6 rows, and azeotrope 0 lands at row 4.
                    double[] vDButemp = m_objDataClass.m_vAzeoTemps;

                    int[] vDBostab = m_objDataClass.m_vAzeoStability;

                    // NOTE: there is no phase for pure.
                    int[] vDBophase = m_objDataClass.m_vAzeoPhase;

                    // The cast to CAzeotropeSearch holds because this method runs only when
                    // WhatAmI() is 1.
                    double[] vPuretemp = (m_objDataClass as CAzeotropeSearch).m_vCompTemps;

                    int[] vPurestab = (m_objDataClass as CAzeotropeSearch).m_vCompStability;

                    double[,] vDBcomp = m_objDataClass.m_vAzeotropes;

                    double[] vDBtemp = new double[m_objDataClass.m_nAzeotropes + m_objDataClass.m_nComp];

                    int[] vDBstab = new int[m_objDataClass.m_nAzeotropes + m_objDataClass.m_nComp];

                    int[] vDBphase = new int[m_objDataClass.m_nAzeotropes + m_objDataClass.m_nComp];

                    // Square array of merged row count; LoadGridData reads only its first m_nComp
                    // columns.
                    double[,] vDBcomps = new double[m_objDataClass.m_nAzeotropes + m_objDataClass.m_nComp, m_objDataClass.m_nAzeotropes + m_objDataClass.m_nComp];

                    // NOTE: sum first 3 then append the rest.
                    for (var i = 0; i < m_objDataClass.m_nComp; i++)
                    {
                        vDBtemp[i] = vPuretemp[i];
                        vDBstab[i] = vPurestab[i];
                        // Pure rows have no phase, so they are shown as Homogeneous.
                        vDBphase[i] = (int)Phase.PHASE_ONE;
                    }
                    for (var i = m_objDataClass.m_nComp; i < m_objDataClass.m_nAzeotropes + m_objDataClass.m_nComp; i++)
                    {
                        vDBtemp[i] = vDButemp[i - m_objDataClass.m_nComp];
                        vDBstab[i] = vDBostab[i - m_objDataClass.m_nComp];
                        vDBphase[i] = vDBophase[i - m_objDataClass.m_nComp];
                    }

                    // Each pure row is 1 in its own component column and 0 elsewhere.
                    for (var i = 0; i < m_objDataClass.m_nComp; i++)
                    {
                        for (var j = 0; j < m_objDataClass.m_nComp; j++)
                        {
                            if (i == j)
                                vDBcomps[i, j] = 1;
                            else
                                vDBcomps[i, j] = 0;
                        }
                    }
                    // Azeotrope k goes to row m_nComp + k, copying all m_nComp composition values.
                    for (var i = m_objDataClass.m_nComp; i < m_objDataClass.m_nAzeotropes + m_objDataClass.m_nComp; i++)
                    {
                        for (var j = 0; j < m_objDataClass.m_nComp; j++)
                        {
                            vDBcomps[i, j] = vDBcomp[i - m_objDataClass.m_nComp, j];
                        }
                    }


                    bRes = LoadGridData(m_objDataClass.m_nAzeotropes + m_objDataClass.m_nComp,
                        vDBtemp,
                        vDBcomps,
                        vDBstab,
                        0, vDBphase
                        );
                    break;
            }
            return bRes;
        }
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Wraps the live grid in an embedded visual section and prints it as it is currently
            // shown.
            Report r = new Report();


            r.Sections.Add(new EmbeddedVisualReportSection(igGrid));
            r.Print();
        }
    }

    /// <summary>
    /// Row type for the pure view; its property names match the fields built in
    /// LoadPureGridHeaders.
    /// </summary>
    public class PureGridItem
    {
        public int Id { get; set; }
        public string Item1 { get; set; }
        public double Item2 { get; set; }
        public string Item3 { get; set; }
    }

    /// <summary>
    /// Row type for the azeotrope and combined views: Id, temperature, stability, phase text and
    /// the nonzero count come first, and Item5 onward hold compositions set by reflection in
    /// LoadGridData. Properties beyond m_nComp stay null, so unused columns have no values.
    /// </summary>
    public class AzeoGridItem
    {
        public int Id { get; set; }
        public double Item1 { get; set; }
        public string Item2 { get; set; }
        public string Item3 { get; set; }
        public string Item4 { get; set; }
        public double? Item5 { get; set; }
        public double? Item6 { get; set; }
        public double? Item7 { get; set; }
        public double? Item8 { get; set; }
        public double? Item9 { get; set; }
        public double? Item10 { get; set; }
        public double? Item11 { get; set; }
        public double? Item12 { get; set; }
        public double? Item13 { get; set; }
        public double? Item14 { get; set; }
        public double? Item15 { get; set; }
        public double? Item16 { get; set; }
        public double? Item17 { get; set; }
        public double? Item18 { get; set; }
        public double? Item19 { get; set; }
        public double? Item20 { get; set; }
        public double? Item21 { get; set; }
        public double? Item22 { get; set; }
        public double? Item23 { get; set; }
        public double? Item24 { get; set; }
        public double? Item25 { get; set; }
        public double? Item26 { get; set; }
        public double? Item27 { get; set; }
        public double? Item28 { get; set; }
        public double? Item29 { get; set; }
        public double? Item30 { get; set; }
        public double? Item31 { get; set; }
        public double? Item32 { get; set; }
        public double? Item33 { get; set; }
        public double? Item34 { get; set; }
        public double? Item35 { get; set; }
        public double? Item36 { get; set; }
        public double? Item37 { get; set; }
        public double? Item38 { get; set; }
        public double? Item39 { get; set; }
        public double? Item40 { get; set; }
        public double? Item41 { get; set; }
        public double? Item42 { get; set; }
        public double? Item43 { get; set; }
        public double? Item44 { get; set; }
        public double? Item45 { get; set; }
        public double? Item46 { get; set; }
        public double? Item47 { get; set; }
        public double? Item48 { get; set; }
        public double? Item49 { get; set; }
        public double? Item50 { get; set; }
        public double? Item51 { get; set; }
        public double? Item52 { get; set; }
        public double? Item53 { get; set; }
        public double? Item54 { get; set; }
        public double? Item55 { get; set; }
        public double? Item56 { get; set; }
        public double? Item57 { get; set; }
        public double? Item58 { get; set; }
        public double? Item59 { get; set; }
        public double? Item60 { get; set; }
        public double? Item61 { get; set; }
        public double? Item62 { get; set; }
        public double? Item63 { get; set; }
        public double? Item64 { get; set; }
        public double? Item65 { get; set; }
        public double? Item66 { get; set; }
        public double? Item67 { get; set; }
        public double? Item68 { get; set; }
        public double? Item69 { get; set; }
        public double? Item70 { get; set; }
        public double? Item71 { get; set; }
        public double? Item72 { get; set; }
        public double? Item73 { get; set; }
        public double? Item74 { get; set; }
        public double? Item75 { get; set; }
        public double? Item76 { get; set; }
        public double? Item77 { get; set; }
        public double? Item78 { get; set; }
        public double? Item79 { get; set; }
        public double? Item80 { get; set; }
    }
}
