/*
 * Presents fluid elastic instability results as a row-oriented grid plus a set of tube property
 * fields. Most field properties are forwarded from the OutVibResFormViewModel given to the
 * constructor, so they show whatever that shared form holds; only the U-bend unsupported length
 * field and its unit combo are built here, in InitViewModel. InitViewModel builds the grid once
 * and subscribes to RunFinished, so after each run the old grid is disposed and a new one is built
 * from GenerateEDRRowDataGridViewModelArgs. UnRegisterEvents removes that subscription.
 * FluidAnalysGridViewModel is the grid type used, and it marks values greater than 1 in four of
 * the rows with an asterisk.
 */
using System;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System.Windows;
using System.Windows.Controls;
#region SpreadSheet
using System.Data;
#endregion

namespace BelneLia.EDR.Modules.TascViews
{
    public class FluidElasticInstabilityViewModel : Infrastructure.FixedReportViewModel
    {
        #region - Constructor -

        /// <summary>
        /// Shared source for the tube density, stress, modulus, shells and legs properties below,
        /// which read from it on every get.
        /// </summary>
        public readonly OutVibResFormViewModel _vibRes;

        public FluidElasticInstabilityViewModel(IUnityContainer unityContainer, OutVibResFormViewModel vibRes)
            : base(unityContainer)
        {
            TabCaptionDefault = "Fluid Elastic Instability (HTFS)";
            _vibRes = vibRes;
        }

        #endregion

        #region - Properties -

        EDRResultsRowDataGridViewModel _grdbFlElInstability;
        /// <summary>
        /// The setter raises a change notification because MakegrdbFlElInstability replaces the
        /// whole grid after each run, and the view has to bind to the new instance.
        /// </summary>
        public EDRResultsRowDataGridViewModel grdbFlElInstability
        {
            get { return _grdbFlElInstability; }
            private set
            {
                _grdbFlElInstability = value;
                Notify("grdbFlElInstability");
            }
        }

        public EDRUOMViewModel uomTubeDens { get { return _vibRes.UOMTubeDens; } }
        public EDRBlockViewModel txtTubeDens { get { return _vibRes.TxtTubeDens; } }
        public EDRUOMViewModel uomTubeStress { get { return _vibRes.UOMTubeStress; } }
        public EDRBlockViewModel txtTubeStress { get { return _vibRes.TxtTubeStress; } }
        public EDRUOMViewModel uomTubeModElast { get { return _vibRes.UOMTubeModElast; } }
        public EDRBlockViewModel txtTubeModElast { get { return _vibRes.TxtTubeModElast; } }
        /// <summary>
        /// Unlike the forwarded properties above, these two are owned here and assigned in
        /// InitViewModel; each stays null if building it fails.
        /// </summary>
        public EDRUOMViewModel uomUBendUnsupL { get; private set; }
        public EDRBlockViewModel txtUBendUnsupL { get; private set; }
        public EDRSeriesComboBoxViewModel shells { get { return _vibRes.shells; } }
        public EDRSeriesComboBoxViewModel legs { get { return _vibRes.legs; } }
        #endregion

        #region - Methods -

        public override void InitViewModel(IATVApp pApp)
        {
            // App is assigned before MakegrdbFlElInstability, which reads it to build the grid
            // arguments.
            App = pApp;

            MakegrdbFlElInstability();


            try
            {
                // Any failure in the scalar lookup or the block build is swallowed, leaving
                // txtUBendUnsupL unset.
                IATVScalar UBendUnsupL = pApp.ResultScalars["UBendMaxUnsupLength"];
                txtUBendUnsupL = EDRBlockViewModel.GetEDRBlockViewModel(pApp, UBendUnsupL, true, -1);
            }
            catch
            {
                //ignored
            }

            #region UOM Combo
            try
            {
                ScalarIndexCollection UOM = new ScalarIndexCollection();
                // The unit combo targets element 0 of the same UBendMaxUnsupLength scalar as the
                // text block above, so the value and its unit refer to one result.
                UOM.Add("UBendMaxUnsupLength", 0);

                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("ScalarIndexCollection", UOM);
                propBag.WriteProperty("IsResult", true);
                propBag.WriteProperty("LabelFirst", true);

                uomUBendUnsupL = EDRUOMViewModel.GetEDRUOMViewModel(pApp, propBag);
            }
            catch
            {
                //ignored
            }
            #endregion

            // Subscribed after the first build, so the grid is rebuilt at the end of every later
            // run. UnRegisterEvents removes the handler with a fresh delegate, which works because
            // delegates compare equal by target and method.
            App.RunFinished += new IATVApp.RunFinishedEventHandler(MakegrdbFlElInstability);
        }
        /// <summary>
        /// Disposes the current grid, if any, before replacing it; the first call from
        /// InitViewModel finds it null and skips that step.
        /// </summary>
        private void MakegrdbFlElInstability()
        {
            if (grdbFlElInstability != null)
            {
                grdbFlElInstability.Dispose();
            }
            EDRRowDataGridViewModelArgs myArgs = GenerateEDRRowDataGridViewModelArgs(App);
            myArgs.TabViewModel = this;
            grdbFlElInstability = new FluidAnalysGridViewModel(myArgs);
        }

