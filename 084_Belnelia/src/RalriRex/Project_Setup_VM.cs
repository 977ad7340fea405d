/*
 * Backs a project setup form whose options live in a case document. Each option property builds a
 * data moniker from an option type and the view model's Key, reads it through GetValue, and falls
 * back to a static cache when the case holds nothing. Setters write through SetValue and then call
 * UpdateForm, while OnModelUpdate raises change notices so bindings re-read the case. The caches
 * are static, so every instance of the class shares them. BackDoorMessageCollection packs the
 * current choices into messages, and CollectDataCommand resolves a utility view from a container
 * passed as its parameter.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Belnelia.EnergyAnalysis.UserInterface.ApplicationWrapper;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.MMControls;

namespace RalriRex
{
    using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
    using Belnelia.EnergyAnalysis.UserInterface;
    using BelneLia.ActivationDashboard.Infrastructure;
    using System.Collections.ObjectModel;

    internal class Project_Setup_vm : MMViewModel
    {
        #region Public Accessors

        /// <summary>
        /// Created on the first read of CollectDataCommand and reused on every later read.
        /// </summary>
        private DelegateCommand<IUnityContainer> _dataCollectionCommand;

        /// <summary>
        /// Fallback returned by ELSEnabled when the case holds no flag; it is static, so every
        /// instance shares it.
        /// </summary>
        private static bool _elsEnabled = false;

        public bool ELSEnabled
        {
            get
            {
                // GetValue yields null rather than an empty dictionary, so a non-null result means
                // a value is stored.
                Dictionary<string, string> temp = GetValue(DataMoniker.BuildMoniker(DataMonikerType.EnergyLossAnalysisEnabled, Key, null, null, null));
                if (temp != null && temp.Count > 0)
                {
                    // Flags are read from the first entry's key, so "1" gives true and any other
                    // key gives false.
                    return temp.First().Key.Equals("1");
                }
                return _elsEnabled;
            }
            set
            {
                // The bool is written as an int, so true becomes 1 and false becomes 0, matching
                // the "1" test in the getter.
                SetValue(DataMoniker.BuildMoniker(DataMonikerType.EnergyLossAnalysisEnabled, Key, null, null, null), Convert.ToInt32(value));
                // Turning the analysis off also writes 0 for the stored superheating and
                // subcooling ignore options and clears the superheating cache, so those options
                // read as off.
                if (!value)
                {
                    _ISSuperEnabled = false;
                    SetValue(DataMoniker.BuildMoniker(DataMonikerType.IgnoreLiveSteamSuperHeating, Key, null, null, null), 0);
                    SetValue(DataMoniker.BuildMoniker(DataMonikerType.IgnoreLiveSteamSubCoolingDisabled, Key, null, null, null), 0);
                }

                this.UpdateForm();
            }
        }

        public Visibility BoilerFeedWaterTemperatureVisibility
        {
            get
            {
                // The temperature field is shown only while ELSEnabled reads true.
                if (!ELSEnabled)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Last known temperature, 20 until changed; the getter refreshes it from the case, and the
        /// setter keeps it when the input is rejected.
        /// </summary>
        private static double _boilerFeedWaterTemperature = 20;

        public string BoilerFeedWaterTemperature
        {
            get
            {
                Dictionary<string, string> temp = GetValue(DataMoniker.BuildMoniker(DataMonikerType.BoilerFeedWaterTemperature, Key, null, null, null));
                if (temp != null && temp.Count > 0)
                {
                    double danwei;
                    // Unparsable stored text leaves the cache as it was, so the previous
                    // temperature is shown.
                    if (double.TryParse(temp.First().Value, out danwei))
                    {
                        _boilerFeedWaterTemperature = danwei;
                    }
                }

                // A stored 105 displays as "105.0" in the current culture, followed by the user's
                // temperature unit label.
                return _boilerFeedWaterTemperature.ToString("F1", CultureInfo.CurrentCulture) + SystemUnit_Label.Instance.TempUserUnit;
            }
            set
            {
                // Only leading digits count: "95.7 °C" is trimmed and yields "95", so the fraction
                // and unit text are dropped; input that does not start with a digit matches
                // nothing.
                Regex re = new Regex(@"(^\d+)");
                if (re.IsMatch(value.Trim()))
                {
                    double fff = Convert.ToDouble(re.Match(value.Trim()).Groups[1].Value, CultureInfo.InvariantCulture);
                    // Zero is rejected; after rejected input the cached value stays and is still
                    // written below, so each set leaves a value in the case.
                    if (fff > 0)
                    {
                        _boilerFeedWaterTemperature = fff;
                    }
                }

                SetValue(DataMoniker.BuildMoniker(DataMonikerType.BoilerFeedWaterTemperature, Key, null, null, null), _boilerFeedWaterTemperature);
                this.UpdateForm();
            }
        }

        private static bool _excludeReactionHeat = false;

        public bool ExcludeReactionHeat
        {
            get
            {
                Dictionary<string, string> temp = GetValue(DataMoniker.BuildMoniker(DataMonikerType.HeaterCoolerExcludeRxnHeat, Key, null, null, null));
                if (temp != null && temp.Count > 0)
                {
                    return temp.First().Key.Equals("1");
                }
                // With nothing stored, reading this property writes the cached default into the
                // case before returning it.
                SetValue(DataMoniker.BuildMoniker(DataMonikerType.HeaterCoolerExcludeRxnHeat, Key, null, null, null), _excludeReactionHeat);
                return _excludeReactionHeat;
            }
            set
            {
                SetValue(DataMoniker.BuildMoniker(DataMonikerType.HeaterCoolerExcludeRxnHeat, Key, null, null, null), Convert.ToInt32(value));
                // After the flag is stored, the simulation parameters are marked with
                // topologyChanged and ResetTopologyFlaginSimulator is called for the current file
                // with true.
                HYSYSParameters paras = Container.Resolve<HYSYSParameters>();
                if (paras != null)
                {
                    paras.topologyChanged = true;
                    string targetFileName = paras.HYSYSFile;
                    // For lanrovex the wrapper is resolved from the parent container. Every other
                    // simulator uses this page's container.
                    if (string.Equals(paras.SimulatorName, "lanrovex") && Container.Parent != null)
                    {
                        Container.Parent.Resolve<IApplicationWrapper>().ResetTopologyFlaginSimulator(targetFileName, true);
                    }
                    else
                    {
                        Container.Resolve<IApplicationWrapper>().ResetTopologyFlaginSimulator(targetFileName, true);
                    }                  
                }

                this.UpdateForm();
            }
        }

        public string StreamSegmentToleranceLabel => UIResources.ProjectSetup_StreamSegTolLabel;

        public string ExcludeRxnLabel => UIResources.ProjectSetup_ExcludeRxnLabel;

        public string LiveStreamHeader => UIResources.ProjectSetup_LiveStream_Header;

        public string LiveStreamExtractLabel => UIResources.ProjectSetup_LiveStream_Extract;

        public string LiveStreamExtractIgnoreSuper => UIResources.ProjectSetup_LiveStream_Extract_IgnoreSuperheating;

        public string LiveStreamExtactIgnoreSub => UIResources.ProjectSetup_LiveStream_Extract_IgnoreSub;

        public string BoilerFeedWaterTemperatureLabel => UIResources.ProjectSetup_LiveStream_BoilerWaterTemperature;

        public string PumpsRecycleHeader => UIResources.ProjectSetup_Pumps_Header;

        public string PumpsIgnores => UIResources.ProjectSetup_Pumps_Ignores;

        public string PumpsHeatersCoolers => UIResources.ProjectSetup_Pumps_HeatersCoolers;

        /// <summary>
        /// Cache for the superheating option; the ELSEnabled setter clears it, and
        /// BackDoorMessageCollection reads it directly instead of the case.
        /// </summary>
        private static bool _ISSuperEnabled = false;

        public bool ELSChildISSuperEnabled
        {
            get
            {
                Dictionary<string, string> temp = GetValue(DataMoniker.BuildMoniker(DataMonikerType.IgnoreLiveSteamSuperHeating, Key, null, null, null));
                if (temp != null && temp.Count > 0)
                {
                    return temp.First().Key.Equals("1");
                }
                return _ISSuperEnabled;
            }
            set
            {
                SetValue(DataMoniker.BuildMoniker(DataMonikerType.IgnoreLiveSteamSuperHeating, Key, null, null, null), Convert.ToInt32(value));
                this.UpdateForm();
            }
        }

        /// <summary>
        /// Cache for the subcooling option; BackDoorMessageCollection reads it directly instead of
        /// the case.
        /// </summary>
        private static bool _iSSUbEnabled = false;

        public bool ELSChildISSubEnabled
        {
            get
            {
                Dictionary<string, string> temp = GetValue(DataMoniker.BuildMoniker(DataMonikerType.IgnoreLiveSteamSubCoolingDisabled, Key, null, null, null));
                if (temp != null && temp.Count > 0)
                {
                    return temp.First().Key.Equals("1");
                }
                return _iSSUbEnabled;
            }
            set
            {
                SetValue(DataMoniker.BuildMoniker(DataMonikerType.IgnoreLiveSteamSubCoolingDisabled, Key, null, null, null), Convert.ToInt32(value));
                this.UpdateForm();
            }
        }

        //PRBPTreat and PRBPIgnoreCheched must same time modify
        private static bool? _prbpTreat = null;

        /// <summary>
        /// Ignoring and treating pump recycle bypasses are two faces of one choice. Once _prbpTreat
        /// is set, this property always returns the opposite of PRBPTreat.
        /// </summary>
        public bool PRBPIgnoreCheched
        {
            get
            {
                // This option and PRBPTreat share one stored key, where "1" means bypasses are
                // ignored.
                Dictionary<string, string> temp = GetValue(DataMoniker.BuildMoniker(DataMonikerType.PumpRecycleBypassTreatedAsIgnored, Key, null, null, null));
                if (temp != null && temp.Count > 0)
                {
                    return temp.First().Key.Equals("1");
                }

                // The cached choice is used only when the case holds no value.
                if (_prbpTreat.HasValue)
                {
                    return !_prbpTreat.Value;
                }
                // With nothing stored and no cached choice, ignoring is the default.
                return true;
            }
            set
            {
                this.SetValue(DataMoniker.BuildMoniker(DataMonikerType.PumpRecycleBypassTreatedAsIgnored, Key, null, null, null), Convert.ToInt32(value));
                // The cache holds the opposite of this checkbox, so PRBPTreat reads the matching
                // value when the case holds nothing.
                _prbpTreat = !value;

                this.UpdateForm();
            }
        }

        public bool PRBPTreat
        {
            get
            {
                Dictionary<string, string> temp = GetValue(DataMoniker.BuildMoniker(DataMonikerType.PumpRecycleBypassTreatedAsIgnored, Key, null, null, null));
                if (temp != null && temp.Count > 0)
                {
                    // Treated only when the stored key is "0"; a stored "1" reads false here and
                    // true in PRBPIgnoreCheched.
                    return temp.First().Key.Equals("0");
                }

                if (_prbpTreat.HasValue)
                {
                    return _prbpTreat.Value;
                }

                // Default false, the counterpart of the true default in PRBPIgnoreCheched.
                return false;
            }
            set
            {
                // Only the cache changes here and nothing is written to the case, so while a value
                // is stored the getter keeps returning the stored value.
                _prbpTreat = value;

                this.UpdateForm();
            }
        }

        /// <summary>
        ///When recieve the command to modity the UI, this function will be raised to do some item update.
        /// </summary>
        /// <param name="state"></param>
        protected override void OnModelUpdate(object state)
        {
            // The base handler runs before the change notices are raised.
            base.OnModelUpdate(state);

            // Raises change notices for seven bound properties, so the form re-reads each through
            // its getter and thus from the case.
            OnPropertyChanged("PRBPTreat");
            OnPropertyChanged("PRBPIgnoreCheched");
            OnPropertyChanged("ELSChildISSubEnabled");
            OnPropertyChanged("ELSChildISSuperEnabled");
            OnPropertyChanged("BoilerFeedWaterTemperature");
            OnPropertyChanged("ELSEnabled");
            OnPropertyChanged("BoilerFeedWaterTemperatureVisibility");
        }


        /// <summary>
        /// Default segment tolerance; the setter writes to the case but leaves this value as it is.
        /// </summary>
        private static double _segTolerance = 0.9;
        public string SegmentTolerance
        {
            get
            {
                Dictionary<string, string> temp = GetValue(DataMoniker.BuildMoniker(DataMonikerType.SegmentTolerance, Key, null, null, null));
                // No stored value or an empty Key leads to the else branch, which writes the 0.9
                // default into the case.
                if (temp != null && temp.Count > 0 && !string.IsNullOrEmpty(Key))
                {
                    double danwei;
                    if (double.TryParse(temp.First().Value, out danwei))
                    {
                         // Accepted only strictly between 0 and 1: a stored 0.75 returns "0.75",
                         // while a stored 1.5 falls through to "0.90" without rewriting the case.
                         if (danwei > 0 && danwei < 1)
                        {
                            return danwei.ToString("F2");
                        }
                    }
                }
                else
                {
                    SetValue(DataMoniker.BuildMoniker(DataMonikerType.SegmentTolerance, Key, null, null, null), _segTolerance);
                }

                return _segTolerance.ToString("F2");
            }
            set
            {
                // Empty or whitespace input is ignored and nothing is written.
                if (string.IsNullOrEmpty(value.Trim()))
                {
                    return;
                }

                double fff = 0;
                // Parsed with the current culture; unparsable text is ignored.
                if (!double.TryParse(value, out fff))
                {
                    return;
                }

                // "0.85" is written, while "0" and "1" are ignored; unlike the other setters,
                // UpdateForm is not called.
                if (fff > 0 && fff < 1)
                {
                    SetValue(DataMoniker.BuildMoniker(DataMonikerType.SegmentTolerance, Key, null, null, null), fff);
                }
            }
        }

        [Obsolete("not recommend")]
        public Collection<BackDoorMessage> BackDoorMessageCollection
        {
            get
            {
                // The collection always holds the bypass and analysis messages, and up to three
                // more when the analysis is enabled.
                Collection<BackDoorMessage> ret = new Collection<BackDoorMessage>();
                BackDoorMessage temp = new BackDoorMessage();
                temp.MessageType = BackDoorMessageTypeEnum.PRBP_OPTION;
                // The state is "0" only when bypasses are treated. With nothing stored and no
                // cached choice it reports "1", the same as ignored.
                temp.State = PRBPTreat ? "0" : "1";
                ret.Add(temp);

                ret.Add(new BackDoorMessage()
                {
                    MessageType = BackDoorMessageTypeEnum.ELS_ENABLE,
                    State = ELSEnabled ? "1" : "0"
                });

                if (ELSEnabled)
                {
                    // The ignore options come from the static caches, not from the case.
                    if (_ISSuperEnabled == true)
                    {
                        ret.Add(new BackDoorMessage()
                        {
                            MessageType = BackDoorMessageTypeEnum.IGNORE_SUPER_HEAT,
                            State = "1"
                        });
                    }

                    if (_iSSUbEnabled == true)
                    {
                        ret.Add(new BackDoorMessage()
                        {
                            MessageType = BackDoorMessageTypeEnum.IGNORE_SUB_COOL,
                            State = "1"
                        });
                    }

                    // The temperature is the cached value last read or set, not a fresh read from
                    // the case.
                    ret.Add(new BackDoorMessage()
                    {
                        MessageType = BackDoorMessageTypeEnum.BOILER_FEED_WATER_TEM,
                        State = _boilerFeedWaterTemperature
                    });
                }

                return ret;
            }
        }
        #endregion

        public ICommand CollectDataCommand
        {
            get
            {
                if (_dataCollectionCommand == null)
                {
                    _dataCollectionCommand = new DelegateCommand<IUnityContainer>(CollectDataExcute);
                }

                return _dataCollectionCommand;
            }
        }

        private void CollectDataExcute(IUnityContainer arg)
        {
            // A null container makes the command do nothing.
            if (arg == null)
            {
                return;
            }

            try
            {
                // A failed resolution is swallowed, so the command then has no effect.
                UtilityView utilityInformation = arg.Resolve<UtilityView>();
            }
            catch (ResolutionFailedException)
            {
            }
        }


        private Dictionary<string, string> GetValue(string path)
        {
            try
            {
                // The case document is resolved from the container on every call rather than held.
                CaseDocument caseObject = Container.Resolve<CaseDocument>();

                Dictionary<string, string> ret = caseObject?.GetValue(path, false);
                // An empty result is turned into null, so callers can treat null alone as "nothing
                // stored".
                return (ret == null || ret.Count == 0) ? null : ret;
            }
            catch (ResolutionFailedException)
            {
                // A failed resolution reads as no value, so the getters fall back to their caches.
                return null;
            }
        }

        private void SetValue(string path, object value)
        {
            try
            {
                CaseDocument caseObject = Container.Resolve<CaseDocument>();

                // A failed resolution drops the write without an error, leaving the case
                // unchanged.
                caseObject?.Write(path, value, false, null);
            }
            catch (ResolutionFailedException)
            {
                return;
            }
        }
    }
}
