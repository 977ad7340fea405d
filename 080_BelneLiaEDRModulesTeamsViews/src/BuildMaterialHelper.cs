/*
 * Seeds material selections for a form. Callers gather scalar names into a list, and the first
 * time a name is added, its scalar in the application's Scalars collection may receive a default
 * value marked with source ATVSourceModelDefault. CompareScalar reads a scalar as a number and
 * compares it with an integer using a chosen operator. All scalar access goes through the IATVApp
 * passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class BuildMaterialHelper
    {
        public enum CompareOp { LessThan, LessEqual, Equal, GreaterEqual, Greater, NotEqual }

        private readonly IATVApp App;

        public BuildMaterialHelper(IATVApp pApp)
        {
            App = pApp;
        }
        /// <summary>
        /// Adding a name that is already in the list changes nothing; a new name gets default "1"
        /// under the rules of SetDefaultIfNoMoreThanZero.
        /// </summary>
        public void AddMatToCollection(string name, List<string> collection)
        {
            if (!collection.Contains(name))
            {
                collection.Add(name);
                SetDefaultIfNoMoreThanZero(name, "1");
            }
        }
        public void AddMatToCollection(string name, List<string> collection, string defaultValue, bool zerolist = false)
        {
            if (!collection.Contains(name))
            {
                collection.Add(name);
                SetDefaultIfNoMoreThanZero(name, defaultValue);
                // The single & evaluates both sides, which is harmless here. With default "-1" and
                // zerolist, the scalar ends at "0" in every case. An existing user value of "5" is
                // left alone by SetDefaultIfNoMoreThanZero, but ClearMaterialDefaults still writes
                // "0".
                if (defaultValue == "-1" & zerolist)
                {
                    ClearMaterialDefaults(name, "0");
                }
            }
        }
        /// <summary>
        /// Only tracks the name; the scalar is not touched.
        /// </summary>
        public void SimpleAddMatToCollection(string name, List<string> collection)
        {
            if (!collection.Contains(name))
            {
                collection.Add(name);
            }
        }
        /// <summary>
        /// A default applies only when the current value is "0", empty or "-1", or when the value
        /// already came from the model default. The default text must parse as an integer, as must
        /// non-empty existing text, because the int.Parse calls here are not guarded.
        /// </summary>
        private void SetDefaultIfNoMoreThanZero(string name, string defaultValue)
        {
            IATVScalar scalar = App.Scalars[name];
            string existingValue = scalar.szValue;
            bool haveCSpecialLogic = false;

            if ((existingValue == "0") || (existingValue == "") || (existingValue == "-1") || (scalar.Source == ATVDataSource.ATVSourceModelDefault))
            {
                if (defaultValue != null && defaultValue != "")
                {
                    haveCSpecialLogic = int.Parse(defaultValue) == (int)EDRMaterialViewModel.MatCatValues.ASTMEXT7BSCopper
                                             || int.Parse(defaultValue) == (int)EDRMaterialViewModel.MatCatValues.ASTMB33309319ASCCBTCu
                                             || int.Parse(defaultValue) == (int)EDRMaterialViewModel.MatCatValues.ASTMEXT8051e20h55
                                             ;
                }

                // A default equal to one of the three MatCatValues constants overwrites the scalar
                // even when it already holds a positive model default.
                if (haveCSpecialLogic)
                {
                    scalar.szValue = defaultValue;
                    scalar.Source = ATVDataSource.ATVSourceModelDefault;
                }
                else
                {
                    // Otherwise a positive value stays. A model-default "7" with a default of "2",
                    // assuming "2" is not one of the three constants, stays "7". An existing "-1"
                    // with default "-1" becomes "0".
                    if (existingValue == "" || int.Parse(existingValue) <= 0)
                    {
                        if (defaultValue != null)
                        {
                            if (defaultValue == "-1")
                            {
                                scalar.szValue = "0";
                            }
                            else
                            {
                                scalar.szValue = defaultValue;
                            }
                            scalar.Source = ATVDataSource.ATVSourceModelDefault;
                        }
                    }
                }
            }
        }
        private void ClearMaterialDefaults(string name, string zeroValue)
        {
            IATVScalar scalar = App.Scalars[name];
            scalar.szValue = zeroValue;
            scalar.Source = ATVDataSource.ATVSourceModelDefault;
        }

        /// <summary>
        /// Returns false when the scalar is absent or its text does not parse as a double. Empty
        /// text counts as -9999, so an empty scalar is LessThan 0 but never Greater than 0.
        /// Exceptions are reported at ErrorLevel.High and also return false.
        /// </summary>
        public bool CompareScalar(string scalarName, int value, CompareOp op)
        {
            try
            {
                if (App.Scalars.Contains(scalarName))
                {
                    string txtValue = App.Scalars[scalarName].szValue;
                    if (string.IsNullOrEmpty(txtValue))
                    {
                        txtValue = "-9999";
                    }
                    double scalarValue;
                    if (Double.TryParse(txtValue, out scalarValue))
                    {
                        switch (op)
                        {
                            case CompareOp.Equal:
                                return scalarValue == value;
                            case CompareOp.Greater:
                                return scalarValue > value;
                            case CompareOp.GreaterEqual:
                                return scalarValue >= value;
                            case CompareOp.LessEqual:
                                return scalarValue <= value;
                            case CompareOp.LessThan:
                                return scalarValue < value;
                            case CompareOp.NotEqual:
                                return scalarValue != value;

                        }
                    }
                    return false;
                }
            }
            catch (Exception e)
            {
                ErrorReporter.ReportError("BuildMaterialHelper", ErrorLevel.High, e.Message, false, true, false);
            }
            return false;
        }

    }
}
