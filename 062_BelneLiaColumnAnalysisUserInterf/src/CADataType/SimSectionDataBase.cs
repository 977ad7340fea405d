using Microsoft.Practices.Unity;
using System;
using System.Linq;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Input data of one column section as the simulator hands it to column analysis: the stage
    /// range, the diameter and the checks common to trayed and packed sections.
    /// </summary>
    public abstract class SimSectionDataBase
    {
        private readonly IUnityContainer _Container;

        protected SimSectionDataBase(IUnityContainer container)
        {
            _Container = container;
        }

        public IUnityContainer Container
        {
            get { return _Container; }
        }

        public string Key { get; set; }

        public string Name { get; set; }

        public CAIntegerVariable StartStage { get; set; } = new CAIntegerVariable("StartStage");

        public CAIntegerVariable EndingStage { get; set; } = new CAIntegerVariable("EndingStage");

        public CARealVariable Diameter { get; set; } = new CARealVariable("Diameter", QuantityTypeEnum.Length);

        public CalculationMode CalculationMode { get; set; }

        /// <summary>Null until the simulator tells whether the section input is complete.</summary>
        public bool? IsCompleteStatus { get; set; }

        public bool IncludeStaticVaporHeadPDCalc { get; set; }

        /// <summary>The section still holds the values of its internals type's template.</summary>
        public bool IsDefaultType { get; set; }

        /// <summary>
        /// Returns the first missing required input as a message, or an empty string when the
        /// section is complete.
        /// </summary>
        public virtual string CheckRequiredData()
        {
            if (StartStage.IsEmpty())
            {
                return "StartStage";
            }
            if (EndingStage.IsEmpty())
            {
                return "EndingStage";
            }
            return string.Empty;
        }

        /// <summary>True when no required input is missing.</summary>
        public bool IsDataReady()
        {
            return string.IsNullOrEmpty(CheckRequiredData());
        }

        /// <summary>
        /// Two sections are equal when they have the same type, calculation mode and every CA
        /// variable property of the same value.
        /// </summary>
        public override bool Equals(object obj)
        {
            SimSectionDataBase other = obj as SimSectionDataBase;
            if (other == null || other.GetType() != GetType() || other.CalculationMode != CalculationMode)
            {
                return false;
            }
            return GetType().GetProperties().Where(p => typeof(CAVariableBase).IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0)
                .All(p => Equals(p.GetValue(this), p.GetValue(other)));
        }

        public override int GetHashCode()
        {
            return StartStage.Value ^ EndingStage.Value;
        }
    }
}
