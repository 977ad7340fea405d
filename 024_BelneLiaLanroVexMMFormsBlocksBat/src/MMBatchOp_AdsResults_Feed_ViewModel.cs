/*
 * Builds a read-only results grid with one row per child of "@main.SharedData.FeedStreams". Each
 * row reads the temperature, pressure, mass flow and molar flow of the substream chosen in
 * SubStreams_Selected, converts each value from SI into the unit chosen on this parent view model,
 * and passes it through SmallValueToZeroConverter. Every unit setter and the substream setter
 * raise a change for grdFeedResults_GridData so the rows re-read their values. Unit lists and
 * default units come from the first feed stream's first substream. A global unit-set change clears
 * the chosen units so defaults are used again, and each simulation step first refreshes the data
 * cache.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.LanroVex.MMControls.Ads.ViewModelProperties;
using BelneLia.LanroVex.MMForms.Blocks.BatchOp.Converters;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    public class MMBatchOp_AdsResults_Feed_ViewModel : BatchOpResultsViewModel
    {
        #region Private Fields
        /// <summary>
        /// A null or empty value in any of these unit fields means the matching getter returns the
        /// default display unit instead of a stored choice.
        /// </summary>
        private string _SubStreams_Selected = null;
        private string _drawSubStreams_Selected = null;
        private string _TemperatureUnits = null;
        private string _PressureUnits = null;
        private string _MassFlowUnits = null;
        private string _MoleFlowUnits = null;
        #endregion

        #region Lifecycle Methods

        protected override void OnGlobalUnitSetChanged()
        {
            // Runs before the base handler, so the unit properties already fall back to the new
            // defaults when the base reacts.
            Refresh();
            base.OnGlobalUnitSetChanged();
        }

        /// <summary>
        /// Clears each chosen unit so its getter falls back to the default display unit, then
        /// raises the list, unit and label notifications so bound controls re-read them. The _Label
        /// fields are not cleared, so a custom label text stays in place. The grid notification
        /// comes last, after all four units have been reset.
        /// </summary>
        private void Refresh()
        {
            _TemperatureUnits = null;
            OnPropertyChanged("TemperatureUnitsList");
            OnPropertyChanged("TemperatureUnits");
            OnPropertyChanged("LabelTemperatureUnits");

            _PressureUnits = null;
            OnPropertyChanged("PressureUnitsList");
            OnPropertyChanged("PressureUnits");
            OnPropertyChanged("LabelPressureUnits");

            _MassFlowUnits = null;
            OnPropertyChanged("MassFlowUnitsList");
            OnPropertyChanged("MassFlowUnits");
            OnPropertyChanged("LabelMassFlowUnits");

            _MoleFlowUnits = null;
            OnPropertyChanged("MoleFlowUnitsList");
            OnPropertyChanged("MoleFlowUnits");
            OnPropertyChanged("LabelMoleFlowUnits");

            OnPropertyChanged("grdFeedResults_GridData");
        }
        /// <summary>
        /// Step registration event handler
        /// </summary>
        public override void OnSimulationIntegrationStep()
        {
            // The data cache is not refreshed while the view is unloaded, but the base handler
            // still runs.
            if (!IsUnloaded)
            {
                // Resync the CS data
                if (ResolvedCxsProvider != null)
                {
                    // Runs before the base step handler, so the base sees refreshed data.
                    ResolvedCxsProvider.UpdateDataCache();
                }
            }

            base.OnSimulationIntegrationStep();
        }
        #endregion

        #region Static Constructor And Properties
        /// <summary>  
        /// Register the properties.  
        /// </summary>  
        static MMBatchOp_AdsResults_Feed_ViewModel()
        {
            #region grdFeedResults_GridData Property Declaration  
            // Declares the grid as a vector of item templates with one item per child under
            // FeedStreams. Each item exposes its index as the parameter "y", which Feed_var
            // displays and the value getters place into their paths.
            grdFeedResults_GridData_Property = CxvPropertyDeclaration.Register("grdFeedResults_GridData", typeof(MMBatchOp_AdsResults_Feed_ViewModel), new CxvVectorProperty
            {
                ItemType = typeof(grdFeedResults_GridData_ItemTemplate),
                IndexBasis =
            new AdsChildCountIndexBasis
            {
                DataPath = "@main.SharedData.FeedStreams",
                UseChildId = true,
                Name = "y"
            }
            });
            #endregion

        }
        #endregion

        #region Public Properties
        public string SubStreams_Selected
        {
            get
            {
                return _SubStreams_Selected;
            }
            set
            {
                // There is no equality check, so every assignment raises notifications and
                // republishes the parameter, even when the value is unchanged.
                _SubStreams_Selected = value;
                OnPropertyChanged("SubStreams_Selected");
                // Rows build their paths from this substream, so the grid must re-read them after
                // the selection changes.
                OnPropertyChanged("grdFeedResults_GridData");
                // Also publishes the selection as the parameter "p_Substream".
                ResolveUpdateParameter("p_Substream", _SubStreams_Selected, true);
            }
        }

        public string DrawSubStreams_Selected
        {
            get
            {
                return _drawSubStreams_Selected;
            }
            set
            {
                // Unlike SubStreams_Selected, this does not notify the feed grid. Instead it
                // invalidates grdDrawStreams directly.
                _drawSubStreams_Selected = value;
                OnPropertyChanged("DrawSubStreams_Selected");
                ResolveUpdateParameter("p_DrawSubstream", _drawSubStreams_Selected);

                var view = View as MMBatchOp_AdsResults_Feed;
                // The invalidation is skipped when View is not an MMBatchOp_AdsResults_Feed or its
                // grdDrawStreams is null.
                if (view != null && view.grdDrawStreams != null)
                {
                    view.grdDrawStreams.InvalidateGridData();
                }
            }
        }
        #region Temperature

        public string LabelTemperatureUnits
        {
            get
            {
                // A null or empty label falls back to TemperatureUnits, so assigning "" restores
                // the unit name as the label. The backing field starts as "".
                if (string.IsNullOrEmpty(_LabelTemperatureUnits))
                {
                    return TemperatureUnits;
                }
                return _LabelTemperatureUnits;
            }
            set
            {
                _LabelTemperatureUnits = value;
                OnPropertyChanged("LabelTemperatureUnits");
            }
        }
        string _LabelTemperatureUnits = "";
        public IEnumerable<string> TemperatureUnitsList
        {
            get
            {
                // The list is always read from the first feed stream's first substream (#0), not
                // from the selected row or substream.
                var adsPath = "@main.SharedData.FeedStreams.#0.Substreams.#0.Temperature";
                var adbElement = this.AdbGetElement(adsPath, AdbTopProvider);

                return AdbUnitsProvider.GetUnitsList(adbElement.unitrow);
            }
        }
        public string TemperatureUnits
        {
            get
            {
                // The default is computed on every read and is not stored, so it follows changes
                // to the global unit set. Assigning null or "" returns to the default.
                if (string.IsNullOrEmpty(_TemperatureUnits))
                {
                    var adsPath = "@main.SharedData.FeedStreams.#0.Substreams.#0.Temperature";
                    var adbElement = this.AdbGetElement(adsPath, AdbTopProvider);
                    return AdbUnitsProvider.GetDefaultDisplayUnits(adbElement.unitrow);
                }

                return _TemperatureUnits;
            }
            set
            {
                _TemperatureUnits = value;
                OnPropertyChanged("TemperatureUnits");
                // The label can be derived from the unit, so it is notified as well. The grid
                // notification makes every row convert again into the new unit.
                OnPropertyChanged("LabelTemperatureUnits");
                OnPropertyChanged("grdFeedResults_GridData");
            }
        }

        #endregion

        #region Pressure

        public string LabelPressureUnits
        {
            get
            {
                // Same fallback as LabelTemperatureUnits, here to PressureUnits.
                if (string.IsNullOrEmpty(_LabelPressureUnits))
                {
                    return PressureUnits;
                }
                return _LabelPressureUnits;
            }
            set
            {
                _LabelPressureUnits = value;
                OnPropertyChanged("LabelPressureUnits");
            }
        }
        string _LabelPressureUnits = "";
        public IEnumerable<string> PressureUnitsList
        {
            get
            {
                // Like the temperature list, this uses feed #0, substream #0.
                var adsPath = "@main.SharedData.FeedStreams.#0.Substreams.#0.Pressure";
                var adbElement = this.AdbGetElement(adsPath, AdbTopProvider);

                return AdbUnitsProvider.GetUnitsList(adbElement.unitrow);
            }
        }
        public string PressureUnits
        {
            get
            {
                // Default pressure unit, recomputed on each read while no unit is chosen.
                if (string.IsNullOrEmpty(_PressureUnits))
                {
                    var adsPath = "@main.SharedData.FeedStreams.#0.Substreams.#0.Pressure";
                    var adbElement = this.AdbGetElement(adsPath, AdbTopProvider);
                    return AdbUnitsProvider.GetDefaultDisplayUnits(adbElement.unitrow);
                }

                return _PressureUnits;
            }
            set
            {
                _PressureUnits = value;
                OnPropertyChanged("PressureUnits");
                // Rows convert pressure again after this notification.
                OnPropertyChanged("LabelPressureUnits");
                OnPropertyChanged("grdFeedResults_GridData");
            }
        }

        #endregion Pressure

        #region MassFlow

        public string LabelMassFlowUnits
        {
            get
            {
                // Falls back to MassFlowUnits when the label is null or empty.
                if (string.IsNullOrEmpty(_LabelMassFlowUnits))
                {
                    return MassFlowUnits;
                }
                return _LabelMassFlowUnits;
            }
            set
            {
                _LabelMassFlowUnits = value;
                OnPropertyChanged("LabelMassFlowUnits");
            }
        }
        string _LabelMassFlowUnits = "";
        public IEnumerable<string> MassFlowUnitsList
        {
            get
            {
                var adsPath = "@main.SharedData.FeedStreams.#0.Substreams.#0.MassFlow";
                var adbElement = this.AdbGetElement(adsPath, AdbTopProvider);

                return AdbUnitsProvider.GetUnitsList(adbElement.unitrow);
            }
        }
        public string MassFlowUnits
        {
            get
            {
                // Default mass-flow unit from feed #0, substream #0, not cached.
                if (string.IsNullOrEmpty(_MassFlowUnits))
                {
                    var adsPath = "@main.SharedData.FeedStreams.#0.Substreams.#0.MassFlow";
                    var adbElement = this.AdbGetElement(adsPath, AdbTopProvider);
                    return AdbUnitsProvider.GetDefaultDisplayUnits(adbElement.unitrow);
                }

                return _MassFlowUnits;
            }
            set
            {
                _MassFlowUnits = value;
                OnPropertyChanged("MassFlowUnits");
                OnPropertyChanged("LabelMassFlowUnits");
                OnPropertyChanged("grdFeedResults_GridData");
            }
        }

        #endregion MassFlow

        #region MoleFlow

        public string LabelMoleFlowUnits
        {
            get
            {
                // Falls back to MoleFlowUnits when the label is null or empty.
                if (string.IsNullOrEmpty(_LabelMoleFlowUnits))
                {
                    return MoleFlowUnits;
                }
                return _LabelMoleFlowUnits;
            }
            set
            {
                _LabelMoleFlowUnits = value;
                OnPropertyChanged("LabelMoleFlowUnits");
            }
        }
        string _LabelMoleFlowUnits = "";
        public IEnumerable<string> MoleFlowUnitsList
        {
            get
            {
                // The data element is named MolarFlow, while the properties here use MoleFlow.
                var adsPath = "@main.SharedData.FeedStreams.#0.Substreams.#0.MolarFlow";
                var adbElement = this.AdbGetElement(adsPath, AdbTopProvider);

                return AdbUnitsProvider.GetUnitsList(adbElement.unitrow);
            }
        }
        public string MoleFlowUnits
        {
            get
            {
                // Default molar-flow unit, recomputed on each read while none is chosen.
                if (string.IsNullOrEmpty(_MoleFlowUnits))
                {
                    var adsPath = "@main.SharedData.FeedStreams.#0.Substreams.#0.MolarFlow";
                    var adbElement = this.AdbGetElement(adsPath, AdbTopProvider);
                    return AdbUnitsProvider.GetDefaultDisplayUnits(adbElement.unitrow);
                }

                return _MoleFlowUnits;
            }
            set
            {
                _MoleFlowUnits = value;
                OnPropertyChanged("MoleFlowUnits");
                OnPropertyChanged("LabelMoleFlowUnits");
                OnPropertyChanged("grdFeedResults_GridData");
            }
        }

        #endregion MoleFlow

        /// <summary>
        /// Get the value of the GridData Property (An object).
        /// </summary>
        public object grdFeedResults_GridData
        {
            get
            {
                // Reads the vector built through grdFeedResults_GridData_Property.
                return GetValue(grdFeedResults_GridData_Property);
            }
        }
        #endregion

        #region Nested Types
        /// <summary>
        /// One grid row. Its Parent is expected to be the feed view model, which supplies the
        /// selected substream and the target units.
        /// </summary>
        public class grdFeedResults_GridData_ItemTemplate : MMTabPageViewModel
        {
            #region MMTabPageViewModel
            protected override void OnUpdateData()
            {
                // Re-raises all five column notifications before the base update, so every cell of
                // the row is read again.
                OnPropertyChanged("Feed_var");
                OnPropertyChanged("Temperature_var");
                OnPropertyChanged("Pressure_var");
                OnPropertyChanged("MassFlow_var");
                OnPropertyChanged("MoleFlow_var");
                base.OnUpdateData();
            }
            #endregion

            #region Public Properties
            public MMBatchOp_AdsResults_Feed_ViewModel TabPageVM
            {
                get
                {
                    // This is null when Parent is of another type, and the value getters below
                    // dereference it without a check.
                    return this.Parent as MMBatchOp_AdsResults_Feed_ViewModel;
                }
            }
            /// <summary>  
            /// Get the value of the Feed_var Property (An object).  
            /// </summary>  
            public object Feed_var
            {
                get
                {
                    // Returns the row's "y" parameter through Feed_var_Property, as a read-only
                    // calculated string.
                    return GetValue(Feed_var_Property);
                }
            }
            public object Temperature_var
            {
                get
                {
                    // The path joins the row's "y" value with the parent's selected substream. If
                    // SubStreams_Selected is null, string.Format inserts an empty segment.
                    var adsPath = string.Format("@main.SharedData.FeedStreams.{0}.Substreams.{1}.Temperature", ResolveParameter("y"), TabPageVM.SubStreams_Selected);
                    var adbElement = this.AdbGetElement(adsPath, AdbTopProvider);

                    double? temperatureLocalUnits = null;

                    //Covert to specified temperature units
                    if (adbElement.value != null)
                    {
                        // When the element has no value, the result stays null. When a value
                        // exists but ValueToDouble gives null, 0 is converted instead, so an SI 0
                        // is converted into TemperatureUnits.
                        temperatureLocalUnits = AdbUnitsProvider.ConvertFromSI(adbElement.unitrow, adbElement.value.ValueToDouble() ?? 0, TabPageVM.TemperatureUnits);
                    }

                    var converter = new SmallValueToZeroConverter();
                    // The cell is marked calculated and read-only, and it carries a moniker made
                    // from the element's cxsPath, tying it to its source item.
                    var v = new CxvManualVariableData()
                    {
                        Value = converter.Convert(temperatureLocalUnits, typeof(Object), null, null),
                        IsCalculated = true,
                        IsReadOnly = true,
                        CxsItemMoniker = CxsPathToMoniker(adbElement.cxsPath)
                    };
                    return v;
                }
            }
            public object Pressure_var
            {
                get
                {
                    // Same steps as Temperature_var, using the Pressure element and PressureUnits.
                    var adsPath = string.Format("@main.SharedData.FeedStreams.{0}.Substreams.{1}.Pressure", ResolveParameter("y"), TabPageVM.SubStreams_Selected);
                    var adbElement = this.AdbGetElement(adsPath, AdbTopProvider);

                    double? pressureLocalUnits = null;

                    //Covert to specified pressure units
                    if (adbElement.value != null)
                    {
                        // A missing value leaves null; a non-numeric value converts as 0.
                        pressureLocalUnits = AdbUnitsProvider.ConvertFromSI(adbElement.unitrow, adbElement.value.ValueToDouble() ?? 0, TabPageVM.PressureUnits);
                    }

                    var converter = new SmallValueToZeroConverter();
                    var v = new CxvManualVariableData()
                    {
                        Value = converter.Convert(pressureLocalUnits, typeof(Object), null, null),
                        IsCalculated = true,
                        IsReadOnly = true,
                        CxsItemMoniker = CxsPathToMoniker(adbElement.cxsPath)
                    };
                    return v;
                }
            }
            public object MassFlow_var
            {
                get
                {
                    // Same steps as Temperature_var, using the MassFlow element and MassFlowUnits.
                    var adsPath = string.Format("@main.SharedData.FeedStreams.{0}.Substreams.{1}.MassFlow", ResolveParameter("y"), TabPageVM.SubStreams_Selected);
                    var adbElement = this.AdbGetElement(adsPath, AdbTopProvider);

                    double? massFlowLocalUnits = null;

                    //Covert to specified massflow units
                    if (adbElement.value != null)
                    {
                        massFlowLocalUnits = AdbUnitsProvider.ConvertFromSI(adbElement.unitrow, adbElement.value.ValueToDouble() ?? 0, TabPageVM.MassFlowUnits);
                    }

                    var converter = new SmallValueToZeroConverter();
                    var v = new CxvManualVariableData()
                    {
                        Value = converter.Convert(massFlowLocalUnits, typeof(Object), null, null),
                        IsCalculated = true,
                        IsReadOnly = true,
                        CxsItemMoniker = CxsPathToMoniker(adbElement.cxsPath)
                    };
                    return v;
                }
            }
            public object MoleFlow_var
            {
                get
                {
                    // Same steps as Temperature_var, using the MolarFlow element and
                    // MoleFlowUnits.
                    var adsPath = string.Format("@main.SharedData.FeedStreams.{0}.Substreams.{1}.MolarFlow", ResolveParameter("y"), TabPageVM.SubStreams_Selected);
                    var adbElement = this.AdbGetElement(adsPath, AdbTopProvider);

                    double? moleFlowLocalUnits = null;

                    //Covert to specified moleflow units
                    if (adbElement.value != null)
                    {
                        moleFlowLocalUnits = AdbUnitsProvider.ConvertFromSI(adbElement.unitrow, adbElement.value.ValueToDouble() ?? 0, TabPageVM.MoleFlowUnits);
                    }

                    var converter = new SmallValueToZeroConverter();
                    // Built like the other cells: calculated, read-only, and linked back to its
                    // source path.
                    var v = new CxvManualVariableData()
                    {
                        Value = converter.Convert(moleFlowLocalUnits, typeof(Object), null, null),
                        IsCalculated = true,
                        IsReadOnly = true,
                        CxsItemMoniker = CxsPathToMoniker(adbElement.cxsPath)
                    };
                    return v;
                }
            }
            #endregion

            #region Public Properties Declarations
            #region Feed_var Property Declaration
            /// <summary>  
            /// Registration of the Feed_var Property.  
            /// </summary>  
            public static readonly CxvPropertyDeclaration Feed_var_Property = CxvPropertyDeclaration.Register("Feed_var", typeof(grdFeedResults_GridData_ItemTemplate), new CxvParameterProperty
                                            {
                                                Parameter = "y",
                                                IsCalculated = true,
                                                ValueType = typeof(string),
                                                IsReadOnly = true
                                            });
            #endregion

            #endregion

        }
        #endregion

        /// <summary>
        /// Backing store for grdFeedResults_GridData Property
        /// </summary>
        public static readonly CxvPropertyDeclaration grdFeedResults_GridData_Property;

    }
}
