/*
 * Queries the ATTPSREngine API for pressure-drop methods and for a pack type, vendor, material and
 * size catalogue, and caches the results in sorted lists and name/code maps for cascading
 * selections. All engine calls run once, in the private constructor of the singleton: BuildLists
 * walks four nested count-and-index call pairs, then InitStringLists derives the name maps from
 * the filled caches. The remaining methods read these caches: they map names to codes and codes to
 * names, and walk the packing tree to offer vendors, materials and sizes and to return packing
 * parameters. MTLCode acts as a vendor alias that lookups translate to GLITSCHCode.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
    /// <summary>
    /// This is singleton class. while initializing, it will call APTTPSR API get list of packing type, vendor and material.
    /// also it will cache the information to reduce the times making API calls
    /// </summary>
    class AttpsrPackingInfo
    {
        #region Name variables
        /// <summary>
        /// Vendor code added by AddMTLMissingInAttpsr. Construction succeeds only if the engine
        /// reported no vendor with this code, so the packing tree holds nothing under it.
        /// GetDisplayMaterials and GetPackDimensions therefore read vendor 2 as vendor 3
        /// (GLITSCHCode).
        /// </summary>
        internal const int MTLCode = 2;
        /// <summary>
        /// Code of the USER pack type added after the engine walk. GetPackDimensions also returns
        /// it as the only dimension code for that type, because the USER type has no branch in the
        /// packing tree.
        /// </summary>
        internal const int PackUserTypeCode = 33333333;
        /// <summary>
        /// Compared against engine method names so that a USER pressure-drop method never enters
        /// _PressurePDropMethods; it is also the name given to the USER pack type.
        /// </summary>
        internal const string USER = "USER";
        internal const string USERDescrption = "User";
        internal const string MTL = "MTL";
        internal const string MTLDescrption = "The Mass Transfer, Ltd. company";
        internal const string GLITSCH = "GLITSCH";
        /// <summary>
        /// Tree key that MTLCode lookups are redirected to. GetDisplayVendors also compares against
        /// it to decide when to show the MTL entry instead.
        /// </summary>
        internal const int GLITSCHCode = 3;
        /// <summary>
        /// Holds EnumString values of pack types for which GetDisplayVendors lists the GLITSCHCode
        /// vendor as MTL. InitOnlyContainsMTLList fills it in the constructor, so it is set before
        /// any lookup can run.
        /// </summary>
        private List<string> OnlyContainsMTLList;

        private void InitOnlyContainsMTLList()
        {
            OnlyContainsMTLList = new List<string>();
            OnlyContainsMTLList.Add("CMR");
            OnlyContainsMTLList.Add("GOODLOE");
        }
        #endregion
        /// <summary>
        /// The static initializer runs the constructor once, on first use of the type, so every
        /// engine call happens at that moment. If the constructor throws, the type initializer
        /// fails with TypeInitializationException, and every later access fails the same way.
        /// </summary>
        private static readonly AttpsrPackingInfo _Instance = new AttpsrPackingInfo();

        public static AttpsrPackingInfo Instance
        {
            get
            {
                return _Instance;
            }
        }

        /// <summary>
        /// Keyed by pack type code. BuildLists keeps the first entry reported for each code, and
        /// AddMTLMissingInAttpsr adds the USER entry.
        /// </summary>
        private SortedList<int, CACodeNameDescP> _ALLrPackTypes = null;
        /// <summary>
        /// This is cache for APTTPSR APIs. all the related types need call APIs only for the 1st time
        /// </summary>
        internal SortedList<int, CACodeNameDescP> ALLPackTypes
        {
            get
            {
                return _ALLrPackTypes;
            }
        }

        /// <summary>
        /// Every vendor that appears in the packing tree is also here, because BuildLists adds it
        /// before descending into its materials. GetDisplayVendors relies on this when it indexes
        /// the vendor's Desc.
        /// </summary>
        private SortedList<int, CACodeNameDescP> _AllVendors = null;
        // codename is integer, name is string, desc is string
        internal SortedList<int, CACodeNameDescP> AllVendors
        {
            get
            {
                return _AllVendors;
            }
        }
        // codename is integer, name is string, no desc available
        private SortedList<int, CACodeNameP> _AllMaterials = null;
        internal SortedList<int, CACodeNameP> AllMaterials
        {
            get
            {
                return _AllMaterials;
            }
        }
        /// <summary>
        /// A flat set of size codes across all types, vendors and materials. It keeps one name per
        /// code even if several combinations use the same code. It includes 99999 "STANDARD" once
        /// any material reports zero sizes.
        /// </summary>
        private SortedList<int, CACodeNameP> _AllPackDimensions = null;
        internal SortedList<int, CACodeNameP> AllPackDimensions
        {
            get
            {
                return _AllPackDimensions;
            }
        }
        /// <summary>
        /// Root of the four-layer packing tree, written only by AddPackingData. The USER pack type
        /// never gets a node, so GetPackDimensions checks PackUserTypeCode before indexing this
        /// list.
        /// </summary>
        private SortedList<int, NameList> _AllPackingsData;
        private SortedList<int, NameList> AllPackingsData
        {
            get
            {
                return _AllPackingsData;
            }
        }
        /// <summary>
        /// A struct holding a reference to a non-generic SortedList. A copy of it still points at
        /// the same list, so adding through a copy changes the stored tree. Values come out of the
        /// non-generic list as object and must be cast back.
        /// </summary>
        internal struct NameList
        {
            public string Name;
            public SortedList List;
            internal NameList(string theName, SortedList theList)
            {
                Name = theName;
                List = theList;
            }
        }
        /// <summary>
        /// Leaf value of the tree: the size name together with its packing parameters, stored under
        /// the size code in the material's list.
        /// </summary>
        internal struct NamePackingData
        {
            public string Name;
            public CAPackingData PackData;
            internal NamePackingData(string theName, CAPackingData thePackData)
            {
                Name = theName;
                PackData = thePackData;
            }
        }

        /// <summary>
        /// Keyed by the method name reported by the engine. Replacing the list through the setter
        /// does not rebuild PressurePDropMethodsNames or PressurePDropMethodsNamesCode, which
        /// InitStringLists builds once.
        /// </summary>
        private SortedList<string, CADisplayElementPack> _PressurePDropMethods = null;
        internal SortedList<string, CADisplayElementPack> PressurePDropMethods
        {
            get
            {
                return _PressurePDropMethods;
            }
            set
            {
                _PressurePDropMethods = value;
            }
        }

        /// <summary>
        /// Code-to-name maps filled by InitStringLists from the caches. They include the USER and
        /// MTL entries because those are added before InitStringLists runs.
        /// </summary>
        internal SortedList<int, string> ALLPackTypeNames { get; set; }
        internal SortedList<int, string> AllVendorsNames { get; set; }
        internal SortedList<int, string> AllMaterialsNames { get; set; }
        internal SortedList<int, string> PressurePDropMethodsNames { get; set; }

        /// <summary>
        /// Name-to-code maps for the GetIndexOf methods. Dictionary uses its default ordinal,
        /// case-sensitive comparer, so names must match exactly.
        /// </summary>
        internal Dictionary<string, int> ALLrPackTypeNamesCode { get; set; }
        internal Dictionary<string, int> AllVendorsNamesCode { get; set; }
        internal Dictionary<string, int> AllMaterialsNamesCode { get; set; }
        internal Dictionary<string, int> PressurePDropMethodsNamesCode { get; set; }

        #region Initializations
        /// <summary>
        /// Order matters: BuildLists fills the caches that InitStringLists reads. Running
        /// InitStringLists first would leave every name map empty.
        /// </summary>
        private AttpsrPackingInfo()
        {
            InitOnlyContainsMTLList();
            BuildLists();
            InitStringLists();
        }


        private void BuildLists()
        {
            _PressurePDropMethods = new SortedList<string, CADataType.CADisplayElementPack>();
            // Engine calls return 0 on success, and any other result skips that index. Adding by
            // name throws if two non-USER methods share a name, which would fail construction.
            for (int i = 0; i <= ATTPSREngine.getNumberOfDPMethodForPacking() - 1; i++)
            {
                ATTPSREngine.CodeNameDesc cnd = new ATTPSREngine.CodeNameDesc();
                if (ATTPSREngine.getPackDPMethodByIndex(i, ref cnd) == 0)
                {
                    if (cnd.name != USER)
                    {
                        _PressurePDropMethods.Add(cnd.name, new CADataType.CADisplayElementPack(cnd.name, cnd.desc, cnd.code));
                    }
                }
            }

            _ALLrPackTypes = new SortedList<int, CADataType.CACodeNameDescP>();
            _AllVendors = new SortedList<int, CACodeNameDescP>();
            _AllMaterials = new SortedList<int, CACodeNameP>();
            _AllPackDimensions = new SortedList<int, CACodeNameP>();
            _AllPackingsData = new SortedList<int, NameList>();

            // Each level is deduplicated by code with ContainsKey. A vendor offered under several
            // pack types is therefore stored once, with the first name and description reported
            // for it.
            int count = 0;
            count = ATTPSREngine.getNumberOfPackTypes();
            for (int i = 0; i <= count - 1; i++)
            {
                ATTPSREngine.CodeNameDesc packType = new ATTPSREngine.CodeNameDesc();
                if (ATTPSREngine.getPackTypeByIndex(i, ref packType) == 0)
                {
                    if (!_ALLrPackTypes.ContainsKey(packType.code))
                    {
                        _ALLrPackTypes.Add(packType.code, new CADataType.CACodeNameDescP(packType.code, packType.name, packType.desc));
                    }
                    int count2 = 0;
                    // count2 receives the vendor count through ref. The inner loop runs only when
                    // the call returns 0, and a count of 0 gives no iterations.
                    if (ATTPSREngine.getNumberOfVendors(ref packType, ref count2) == 0)
                    {
                        for (int j = 0; j <= count2 - 1; j++)
                        {
                            ATTPSREngine.CodeNameDesc vendor = new ATTPSREngine.CodeNameDesc();
                            if (ATTPSREngine.getVendorByIndex(ref packType, j, ref vendor) == 0)
                            {
                                if (!_AllVendors.ContainsKey(vendor.code))
                                {
                                    _AllVendors.Add(vendor.code, new CADataType.CACodeNameDescP(vendor.code, vendor.name, vendor.desc));
                                }
                                int count3 = 0;
                                if (ATTPSREngine.getNumberOfMaterialsC(ref packType, ref vendor, ref count3) == 0)
                                {
                                    for (int k = 0; k <= count3 - 1; k++)
                                    {
                                        ATTPSREngine.CodeName matId = new ATTPSREngine.CodeName();
                                        if (ATTPSREngine.getMaterialByIndexC(ref packType, ref vendor, k, ref matId) == 0)
                                        {
                                            if (!_AllMaterials.ContainsKey(matId.code))
                                            {
                                                _AllMaterials.Add(matId.code, new CADataType.CACodeNameP(matId.code, matId.name));
                                            }
                                            int count4 = 0;
                                            int l = 0;
                                            // count4 receives the number of sizes for this type,
                                            // vendor and material. A material with no sizes goes
                                            // to the else branch below, which gives it a synthetic
                                            // size.
                                            if (ATTPSREngine.getNumberOfPackSizesC(ref packType, ref vendor, ref matId, ref count4) == 0)
                                            {
                                                if (count4 > 0)
                                                {
                                                    for (l = 0; l <= count4; l++)
                                                    {
                                                        ATTPSREngine.CodeName packSizeId = new ATTPSREngine.CodeName();
                                                        if (ATTPSREngine.getPackSizeByIndexC(ref packType, ref vendor, ref matId, l, ref packSizeId) == 0)
                                                        {
                                                            if (!_AllPackDimensions.ContainsKey(packSizeId.code))
                                                            {
                                                                _AllPackDimensions.Add(packSizeId.code, new CADataType.CACodeNameP(packSizeId.code, packSizeId.name));
                                                            }
                                                            ATTPSREngine.PackingParam pp = new ATTPSREngine.PackingParam();
                                                            // FillPackingParamsC fills pp for the exact type,
                                                            // vendor, material and size combination. When it
                                                            // returns 0, the parameters are copied into a
                                                            // CAPackingData leaf.
                                                            if (ATTPSREngine.FillPackingParamsC(true, false, ref pp, ref packType, ref vendor, ref matId, ref packSizeId) == 0)
                                                            {
                                                                AddPackingData(packType.code, packType.name, vendor.code, vendor.name, matId.code, matId.name, packSizeId.code, packSizeId.name,
                                                                    new CAPackingData(pp.SpecificSurfaceArea, pp.VoidFraction, pp.NominalDiameter, pp.PackingFactor, pp.StichlmairC1, pp.StichlmairC2, pp.StichlmairC3));

                                                            }
                                                            else if ((packType.name.Equals("GOODLOE", StringComparison.InvariantCulture)) && (vendor.name.Equals(GLITSCH, StringComparison.InvariantCulture)))
                                                            {
                                                                // When the fill call does not return 0, the GOODLOE
                                                                // and GRID types under the GLITSCH vendor are still
                                                                // added, using the values pp holds after the call.
                                                                // For other combinations whose fill fails, no leaf
                                                                // is added, although their size code stays in
                                                                // _AllPackDimensions.
                                                                AddPackingData(packType.code, packType.name, vendor.code, vendor.name, matId.code, matId.name, packSizeId.code, packSizeId.name,
                                                                    new CAPackingData(pp.SpecificSurfaceArea, pp.VoidFraction, pp.NominalDiameter, pp.PackingFactor, pp.StichlmairC1, pp.StichlmairC2, pp.StichlmairC3));

                                                            }
                                                            else if ((packType.name.Equals("GRID", StringComparison.InvariantCulture)) && (vendor.name.Equals(GLITSCH, StringComparison.InvariantCulture)))
                                                            {
                                                                AddPackingData(packType.code, packType.name, vendor.code, vendor.name, matId.code, matId.name, packSizeId.code, packSizeId.name,
                                                                    new CAPackingData(pp.SpecificSurfaceArea, pp.VoidFraction, pp.NominalDiameter, pp.PackingFactor, pp.StichlmairC1, pp.StichlmairC2, pp.StichlmairC3));

                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // A material with zero sizes gets a single size
                                                    // 99999 named "STANDARD", with the fixed parameter
                                                    // values below. This way GetPackDimensions still
                                                    // offers one choice for that material.
                                                    if (!_AllPackDimensions.ContainsKey(99999))
                                                    {
                                                        _AllPackDimensions.Add(99999, new CADataType.CACodeNameP(99999, "STANDARD"));
                                                    }
                                                    AddPackingData(packType.code, packType.name, vendor.code, vendor.name, matId.code, matId.name, 99999, "STANDARD",
                                                        new CAPackingData(1e+35, 1e+35, 1e+35, 1e+35, 3.0, 2.1, 0.31));
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            // Runs after the engine walk. Add throws if the engine already reported pack type
            // 33333333 or vendor 2, which makes construction fail.
            AddMTLMissingInAttpsr();
        }

        /// <summary>
        /// Must run after BuildLists, because it copies whatever the caches hold at that moment.
        /// The SortedList sources are iterated in ascending key order.
        /// </summary>
        private void InitStringLists()
        {
            ALLPackTypeNames = new SortedList<int, string>();
            AllVendorsNames = new SortedList<int, string>();
            AllMaterialsNames = new SortedList<int, string>();
            PressurePDropMethodsNames = new SortedList<int, string>();

            ALLrPackTypeNamesCode = new Dictionary<string, int>();
            AllVendorsNamesCode = new Dictionary<string, int>();
            AllMaterialsNamesCode = new Dictionary<string, int>();
            PressurePDropMethodsNamesCode = new Dictionary<string, int>();
            foreach (var item in ALLPackTypes)
            {
                ALLPackTypeNames.Add(item.Key, item.Value.Name);
                // Dictionary.Add throws if two codes share one name. For example, two vendors both
                // named "X" with codes 5 and 7 would make the second Add fail and abort
                // construction.
                ALLrPackTypeNamesCode.Add(item.Value.Name, item.Key);
            }
            foreach (var item in AllVendors)
            {
                AllVendorsNames.Add(item.Key, item.Value.Name);
                AllVendorsNamesCode.Add(item.Value.Name, item.Key);
            }
            foreach (var item in AllMaterials)
            {
                AllMaterialsNames.Add(item.Key, item.Value.Name);
                AllMaterialsNamesCode.Add(item.Value.Name, item.Key);
            }
            foreach (var item in PressurePDropMethods)
            {
                // Both maps are built from each element's OptionValue and DisplayText rather than
                // from the PressurePDropMethods key. GetPressureDropDescription relies on
                // DisplayText matching that key.
                PressurePDropMethodsNames.Add(item.Value.OptionValue, item.Value.DisplayText);
                PressurePDropMethodsNamesCode.Add(item.Value.DisplayText, item.Value.OptionValue);
            }

        }

        private void AddMTLMissingInAttpsr()
        {
            _ALLrPackTypes.Add(PackUserTypeCode, new CACodeNameDescP(PackUserTypeCode, USER, USERDescrption));
            _AllVendors.Add(MTLCode, new CACodeNameDescP(MTLCode, MTL, MTLDescrption));
        }

        /// <summary>
        /// this method added the missing packing names in the AllPackingsData SortedList, which is nested SortedList
        /// Layer 1 : Code, Name of packing
        /// Layer 2 : Code, Name of vendor
        /// Layer 3 : Code, Name of material
        /// Layer 4 : Code, Name and packing data defined in struct PackData
        /// </summary>
        /// <param name="thePackingCode">packing code</param>
        /// <param name="thePackingName">packing denomination</param>
        /// <param name="theVendorCode">vendor code</param>
        /// <param name="theVendorName">vendor name</param>
        /// <param name="theMaterialCode">material code</param>
        /// <param name="theMaterialName">material name</param>
        /// <param name="thePackDimensionCode">dimension code</param>
        /// <param name="thePackDimensionName">dimension name</param>
        /// <param name="thePackData">packing data defined in a dedicated struct</param>
        private void AddPackingData(int thePackingCode, string thePackingName, int theVendorCode, string theVendorName, int theMaterialCode, string theMaterialName,
            int thePackDimensionCode, string thePackDimensionName, CAPackingData thePackData)
        {
            // Creates each missing layer on the way down. A dimension code repeated under the same
            // material keeps its first data, and the later call is ignored.
            if (!_AllPackingsData.ContainsKey(thePackingCode))
            {
                _AllPackingsData.Add(thePackingCode, new NameList(thePackingName, new SortedList()));
            }
            // nl is a copy of the stored struct, but its List refers to the same SortedList.
            // Adding vendors through nl therefore updates the tree.
            NameList nl = _AllPackingsData[thePackingCode];
            if (!nl.List.ContainsKey(theVendorCode))
            {
                nl.List.Add(theVendorCode, new NameList(theVendorName, new SortedList()));
            }
            NameList nl2 = (NameList)nl.List[theVendorCode];
            if (!nl2.List.ContainsKey(theMaterialCode))
            {
                nl2.List.Add(theMaterialCode, new NameList(theMaterialName, new SortedList()));
            }
            NameList nl3 = (NameList)nl2.List[theMaterialCode];
            if (!nl3.List.ContainsKey(thePackDimensionCode))
            {
                nl3.List.Add(thePackDimensionCode, new NamePackingData(thePackDimensionName, thePackData));
            }

        }
        #endregion
        #region GetIndexOfPacking
        /// <summary>
        /// Returns the code for an exact name match, or 99999999 when the name is unknown. The
        /// other GetIndexOf name lookups below follow the same rule.
        /// </summary>
        internal int GetIndexOfPackingType(string packTypeName)
        {
            int theIndex = 99999999;
            if (ALLrPackTypeNamesCode.ContainsKey(packTypeName))
            {
                theIndex = ALLrPackTypeNamesCode[packTypeName];
            }
            return theIndex;
        }
        internal int GetIndexOfPackingVendor(string packVendorName)
        {
            int theIndex = 99999999;
            if (AllVendorsNamesCode.ContainsKey(packVendorName))
            {
                theIndex = AllVendorsNamesCode[packVendorName];
            }
            return theIndex;
        }
        internal int GetIndexOfPackingMaterials(string packMaterialsName)
        {
            int theIndex = 99999999;
            if (AllMaterialsNamesCode.ContainsKey(packMaterialsName))
            {
                theIndex = AllMaterialsNamesCode[packMaterialsName];
            }
            return theIndex;
        }
        internal int GetIndexOfPackingPressureDropMehod(string pressureDropMehod)
        {
            int theIndex = 99999999;
            if (PressurePDropMethodsNamesCode.ContainsKey(pressureDropMehod))
            {
                theIndex = PressurePDropMethodsNamesCode[pressureDropMehod];
            }
            return theIndex;
        }

        /// <summary>
        /// Returns 99999999 with options left null when any of the three selections is null or
        /// empty. Otherwise options lists the sizes available for that combination, in ascending
        /// code order.
        /// </summary>
        internal int GetIndexOfPackingDimension(CAIntegerVariable packingType, CAIntegerVariable packingVendor, CAIntegerVariable packingMaterial, string packingDimensionName, out List<string> options)
        {
            options = null;
            int theIndex = 99999999;
            if (packingType == null || packingType.IsEmpty() || packingVendor == null || packingVendor.IsEmpty() || packingMaterial == null || packingMaterial.IsEmpty())
            {
                return theIndex;
            }
            NameList ml = new NameList();
            // Reuses GetPackDimensions, so the USER pack type offers only its single USER entry
            // and needs no tree node.
            SortedList<int, CADataType.CADisplayElementPack> nameDimensions = GetPackDimensions(packingType, packingVendor, packingMaterial, out ml);
            options = new List<string>();
            foreach (var item in nameDimensions)
            {
                options.Add(item.Value.DisplayText);
            }
            if (nameDimensions != null)
            {
                foreach (var item in nameDimensions)
                {
                    // The comparison is case-sensitive under the invariant culture, and the first
                    // matching size in ascending code order wins. If nothing matches, 99999999 is
                    // returned while options still holds the available names.
                    if (item.Value.DisplayText.Equals(packingDimensionName, StringComparison.InvariantCulture))
                    {
                        theIndex = item.Key;
                        break;
                    }
                }
            }
            return theIndex;
        }
        #endregion
        #region GetName of packing element
        /// <summary>
        /// Returns string.Empty for an unknown code, so callers cannot tell an unknown code from an
        /// empty name. The other GetName methods below behave the same way.
        /// </summary>
        public string GetPackName(int theIndex)
        {
            if (_ALLrPackTypes.ContainsKey(theIndex))
            {
                return _ALLrPackTypes[theIndex].Name;
            }
            return string.Empty;
        }
        public string GetPackDescription(int theIndex)
        {
            if (_ALLrPackTypes.ContainsKey(theIndex))
            {
                return _ALLrPackTypes[theIndex].Desc;
            }
            return string.Empty;
        }
        public string GetVendorName(int theIndex)
        {
            if (_AllVendors.ContainsKey(theIndex))
            {
                return _AllVendors[theIndex].Name;
            }
            return string.Empty;
        }
        public string GetVendorDescription(int theIndex)
        {
            if (_AllVendors.ContainsKey(theIndex))
            {
                return _AllVendors[theIndex].Desc;
            }
            return string.Empty;
        }
        public string GetMaterialName(int theIndex)
        {
            if (_AllMaterials.ContainsKey(theIndex))
            {
                return _AllMaterials[theIndex].Name;
            }
            return string.Empty;
        }
        public string GetPackDimensionName(int theIndex)
        {
            if (_AllPackDimensions.ContainsKey(theIndex))
            {
                return _AllPackDimensions[theIndex].Name;
            }
            return string.Empty;
        }
        /// <summary>
        /// Looks up the code-to-name map built at construction, so methods added later through the
        /// PressurePDropMethods setter are not found here.
        /// </summary>
        public string GetPressureDropName(int theIndex)
        {
            if (PressurePDropMethodsNames.ContainsKey(theIndex))
            {
                return PressurePDropMethodsNames[theIndex];
            }
            return string.Empty;
        }

        /// <summary>
        /// Takes two steps: code to name through PressurePDropMethodsNames, then name to element
        /// through PressurePDropMethods. It returns empty when the code is unknown.
        /// </summary>
        public string GetPressureDropDescription(int theIndex)
        {
            string desc = string.Empty;
            if (PressurePDropMethodsNames.ContainsKey(theIndex))
            {
                string value = PressurePDropMethodsNames[theIndex];
                desc = PressurePDropMethods[value].DescText;
            }
            return desc;
        }

        #endregion


        #region GetPackingInformation
        /// <summary>
        /// Returns null for a missing or empty pack type, and an empty list when that type has no
        /// tree node. The USER type is one such case. Otherwise it lists the type's vendors in
        /// ascending code order.
        /// </summary>
        internal SortedList<int, CADataType.CADisplayElementPack> GetDisplayVendors(CAIntegerVariable packingType)
        {
            if (packingType == null || packingType.IsEmpty())
            {
                return null;
            }
            SortedList<int, CADataType.CADisplayElementPack> nameVender = new SortedList<int, CADataType.CADisplayElementPack>();
            if (_AllPackingsData.ContainsKey(packingType.Value))
            {
                NameList ml = _AllPackingsData[packingType.Value];
                foreach (int theCode in (ml.List.GetKeyList()))
                {
                    NameList innerMl = (NameList)ml.List[theCode];

                    // For pack types in OnlyContainsMTLList, the GLITSCHCode vendor is listed
                    // under MTLCode with the MTL description. That description exists because
                    // AddMTLMissingInAttpsr registered MTLCode.
                    if ((theCode == GLITSCHCode) && (OnlyContainsMTLList.Contains(packingType.EnumString)))
                    {
                        CADataType.CADisplayElementPack dp = new CADataType.CADisplayElementPack(MTL, _AllVendors[MTLCode].Desc, MTLCode);
                        nameVender.Add(MTLCode, dp);
                    }
                    else
                    {
                        // Shows the vendor name stored in the tree and takes its description from
                        // _AllVendors, which holds every vendor found in the tree.
                        CADataType.CADisplayElementPack dp = new CADataType.CADisplayElementPack(innerMl.Name, _AllVendors[theCode].Desc, theCode);
                        nameVender.Add(theCode, dp);
                    }


                }
            }
            return nameVender;
        }

        /// <summary>
        /// Returns null for a missing or empty type or vendor. Otherwise it lists the materials
        /// stored under that type and vendor, with empty descriptions.
        /// </summary>
        internal SortedList<int, CADataType.CADisplayElementPack> GetDisplayMaterials(CAIntegerVariable packingType, CAIntegerVariable packingVendor)
        {
            if (packingType == null || packingType.IsEmpty() || packingVendor == null || packingVendor.IsEmpty())
            {
                return null;
            }
            NameList ml = _AllPackingsData[packingType.Value];
            SortedList<int, CADataType.CADisplayElementPack> nameMaterials = new SortedList<int, CADataType.CADisplayElementPack>();
            // MTLCode is translated before the lookup. For example, a selected vendor 2 reads the
            // materials stored under vendor 3. An unknown vendor yields an empty list.
            if (ml.List.ContainsKey(packingVendor.Value == MTLCode ? GLITSCHCode : packingVendor.Value))
            {
                int thePackingVendorIndex = packingVendor.Value;
                if (packingVendor.Value == MTLCode)
                {
                    thePackingVendorIndex = GLITSCHCode;
                }
                NameList innerMl = (NameList)ml.List[thePackingVendorIndex];
                foreach (int theCode in (innerMl.List.GetKeyList()))
                {
                    CADataType.CADisplayElementPack dp = new CADataType.CADisplayElementPack(((NameList)innerMl.List[theCode]).Name, "", theCode);
                    nameMaterials.Add(theCode, dp);
                }
            }
            return nameMaterials;
        }

        /// <summary>
        /// mvarMaterialSizes starts as a default NameList whose List is null. It stays that way
        /// unless the material node is found or the type is USER.
        /// </summary>
        internal SortedList<int, CADataType.CADisplayElementPack> GetPackDimensions(CAIntegerVariable packingType, CAIntegerVariable packingVendor, CAIntegerVariable packingMaterial, out NameList mvarMaterialSizes)
        {
            mvarMaterialSizes = new NameList();
            if (packingType == null || packingType.IsEmpty() || packingVendor == null || packingVendor.IsEmpty() || packingMaterial == null || packingMaterial.IsEmpty())
            {
                return null;
            }

            SortedList<int, CADataType.CADisplayElementPack> thePackDimensions = new SortedList<int, CADisplayElementPack>();
            // The USER type returns its single entry, and mvarMaterialSizes gets an empty list, so
            // GetPackingData finds no parameters for it.
            if (packingType.Value == PackUserTypeCode)
            {
                mvarMaterialSizes = new NameList(USER, new SortedList());
                thePackDimensions.Add(PackUserTypeCode, new CADataType.CADisplayElementPack(USER, USER, PackUserTypeCode));
                return thePackDimensions;
            }
            NameList ml = _AllPackingsData[packingType.Value];
            int thePackingVendorIndex = packingVendor.Value;
            if (packingVendor.Value == MTLCode)
            {
                thePackingVendorIndex = GLITSCHCode;
            }
            if (ml.List.ContainsKey(thePackingVendorIndex))
            {
                NameList ml2 = (NameList)ml.List[thePackingVendorIndex];
                if (ml2.List.ContainsKey(packingMaterial.Value))
                {

                    // Hands the material node to the caller, so GetPackingData can read the leaf
                    // without walking the tree again.
                    mvarMaterialSizes = (NameList)ml2.List[packingMaterial.Value];
                    foreach (int theCode in (mvarMaterialSizes.List.GetKeyList()))
                    {

                        CADataType.CADisplayElementPack dp = new CADataType.CADisplayElementPack(((NamePackingData)mvarMaterialSizes.List[theCode]).Name, "", theCode);
                        thePackDimensions.Add(theCode, dp);
                    }
                }
            }
            return thePackDimensions;
        }

        /// <summary>
        /// Returns null when any selection is empty, for the USER type, when the vendor or material
        /// is not in the tree, or when the dimension code is not under the material.
        /// </summary>
        internal CAPackingData GetPackingData(CAIntegerVariable packingType, CAIntegerVariable packingVendor, CAIntegerVariable packingMaterial, CAIntegerVariable packingDimenstion)
        {
            NameList mvarMaterialSizes = new NameList();
            CAPackingData pd = null;

            SortedList<int, CADataType.CADisplayElementPack> thePackDimensions = GetPackDimensions(packingType, packingVendor, packingMaterial, out mvarMaterialSizes);
            // mvarMaterialSizes.List is null when the vendor or material lookup failed, and
            // thePackDimensions is null when a selection was empty. Both checks guard the indexing
            // below.
            if (thePackDimensions != null && mvarMaterialSizes.List != null)
            {
                if (mvarMaterialSizes.List.ContainsKey(packingDimenstion.Value))
                {
                    pd = ((NamePackingData)mvarMaterialSizes.List[packingDimenstion.Value]).PackData;
                }
            }
            return pd;
        }

        #endregion

    }
}
