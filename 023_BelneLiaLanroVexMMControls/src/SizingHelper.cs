/*
 * Names an .edr file for a block and writes model settings into an object reached only through
 * reflection. createEDRFile turns a dotted block path into a file name in the case's working
 * directory, avoiding existing files, and returns a matching reference name through its ref
 * argument. passSpecToEDR maps a model type to a series of setATVar calls that all share one
 * scalars collection fetched on first use. setATVar and getATVar reach that collection's items by
 * name via get_Scalars, get_Item and the szValuePureSI property.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.IO;

namespace BelneLia.LanroVex.MMControls
{
    public static class SizingHelper//ETRR 344980
    {
        // create the EDR file name by block path or using existing EDR file
        public static string createEDRFile(CxsCase _cxsCase, string basePath, ref string tName)
        {
            string EDRFile = "";
            // Returns an empty string, and leaves tName untouched, when either input is missing.
            if (String.IsNullOrEmpty(basePath) || _cxsCase == null)
            {
                return EDRFile;
            }

            //create a  default reference name ref=TranceName
            Int32 iIndex = 0;
            string fileName = String.Empty;
            string path = basePath;
            // Keeps only the text after the first "Blocks." (7 characters); each ".Data.Blocks"
            // (12 characters) that follows is cut out and the pieces joined, so
            // "Data.Blocks.B1.Data.Blocks.HX2" gives the name "B1.HX2".
            path = path.Substring(path.IndexOf("Blocks.") + 7);
            while(true)
            {
                iIndex = path.IndexOf(".Data.Blocks");
                if (iIndex == -1) break;
                fileName += path.Substring(0, iIndex);
                path = path.Substring(iIndex + 12);
            }
            fileName += path.Trim();

            tName = _cxsCase.CaseWorkingDirectory;
            EDRFile = tName + "\\" + fileName + ".edr";
            Int32 i = 0;
            // Appends _1, _2 and so on until the name is free, so with B1.HX2.edr already present
            // the result is B1.HX2_1.edr.
            while(File.Exists(EDRFile))
            {
                EDRFile = tName + "\\" + fileName + "_" + (++i).ToString() + ".edr";
            }
            // tName ends as the working directory, the case file name and the block name joined as
            // dir\case!B1.HX2; it always keeps the unsuffixed name.
            tName += "\\" + _cxsCase.CaseFileName + "!" + fileName;
            return EDRFile;
        }

        // build atv obj and pass the model spec to EDR
        public static void passSpecToEDR(object ATVobj, CxvViewModel viewModel, string modelTypeinAP)
        {
            if (ATVobj == null || viewModel == null)
                return;
            // Filled by the first setATVar call and reused by all later ones, so the scalars
            // collection is fetched once per call of this method.
            object pScalars = null;

            try
            {
                // KETTLE, THERMOSIPHON
                if ("KETTLE" == modelTypeinAP || "THERMOSIPHON" == modelTypeinAP)
                {
                    // THERMOSIPHON passes through this block and the hot-side block below, while
                    // KETTLE goes only through this one, so its LocFluidHS is always "2".
                    setATVar(ATVobj, ref pScalars, "ApplTypeCS", "3");
                    // vaporizer type, 1 , 2 .
                    setATVar(ATVobj, ref pScalars, "VaporizerType", "KETTLE" == modelTypeinAP ? "1" : "2");

                    // set shell type
                    if ("KETTLE" == modelTypeinAP)
                    {
                        setATVar(ATVobj, ref pScalars, "ShlType", "6");
                        setATVar(ATVobj, ref pScalars, "LocFluidHS", "2");
                    }
                    if ("THERMOSIPHON" == modelTypeinAP)
                    {
                        setATVar(ATVobj, ref pScalars, "ShlType", "1");

                        // presure
                        double? value = CxsConverter.ValueToDouble(viewModel.ExpandDataPathAndGet(@"@main.Output.COLDINP", "value", "N/sqm"));
                        if (value.HasValue)
                        {
                            setATVar(ATVobj, ref pScalars, "PresOperAtLiqSurfCS", value.ToString());
                        }
                    }
                }
                if ("TASCPLUS-RIG" == modelTypeinAP || "THERMOSIPHON" == modelTypeinAP)
                {
                    // An empty or missing side leaves LocFluidHS as it was; any value other than
                    // SHELL maps to "2".
                    string hsideString = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(@"@main.Input.HSHELL_TUBE", "value"));
                    if (!string.IsNullOrEmpty(hsideString))
                    {
                        setATVar(ATVobj, ref pScalars, "LocFluidHS", hsideString == "SHELL" ? "1" : "2");
                    }
                }
            }
            catch (System.Exception err)
            {
                if (pScalars != null)
                {
                    pScalars = null;
                }
                throw err;
            }
            if (pScalars != null)
            {
                pScalars = null;
            }
        }

        /// <summary>
        /// Writes val into the named scalar and marks its source as user-set; a null val instead
        /// resets the source to its default. pScalars caches the collection: it is fetched from
        /// objATV only while null, so a caller may pass a null objATV once pScalars is filled.
        /// </summary>
        public static void setATVar(object objATV, ref object pScalars, string variable, string val)
        {
            if (pScalars == null && objATV == null)
            {
                return;
            }
            if (String.IsNullOrEmpty(variable))
            {
                return;
            }
            object scalar = null;
            object value = null;

            try
            {

                if (pScalars == null)
                {
                    pScalars = objATV.GetType().InvokeMember("get_Scalars", System.Reflection.BindingFlags.InvokeMethod, null, objATV, new object[] { });
                }
                if (pScalars == null)
                {
                    return;
                }
                // A null item ends the call without writing.
                scalar = pScalars.GetType().InvokeMember("get_Item", System.Reflection.BindingFlags.InvokeMethod, null, pScalars, new object[] { variable });
                if (scalar == null)
                {
                    return;
                }

                // The enum type is taken from the scalar's current Source, so adsDefault and
                // adsUser are parsed against whatever enum that object uses.
                Type t = ((dynamic)scalar).Source.GetType();
                Object _source = null;

                value = scalar.GetType().InvokeMember("szValuePureSI", System.Reflection.BindingFlags.GetProperty, null, scalar, new object[] { });

                if (val == null)
                {
                    _source = System.Enum.Parse(t, "adsDefault");
                    val = _source.ToString();

                    if (value == null || (value != null && value.ToString() != val))
                    {
                        scalar.GetType().InvokeMember("set_Source", System.Reflection.BindingFlags.InvokeMethod, null, scalar, new object[] { _source });
                    }
                }
                else
                {
                    _source = System.Enum.Parse(t, "adsUser");
                    // Nothing is written when the current szValuePureSI text already equals val,
                    // so a repeated call leaves the source as it was.
                    if (value == null || (value != null && value.ToString() != val))
                    {
                        scalar.GetType().InvokeMember("szValuePureSI", System.Reflection.BindingFlags.SetProperty, null, scalar, new object[] { val });
                        scalar.GetType().InvokeMember("set_Source", System.Reflection.BindingFlags.InvokeMethod, null, scalar, new object[] { _source });
                    }
                }

            }
            catch (System.Exception err)
            {
                if (scalar != null)
                {
                    scalar = null;
                }
                if (value != null)
                {
                    value = null;
                }
                throw err;
            }
            if (scalar != null)
            {
                scalar = null;
            }
            if (value != null)
            {
                value = null;
            }
        }

        /// <summary>
        /// Reads the named scalar's szValuePureSI as trimmed text, returning null when the variable
        /// name is empty or the collection or item is missing; pScalars is cached the same way as
        /// in setATVar.
        /// </summary>
        public static string getATVar(object objATV, ref object pScalars, string variable)
        {
            string result = null;
            if (pScalars == null && objATV == null)
            {
                return result;
            }
            if (String.IsNullOrEmpty(variable))
            {
                return result;
            }
            object scalar = null;
            try
            {

                if (pScalars == null)
                {
                    pScalars = objATV.GetType().InvokeMember("get_Scalars", System.Reflection.BindingFlags.InvokeMethod, null, objATV, new object[] { });
                }
                if (pScalars == null)
                {
                    return result;
                }
                scalar = pScalars.GetType().InvokeMember("get_Item", System.Reflection.BindingFlags.InvokeMethod, null, pScalars, new object[] { variable });
                if (scalar != null)
                {
                    result = scalar.GetType().InvokeMember("szValuePureSI", System.Reflection.BindingFlags.GetProperty, null, scalar, new object[] { }).ToString();
                }
                scalar = null;
            }
            catch (System.Exception err)
            {
                if (scalar != null)
                {
                    scalar = null;
                }
                throw err;
            }
            return result != null ? result.Trim() : null;
        }
    }
}
