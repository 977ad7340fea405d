/*
 * Builds the view models that a fixed report tab binds to by turning string keys into scalar,
 * array-element, caption and unit view models drawn from the ATV application data. The indexer
 * dispatches on the key prefix. "Uom" keys go to CreateUOMViewModel, "Block" keys go to
 * CreateBlockViewModel, and other dotted keys go to GetValueFromJALDEVIKVariableKey, which caches
 * each scalar it finds in _FoundScalarData so that SetScalarDataValue can later write edits back.
 * The grid helpers turn comma-separated variable lists into column or row descriptors and reuse
 * the indexer for unit view models. InitViewModel must run first because the lookups read App, and
 * UnRegisterEvents detaches the run handler and empties the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Infrastructure
{
    public class FixedReportViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Scratch fields for GetValueFromJALDEVIKVariableKey. Both are reset to null at the start
        /// of each lookup and hold the array and element found for the current key, so their values
        /// only mean something during that call.
        /// </summary>
        private IATVArray atvArray;
        private IATVScalar atvScalar;

        /// <summary>
        /// Maps a full view key to its result flag and scalar, and is filled only when a lookup
        /// finds a scalar. The indexer reads it to pass the scalar to the text view model,
        /// SetScalarDataValue writes edits only to keys present here, and UnRegisterEvents empties
        /// it.
        /// </summary>
        private readonly Dictionary<string, Tuple<bool, IATVScalar>> _FoundScalarData =
            new Dictionary<string, Tuple<bool, IATVScalar>>();

        /// <summary>
        /// Result array names used by GetTempArrayHeader for temporary columns named "TimsArray"
        /// plus the column index. The index selects the entry, so only indexes 0 to 14 map to a
        /// name.
        /// </summary>
        private readonly string[] ArrayNames = new string[] {
            "StreamPropIO_Pressure",
            "StreamPropIO_Temperature",
            "StreamPropIO_SpecificEnthalpy",
            "StreamPropIO_Quality",
            "StreamPropIO_LiquidDensity",
            "StreamPropIO_LiquidSpecificHeat",
            "StreamPropIO_LiquidViscosity",
            "StreamPropIO_LiquidThermalCond",
            "StreamPropIO_SurfaceTension",
            "StreamPropIO_LiquidMolecularWeight",
            "StreamPropIO_VaporDensity",
            "StreamPropIO_VaporSpecificHeat",
            "StreamPropIO_VaporViscosity",
            "StreamPropIO_VaporThermalCond",
            "StreamPropIO_VaporMolecularWeight"
        };

        public FixedReportViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Also appended to the unit view model hash key that CreateUOMViewModel builds.
            TabCaptionDefault = "Supports";
        }

        public string EDRFileName { get; private set; }

        /// <summary>
        /// Gets the path of the temporary BFD file
        /// </summary>
        public string BFDFilePath { get; private set; }

        #region Public

        /// <summary>
        /// Gets the filename text
        /// </summary>
        public string FileNameText
        {
            // Read from the configuration on every get. App_RunFinished raises a change
            // notification for this property, so bindings read it again after a run.
            get { return ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo; }
        }


        /// <summary>
        /// Retrieve ViewModels metadata based on key
        /// </summary>
        public virtual object this[string key]
        {
            get
            {
                // Order matters here. A key starting with "Uom" or "Block" never reaches the
                // dotted-key path below, and only the exact key "ResistanceDiagram" builds a
                // diagram view model.
                if (key.StartsWith("Uom"))
                    return CreateUOMViewModel(key);

                if (key.StartsWith("Block"))
                    return CreateBlockViewModel(key);

                if (key.Equals("ResistanceDiagram"))
                    return new EDRResistanceDiagramViewModel(App);

                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("App", App);
                propertyBag.WriteProperty("Key", key);
                propertyBag.WriteProperty("TabViewModel", this);

                // Called first for its side effect: it fills _FoundScalarData for this key so the
                // scalar and its result flag can go into the property bag. Its returned text is
                // discarded here and read again by UpdateValue.
                GetValueFromJALDEVIKVariableKey(key);

                if (_FoundScalarData.ContainsKey(key))
                {
                    propertyBag.WriteProperty("ScalarData", _FoundScalarData[key].Item2);
                    propertyBag.WriteProperty("IsResult", _FoundScalarData[key].Item1);
                }

                var retVal = EDRTextValueViewModel.GetEDRTextValueViewModel(propertyBag);

                // Refreshes the text from the model. SetValue is detached during the refresh and
                // restored at the end, so the refresh runs with no write-back action attached, and
                // IsEdited is cleared to mark the text as matching the model.
                retVal.UpdateValue = () =>
                {
                    Action tempSetValue = retVal.SetValue;
                    retVal.SetValue = null;
                    // When the command line contains the validation GUID, a failing read removes
                    // UpdateValue, so this view model skips later refreshes. Outside that mode the
                    // exception from the read reaches the caller. getValueFromKey also rethrows
                    // only in that mode.
                    if (Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        try
                        {
                            retVal.TextValue = GetValueFromJALDEVIKVariableKey(key);
                            retVal.UpdateDescription();
                        }
                        catch (Exception)
                        {
                            retVal.UpdateValue = null;
                        }
                    }
                    else
                    {
                        retVal.TextValue = GetValueFromJALDEVIKVariableKey(key);
                        retVal.UpdateDescription();
                    }

                    // The third dot-separated part names the variable whose value type is checked,
                    // so a key with fewer than three parts throws here. For a Boolean variable the
                    // text "1" becomes "Yes" and "0" becomes "No"; any other text is left
                    // unchanged.
                    var variableName = key.Split('.')[2];
                    // Convert to Yes/No
                    if ((App.ATVService as ATVDataServer.ATVService).GetValueType(
                            App.Name,
                            variableName, false).Equals("Boolean",
                            StringComparison.OrdinalIgnoreCase))
                    {
                        if (retVal.TextValue == "1") retVal.TextValue = "Yes";
                        else if (retVal.TextValue == "0") retVal.TextValue = "No";
                    }
                    retVal.IsEdited = false;
                    retVal.SetValue = tempSetValue;
                };
                // Runs once now so the view model starts with the current value. SetValue is
                // assigned only afterwards, so this first refresh restores whatever SetValue the
                // factory gave.
                retVal.UpdateValue();
                // Edits go through SetScalarDataValue, which writes only when a successful lookup
                // cached the key, and the view model is then flagged as edited.
                retVal.SetValue = () =>
                {
                    SetScalarDataValue(key, retVal.TextValue);
                    retVal.IsEdited = true;
                };

                return retVal;
            }
        }

        #endregion

        #region Code Behind methods

        public override void InitViewModel(IATVApp pApp)
        {
            // Set before anything else because every lookup in this class reads App.
            App = pApp;

            string tempPath = string.Empty;
            // The temporary BFD path is the service temp folder followed by the run ID and ".BFD".
            tempPath = ((pApp.ATVService as IATVService).GetTempPath()) + pApp.RunID + ".BFD";

            var bfdFilePath = (pApp.ATVService as IATVService).Filename;

            // Strips only the last extension from the service file name: "case.v2.edr" becomes
            // "case.v2". An empty name or a name without a dot is kept unchanged.
            if (!string.IsNullOrEmpty(bfdFilePath) && bfdFilePath.Contains("."))
            {
                bfdFilePath = bfdFilePath.Substring(0, bfdFilePath.LastIndexOf("."));
            }
            EDRFileName = bfdFilePath;
            BFDFilePath = tempPath;


            // Each call adds one subscription, and UnRegisterEvents removes one.
            if (App != null)
                App.RunFinished += App_RunFinished;

        }

        /// <summary>
        /// Raised by App after a run. Notifying FileNameText makes bound views read the configured
        /// value again.
        /// </summary>
        private void App_RunFinished()
        {
            Notify("FileNameText");
        }

        /// <summary>
        /// The key is "Uom" plus the hash key, followed by optional '|' fields for the result flag,
        /// the category-base flag and the category. Only the exact text "false" makes the value an
        /// input, and only "true" selects the array path. Example: "UomPressure|false|true" gives
        /// the hash key "Pressure", input data, and element 1 of App.GetArray("Pressure"). Returns
        /// null when the scalar or array is not found.
        /// </summary>
        private object CreateUOMViewModel(string key)
        {
            var uomArgs = key.Split('|');
            const string defaultCategory = "";
            var category = defaultCategory;
            var hashKey = uomArgs[0].Substring(3);
            var isResult = true;
            var isCategoryBase = false;
            IATVScalar scalarData = null;

            if (uomArgs.Length > 1)
            {
                isResult = !uomArgs[1].Equals("false");
            }

            if (uomArgs.Length > 2)
            {
                isCategoryBase = uomArgs[2].Equals("true");
            }

            if (uomArgs.Length > 3)
            {
                category = uomArgs[3];
            }
            if (isCategoryBase == false)
            {
                if (isResult)
                {
                    scalarData = App.GetResultScalar(hashKey);
                    if (scalarData == null) return null;
                }
                else
                {
                    scalarData = App.GetScalar(hashKey);
                    if( scalarData == null) return null;
                }
            }
            else
            {
                IATVArray array = null;
                // Result arrays are tried in order: result arrays, then temporary arrays, then
                // recap arrays. The method returns null only if all three miss.
                if (isResult)
                {
                    array = App.GetResultArray(hashKey);
                    if (array == null)
                    {
                        array = App.TempArrays[hashKey];
                    }
                    if (array == null)
                    {
                        array = App.RecapArrays[hashKey];
                        if (array == null)
                            return null;
                    }
                }
                else
                {
                    array = App.GetArray(hashKey);
                    if (array == null) return null;
                }
                // The array's type and unit are taken from its element 1.
                scalarData = array.GetElement(Convert.ToInt16(1));
            }

            var propertyBag = new EDRPropertyBag();

            // Combines the hash key, the category and the tab caption. With no category,
            // "Pressure" becomes "PressureSupports".
            propertyBag.WriteProperty("HashKey", hashKey + category + TabCaptionDefault);
            propertyBag.WriteProperty("IsResult", isResult);
            propertyBag.WriteProperty("Category", scalarData.VType);

            // Evaluated by the unit view model when units change. Returns the index of the
            // scalar's unit within the service's default unit set for its VType, or -1 when the
            // service, the default unit or any reference along the way is missing.
            Func<int> getUomIndex = () =>
            {
                try
                {
                    var appService = App.ATVService as IATVService;
                    if (appService == null)
                        return -1;

                    var defaultUom = appService.GetUom(scalarData.VType);
                    if (defaultUom == null)
                        return -1;

                    return defaultUom.GetUOMIndex(scalarData.Uom);
                }
                catch (NullReferenceException)
                {
                    return -1;
                }
            };
            propertyBag.WriteProperty("AppUOMChangedAction", getUomIndex);

            var retVal = EDRReadOnlyUOMViewModel.GetEDRReadOnlyViewModel(App, propertyBag);

            if (Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0 && scalarData == null)
            {
                retVal.AppUOMChangedAction = null;
            }
            return retVal;
        }

        /// <summary>
        /// The key is "Block" plus the hash key, followed by '|' fields for the unit part, the
        /// result flag, the category base and the category. A hash key containing '@' names an
        /// array element, as in "Temp@2". Example: "BlockTemp@2|UomTemp@|false|true|X" reads
        /// element 2 of input array "Temp" and builds its unit view model from
        /// "UomTemp|true|true|X". Returns null when the scalar or array is missing.
        /// </summary>
        private object CreateBlockViewModel(string key)
        {
            var isResult = true;
            var categoryBase = "true";
            var blockArgs = key.Split('|');
            var hashKey = blockArgs[0].Substring(5);
            var category = string.Empty;
            var propertyBag = new EDRPropertyBag();
            propertyBag.WriteProperty("App", App);

            IATVScalar scalarData = null;
            // Only the exact text "false" in the third field makes the value an input; a missing
            // field leaves it a result.
            if (blockArgs.Length > 2 && blockArgs[2].Equals("false"))
            {
                isResult = false;
            }

            if (blockArgs.Length > 3)
            {
                categoryBase = blockArgs[3];
            }

            if (blockArgs.Length > 4)
            {
                category = blockArgs[4];
            }

            if (hashKey.Contains('@') == false)
            {
                if (isResult)
                {
                    scalarData = App.GetResultScalar(hashKey);
                    if (scalarData == null) return null;
                    propertyBag.WriteProperty("IsResult", true);
                }
                else
                {
                    scalarData = App.GetScalar(hashKey);
                    if( scalarData == null) return null;
                    propertyBag.WriteProperty("IsResult", false);
                }
                propertyBag.WriteProperty("ScalarData", scalarData);
            }
            else
            {
                var values = hashKey.Split('@');
                // Convert.ToInt16 throws for a non-numeric or out-of-range index after the '@'.
                var element = Convert.ToInt16(values[1]);
                IATVArray array = null;
                if (isResult)
                {
                    array = App.GetResultArray(values[0]);
                    if( array == null) return null;
                    propertyBag.WriteProperty("IsResult", true);
                }
                else
                {
                    array = App.GetArray(values[0]);
                    if( array == null) return null;
                    propertyBag.WriteProperty("IsResult", false);
                }
                propertyBag.WriteProperty("ScalarData", array.GetElement(element));
                propertyBag.WriteProperty("ElementInArray", element.ToString());
            }

            // The fourth field, categoryBase, is passed as the result flag of the unit key. An '@'
            // anywhere in the unit part switches the unit lookup to the array path.
            if (blockArgs.Length > 1 && blockArgs[1].StartsWith("Uom"))
            {
                var subValues = blockArgs[1].Split('@');
                var isCatBase = "false";
                if (subValues.Length > 1)
                {
                    isCatBase = "true";
                }

                propertyBag.WriteProperty("UOM",
                    (EDRReadOnlyUOMViewModel)
                    CreateUOMViewModel(subValues[0] + "|" + categoryBase + "|" + isCatBase +
                                       "|" + category));
            }
            propertyBag.WriteProperty("Key", key);
            propertyBag.WriteProperty("TabViewModel", this);
            var textVM = EDRTextValueViewModel.GetEDRTextValueViewModel(propertyBag);

            // Reads the scalar in the unit shown by the UOM view model, or with an empty unit when
            // there is none. An empty szValue gives empty text without any conversion. SetValue is
            // detached for the refresh and restored at the end, as in the indexer.
            textVM.UpdateValue = () =>
            {
                Action tempSetValue = textVM.SetValue;
                textVM.SetValue = null;

                if (textVM.UOM != null)
                {
                    if (!string.IsNullOrEmpty(textVM.ScalarData.szValue))
                        textVM.TextValue = textVM.ScalarData.GetValue(textVM.UOM.UnitString).ToString().TrimEnd();
                    else
                        textVM.TextValue = string.Empty;
                }
                else
                {
                    if (!string.IsNullOrEmpty(textVM.ScalarData.szValue))
                        textVM.TextValue = textVM.ScalarData.get_Value("").ToString().TrimEnd();
                    else
                        textVM.TextValue = string.Empty;
                }

                textVM.UpdateDescription();
                textVM.IsEdited = false;
                textVM.SetValue = tempSetValue;
            };
            textVM.UpdateValue();
            // Writes the text back in the same unit used for reading. A change to input data
            // triggers App.AsyncCheckData, while a change to result data updates the shared
            // controls instead.
            textVM.SetValue = () =>
            {
                if (textVM.UOM != null)
                    textVM.ScalarData.set_Value(textVM.UOM.UnitString, textVM.TextValue);
                else
                    textVM.ScalarData.set_Value(string.Empty, textVM.TextValue);
                textVM.IsEdited = true;
                if (!isResult)
                    App.AsyncCheckData();
                else
                    textVM.UpdateSharedControls();
            };

            return textVM;
        }

        public override void UnRegisterEvents()
        {
            // Undoes the subscription made in InitViewModel. Clearing the cache means later
            // lookups fetch their scalars from App again.
            if (App != null)
                App.RunFinished -= App_RunFinished;
            _FoundScalarData.Clear();
            base.UnRegisterEvents();
        }

        #endregion

        /// <summary>
        /// Resolves a dotted key to display text. In the second part, a first letter 'R' marks
        /// result data and a second letter 'A' marks an array. The last part is the hash key, with
        /// its word tokens turned back into punctuation. Example: the last part "Pressureatsymbol2"
        /// under "RA" becomes "Pressure@2", so element 2 of result array "Pressure" is read.
        /// Returns null when the array or scalar is missing. An unparsable key, or an array key
        /// without an index, gives an empty string.
        /// </summary>
        private string GetValueFromJALDEVIKVariableKey(string key)
        {
            string hashKey;

            var variableMetaData = key.Split('.');

            var scalarValue = "";

            atvScalar = null;
            atvArray = null;

            try
            {
                var isResult = variableMetaData[1][0] == 'R';
                var isArray = variableMetaData[1][1] == 'A';
                hashKey = variableMetaData[variableMetaData.Length - 1];

                // Decoded before the '@' split below, so an "atsymbol" token is what separates the
                // array name from its index.
                hashKey = hashKey.Replace("commasymbol", ",")
                    .Replace("atsymbol", "@")
                    .Replace("percentsymbol", "%")
                    .Replace("leftbrace", "(")
                    .Replace("rightbrace", ")")
                    .Replace("dotsymbol", ".")
                    .Replace("spacesymbol", " ")
                    .Replace("ambsymbol", "&");

                //if hashkey starts with JALDEVIK read from index 5
                if (hashKey.Substring(1).StartsWith("JALDEVIK"))
                {
                    // Removes the one-character type prefix plus "JALDEVIK", five characters in all.
                    hashKey = hashKey.Substring(5);
                }

                // Caption keys take the hash key from the raw key after its first nine characters,
                // so the token decoding above does not apply to them.
                if (key.StartsWith("ABJAC"))
                {
                    // read caption
                    hashKey = key.Substring(9);
                    scalarValue = ((IATVService)App.ATVService).GetCaption(App.Name, hashKey, 1);
                    return scalarValue;
                }

                // An LBJAC key whose second part has 'L' as its fourth letter is looked up by
                // comment, using the whole key minus its first character, and is never cached.
                if (key.StartsWith("LBJAC") && variableMetaData[1].Length > 3 && variableMetaData[1][3] == 'L')
                {
                    hashKey = key.Substring(1);

                    scalarValue = getValueFromKey(hashKey);
                    return scalarValue;
                }

                var hashKeyArray = hashKey.Split('@');

                // search & cache the IATVScalars to avoid iterating the Arrays every time
                if (_FoundScalarData.ContainsKey(key))
                {
                    atvScalar = _FoundScalarData[key].Item2;
                }
                else
                {
                    if (isArray)
                    {
                        if (isResult)
                        {
                            atvArray = App.GetResultArray(hashKeyArray[0]);
                            if( atvArray == null) return null;
                        }
                        else
                        {
                            atvArray = App.GetArray(hashKeyArray[0]);
                            if( atvArray == null) return null;
                        }

                        if (atvArray != null && hashKeyArray.Length > 1)
                        {
                            // short.Parse throws for a non-numeric index, and the catch below
                            // turns that into an empty result.
                            var index = short.Parse(hashKeyArray[1]);
                            atvScalar = atvArray.GetElement(index);
                            if (atvScalar == null)
                            {
                                atvScalar = atvArray.GetElement(index);
                            }
                        }
                    }
                    else
                    {
                        if (isResult)
                        {
                            atvScalar = App.GetResultScalar(hashKeyArray[0]);
                            if (atvScalar == null) return null; 
                        }
                        else
                        {
                            atvScalar = App.GetScalar(hashKeyArray[0]);
                            if( atvScalar == null )return null; 
                        }
                    }
                    // Only found scalars are cached, so a miss is looked up again on the next
                    // call.
                    if (atvScalar != null)
                    {
                        _FoundScalarData.Add(key, new Tuple<bool, IATVScalar>(isResult, atvScalar));
                    }
                }
            }
            catch
            {
                // Exceptions inside the try, including one rethrown by getValueFromKey, end here
                // as an empty string. GetScalarDataValue below runs outside the try, so its
                // exceptions reach the caller.
                atvScalar = null;
            }

            

            if (atvScalar != null)
            {
                scalarValue = GetScalarDataValue(atvScalar, key);
            }
            return scalarValue;
        }

        /// <summary>
        /// Chooses the text by key prefix: TBJAC reads Text, VBJAC reads the list item for the app
        /// language, LBJAC is looked up by comment, and any other key reads szValue.
        /// </summary>
        private string GetScalarDataValue(IATVScalar atvScalar, string key)
        {
            string scalarValue;
            if (key.StartsWith("TBJAC"))
            {
                scalarValue = atvScalar.Text;
            }
            else if (key.StartsWith("VBJAC"))
            {
                var listValue = atvScalar.get_ListValue(atvScalar.App.Language);
                if (listValue == null)
                {
                    scalarValue = " ";
                }
                else
                {
                    scalarValue = listValue.Item;
                }
            }
            else if (key.StartsWith("LBJAC"))
            {
                scalarValue = getValueFromKey(key.Substring(1));
            }
            else
            {
                scalarValue = atvScalar.szValue;
            }
            // The raw text "-30000" is shown as a single space, whichever branch produced it.
            if (scalarValue == "-30000")
            {
                scalarValue = " ";
            }
            return scalarValue;
        }

        /// <summary>
        /// Writes an edit to the cached scalar for the key and does nothing when the key was never
        /// resolved. TBJAC keys write Text and other writable keys write szValue, both through
        /// ToString, so a null value throws.
        /// </summary>
        private void SetScalarDataValue(string key, object value)
        {
            if (_FoundScalarData.ContainsKey(key))
            {
                var scalar = _FoundScalarData[key].Item2;
                if (key.StartsWith("TBJAC"))
                {
                    scalar.Text = value.ToString();
                }
                else if (key.StartsWith("VBJAC")
                         || key.StartsWith("LBJAC"))
                {
                    //BJACV, BJACL are read only
                }
                else
                {
                    scalar.szValue = value.ToString();
                }
            }
        }


        /// <summary>
        /// Decodes the key the same way as GetValueFromJALDEVIKVariableKey, then returns the first
        /// value found by comment. A missing or empty result becomes a single space.
        /// </summary>
        private string getValueFromKey(string jaldevikKey)
        {
            try
            {
                jaldevikKey = jaldevikKey.Replace("commasymbol", ",")
                    .Replace("atsymbol", "@")
                    .Replace("percentsymbol", "%")
                    .Replace("leftbrace", "(")
                    .Replace("rightbrace", ")")
                    .Replace("dotsymbol", ".")
                    .Replace("spacesymbol", " ")
                    .Replace("ambsymbol", "&");

                var listValue = App.GetValueByComment(jaldevikKey);

                if (listValue == null || listValue.Count == 0 || listValue[0] == null || listValue[0] == "")
                {
                    return " ";
                }
                else
                {
                    return listValue[0];
                }
            }
            catch (Exception e)
            {
                // In validation mode the failure is rethrown to the caller; otherwise it is shown
                // as a single space, the same as a missing value.
                if (Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    throw e;
                }
                else
                {
                    return " ";
                }
            }

        }

        /// <summary>
        /// Builds column descriptors from comma-separated property bag values. Variable gives one
        /// column per key, and DataWidth gives widths matched by position, where a missing or
        /// non-numeric width keeps the default. A repeated key makes Dictionary.Add throw. IsResult
        /// picks result or input arrays, and temporary arrays are used when the key is not found
        /// there.
        /// </summary>
        public EDRDataGridViewModelArgs GetDataGridViewModelArgs(EDRPropertyBag propertyBag)
        {
            var variable = propertyBag.ReadProperty<string>("Variable", string.Empty);
            var gridHeading = propertyBag.ReadProperty<string>("GridHeading", string.Empty);
            var gridColumnWidth = propertyBag.ReadProperty<string>("DataWidth", string.Empty);
            var gridName = propertyBag.ReadProperty<string>("GridName", string.Empty);
            var sizeKey = propertyBag.ReadProperty<string>("SizeKey", string.Empty);
            var dataSet = propertyBag.ReadProperty<short>("DataSet", (short)1);
            var streamNumber = propertyBag.ReadProperty<short>("StreamNumber", (short)1);
            var isResult = propertyBag.ReadProperty<bool>("IsResult", true);
            var allowColumnHidden = propertyBag.ReadProperty<bool>("AllowColumnHidden", true);
            var allowRowHidden = propertyBag.ReadProperty<bool>("AllowRowHidden", true);
            var categoryBase = isResult;  // isTrue result else input
            var dataInfoDictionary = new Dictionary<string, DataInfo>();

            var keys = variable.Split(',');
            var headers = gridHeading.Split(',');
            var columnWidths = gridColumnWidth.Split(',');

            // Loop through keys
            for (var i = 0; i < keys.Length; i++)
            {
                var dataInfo = new DataInfo();
                var key = keys[i];

                short columnWidth;
                if (i < columnWidths.Length && short.TryParse(columnWidths[i], out columnWidth))
                    dataInfo.Width = columnWidth;

                dataInfo.Key = key;
                dataInfo.DataSet = dataSet;
                dataInfo.StreamNumber = streamNumber;
                // key is passed by reference, so the array lookups below use whatever key
                // GetCaption leaves, while dataInfo.Key and the dictionary keep the original text.
                dataInfo.Header = App.GetCaption(ref key, ref categoryBase) as string;

                IATVArray dataIATVComponent;

                // get data type
                if (isResult)
                {
                    dataIATVComponent = App.ResultArrays[key];
                    dataInfo.DataType = ArrayDataType.Result;
                }
                else
                {
                    dataIATVComponent = App.Arrays[key];
                    dataInfo.DataType = ArrayDataType.Input;
                }
                if (dataIATVComponent == null)
                {
                    //Try to Get Data from Temporary ArrayS
                    dataIATVComponent = App.TempArrays[key];
                    if (dataIATVComponent != null)
                    {
                        dataInfo.DataType = ArrayDataType.Temp;
                        dataInfo.Header = GetTempArrayHeader(key, i, isResult);
                    }
                }
                if (dataIATVComponent != null)
                {
                    // Category 0 gets a unit view model through the indexer with the key "Uom" +
                    // key + "|true" or "|false" + "|true", which takes the unit from element 1 of
                    // the array. A VType containing "UnitLess" hides the unit. Category 1 shows
                    // list values, category 3 shows vocabulary entries, and any other category
                    // keeps the DataInfo defaults.
                    switch (dataIATVComponent.Category)
                    {
                        case 0:
                            var sIsResult = isResult ? "true" : "false";
                            var keyString = "Uom" + key + "|" +
                                            sIsResult + "|true";
                            dataInfo.UOMViewModel = this[keyString] as EDRReadOnlyUOMViewModel;
                            if (dataIATVComponent.VType != null && dataIATVComponent.VType.Contains("UnitLess"))
                            {
                                dataInfo.HideUOM = true;
                            }
                            break;
                        case 1:
                            dataInfo.ValueType = CellValueType.ListValue;
                            break;
                        case 3:
                            dataInfo.ValueType = CellValueType.Vocab;
                            break;
                    }
                }
                dataInfoDictionary.Add(dataInfo.Key, dataInfo);
            }
            var args = new EDRDataGridViewModelArgs
            {
                Info = dataInfoDictionary,
                HideEmptyColumns = allowColumnHidden,
                UseNonEmptySize = allowRowHidden,
                GridName = gridName,
                TabViewModel = this
            };

            // Set only when a size key is given, so an empty value leaves the args default.
            if (sizeKey != string.Empty)
            {
                args.SizeKey = sizeKey;
            }

            return args;
        }

        /// <summary>
        /// Builds row descriptors: each comma-separated key becomes one row read from an array or
        /// from a scalar, as DataType chooses for all keys alike. The row helpers raise
        /// maxRecordNumber through a ref, and GetTotalRecords turns it into the record count.
        /// </summary>
        public EDRRowDataGridViewModelArgs GetRowDataGridViewModelArgs(EDRPropertyBag propertyBag)
        {
            var variable = propertyBag.ReadProperty<string>("Variable", string.Empty);
            var gridHeading = propertyBag.ReadProperty<string>("GridHeading", string.Empty);
            var gridName = propertyBag.ReadProperty<string>("GridName", string.Empty);
            var totalRecordsScalarKey = propertyBag.ReadProperty<string>("TotalRecordsScalarKey", string.Empty);
            var tabViewModel = propertyBag.ReadProperty<FormTabViewModelBase>("TabViewModel", (FormTabViewModelBase)null);
            var dataType = propertyBag.ReadProperty<DataType>("DataType", DataType.IATVArray);
            var dataSet = propertyBag.ReadProperty<short>("DataSet", (short)1);
            var headerCaptionWidth = propertyBag.ReadProperty<double>("HeaderCaptionWidth", (double)100);
            var columnWidth = propertyBag.ReadProperty<double>("Width", (double)100);
            var columnHeaderHeight = propertyBag.ReadProperty<double>("ColumnHeaderHeight", (double)35);
            var isResult = propertyBag.ReadProperty<bool>("IsResult", true);
            var allowZeroRecords = propertyBag.ReadProperty<bool>("AllowZeroRecords", true);
            var maxRecordNumber = 0;
            var keys = variable.Split(',');

            var args = new EDRRowDataGridViewModelArgs();

            for (int index = 0; index < keys.Length; index++)
            {
                var key = keys[index];
                RowDataInfo rowDataInfo;
                if (dataType == DataType.IATVArray)
                {
                    rowDataInfo = GetRowDataInfoArray(key, dataSet, isResult, index, ref maxRecordNumber);
                }
                else
                {
                    rowDataInfo = GetRowDataInfoScalar(key, dataSet, isResult, ref maxRecordNumber);
                }
                args.Info.Add(rowDataInfo);
            }
            args.App = App;
            args.HeaderCaptionWidth = headerCaptionWidth;
            args.TotalRecords = GetTotalRecords(isResult, allowZeroRecords, maxRecordNumber, totalRecordsScalarKey);
            args.Width = columnWidth;
            if (tabViewModel != null)
            {
                args.TabViewModel = tabViewModel;
            }

            // Set only when GridHeading is given; an empty heading leaves the headers and header
            // height at their defaults.
            if (!string.IsNullOrEmpty(gridHeading))
            {
                args.ColumnHeaders = new List<string>(gridHeading.Split(','));
                args.ColumnHeaderHeight = columnHeaderHeight;
            }
            return args;
        }

        /// <summary>
        /// Replaces a temporary array name with a caption from a related result array when the name
        /// matches a pattern tied to the column index, and returns the name unchanged otherwise.
        /// Example: at column 3, "Temporary_LayerSaved_Temperatures2" becomes the caption of
        /// LayerSaved_Temperatures followed by " 2". The replacement also needs the related result
        /// array to exist.
        /// </summary>
        private string GetTempArrayHeader(string variableName, int columnIndex, bool isResult)
        {
            var service = (App.ATVService);
            IATVArray array;
            var variableKeyLocal = variableName;
            var hashKey = string.Empty;
            if (variableName == "Temporary_LayerSaved_Temperatures" + (columnIndex - 1))
            {
                array = App.ResultArrays["LayerSaved_Temperatures"];
                if (array != null)
                {
                    hashKey = array.Name;
                    variableKeyLocal = (App.GetCaption(ref hashKey, ref isResult) as string) + " " + (columnIndex - 1);
                }
            }
            else if (variableName == "Temporary_PartingSheet_Temperatures" + (columnIndex - 1))
            {
                array = App.ResultArrays["LayerSaved_Temperatures"];
                if (array != null)
                {
                    hashKey = array.Name;
                    variableKeyLocal = (App.GetCaption(ref hashKey, ref isResult) as string) + " wall " + (columnIndex - 1);
                }
            }
            else if (variableName == "Layer_Type_Letter" || variableName == "Layer_Type_Letter2")
            {
                array = App.ResultArrays["LayerDetail_LayerType"];
                if (array != null)
                {
                    hashKey = array.Name;
                    variableKeyLocal = App.GetCaption(ref hashKey, ref isResult) as string;
                }
            }
            else if (variableName == "TimsArray" + columnIndex.ToString())
            {
                array = App.ResultArrays[ArrayNames[columnIndex]];
                if (array != null)
                {
                    hashKey = array.Name;
                    variableKeyLocal = App.GetCaption(ref hashKey, ref isResult) as string;
                }
            }
            return variableKeyLocal;
        }

        /// <summary>
        /// Fills one row from an array, using temporary arrays and their derived header when the
        /// key is missing. When the array has at least dataSet sets, its valid size for that set
        /// raises maxRecNum if larger.
        /// </summary>
        private RowDataInfo GetRowDataInfoArray(string variableName, short dataSet, bool isResult, int colIndex, ref int maxRecNum)
        {
            var rowDataInfo = new RowDataInfo();
            rowDataInfo.Key = variableName;
            rowDataInfo.DataSet = dataSet;
            rowDataInfo.Header = App.GetCaption(ref variableName, ref isResult) as string;

            IATVArray dataArray;
            if (isResult)
            {
                dataArray = App.ResultArrays[variableName];
                rowDataInfo.DataType = ArrayDataType.Result;
            }
            else
            {
                dataArray = App.Arrays[variableName];
                rowDataInfo.DataType = ArrayDataType.Input;
            }
            if (dataArray == null)
            {
                dataArray = App.TempArrays[variableName];
                if (dataArray != null)
                {
                    rowDataInfo.DataType = ArrayDataType.Temp;
                    rowDataInfo.Header = GetTempArrayHeader(variableName, colIndex, isResult);
                }
            }


            if (dataArray != null)
            {
                switch (dataArray.Category)
                {
                    case 0:
                        var sIsResult = isResult ? "true" : "false";
                        var keyString = "Uom" + variableName + "|" +
                                        sIsResult + "|true";
                        rowDataInfo.UOMViewModel = this[keyString] as EDRReadOnlyUOMViewModel;
                        if (dataArray.VType != null && dataArray.VType.Contains("UnitLess"))
                        {
                            rowDataInfo.HideUOM = true;
                        }
                        break;
                    case 1:
                        rowDataInfo.ValueType = CellValueType.ListValue;
                        break;
                    case 3:
                        rowDataInfo.ValueType = CellValueType.Vocab;
                        break;
                }
                // dataSet is a parameter, so any change GetValidSize makes through the ref stays
                // inside this method.
                if (dataArray.Sets >= dataSet)
                {
                    var recordNum = dataArray.GetValidSize(ref dataSet);
                    if (recordNum > maxRecNum)
                        maxRecNum = recordNum;
                }
            }
            return rowDataInfo;
        }


        /// <summary>
        /// Fills one row from a result or input scalar. Category 3 shows as plain text here, unlike
        /// Vocab for arrays, and the unit key ends in "|false" so the scalar itself supplies the
        /// unit. maxRecNum is set to 1 rather than raised.
        /// </summary>
        private RowDataInfo GetRowDataInfoScalar(string variableName, short dataSet, bool isResult, ref int maxRecNum)
        {
            var rowDataInfo = new RowDataInfo();
            rowDataInfo.Key = variableName;
            rowDataInfo.DataSet = dataSet;
            rowDataInfo.Header = App.GetCaption(ref variableName, ref isResult) as string;

            IATVScalar dataScalar;
            if (isResult)
            {
                dataScalar = App.ResultScalars[variableName];
                rowDataInfo.ScalarDataType = ScalarDataType.Result;
            }
            else
            {
                dataScalar = App.Scalars[variableName];
                rowDataInfo.ScalarDataType = ScalarDataType.Input;
            }
            if (dataScalar != null)
            {
                switch (dataScalar.Category)
                {
                    case 0:
                        var sIsResult = isResult ? "true" : "false";
                        var keyString = "Uom" + variableName + "|" +
                                        sIsResult + "|false";
                        rowDataInfo.UOMViewModel = this[keyString] as EDRReadOnlyUOMViewModel;
                        if (dataScalar.VType != null && dataScalar.VType.Contains("UnitLess"))
                        {
                            rowDataInfo.HideUOM = true;
                        }
                        break;
                    case 1:
                        rowDataInfo.ValueType = CellValueType.ListValue;
                        break;
                    case 3:
                        rowDataInfo.ValueType = CellValueType.Text;
                        break;
                }
            }

            //No iteration through elements. All are scalars.
            maxRecNum = 1;
            return rowDataInfo;
        }

        /// <summary>
        /// Starts from the largest row size and lets a count scalar override it. The scalar's SI
        /// value is cast through float to int, so 4.7 becomes 4. When zero records are not allowed
        /// the result is never below 1, so a count of 0 then gives 1.
        /// </summary>
        private int GetTotalRecords(bool isResult, bool allowZeroRecords, int maxRecNum, string scalarVarKey)
        {
            var retVal = maxRecNum;
            var minimumRecords = allowZeroRecords ? 0 : 1;

            if (!string.IsNullOrEmpty(scalarVarKey))
            {
                IATVScalar totalRecordsScalar;
                if (isResult)
                {
                    totalRecordsScalar = App.ResultScalars[scalarVarKey];
                }
                else
                {
                    totalRecordsScalar = App.Scalars[scalarVarKey];
                }

                if (totalRecordsScalar != null)
                {
                    retVal = (int)(float)totalRecordsScalar.ValuePureSI;
                }
            }
            return Math.Max(retVal, minimumRecords);
        }
    }
}
