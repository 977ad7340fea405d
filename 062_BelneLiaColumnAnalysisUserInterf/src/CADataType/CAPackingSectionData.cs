/*
 * Holds the inputs for one packed column section: which packing is used (stored as integer
 * indexes), how the section height is given, capacity and pressure-drop settings, Stichlmair
 * constants and limit values. Each input is a named CAIntegerVariable or CARealVariable, most
 * tagged with a QuantityTypeEnum. All of them are created once in field initializers and exposed
 * through getter-only properties, so callers change a value through the variable rather than
 * replacing it. SetPackInfo turns packing names into indexes, resolving the dimension last because
 * its lookup needs the other three. CheckRequiredData and GetSectionHeight both depend on whether
 * HETP or packing height is supplied, and Equals compares the base data and then the section
 * members one at a time.
 */
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Packing Section Data, including layout model data, packing info and constraints
    /// </summary>
    public class CAPackingSectionData : SimSectionDataBase
    {   
        /// <summary>
        /// Each variable receives a string name equal to its property name; the four packing
        /// variables hold list indexes written by SetPackInfo, not the packing names themselves.
        /// </summary>
        private CAIntegerVariable _PackingType = new CAIntegerVariable("PackingType");
        private CAIntegerVariable _PackingVendor = new CAIntegerVariable("PackingVendor");
        private CAIntegerVariable _PackingMaterial = new CAIntegerVariable("PackingMaterial");
        private CAIntegerVariable _PackingDimension = new CAIntegerVariable("PackingDimension");
        /// <summary>
        /// The QuantityTypeEnum argument tags the physical quantity of the value, for example
        /// Length for size, HETP and height, and InverseLength for the packing factor.
        /// </summary>
        private CARealVariable _PackingSize = new CARealVariable("PackingSize", QuantityTypeEnum.Length);
        private CARealVariable _PackingFactor = new CARealVariable("PackingFactor", QuantityTypeEnum.InverseLength);
        private CARealVariable _HETP = new CARealVariable("HETP", QuantityTypeEnum.Length);
        private CARealVariable _PackingHeight = new CARealVariable("PackingHeight", QuantityTypeEnum.Length);
        private CARealVariable _FloodingApproachToMaxCapacity = new CARealVariable("FloodingApproachToMaxCapacity", QuantityTypeEnum.None);
        private CARealVariable _CapacityFactorFlooding = new CARealVariable("CapacityFactorFlooding", QuantityTypeEnum.Velocity);
        private CARealVariable _DesignCapacityFactor = new CARealVariable("DesignCapacityFactor", QuantityTypeEnum.Velocity);
        /// <summary>
        /// SystemFoamingFactor, OverDesignFactor and JetFloodingLimit are built from a name only,
        /// so they carry whatever quantity type the one-argument constructor assigns.
        /// </summary>
        private CARealVariable _SystemFoamingFactor = new CARealVariable("SystemFoamingFactor");
        private CARealVariable _OverDesignFactor = new CARealVariable("OverDesignFactor");
        private CAIntegerVariable _PressureDropMethod = new CAIntegerVariable("PressureDropMethod");
        private CARealVariable _JetFloodingLimit = new CARealVariable("JetFloodingLimit");
        private CARealVariable _StichlmairSurfaceArea = new CARealVariable("StichlmairSurfaceArea", QuantityTypeEnum.AreaDivideVolume);
        private CARealVariable _StichlmairVoidFraction = new CARealVariable("StichlmairVoidFraction", QuantityTypeEnum.None);
        private CARealVariable _StichlmairConstant_1 = new CARealVariable("StichlmairConstant_1", QuantityTypeEnum.None);
        private CARealVariable _StichlmairConstant_2 = new CARealVariable("StichlmairConstant_2", QuantityTypeEnum.None);
        private CARealVariable _StichlmairConstant_3 = new CARealVariable("StichlmairConstant_3", QuantityTypeEnum.None);
        private CAIntegerVariable _OldSulzerCorrelation = new CAIntegerVariable("OldSulzerCorrelation");
        /// <summary>
        /// Both liquid flow rate limits use the DownComerLoad quantity type, the same one the
        /// results class uses for liquid superficial velocity.
        /// </summary>
        private CARealVariable _MinimumLiquidFlowRatePerArea = new CARealVariable("MinimumLiquidFlowRatePerArea", QuantityTypeEnum.DownComerLoad);
        private CARealVariable _MaximumLiquidFlowRatePerArea = new CARealVariable("MaximumLiquidFlowRatePerArea", QuantityTypeEnum.DownComerLoad);
        /// <summary>
        /// The flood pressure drop and the two pressure drop limits share the
        /// PressureDropDivideHeight quantity type, so they hold values per unit of packed height.
        /// </summary>
        private CARealVariable _PressureDropAtFlood = new CARealVariable("PressureDropAtFlood", QuantityTypeEnum.PressureDropDivideHeight);
        private CARealVariable _MaximumPressureDropPerHeight = new CARealVariable("MaximumPressureDropPerHeight", QuantityTypeEnum.PressureDropDivideHeight);
        private CARealVariable _MinimumPressureDropPerHeight = new CARealVariable("MinimumPressureDropPerHeight", QuantityTypeEnum.PressureDropDivideHeight);
        /// <summary>
        /// An integer count; the property comment says it is the number of curves used for
        /// interpolation.
        /// </summary>
        private CAIntegerVariable _NumberOfCurves = new CAIntegerVariable("NumberOfCurves");
        private CARealVariable _WarningStatusToLimit = new CARealVariable("WarningStatusToLimit", QuantityTypeEnum.None);

        /// <summary>
        /// Constructor of CAPackingSectionData
        /// </summary>
        public CAPackingSectionData(IUnityContainer container)
            :base(container)
        {
        }

        /// <summary>
        /// get the Packing type
        /// </summary>
        public CAIntegerVariable PackingType
        {
            // There is no setter, so the variable created by the field initializer stays for the
            // life of the object and callers assign through its Value.
            get
            {
                return _PackingType;
            }
        }

        /// <summary>
        /// Get the Packing vendor
        /// </summary>
        public CAIntegerVariable PackingVendor
        {
            get
            {
                return _PackingVendor;
            }
        }

        /// <summary>
        /// Get the Packing material
        /// </summary>
        public CAIntegerVariable PackingMaterial
        {
            get
            {
                return _PackingMaterial;
            }
        }

        /// <summary>
        /// Get the Packing dimension
        /// </summary>
        public CAIntegerVariable PackingDimension
        {
            get
            {
                return _PackingDimension;
            }
        }

        /// <summary>
        /// Get the Packing size
        /// </summary>
        public CARealVariable PackingSize
        {
            get
            {
                return _PackingSize;
            }
        }

        /// <summary>
        /// Get the Packing factor
        /// </summary>
        public CARealVariable PackingFactor
        {
            // Like the other variable properties, only the getter exists, so the
            // PackingInfinity-free pattern holds: the instance is fixed and only its contents
            // change.
            get { return _PackingFactor; }
        }

        /// <summary>
        /// Get the setting of Pack height method
        /// </summary>
        public PackHeightType PackHeightType
        {
            // Plain enum auto-property. CheckRequiredData uses it to decide whether HETP or
            // PackingHeight must be filled, but GetSectionHeight does not read it.
            get;
            set;
        }

        /// <summary>
        /// Get the data of HETP
        /// </summary>
        public CARealVariable HETP
        {
            get
            {
                return _HETP;
            }
        }

        /// <summary>
        /// Get data of Packing height
        /// </summary>
        public CARealVariable PackingHeight
        {
            get
            {
                return _PackingHeight;
            }
        }

        /// <summary>
        /// Get Flooding approach to maximum capacity
        /// </summary>
        public CARealVariable FloodingApproachToMaxCapacity
        {
            get
            {
                return _FloodingApproachToMaxCapacity;
            }
        }

        /// <summary>
        /// Get capacity factor of Flooding
        /// </summary>
        public CARealVariable CapacityFactorFlooding
        {
            get
            {
                return _CapacityFactorFlooding;
            }
        }

        /// <summary>
        /// Get design capacity factor
        /// </summary>
        public CARealVariable DesignCapacityFactor
        {
            get
            {
                return _DesignCapacityFactor;
            }
        }

        /// <summary>
        /// Get the data of packing capacity option
        /// </summary>
        public PackCapacityOptionEnum PackCapacityOption
        {
            // A plain enum auto-property rather than a wrapped variable, so it has no empty state
            // and holds its default enum value until it is set.
            get;
            set;
        }

        /// <summary>
        /// Get the Foaming factor used for system
        /// </summary>
        public CARealVariable SystemFoamingFactor
        {
            get
            {
                return _SystemFoamingFactor;
            }
        }

        /// <summary>
        /// Get the over design factor
        /// </summary>
        public CARealVariable OverDesignFactor
        {
            get
            {
                return _OverDesignFactor;
            }
        }

        /// <summary>
        /// Get the pressure drop calculation method
        /// </summary>
        public CAIntegerVariable PressureDropMethod
        {
            get
            {
                return _PressureDropMethod;
            }
        }

        /// <summary>
        /// Get the which type of fixed pressure drop method is used for packed section
        /// </summary>
        public FixedPressureDropOption FixedPressureDropAt
        {
            // An enum auto-property that Equals compares by value, like PackHeightType.
            get;
            set;
        }

        /// <summary>
        /// Get Jet flooding limit
        /// </summary>
        public CARealVariable JetFloodingLimit
        {
            get
            {
                return _JetFloodingLimit;
            }
        }

        /// <summary>
        /// Specific surface area for Stichlmair method
        /// </summary>
        public CARealVariable StichlmairSurfaceArea
        {
            get
            {
                return _StichlmairSurfaceArea;
            }
        }

        /// <summary>
        /// Void fraction for Stichlmair method
        /// </summary>
        public CARealVariable StichlmairVoidFraction
        {
            get
            {
                return _StichlmairVoidFraction;
            }
        }

        /// <summary>
        /// Custom constant e0, used for Stichlmair method
        /// </summary>
        public CARealVariable StichlmairConstant_1
        {
            get
            {
                return _StichlmairConstant_1;
            }
        }


        /// <summary>
        /// Custom constant p0, used for Stichlmair method
        /// </summary>
        public CARealVariable StichlmairConstant_2
        {
            get
            {
                return _StichlmairConstant_2;
            }
        }

        /// <summary>
        /// Custom constant n, used for Stichlmair method
        /// </summary>
        public CARealVariable StichlmairConstant_3
        {
            get
            {
                return _StichlmairConstant_3;
            }
        }

        /// <summary>
        /// Get Sulzer correlation method
        /// </summary>
        public CAIntegerVariable OldSulzerCorrelation
        {
            get
            {
                return _OldSulzerCorrelation;
            }
        }

        /// <summary>
        /// Minimum of Liquid flow rate per area
        /// </summary>
        public CARealVariable MinimumLiquidFlowRatePerArea
        {
            get
            {
                return _MinimumLiquidFlowRatePerArea;
            }
        }

        /// <summary>
        /// Maximum of Liquid flow rate per area
        /// </summary>
        public CARealVariable MaximumLiquidFlowRatePerArea
        {
            get
            {
                return _MaximumLiquidFlowRatePerArea;
            }
        }

        /// <summary>
        /// Get the Pressure drop at flood
        /// </summary>
        public CARealVariable PressureDropAtFlood
        {
            get
            {
                return _PressureDropAtFlood;
            }
        }

        /// <summary>
        /// Maximum Pressure drop per height
        /// </summary>
        public CARealVariable MaximumPressureDropPerHeight
        {
            get
            {
                return _MaximumPressureDropPerHeight;
            }
        }

        /// <summary>
        /// Minimum Pressure drop per height
        /// </summary>
        public CARealVariable MinimumPressureDropPerHeight
        {
            get
            {
                return _MinimumPressureDropPerHeight;
            }
        }

        /// <summary>
        /// Get number of curves used for interpolation during simulation
        /// </summary>
        public CAIntegerVariable NumberOfCurves
        {
            get
            {
                return _NumberOfCurves;
            }
        }

        /// <summary>
        /// get the data about the warning status is beyond limit.
        /// </summary>
        public CARealVariable WarningStatusToLimit
        {
            get
            {
                return _WarningStatusToLimit;
            }
        }

        /// <summary>
        ///  Equals function, compares the properties of two objects
        /// </summary>
        public override bool Equals(object obj)
        {
            // The as-cast yields null both for a null argument and for any other type, so those
            // cases return false instead of throwing.
            var objCASectionData = obj as CAPackingSectionData;
            if (objCASectionData == null) return false;
            // The base comparison runs first and its result seeds bRet, so a mismatch in the base
            // data ends the method at the first check below.
            var bRet = base.Equals(obj);

            // Each step ANDs one member comparison into bRet and returns as soon as it is false,
            // so members after the first mismatch are never compared. What counts as equal for
            // each variable is decided by that variable's own Equals.
            bRet &= this.PackingType.Equals(objCASectionData.PackingType);
            if (!bRet) return bRet;
            bRet &= this.PackingVendor.Equals(objCASectionData.PackingVendor);
            if (!bRet) return bRet;
            bRet &= this.PackingMaterial.Equals(objCASectionData.PackingMaterial);
            if (!bRet) return bRet;
            bRet &= this.PackingDimension.Equals(objCASectionData.PackingDimension);
            if (!bRet) return bRet;
            bRet &= this.PackingSize.Equals(objCASectionData.PackingSize);
            if (!bRet) return bRet;
            bRet &= this.PackingFactor.Equals(objCASectionData.PackingFactor);
            if (!bRet) return bRet;
            // PackHeightType is an enum, so this compares the chosen height method by value.
            bRet &= this.PackHeightType.Equals(objCASectionData.PackHeightType);
            if (!bRet) return bRet;
            bRet &= this.HETP.Equals(objCASectionData.HETP);
            if (!bRet) return bRet;
            bRet &= this.PackingHeight.Equals(objCASectionData.PackingHeight);
            if (!bRet) return bRet;
            bRet &= this.CapacityFactorFlooding.Equals(objCASectionData.CapacityFactorFlooding);
            if (!bRet) return bRet;
            bRet &= this.SystemFoamingFactor.Equals(objCASectionData.SystemFoamingFactor);
            if (!bRet) return bRet;
            bRet &= this.OverDesignFactor.Equals(objCASectionData.OverDesignFactor);
            if (!bRet) return bRet;
            bRet &= this.PressureDropMethod.Equals(objCASectionData.PressureDropMethod);
            if (!bRet) return bRet;
            // FixedPressureDropAt is compared by enum value, like PackHeightType above.
            bRet &= this.FixedPressureDropAt.Equals(objCASectionData.FixedPressureDropAt);
            if (!bRet) return bRet;
            bRet &= this.JetFloodingLimit.Equals(objCASectionData.JetFloodingLimit);
            if (!bRet) return bRet;
            bRet &= this.StichlmairSurfaceArea.Equals(objCASectionData.StichlmairSurfaceArea);
            if (!bRet) return bRet;
            bRet &= this.StichlmairVoidFraction.Equals(objCASectionData.StichlmairVoidFraction);
            if (!bRet) return bRet;
            bRet &= this.StichlmairConstant_1.Equals(objCASectionData.StichlmairConstant_1);
            if (!bRet) return bRet;
            bRet &= this.StichlmairConstant_2.Equals(objCASectionData.StichlmairConstant_2);
            if (!bRet) return bRet;
            bRet &= this.StichlmairConstant_3.Equals(objCASectionData.StichlmairConstant_3);
            if (!bRet) return bRet;
            bRet &= this.MinimumLiquidFlowRatePerArea.Equals(objCASectionData.MinimumLiquidFlowRatePerArea);
            if (!bRet) return bRet;
            bRet &= this.MaximumLiquidFlowRatePerArea.Equals(objCASectionData.MaximumLiquidFlowRatePerArea);
            if (!bRet) return bRet;
            bRet &= this.PressureDropAtFlood.Equals(objCASectionData.PressureDropAtFlood);
            if (!bRet) return bRet;
            bRet &= this.MaximumPressureDropPerHeight.Equals(objCASectionData.MaximumPressureDropPerHeight);
            if (!bRet) return bRet;
            bRet &= this.MinimumPressureDropPerHeight.Equals(objCASectionData.MinimumPressureDropPerHeight);
            if (!bRet) return bRet;
            bRet &= this.NumberOfCurves.Equals(objCASectionData.NumberOfCurves);
            if (!bRet) return bRet;
            // No early exit follows the last comparison because bRet is returned straight away.
            bRet &= this.WarningStatusToLimit.Equals(objCASectionData.WarningStatusToLimit);

            return bRet;
        }

        public override int GetHashCode()
        {
            // The hash comes from the base object alone, so none of the packing members declared
            // here affect it.
            return base.GetHashCode();
        }

        /// <summary>
        /// Get the value of section height
        /// </summary>
        public virtual CARealVariable GetSectionHeight()
        {
            // Starts as an empty Length variable. If neither HETP nor PackingHeight holds a value,
            // it is returned still empty.
            CARealVariable hieght = new CARealVariable(QuantityTypeEnum.Length);
            // HETP takes priority whenever it is filled, whatever PackHeightType says;
            // PackingHeight is used only when HETP is empty.
            if(!this.HETP.IsEmpty())
            {
                // The stage count is inclusive of both ends. For example, StartStage 3 and
                // EndingStage 7 give 7 - 3 + 1 = 5 stages, and an HETP of 0.5 then gives a height
                // of 2.5.
                hieght.Value = this.HETP.Value *(this.EndingStage.Value - this.StartStage.Value + 1);
            }
            else if(!this.PackingHeight.IsEmpty())
            {
                // Copies the packing height value into the new variable, so later changes to the
                // result do not touch PackingHeight.
                hieght.Value = this.PackingHeight.Value;
            }
            return hieght;
        }

        public override string CheckRequiredData()
        {
            // The base checks run first. Any non-empty message from them is returned unchanged, so
            // base problems are reported before packing problems.
            var errorMessage = base.CheckRequiredData();
            if (!string.IsNullOrEmpty(errorMessage))
                return errorMessage;

            // Returns the name of the first missing input in a fixed order: type, vendor,
            // material, dimension, diameter, then the height input. Only one name is reported per
            // call.
            if (this.PackingType.IsEmpty())
            {
                return "PackingType";
            }
            if (this.PackingVendor.IsEmpty())
            {
                return "PackingVendor";
            }
            if (this.PackingMaterial.IsEmpty())
            {
                return "PackingMaterial";
            }
            if (this.PackingDimension.IsEmpty())
            {
                return "PackingDimension";
            }

            // Diameter is inherited from the base class, yet it is checked here after the packing
            // identity fields.
            if (this.Diameter.IsEmpty())
            {
                return "Diameter";
            }

            // Only the height input that matches the chosen method is required. Any other
            // PackHeightType value requires neither HETP nor PackingHeight.
            if (this.PackHeightType == PackHeightType.SectionHETP)
            {
                if (this.HETP.IsEmpty())
                {
                    return "HETP";
                }
            }
            else if (this.PackHeightType == PackHeightType.SectionPackHeight)
            {
                if (this.PackingHeight.IsEmpty())
                {
                    return "PackingHeight";
                }
            }

            // An empty string means every required input is present, which matches the
            // IsNullOrEmpty test applied to the base result above.
            return string.Empty;
        }
        
        /// <summary>
        /// Converts the four packing display strings into indexes through the shared
        /// AttpsrPackingInfo instance, and refreshes the list of allowed dimensions.
        /// </summary>
        public void SetPackInfo(string packType, string packVendor, string packMaterial, string packDimenstion)
        {
            // Type, vendor and material must be assigned before the dimension lookup, because that
            // lookup receives these three variables and reads their new indexes.
            this.PackingType.Value = AttpsrPackingInfo.Instance.GetIndexOfPackingType(packType);
            this.PackingVendor.Value = AttpsrPackingInfo.Instance.GetIndexOfPackingVendor(packVendor);
            this.PackingMaterial.Value = AttpsrPackingInfo.Instance.GetIndexOfPackingMaterials(packMaterial);
            
            // Filled by the out parameter of the dimension lookup with the dimension options for
            // the current type, vendor and material.
            List<string> dimensionOptionList;
            // Passes the variables themselves, not their values, together with the dimension
            // string, and gets back the dimension index.
            this.PackingDimension.Value = 
                AttpsrPackingInfo.Instance.GetIndexOfPackingDimension(
                    PackingType, PackingVendor, PackingMaterial, packDimenstion, out dimensionOptionList);
            // Replaces the dimension variable's option list, so its allowed choices follow the
            // packing just selected rather than the previous one.
            this.PackingDimension.EnumOptions = dimensionOptionList;
        }
    }

}
