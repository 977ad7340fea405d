using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Hydraulics.Framework;
using System;
using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// LineSizing pipe material.
    /// </summary>
    public interface ILineSizingMaterial
    {
        /// <summary>
        /// Gets PipeMaterial Name
        /// </summary>        
        string Name { get; }
        /// <summary>
        /// Gets Material Roughness
        /// </summary> 
        double Roughness { get; }
        /// <summary>
        /// Gets Material Notes
        /// </summary> 
        string Notes { get; }
    }
    /// <summary>
    /// LinSizing Diameter
    /// </summary>
    public interface ILineSizingDiameter
    {
        /// <summary>
        /// Gets or sets Nominal Diameter
        /// </summary>      
        double NominalDiameter { get; set; }

        /// <summary>
        /// Gets or sets Pipe Schedule
        /// </summary>      
        string Schedule { get; set; }

        /// <summary>
        /// Gets Inner Diameter
        /// </summary>      
        double InnerDiameter { get; }

        /// <summary>
        /// Gets Outer Diameter
        /// </summary>
        double OuterDiameter { get; }

        /// <summary>
        /// Gets Wall Thickness
        /// </summary>
        double WallThickness { get; }

        /// <summary>
        /// specify the the nominal diameter and schedule 
        /// </summary>
        /// <param name="innerDiameter">Inner Diameter</param>
        /// <param name="wallThickness">Wall Thickness</param>
        void SpecifySizeAsSchedulePipe(double innerDiameter, double wallThickness);

        /// <summary>
        /// specify the size as actual inner diameter and wall thickness
        /// </summary>
        /// <param name="innerDiameter">Inner Diameter</param>
        /// <param name="wallThickness">Wall Thickness</param>
        void SpecifySizeAsActualSize(double innerDiameter, double wallThickness);
    }
    /// <summary>
    /// LineSizing Fitting Template, such as 90D elbow, 45D elbow, screwed valve and etc.
    /// </summary>
    public interface ILineSizingFittingTemplate
    {
        /// <summary>
        /// Template name
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// L/D ratio
        /// </summary>
        double LOverD { get; set; }

        /// <summary>
        /// Coefficient K
        /// </summary>
        double K { get; set; }

        /// <summary>
        /// Note
        /// </summary>
        string Notes { get; set; }

        /// <summary>
        /// The default pressure drop calculation type
        /// </summary>
        PressureDropCalculationType? DefaultPressureDropCalculationType { get; set; }
    }
    /// <summary>
    /// Pipe, Pipe is the line segment
    /// </summary>
    public interface ILineSizingPipe
    {
        /// <summary>
        /// Get Reference Diameter object of this pipe
        /// </summary>
        ILineSizingDiameter ReferenceDiameter { get; }

        /// <summary>
        /// Pipe Name
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Pipe Equivalent Length, (Equivalent Length is the total of length + fittings and should be equal or greater than the actual length)
        /// </summary>
        double EquivalentLength { get; set; }

        /// <summary>
        /// Pipe's Actual Length
        /// </summary>
        double ActualLength { get; set; }

        /// <summary>
        /// Possible Elevation Change of the pipe
        /// </summary>
        double ElevationChange { get; set; }

        /// <summary>
        /// Material this pipe is made of
        /// </summary>
        ILineSizingMaterial Material { get; set; }

        /// <summary>
        /// Surface Roughness of the Pipe, also a propert provided in the Material object
        /// </summary>
        double Roughness { get; set; }

        /// <summary>
        /// Size of the connected flange
        /// </summary>
        double ConnectedFlangeSize { get; }

        /// <summary>
        /// Gets all pipe elements, list to ILineSizingPipeElement interface
        /// </summary>
        IReadOnlyList<ILineSizingPipeElement> Elements { get; }

        /// <summary>
        /// Provides an internal pipe elements object, and updates will be committed after committing pipe object
        /// mostly used for view models
        /// </summary>
        IReadOnlyList<ILineSizingPipeElement> WorkingCopy { get; }

        /// <summary>
        /// Inserts a new pipe element at the specified index
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>true if success, false otherwise</returns>
        bool InsertElement(int index);

        /// <summary>
        /// Deletes a pipe element at the specified index
        /// </summary>
        /// <returns>true if success, false otherwise</returns>
        bool DeleteElement(int index);

        /// <summary>
        /// Changes the order by swapping elements at index1 and index2 in the pipe
        /// </summary>
        bool SwapElements(int index1, int index2);

        /// <summary>
        /// Changes element type
        /// </summary>
        bool ChangeElementType(int index, PipeElementType newType, ILineSizingFittingTemplate newTemplate = null);

    }
    /// <summary>
    /// Element, an individual fitting, orifice, damper on the pipe
    /// </summary>
    public interface ILineSizingPipeElement
    {
        /// <summary>
        /// Element Name
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Element Type, such as fitting, orifice, valve
        /// </summary>
        PipeElementType? ElementType { get; }

        /// <summary>
        /// Flow Multiplier of this flow
        /// </summary>
        double FlowMultiplier { get; set; }

        /// <summary>
        /// Nominal Diameter
        /// </summary>
        double NominalDiameter { get; set; }

        /// <summary>
        /// Pipe Schedule
        /// </summary>
        string Schedule { get; set; }

        /// <summary>
        /// Element Inner Diameter
        /// </summary>
        double InnerDiameter { get; }

        /// <summary>
        /// Element Wall Thickness
        /// </summary>
        double WallThickness { get; }

        /// <summary>
        /// Pipe material
        /// </summary>
        ILineSizingMaterial Material { get; set; }

        /// <summary>
        /// Surface Roughness of the pipe
        /// </summary>
        double Roughness { get; set; }

        /// <summary>
        /// Element Actual Length
        /// </summary>
        double ActualLength { get; set; }

        /// <summary>
        /// Element Equivalent Length, (Actual length + equivalent lenght of an element)
        /// </summary>
        double EquivalentLength { get; set; }

        /// <summary>
        /// Elevation change
        /// </summary>
        double ElevationChange { get; set; }

        /// <summary>
        /// Template used to build this element, such as the LoverD and K
        /// </summary>
        ILineSizingFittingTemplate Template { get; set; }

        /// <summary>
        /// Coefficient, K, for last pressure-drop calculation
        /// </summary>
        double K { get; }

        /// <summary>
        /// L/D, for last pressure-drop calculation
        /// </summary>
        double LoverD { get; }

        /// <summary>
        /// Quantity
        /// </summary>
        int Quantity { get; set; }

        /// <summary>
        /// Element Source
        /// </summary>
        string Source { get; }

        /// <summary>
        /// Element Angle
        /// </summary>
        double Angle { get; set; }

        /// <summary>
        /// The calulated tee flow direction.
        /// </summary>
        TeeFlowDirection? TeeFlowDirection { get; set; }

        /// <summary>
        /// specify the the nominal diameter and schedule 
        /// </summary>
        /// <param name="innerDiameter">Inner Diameter</param>
        /// <param name="wallThickness">Wall Thickness</param>
        void SpecifySizeAsSchedulePipe(double innerDiameter, double wallThickness);

        /// <summary>
        /// specify the size as actual inner diameter and wall thickness
        /// </summary>
        /// <param name="innerDiameter">Inner Diameter</param>
        /// <param name="wallThickness">Wall Thickness</param>
        void SpecifySizeAsActualSize(double innerDiameter, double wallThickness);
    }
}