        /// <summary>
        /// Builds the row descriptions for twelve result arrays. Each one gets a key, a header
        /// looked up by that key through GetCaptionByValue, and its display settings. The twelve
        /// are handed over in the order of the Info list, which differs from the declaration order.
        /// </summary>
        public EDRRowDataGridViewModelArgs GenerateEDRRowDataGridViewModelArgs(IATVApp pApp)
        {
            App = pApp;
            RowDataInfo rdInarVibFlElInsTubeLoc = new RowDataInfo();
            RowDataInfo rdInarVibFlElInsInd = new RowDataInfo();
            RowDataInfo rdInarVibFlElInsWWcHeavy = new RowDataInfo();
            RowDataInfo rdInarVibFlElInsWWcMed = new RowDataInfo();
            RowDataInfo rdInarVibFlElInsWWcLight = new RowDataInfo();
            RowDataInfo rdInarVibFlElInsWWcEst = new RowDataInfo();
            RowDataInfo rdInarVibFlElInsEstDamp = new RowDataInfo();
            RowDataInfo rdInarVibNatFreqTubeRef = new RowDataInfo();
            RowDataInfo rdInarVibTubeNatFreq = new RowDataInfo();
            RowDataInfo rdInarVibNatFreqMeth = new RowDataInfo();
            RowDataInfo rdInarVibDominantSpan = new RowDataInfo();
            RowDataInfo rdInarVibTubeEffectMass = new RowDataInfo();

            rdInarVibNatFreqTubeRef.Key = "arVibNatFreqTubeRef";
            rdInarVibFlElInsTubeLoc.Key = "arVibFlElInstTubeLoc";
            rdInarVibFlElInsInd.Key = "arVibFlElInsInd";
            rdInarVibFlElInsWWcHeavy.Key = "arVibFlElInsWWcHeavy";
            rdInarVibFlElInsWWcMed.Key = "arVibFlElInsWWcMed";
            rdInarVibFlElInsWWcLight.Key = "arVibFlElInsWWcLight";
            rdInarVibFlElInsWWcEst.Key = "arVibFlElInsWWcEst";
            rdInarVibFlElInsEstDamp.Key = "arVibFlElInsEstDamp";
            rdInarVibTubeNatFreq.Key = "arVibTubeNatFreq";
            rdInarVibNatFreqMeth.Key = "arVibNatFreqMeth";
            rdInarVibDominantSpan.Key = "arVibDominantSpan";
            rdInarVibTubeEffectMass.Key = "arVibTubeEffectMass";

            rdInarVibNatFreqTubeRef.Header = pApp.GetCaptionByValue(rdInarVibNatFreqTubeRef.Key, true) as String;
            rdInarVibFlElInsTubeLoc.Header = pApp.GetCaptionByValue(rdInarVibFlElInsTubeLoc.Key, true) as String;
            rdInarVibFlElInsInd.Header = pApp.GetCaptionByValue(rdInarVibFlElInsInd.Key, true) as String;
            rdInarVibFlElInsWWcHeavy.Header = pApp.GetCaptionByValue(rdInarVibFlElInsWWcHeavy.Key, true) as String;
            rdInarVibFlElInsWWcMed.Header = pApp.GetCaptionByValue(rdInarVibFlElInsWWcMed.Key, true) as String;
            rdInarVibFlElInsWWcLight.Header = pApp.GetCaptionByValue(rdInarVibFlElInsWWcLight.Key, true) as String;
            rdInarVibFlElInsWWcEst.Header = pApp.GetCaptionByValue(rdInarVibFlElInsWWcEst.Key, true) as String;
            rdInarVibFlElInsEstDamp.Header = pApp.GetCaptionByValue(rdInarVibFlElInsEstDamp.Key, true) as String;
            rdInarVibTubeNatFreq.Header = pApp.GetCaptionByValue(rdInarVibTubeNatFreq.Key, true) as String;
            rdInarVibNatFreqMeth.Header = pApp.GetCaptionByValue(rdInarVibNatFreqMeth.Key, true) as String;
            rdInarVibDominantSpan.Header = pApp.GetCaptionByValue(rdInarVibDominantSpan.Key, true) as String;
            rdInarVibTubeEffectMass.Header = pApp.GetCaptionByValue(rdInarVibTubeEffectMass.Key, true) as String;

            // These four hold label values and, unlike the other eight, receive no unit view model
            // below.
            rdInarVibFlElInsTubeLoc.ValueType = CellValueType.LabelCellValue;
            rdInarVibFlElInsInd.ValueType = CellValueType.LabelCellValue;
            rdInarVibNatFreqMeth.ValueType = CellValueType.LabelCellValue;
            rdInarVibDominantSpan.ValueType = CellValueType.LabelCellValue;

            // Use ReadOnlyUOM since the UOMs should be the same - no Client UOM for some reason
            rdInarVibNatFreqTubeRef.UOMViewModel = (this["UomarVibNatFreqTubeRef|true|true"]) as EDRReadOnlyUOMViewModel;

            // Each unit view model comes from this view model's indexer, with a key formed from
            // "Uom", the array key and "|true|true". The as cast yields null if the indexer
            // returns anything other than an EDRReadOnlyUOMViewModel.
            rdInarVibFlElInsWWcHeavy.UOMViewModel = (this["UomarVibFlElInsWWcHeavy|true|true"]) as EDRReadOnlyUOMViewModel;
            rdInarVibFlElInsWWcMed.UOMViewModel = (this["UomarVibFlElInsWWcMed|true|true"]) as EDRReadOnlyUOMViewModel;
            rdInarVibFlElInsWWcLight.UOMViewModel = (this["UomarVibFlElInsWWcLight|true|true"]) as EDRReadOnlyUOMViewModel;
            rdInarVibFlElInsWWcEst.UOMViewModel = (this["UomarVibFlElInsWWcEst|true|true"]) as EDRReadOnlyUOMViewModel;

            rdInarVibFlElInsEstDamp.UOMViewModel = (this["UomarVibFlElInsEstDamp|true|true"]) as EDRReadOnlyUOMViewModel;
            rdInarVibTubeNatFreq.UOMViewModel = (this["UomarVibTubeNatFreq|true|true"]) as EDRReadOnlyUOMViewModel;
            rdInarVibTubeEffectMass.UOMViewModel = (this["UomarVibTubeEffectMass|true|true"]) as EDRReadOnlyUOMViewModel;

            // Six rows hide their unit; arVibTubeNatFreq and arVibTubeEffectMass have a unit view
            // model but keep it visible.
            rdInarVibNatFreqTubeRef.HideUOM = true;
            rdInarVibFlElInsWWcHeavy.HideUOM = true;
            rdInarVibFlElInsWWcMed.HideUOM = true;
            rdInarVibFlElInsWWcLight.HideUOM = true;
            rdInarVibFlElInsWWcEst.HideUOM = true;
            rdInarVibFlElInsEstDamp.HideUOM = true;

            EDRRowDataGridViewModelArgs args;

            // TotalRecords comes only from the valid size of the arVibNatFreqTubeRef array, whose
            // DataSet field is passed by reference. RefreshRow below uses the same count for every
            // row it fills itself.
            args = new EDRRowDataGridViewModelArgs()
            {
                App = pApp,
                TotalRecords = pApp.GetResultArray(rdInarVibNatFreqTubeRef.Key, false).GetValidSize(ref rdInarVibNatFreqTubeRef.DataSet),
                HeaderCaptionWidth = 250,
                TabViewModel = this,
                Info =
                { 
                    rdInarVibNatFreqTubeRef,
                    rdInarVibFlElInsTubeLoc,
                    rdInarVibFlElInsInd,
                    rdInarVibFlElInsWWcHeavy,
                    rdInarVibFlElInsWWcMed,
                    rdInarVibFlElInsWWcLight,
                    rdInarVibFlElInsWWcEst,
                    rdInarVibFlElInsEstDamp,
                    rdInarVibTubeNatFreq,
                    rdInarVibNatFreqMeth,
                    rdInarVibDominantSpan,
                    rdInarVibTubeEffectMass
                },
                Width = 71
            };

            return args;
        }

