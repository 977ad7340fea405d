namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    using BelneLia.EquipmentAnalysis.Models;
    using BelneLia.EquipmentAnalysis.Resources;
    using Microsoft.Practices.Unity;

    /// <summary>
    /// Object-Model wrapper for <c>PipeDiameter</c> model object.
    /// The object exposes interface contractors <c>ILineSizingDiameter</c>.
    /// </summary>
    internal class LineSizingDiameter :
        LineSizingBaseModel<PipeDiameter>, ILineSizingDiameter
    {
        /// <summary>
        /// Constructs a new instance of <c>LineSizingDiameter</c>.
        /// </summary>
        /// <param name="unityContainer">IoC container used to resolve sub-objects</param>
        public LineSizingDiameter(IUnityContainer unityContainer)
            : base(unityContainer)
        {
        }

        #region Properties
        /// <summary>
        /// Gets the nominal diameter in inches.
        /// Sets the nominal diameter in inches.
        /// </summary>
        public double NominalDiameter
        {
            get => GetPropertyDirect<double>(Model.NominalDiameter, Units.inch);
            // Values are stored in inches; a null notification name means changes raise no
            // notification.
            set => SetPropertyDirect<double>(Model.NominalDiameter, value, true, null, Units.inch);
        }

        /// <summary>
        /// Gets the schedule.
        /// Sets the schedule.
        /// </summary>
        public string Schedule
        {
            get => GetPropertyDirect<string>(Model.Schedule);
            set => SetPropertyDirect<string>(Model.Schedule, value, true, null);
        }

        /// <summary>
        /// Gets the inner diameter in inches.
        /// </summary>
        public double InnerDiameter
        {
            get => GetPropertyDirect<double>(Model.InnerDiameter, Units.inch);
        }

        /// <summary>
        /// Gets the outer diameter in inches.
        /// </summary>
        public double OuterDiameter
        {
            get => GetPropertyDirect<double>(Model.OuterDiameter, Units.inch);
        }

        /// <summary>
        /// Gets the wall thickness in inches.
        /// </summary>
        public double WallThickness
        {
            // Half the difference between diameters, e.g. outer 4.5 in and inner 4.026 in give a
            // wall of 0.237 in.
            get => 0.5 * (OuterDiameter - InnerDiameter);
        }


        #endregion // Properties


        #region Methods

        static double CalculateOuterDiameter(double innerDiameter, double wallThickness)
        {
            // Wall thickness is added on both sides, e.g. inner 4.026 in with a wall of 0.237 in
            // gives an outer diameter of 4.5 in.
            return innerDiameter + 2 * wallThickness;
        }

        public void SpecifySizeAsSchedulePipe(double innerDiameter, double wallThickness)
        {
            // Schedule sizes are stored as program-set, with byUser false, unlike the actual-size
            // method below.
            SetPropertyDirect(Model.InnerDiameter, innerDiameter, uom: Units.inch, byUser: false);
            SetPropertyDirect(Model.OuterDiameter, CalculateOuterDiameter(innerDiameter, wallThickness), uom: Units.inch, byUser: false);
        }

        public void SpecifySizeAsActualSize(double innerDiameter, double wallThickness)
        {
            SetPropertyDirect(Model.InnerDiameter, innerDiameter, uom: Units.inch);
            // Inner diameter is written first, so it is already updated when the outer-diameter
            // write is processed.
            SetPropertyDirect(Model.OuterDiameter, CalculateOuterDiameter(innerDiameter, wallThickness), uom: Units.inch);
        }

        #endregion // Methods
    }
}
