/*
 * Saves and restores a thermodynamic property package as XML, and fills in missing binary
 * interaction parameters. ExportXMLFiles builds a COMThermoPackage document from the model names
 * in ATVInfoContainer, the selected methods in two ModelOptionsSet instances and the method
 * tables. It then either writes the document with separate PM and CC files beside it or returns
 * everything inline in one string. ImportXMLFiles reads such a document back, rebuilding model
 * lists and selections through GetModelInfo, setting the flash family and replacing the compound
 * collection last. EstimateIPs works on the same container's compound collection and calls Skij
 * for some compound pairs. All members are static and keep no state between calls.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using BelneLia.EDR.ATVThermoInfo;
using ThContainersLib;
using ThPropertyManagerLib;
using HyprotechXML;
using System.Collections.ObjectModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PropertiesViews.ControlViewModels
{
    public class ThermoControlHelper
    {
        /// <summary>
        /// Sentinel for an unset numeric value; EstimateIPs compares interaction parameters against it.
        /// </summary>
        public const int EMPTYVAL = -32767;
        public const string EMPTYTXT = "<empty>";

        /// <summary>
        /// Returns the argument unchanged, so callers get exactly the string they pass, null
        /// included.
        /// </summary>
        public static string GetControlContent(string strParam)
        {
            return strParam;
        }
        
        /// <summary>
        /// Builds a COMThermoPackage document and always reports true. With a file name, the PM and
        /// CC bodies go to sibling files named after the package file and are referenced by
        /// element. Without one, Package and Model elements and both bodies are inlined. In both
        /// modes the whole package text is returned through xmlOpts.
        /// </summary>
        internal static bool ExportXMLFiles(ATVInfoContainer thermoInfo, ModelOptionsSet liqModOptSet, ModelOptionsSet vapModOptSet, List<string[]> Liquid, List<string[]> Vapour, List<List<object[]>> ArrPMetLiq, List<List<object[]>> ArrPMetVap, ref string xmlOpts, string fileName)
        {
            string tmpExtPkgFile = "Empty";
            string tmpExtFlshFile = "Empty";

            DirectoryInfo xmlPath = null;
            string xmlFileName;
            bool toFile = false;

            // The sibling names append to the full file name, extension included: for a package
            // file pkg.xml in folder D, they become D\pkg.xmlPM.XML and D\pkg.xmlCC.XML.
            if (!string.IsNullOrEmpty(fileName))
            {
                xmlPath = new FileInfo(fileName).Directory;
                xmlFileName = (new FileInfo(fileName).Name);
                toFile = true; //write to file
            }
            else
            {
                xmlFileName = string.Empty;
            }

            // The root element carries the bare file name in file mode and an empty FileName when
            // returning a string.
            string packFileContent = "<COMThermoPackage FileName = \"" + xmlFileName + "\">";
            // if write to string ouput the contents of file
            if (!toFile)
            {
                packFileContent += WritePackageXML(thermoInfo);
                packFileContent += WriteModelXML(thermoInfo);
            }

            // export Property Manager
            //
            if (toFile)
            {
                // In file mode only references are written here; the PM and CC bodies themselves
                // are saved further down.
                packFileContent += "   <PropertyManager XMLFileName = \"" + xmlFileName + "PM.XML" + "\"/>";
            }

            // export CompoundCollection
            //
            if (toFile)
                packFileContent += "   <CompoundCollection XMLFileName = \"" + xmlFileName + "CC.XML" + "\"/>";


            // export extended package
            //
            if (tmpExtPkgFile != "Empty")
                packFileContent += "   <IExtendedPkg FileName = \"" + xmlFileName + "EP.txt" + "\"/>";
            // export extended flash
            //
            if (tmpExtFlshFile != "Empty")
                packFileContent += "   <IExtendedFlsh FileName = \"" + xmlFileName + "EF.txt" + "\"/>";

            // Finds the Vapour row whose first column matches the current vapour model name,
            // ignoring case. With several matches the last one wins, and no match leaves ptrLst at
            // -1, so no VaporModel element is written.
            int ptrLst = -1; int tmpIdx = 0;
            foreach (string[] a in Vapour)
            {
                if (string.Compare(thermoInfo.myModelName["Vapor"].ToString(), a[0], true) == 0)
                    ptrLst = tmpIdx;
                tmpIdx++;
            }
            // ptrLst >= 0, so a model at any position of the list, including 0, is exported.
            if ((vapModOptSet != null) && (ptrLst >= 0))
            {
                // vapor
                packFileContent += "   <VaporModel Name = \"" + thermoInfo.myModelName["Vapor"] + "\">";

                if (vapModOptSet != null)
                {
                    int idxProps = 0;
                    // Records in vapModOptSet and rows in ArrPMetVap[ptrLst] are paired by
                    // position. A row with three or fewer entries is skipped together with its
                    // record, so later records stay paired with their own rows.
                    foreach (ModelOptionRecord model in vapModOptSet)
                    {
                        // Stops rather than throwing when the table has no row for ptrLst or holds
                        // fewer rows than there are records; any remaining records are then not
                        // exported.
                        if (ArrPMetVap.Count <= ptrLst)
                            break;
                        if (ArrPMetVap[ptrLst].Count() <= idxProps)
                            break;
                        if (ArrPMetVap[ptrLst][idxProps].Count() <= 3)
                        {
                            idxProps++;
                            continue;
                        }

                        // Each method row is read as [0] property name, [2] List<string> of
                        // display names and [3] List<string> of method keys in the same order.
                        // Index 1 is not used here, and entries 2 and 3 must be List<string> for
                        // the lookups below.
                        string mcName = ArrPMetVap[ptrLst][idxProps][0].ToString();
                        string methKey = string.Empty;
                        string methName = string.Empty;

                        // A record with a selection is matched by its MethodName among the display
                        // names. A record with no selection and no options falls back to entry 0.
                        // Otherwise, or when the name is missing, -1 leaves METHOD and DISPLAYNAME
                        // empty. Example: names [A,B], keys [ka,kb] and MethodName B give index 1,
                        // METHOD kb, DISPLAYNAME B.
                        int idxSelected = -1;
                        if (model.MethodSelIndx != -1)
                            idxSelected = (ArrPMetVap[ptrLst][idxProps][2] as List<string>).IndexOf(model.MethodName);
                        else if (model.MethodsOpts.Count == 0)
                            idxSelected = 0;

                        if (idxSelected != -1)
                        {
                            methKey = (ArrPMetVap[ptrLst][idxProps][3] as List<string>)[idxSelected];
                            methName = (ArrPMetVap[ptrLst][idxProps][2] as List<string>)[idxSelected];
                        }

                        packFileContent += "      <SelectedMethod PROPNAME = \"" + mcName + "\"";
                        packFileContent += "  METHOD = \"" + methKey + "\"";
                        packFileContent += "  DISPLAYNAME = \"" + methName + "\"";
                        // Original is written as Adjustable, and GetModelInfo maps Adjustable back
                        // to Original on import.
                        packFileContent += "  STATUS = \"";
                        if (model.MethodStatus == PropertyModelStatus.Original) packFileContent += "Adjustable";
                        if (model.MethodStatus == PropertyModelStatus.Specified) packFileContent += "Specified";
                        if (model.MethodStatus == PropertyModelStatus.Calculated) packFileContent += "Calculated";
                        packFileContent += "\"/>";

                        idxProps++;
                    }
                    packFileContent += "   </VaporModel>";
                }
            }

            // Liquid pass mirrors the vapour pass, including the ptrLst >= 0 test.
            tmpIdx = 0; ptrLst = -1;
            foreach (string[] a in Liquid)
            {
                if (string.Compare(thermoInfo.myModelName["Liquid"].ToString(), a[0], true) == 0)
                    ptrLst = tmpIdx;
                tmpIdx++;
            }
            if ((liqModOptSet != null) && (ptrLst >= 0))
            {
                // liquid
                packFileContent += "   <LiquidModel Name = \"" + thermoInfo.myModelName["Liquid"] + "\">";

                if (liqModOptSet != null)
                {
                    int idxProps = 0;
                    foreach (ModelOptionRecord model in liqModOptSet)
                    {
                        if (ArrPMetLiq.Count <= ptrLst)
                            break;
                        if (ArrPMetLiq[ptrLst].Count() <= idxProps)
                            break;
                        if (ArrPMetLiq[ptrLst][idxProps].Count() <= 3)
                        {
                            idxProps++;
                            continue;
                        }

                        string mcName = ArrPMetLiq[ptrLst][idxProps][0].ToString();
                        string methKey = string.Empty;
                        string methName = string.Empty;

                        int idxSelected = -1;
                        if (model.MethodSelIndx != -1)
                            idxSelected = (ArrPMetLiq[ptrLst][idxProps][2] as List<string>).IndexOf(model.MethodName);
                        else if (model.MethodsOpts.Count == 0)
                            idxSelected = 0;

                        if (idxSelected != -1)
                        {
                            methKey = (ArrPMetLiq[ptrLst][idxProps][3] as List<string>)[idxSelected];
                            methName = (ArrPMetLiq[ptrLst][idxProps][2] as List<string>)[idxSelected];
                        }

                        packFileContent += "      <SelectedMethod PROPNAME = \"" + mcName + "\"";
                        packFileContent += "  METHOD = \"" + methKey + "\"";
                        packFileContent += "  DISPLAYNAME = \"" + methName + "\"";
                        packFileContent += "  STATUS = \"";
                        if (model.MethodStatus == PropertyModelStatus.Original) packFileContent += "Adjustable";
                        if (model.MethodStatus == PropertyModelStatus.Specified) packFileContent += "Specified";
                        if (model.MethodStatus == PropertyModelStatus.Calculated) packFileContent += "Calculated";
                        packFileContent += "\"/>";

                        idxProps++;
                    }

                    packFileContent += "   </LiquidModel>";
                }
            }

            // The flash family is written after both model elements, whether or not either of them
            // was written.
            packFileContent += "   <FlashFamily Name = \"" + thermoInfo.FlashProp.GetFlashFamily() + "\"/>";

            //
            // Actually write to file
            //
            string pmBody;
            string ccBody;

            // write PM
            pmBody = (thermoInfo.PM as ThPropertyManagerLib.IXMLStore).StoreAsXML();
            // The PM is serialized through IXMLStore before the root is closed. In file mode it
            // goes to the PM sibling file; otherwise it is appended inside the root element after
            // a newline.
            if (toFile)
            {
                File.WriteAllText(xmlPath + "\\" + xmlFileName + "PM.XML", pmBody);
            }
            else
            {
                packFileContent += "\n   " + pmBody;
            }

            // write CC
            ccBody = (thermoInfo.CCD as ThPropertyManagerLib.IXMLStore).StoreAsXML();

            // The CC body follows the same split, so in string mode it sits after the PM body and
            // before the closing tag.
            if (toFile)
            {
                File.WriteAllText(xmlPath + "\\" + xmlFileName + "CC.XML", ccBody);
            }
            else
            {
                packFileContent += "\n   " + ccBody;
            }
            packFileContent += "</COMThermoPackage>";

            // The package file is written last, after both sibling files, and only in file mode,
            // to fileName exactly as given.
            if (toFile)
            {
                //write package to file
                File.WriteAllText(fileName, packFileContent);
            }

            // xmlOpts receives the package text in both modes, so file-mode callers also get the
            // document that references the sibling files.
            xmlOpts = packFileContent;
            return true;
        }
        /// <summary>
        /// Loads a package document from fileName or, when that is empty, from xmlString. It then
        /// applies model lists and selections through GetModelInfo, the flash family through ITPM,
        /// and the compound collection last. Nothing happens when the container is not initialized
        /// or both sources are empty. selPhase ends as the phase of the last model element read.
        /// </summary>
        internal static void ImportXMLFiles(ATVInfoContainer _thermoInfo, ref string selPhase, ObservableCollection<string> liqModelItems, ref int liqModelSel, ObservableCollection<string> vapModelItems, ref int vapModelSel, ModelOptionsSet liqModOpts, ModelOptionsSet vapModOpts, List<string[]> Liquid, List<string[]> Vapour, string xmlString, string xmlPath, string fileName)
        {
            string tmpCCD = string.Empty;
            string path = string.Empty;

            HyprotechXMLModel xmlModel = new HyprotechXMLModelClass();

            // Checked before any reading, so an uninitialized container leaves every ref argument
            // unchanged.
            if (!_thermoInfo.IsInitialized)
                return;

            // In file mode, names found in the document are resolved against the package file's
            // folder; in string mode path stays empty.
            if (!string.IsNullOrEmpty(fileName))
            {
                FileInfo file = new FileInfo(fileName);
                path = file.Directory.FullName;
                xmlModel.ReadFromFile(fileName, false, false);
            }
            else
            {
                if (string.IsNullOrEmpty(xmlString)) return;
                xmlModel.ReadFromText(xmlString, false, false);
            }

            // rootNode and its first contained node are reached through late-bound reflection
            // calls. The node at index 0 is treated as the package element whose children are
            // walked below.
            object rootNode = xmlModel.GetType().InvokeMember("rootNode",
                            System.Reflection.BindingFlags.GetProperty, null, xmlModel, null);
            XMLModelNode myNode = rootNode.GetType().InvokeMember("GetContainedNode",
                            System.Reflection.BindingFlags.InvokeMethod, null, rootNode,
                            new object[] { 0 }) as XMLModelNode;

            string xmlFileName = string.Empty;

            int childCount = myNode.NodeCount;
            for (int i = 0; i < childCount; ++i)
            {
                object k = i;
                // A missing child ends the whole import at once, which also skips the compound
                // collection replacement after the loop.
                XMLModelNode t = myNode.GetContainedNode(ref k);
                    
                if (t == null) 
                    return;
                string name = t.TagName;

                if (string.Compare(name, "PropertyManager", true) == 0)
                {
                    // get XML file name attribute
                    xmlFileName =
                        t.get_AttributeExists("XMLFileName") ? t.FindAttribute("XMLFileName") : "";
                    // The name is tested before the folder is prefixed, because the prefixed path
                    // itself contains separators; only a name without invalid file-name characters
                    // is read.
                    bool plainPmName = IsPlainFileName(xmlFileName);
                    xmlFileName = path + "\\" + xmlFileName;

                    if (plainPmName && File.Exists(xmlFileName))
                    {
                        HyprotechXMLModel _pm = new HyprotechXMLModelClass();
                        _pm.ReadFromFile(xmlFileName, true, true);
                        _pm.WriteToText();
                    }
                }
                else if (string.Compare(name, "CompoundCollection", true) == 0)
                {
                    // get XML file name attribute
                    xmlFileName =
                        t.get_AttributeExists("XMLFileName") ? t.FindAttribute("XMLFileName") : "";

                    // The collection text is only kept here and is applied after the loop, so a
                    // later null child discards it.
                    if (!string.IsNullOrEmpty(xmlFileName))
                    {
                        bool plainCcName = IsPlainFileName(xmlFileName);
                        xmlFileName = path + "\\" + xmlFileName;

                        if (plainCcName && File.Exists(xmlFileName))
                        {
                            HyprotechXMLModel _cc = new HyprotechXMLModelClass();
                            _cc.ReadFromFile(xmlFileName, true, true);
                            tmpCCD = _cc.WriteToText();
                        }
                    }
                }
                else if (string.Compare(name, "IExtendedPkg", true) == 0)
                {
                    // get XML file name attribute
                    xmlFileName =
                        t.get_AttributeExists("XMLFileName") ? t.FindAttribute("XMLFileName") : "";
                    xmlFileName = path + "\\" + xmlFileName;
                }
                else if (string.Compare(name, "IExtendedFlash", true) == 0)
                {
                    // get XML file name attribute
                    xmlFileName =
                        t.get_AttributeExists("XMLFileName") ? t.FindAttribute("XMLFileName") : "";
                    xmlFileName = path + "\\" + xmlFileName;
                }

                // Vapor model options
                else if (string.Compare(name, "VaporModel", true) == 0)
                {
                    // Each model element overwrites selPhase, so the phase of whichever model
                    // element comes last in the document is kept.
                    selPhase = "Vapor";
                    
                    int vapIndex;
                    GetModelInfo(t, vapModelItems, vapModOpts, Vapour, out vapIndex);
                    vapModelSel = vapIndex;
                }
                // Liquid model options
                else if (string.Compare(name, "LiquidModel", true) == 0)
                {
                    selPhase = "Liquid";
                    int liqIndex;
                    GetModelInfo(t, liqModelItems, liqModOpts, Liquid, out liqIndex);
                    liqModelSel = liqIndex;
                }
                // Flash Family
                else if (string.Compare(name, "FlashFamily", true) == 0)
                {
                    string flashFamily =
                        t.get_AttributeExists("Name") ? t.FindAttribute("Name") : "";

                    // Maps the family name to a definition file: multiphase, in any case, becomes
                    // multiphaseflash.xml, and any other name gets .xml appended, e.g. Standard
                    // becomes Standard.xml.
                    if (!string.IsNullOrEmpty(flashFamily) && IsPlainFileName(flashFamily))
                    {
                        if (string.Compare(flashFamily, "multiphase", true) == 0)
                            flashFamily = "multiphaseflash.xml";
                        else
                            flashFamily += ".xml";

                        // The definition path is xmlPath followed directly by the file name, with
                        // no separator added between them.
                        _thermoInfo.ITPM.SetPropModelCreatePropObjects(xmlPath + flashFamily, (byte)ModelOptSourceEnum.sPropXMLFile);
                    }
                }
            } //loop through children

            // if the CCD is not empty - replace the current collection
            //
            if (!string.IsNullOrEmpty(tmpCCD))
            {
                // The collection is reset before parsing, and it is cast to XMLParserClient so the
                // streaming parser writes the stored text into that same object.
                _thermoInfo.CCD.Reset();
                ThContainersLib.XMLParserClient _parserClient = _thermoInfo.CCD as ThContainersLib.XMLParserClient;
                HyprotechXML.XMLParser parser = new HyprotechStreamingXMLParserClass();
                parser.ReadText(tmpCCD, _parserClient as HyprotechXML.XMLParserClient, false, false);
            }
        }

        /// <summary>
        /// Rebuilds modelItems as &lt;None&gt; followed by the first column of every row, so a
        /// row's list index is its row index plus one, then selects the entry equal to the Name
        /// attribute. Example: rows PR and SRK with Name SRK give [&lt;None&gt;, PR, SRK] and
        /// selItem 2. An unknown name gives -1, since IndexOf is case-sensitive. SelectedMethod
        /// children are then applied to modelOpts.
        /// </summary>
        private static void GetModelInfo(XMLModelNode node, ObservableCollection<string> modelItems, ModelOptionsSet modelOpts,
                                        List<string[]> model, out int selItem)
        {
            string selectedModel = node.FindAttribute("Name");
            modelItems.Clear();
            modelItems.Add("<None>");
            foreach (string[] o in model)
            {
                modelItems.Add(o[0]);
            }
            selItem = modelItems.IndexOf(selectedModel);
            
            int methodChildCount = node.NodeCount;
            for (int j = 0; j < methodChildCount; ++j)
            {
                object l = j;
                XMLModelNode u = node.GetContainedNode(ref l);
                // A missing child resets the selection to <None> and stops, keeping any methods
                // already applied to modelOpts.
                if (u == null)
                {
                    selItem = 0;
                    return;
                }

                if (string.Compare(u.TagName, "SelectedMethod", true) == 0)
                {
                    string propName = u.FindAttribute("PROPNAME");
                    string method = u.FindAttribute("METHOD");
                    string counter = u.FindAttribute("DISPLAYNAME");
                    string status = u.FindAttribute("STATUS");

                    ModelOptionRecord modelRecord = new ModelOptionRecord() { PropName = propName };
                    if (string.Compare(status, "Calculated", true) == 0)
                        modelRecord.MethodStatus = PropertyModelStatus.Calculated;
                    else if (string.Compare(status, "Adjustable", true) == 0)
                        modelRecord.MethodStatus = PropertyModelStatus.Original;
                    else if (string.Compare(status, "Specified", true) == 0)
                        modelRecord.MethodStatus = PropertyModelStatus.Specified;

                    // Only Specified entries change modelOpts; Calculated and Adjustable entries
                    // are parsed but leave the option records as they are.
                    if (modelRecord.MethodStatus == PropertyModelStatus.Specified)
                    {
                        // Every record with the same PropName, compared exactly, gets
                        // MethodSelIndx set to the METHOD value's position in MethodsOpts. A
                        // METHOD absent from that list leaves the record unchanged.
                        foreach (ModelOptionRecord theModel in modelOpts)
                        {
                            if (theModel.PropName == propName)
                            {
                                // if the model is found then set the method
                                // and update method index
                                if (theModel.MethodsOpts.Contains(method))
                                {
                                    theModel.MethodSelIndx = theModel.MethodsOpts.IndexOf(method);
                                }
                            }
                        }
                    }
                }
            } // method loop
        }
        #region Auxilary functions
        /// <summary>
        /// True only for a non-null name containing none of the characters from
        /// Path.GetInvalidFileNameChars, which include the directory separators.
        /// </summary>
        private static bool IsPlainFileName(string name)
        {
            return name != null && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// Returns a Package element whose Name and Type come from the PackageName and PackageType
        /// entries, written as empty strings when absent. A null container gives a Package element
        /// with no attributes.
        /// </summary>
        private static string WritePackageXML(ATVInfoContainer thermoInfo)
        {
            // write the stuff from "import/export" tab

            // <Package Name = "PR Isothermal" Type="Aspen Physical Properties System (Thermo)" />
            string strtmp = "   <Package";

            if (thermoInfo != null)
            {
                if (thermoInfo.myModelName.ContainsKey("PackageName"))
                    strtmp += " Name=\"" + thermoInfo.myModelName["PackageName"] + "\"";
                else
                    strtmp += " Name=\"\"";
            }
            if (thermoInfo != null)
            {
                if (thermoInfo.myModelName.ContainsKey("PackageType"))
                    strtmp += " Type=\"" + thermoInfo.myModelName["PackageType"] + "\"";
                else
                    strtmp += " Type=\"\"";
            }
            strtmp += " />";
            return strtmp;
        }

        /// <summary>
        /// Returns a Model element with six vapour and liquid entries as attributes. Unlike
        /// WritePackageXML, it reads them without a ContainsKey check.
        /// </summary>
        private static string WriteModelXML(ATVInfoContainer thermoInfo)
        {
            string strtmp = "   <Model";

            if (thermoInfo != null)
            {
                strtmp += " VAPOR=\"" + thermoInfo.myModelName["Vapor"].ToString() + "\"";
                strtmp += " LIQUID=\"" + thermoInfo.myModelName["Liquid"].ToString() + "\"";
                strtmp += " VAPORIDX=\"" + thermoInfo.myModelName["VaporIdx"].ToString() + "\"";
                strtmp += " LIQUIDIDX=\"" + thermoInfo.myModelName["LiquidIdx"].ToString() + "\"";
                strtmp += " VAPORFILE=\"" + thermoInfo.myModelName["VaporFile"].ToString() + "\"";
                strtmp += " LIQUIDFILE=\"" + thermoInfo.myModelName["LiquidFile"].ToString() + "\"";

                strtmp += " />";
            }
            return strtmp;
        }

        /// <summary>
        /// Fills unset binary interaction parameters for the liquid and vapour models when they are
        /// PR, SRK or PRSV. Every ordered pair of distinct compounds is visited, so (i,j) and (j,i)
        /// are handled separately, always in parameter set 0. A value is written only when the
        /// pair's spec matrix value is 0 and its current value equals EMPTYVAL.
        /// </summary>
        internal static void EstimateIPs(ATVInfoContainer _thermoInfo)
        {
            COTHCompoundCollection myCCD = _thermoInfo.CCD;
            int setidx = 0, count = myCCD.NumberOfCompounds;
            // Fixed T and P are passed to every compound property query below; we receives each
            // query's extrapolation result and is not checked.
            double T = 298.15, P = 101.325;
            int we = 0;

            string[] models = new string[] { _thermoInfo.myModelName["Liquid"].ToString(),
                                       _thermoInfo.myModelName["Vapor"].ToString()};

            foreach (string mod in models)
            {
                // Keeps the text before the first slash and shortens Peng-Robinson to PR, e.g.
                // Peng-Robinson/xyz becomes PR. Any other name outside PR, SRK and PRSV skips that
                // model.
                string mm = mod;
                if (mm.Contains('/'))
                    mm = mm.Substring(0, mm.IndexOf('/'));
                if (mm == "Peng-Robinson")
                    mm = "PR";

                if ((mm == "PR") || (mm == "SRK") || (mm == "PRSV"))
                {
                    // One parameter object is used through three interfaces: spec-matrix reads
                    // through model, value reads through iep and value writes through iipM.
                    IExtractInteractionParameters1 model = myCCD.get_InteractionParameters(mm) as IExtractInteractionParameters1;

                    IExtractInteractionParameters iep = model as IExtractInteractionParameters;
                    ISetupInteractionParameters iipM = model as ISetupInteractionParameters;

                    for (int i = 0; i < count; i++)
                    {
                        COTHCompound componenti = myCCD.get_Compound(i) as COTHCompound;

                        bool bHypCompi = false;
                        if (componenti.Family == tagCompoundFamilyEnum.pcHypo)
                            bHypCompi = true;

                        int hycompi = componenti.HyprotechID;

                        for (int j = 0; j < count; j++)
                        {
                            if (i != j)
                            {
                                COTHCompound componentj = myCCD.get_Compound(j) as COTHCompound;

                                bool bHypCompj = false;
                                if (componentj.Family == tagCompoundFamilyEnum.pcHypo)
                                    bHypCompj = true;

                                int hycompj = componentj.HyprotechID;

                                int psi = 0;
                                // For two hypo compounds, d = 1 - (vi*vj)^0.1667 / (0.5*(vi^0.333
                                // + vj^0.333)), with each v taken from get_VC. Example: vi = 1 and
                                // vj = 8 give about 1.414 / 1.499, so d is near 0.057; equal v
                                // values give d near 0.
                                if (bHypCompi && bHypCompj)
                                {
                                    // hypo hypo
                                    model.GetSpecMatrixValue(setidx, i, j, ref psi);
                                    if (psi == 0)
                                    {
                                        double d = EMPTYVAL;
                                        d = Convert.ToDouble(iep.get_value(setidx, i, j));
                                        if (d == EMPTYVAL)
                                        {
                                            double ahypi = componenti.get_VC(T, P, tagExtrapolationEnum.eeStrict, ref we);

                                            double ahypj = componentj.get_VC(T, P, tagExtrapolationEnum.eeStrict, ref we);

                                            double ai_aj = Math.Pow(ahypi * ahypj, 0.1667);
                                            double ai_3_aj_3 = 0.5 * (Math.Pow(ahypi, 0.333) + Math.Pow(ahypj, 0.333));
                                            d = 1 - (ai_aj / ai_3_aj_3);
                                            iipM.set_value(setidx, i, j, d);
                                        }
                                    }
                                }
                                else
                                {
                                    // A hypo paired with compound ID 19, in either order, gets
                                    // 0.5.
                                    if ((bHypCompi && (hycompj == 19)) || (bHypCompj && (hycompi == 19)))
                                    {
                                        //hypo and water
                                        model.GetSpecMatrixValue(setidx, i, j, ref psi);
                                        {
                                            if (psi == 0)
                                            {
                                                double d = iep.get_value(setidx, i, j);
                                                if (d == EMPTYVAL)
                                                {
                                                    iipM.set_value(setidx, i, j, 0.5);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // When i is hypo and j has ID 15, 353, 354 or 364, the
                                        // value comes from Skij with j's ID, its get_SLDN value
                                        // and its get_NBP value. The next block mirrors this for a
                                        // hypo j and an i in the same set.
                                        if (bHypCompi && ((hycompj == 15) || (hycompj == 353) || (hycompj == 354) || (hycompj == 364)))
                                        {
                                            // hypo and selDimA or naphtha
                                            model.GetSpecMatrixValue(setidx, i, j, ref psi);
                                            {
                                                if (psi == 0)
                                                {
                                                    double d = iep.get_value(setidx, i, j);
                                                    if (d == EMPTYVAL)
                                                    {
                                                        double sgj = componentj.get_NBP(T, P, tagExtrapolationEnum.eeStrict, ref we);
                                                        double j_53 = componentj.get_SLDN(T, P, tagExtrapolationEnum.eeStrict, ref we);
                                                        d = Skij(hycompj, j_53, sgj);
                                                        iipM.set_value(setidx, i, j, d);
                                                    }
                                                }
                                            }
                                            // continue moves to the next j, so the fallback below
                                            // never runs for these pairs, even when psi was
                                            // nonzero or a value already existed.
                                            continue;
                                        }

                                        if (bHypCompj && ((hycompi == 15) || (hycompi == 353) || (hycompi == 354) || (hycompi == 364)))
                                        {
                                            // hypo and SelDmAB or naphtha
                                            model.GetSpecMatrixValue(setidx, i, j, ref psi);
                                            {
                                                if (psi == 0)
                                                {
                                                    double d = iep.get_value(setidx, i, j);
                                                    if (d == EMPTYVAL)
                                                    {
                                                        double sgi = componenti.get_NBP(T, P, tagExtrapolationEnum.eeStrict, ref we);
                                                        double i_53 = componenti.get_SLDN(T, P, tagExtrapolationEnum.eeStrict, ref we);
                                                        d = Skij(hycompi, i_53, sgi);
                                                        iipM.set_value(setidx, i, j, d);
                                                    }
                                                }
                                            }
                                            continue;
                                        }

                                        // hypo and anything else
                                        model.GetSpecMatrixValue(setidx, i, j, ref psi);
                                        // This fallback also covers pairs in which neither
                                        // compound is hypo, so any remaining unspecified entry
                                        // still equal to EMPTYVAL becomes 0.
                                        if (psi == 0)
                                        {
                                            if (iep.get_value(setidx, i, j) == EMPTYVAL)
                                                iipM.set_value(setidx, i, j, 0);
                                        }
                                    }// !water
                                }

                            }

                        } // j - for

                    }// i - for
                }
            } // for model
        }
        /// <summary>
        /// Computes sg2 = (1.8*pb)^2 * liqDen / 1000 and apiG = 141500/liqDen - 131.5. ID 364 uses
        /// one quadratic in sg2; other IDs use another, minus 43.18/(1+apiG^2), so apiG matters
        /// only for them. Example: pb = 100 and liqDen = 1000 give sg2 = 32400 and apiG = 10. ID
        /// 364 then yields about 0.0233, and other IDs about -0.464.
        /// </summary>
        private static double Skij(int ID, double liqDen, double pb)
        {
            double skij = 0;
            double sg2 = 0;
            double apiG = 0;

            sg2 = pb * 1.8;
            sg2 = sg2 * sg2;

            sg2 = sg2 * liqDen / 1000;

            apiG = 141500 / liqDen - 131.5;
            if (ID == 364)
                skij = 0.021 + .000000106 * sg2 - .00000000000105 * sg2 * sg2;
            else
                skij = 0.059 + 0.000000045 * sg2 - 0.0000000000927 * sg2 * sg2 - 43.18 / (1 + apiG * apiG);

            return skij;
        }
        #endregion
    }
}