        #region - ATV Events -

        public override void UnRegisterEvents()
        {
            // The grid is disposed first; the App check below guards only the unsubscription,
            // because App is null until InitViewModel has run.
            grdbFlElInstability.Dispose();

            base.UnRegisterEvents();

            if (App != null)
            {
                // Unregister when both cleaning and recreating the ViewModel or Disposing
                App.RunFinished -= new IATVApp.RunFinishedEventHandler(MakegrdbFlElInstability);
            }
        }

        #endregion

        #endregion

        //***********************************************************
        // This method handles the Double values switch 
        // by combo selection.
        //***********************************************************
        public void ChangeGridDataSet(short nSet)
        {
            // The set number goes to whichever grid instance is current, which may be one rebuilt
            // after the latest run.
            grdbFlElInstability.ChangeDataSet(nSet);
        }
    }

        /// <summary>
        /// Grid used for the results table. It fills four rows itself and leaves every other row to
        /// the base class.
        /// </summary>
        public class FluidAnalysGridViewModel : EDRResultsRowDataGridViewModel
        {
            public FluidAnalysGridViewModel(EDRRowDataGridViewModelArgs args)
                : base(args)
            {
            }

            /// <summary>
            /// The arVibFlElInsWWcHeavy, Med, Light and Est rows are filled cell by cell from the
            /// selected data set; any other key goes to the base implementation.
            /// </summary>
            public override void RefreshRow(IOnPropertyChanged item)
            {
                {
                    string key = ((dynamic)GetSpecialPropertyGetter("Name"))(item);
                    if (key == "arVibFlElInsWWcHeavy" || key == "arVibFlElInsWWcMed" || key == "arVibFlElInsWWcLight" || key == "arVibFlElInsWWcEst")
                    {
                        IATVArray tempATVArray = _ATVArrayData[key].Data;
                        short nStep = tempATVArray.SizePerSet;
                        // DataSet is 1-based and each set takes SizePerSet elements, so start is
                        // the offset of the chosen set. With SizePerSet 10 and DataSet 2, start is
                        // 10 and record 0 reads element 11, since element indices are 1-based.
                        short start = (short)((_ATVArrayData[key].DataSet - 1) * nStep);
                        for (int i1 = 0; i1 < TotalRecords; ++i1)
                        {
                            // Each cell defaults to an empty string, so an empty array element or
                            // a null value shows as blank.
                            object cellValueObject = string.Empty;

                            // Check if an element in the array is empty. Dont calculate if it is empty
                            if (!tempATVArray.IsElementEmpty((short)(i1 + 1 + start)))
                            {
                                // The value is read in the unit string of that row's UOM view
                                // model, so the displayed number follows the selected unit.
                                cellValueObject = tempATVArray.GetElement((short)(i1 + 1 + start)).GetValue(_ATVArrayData[key].UOMViewModel.UnitString, true);

                                if (cellValueObject == null)
                                {
                                    cellValueObject = string.Empty;
                                }
                                else
                                {
                                    double cellValue;
                                    // Values that parse as numbers greater than 1 get " *"
                                    // appended, so 1.25 shows as 1.25 * while 1 or 0.8 stays
                                    // plain. A value that does not parse is shown unmarked.
                                    if (double.TryParse(cellValueObject.ToString(), out cellValue) && cellValue > 1)
                                    {
                                        cellValueObject += " *";
                                    }
                                }
                            }
                            // PropertySetters is indexed by record, so cell i1 is written and then
                            // announced as AnonProperty plus i1 for the view to refresh.
                            PropertySetters[i1](item, cellValueObject.ToString());
                            item.OnPropertyChanged("AnonProperty" + i1);
                        }
                    }
                    else
                        base.RefreshRow(item);

                }
            }
        }
}
