using System;
using System.Collections.Generic;
using System.Windows;
using ATVInterfacesVB;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    /// <summary>
    /// Set of predefined conversion options to convert the associated exchanger
    /// </summary>
    public enum EDRConvertOptions : short { ConvertToSimple = -1, ConvertToRigorous = 1, ConvertToSizeRigorous, ConvertToSpecifyRigorous,
        // Names of the dashboard version: a plain conversion or removal, and options that a revert adds.
        None = 0, DirectConversion = ConvertToRigorous, DirectRemoval = ConvertToSimple, CloseDrawing = 0x100, ResetEquipmentInUpload = 0x200, AskForcommit = 0x400 }

	/// <summary>
	/// This interface provides a contract for clients to read
	/// hydraulic information from the associated exchanger.
	/// </summary>
	public interface IEDRActivatedExchanger
	{
		/// <summary>
		/// Settable so callers can flag a calculation error on the exchanger.
		/// </summary>
		Boolean CalcError { get; set; }
		/// <summary>
		/// indicates if this Ex is in rigorous model otherwise it is in simple model
		/// </summary>
		Boolean IsRigorous { get; }
		/// <summary>
		/// indicates if this Ex can be sized otherwise it can only be rated
		/// </summary>
		Boolean CanSizeed { get; }

        /// <summary>
        /// indicates if this unit is contained within another unit
        /// </summary>
        Boolean IsContainer { get; }

        /// <summary>
        /// when this unit is a container, means what objects does this flowsheet object contains
        /// </summary>
        IList<string> Contains { get; }

        /// <summary>
        /// the container name that the unit is inside of
        /// </summary>
        string ContainerName { get; }
		/// <summary>
		/// the selected flowsheet item name.  displayed name not network or sim name
		/// </summary>
		string ExchangerName { get; }
		/// <summary>
		/// the Ex model type, eg, shell and tube
		/// </summary>
		string ModelType { get; }
		/// <summary>
		/// the Ex simple type, for now it is only heat exchanger, not apply to other models eg, condenser
		/// </summary>
		string SimpleType { get; }

		/// <summary>
		/// This property provides the EDR application.
        /// When this object represents a container, the EDRApp will be the calculation loop
        /// </summary>
       IATVApp EDRApp { get; }

		/// <summary>
		///  This property provides the EDR baseline values used for conversion.
		/// </summary>
		IDictionary<String, IEDRBaseLineValue> BaseLineValues { get; }

		/// <summary>
		///  This property provides the actual Simulator values used for calculations.
		/// </summary>
		IDictionary<String, IEDRBaseLineValue> SimulatorValues { get; }

		/// <summary>
		/// This prop provides the predefined options to convert the exchanger. 
		/// </summary>
		IList<IEDRConvertOption> ConvertOptions { get; }

		/// <summary>
		/// Whether EDR is currently active for this exchanger.
		/// </summary>
		bool IsEDRActive { get; }

		/// <summary>
		/// Convert the exchanger to preset format
		/// </summary>
		/// <param name="convertOption">Conversion option</param>
		bool Convert(EDRConvertOptions convertOption);

        /// <summary>
        /// Convert a variable to another unit
        /// </summary>
        /// <param name="sourceVar">variable to convert</param>
        /// <param name="convertedVar">the converted variable</param>
        void ConvertUnit(EDRActivateVariable sourceVar, out EDRActivateVariable convertedVar);

        /// <summary>
        /// Opens the exchanger's form in the host simulator.
        /// </summary>
        void NavigateToExchangerForm();

        /// <summary>
        /// Given the block's fully qualified container path get an equivalent relative path
        /// </summary>
        /// <param name="container">path relative to the parent flowsehet</param>
        /// <returns>a fully qualified container path, or null if the container path isn't found</returns>
        string RelativeContainerName(string container);
	}

    public struct IEDRBaseLineValue
    {
        /// <summary>
        /// Numeric value, expressed in the unit of measure given in Uom.
        /// </summary>
        public double Value;
        public string Uom;
    }

    /// <summary>
    /// A value type as well, so copies are independent of the list entry they came from.
    /// </summary>
    public struct IEDRConvertOption
    {
        /// <summary>
        /// Index of the option within the exchanger's conversion list, paired with its display
        /// label.
        /// </summary>
        public int index;
        public string label;
    }
}
