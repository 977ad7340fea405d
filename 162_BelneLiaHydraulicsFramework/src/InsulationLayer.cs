/*
 * Holds one insulation layer's properties as IRealValue objects plus a material-type string. Most
 * setters swap the held object, which lets Insulation make adjacent layers share a temperature
 * object, and Clone copies values into a fresh layer rather than sharing objects.
 */
using System.Runtime.InteropServices;
using BelneLia.Hydraulics.PropertyUtilities;

namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// Summary description for InsulationLayer.
	/// </summary>
	[ComVisible(true), GuidAttribute("D951DA6D-CBD0-45B7-9E2E-3EACD8F881C5")]
	public class InsulationLayer : IInsulationLayer 
	{
		IRealValue temperature;
		IRealValue internalTemperature;
		IRealValue externalTemperature;
		IRealValue density;
		IRealValue thickness;
		IRealValue conductivity;
		IRealValue heatSource;
		IRealValue specificHeat;
		/// <summary>
		/// Null on a new layer until set; LayerCollection assigns PipeWall or Empty, and Insulation
		/// treats any value other than PipeWall as removable.
		/// </summary>
		string materialType;

		public InsulationLayer()
		{
			this.temperature = new RealValue();
			this.internalTemperature = new RealValue();
			this.externalTemperature = new RealValue();
			this.density = new RealValue();
			this.thickness = new RealValue();
			this.conductivity = new RealValue();
			this.heatSource = new RealValue();
			this.specificHeat = new RealValue();
		}

		public IRealValue Density 
		{ 
			get {return this.density;}
			set {this.density = value;}
		}

		public IRealValue InternalTemperature 
		{ 
			get {return this.internalTemperature;}
			set 
			{
				// The incoming value is copied into the separate temperature field before the
				// reference is taken, so temperature holds a snapshot, not a link.
				this.temperature.Value = value.Value;
				this.internalTemperature = value;
			}
		}

		public IRealValue ExternalTemperature 
		{ 
			get {return this.externalTemperature;}
			set {this.externalTemperature = value;}
		}

		public IRealValue Thickness 
		{ 
			get {return this.thickness;}
			set {this.thickness = value;}
		}

		public IRealValue Conductivity 
		{ 
			get {return this.conductivity;}
			set {this.conductivity = value;}
		}

		public IRealValue HeatSource 
		{ 
			get {return this.heatSource;}
			set {this.heatSource = value;}
		}

		public IRealValue SpecificHeat 
		{ 
			get {return this.specificHeat;}
			set {this.specificHeat = value;}
		}

		public string MaterialType 
		{ 
			get {return this.materialType;}
			set {this.materialType = value;}
		}
		
		public object Clone()
		{
		    // Values go into the new layer's own objects, so clone and original change
		    // independently, and links made between neighbouring layers are not carried over.
		    InsulationLayer barry = new InsulationLayer();
			((IInsulationLayer)barry).ExternalTemperature.Value = this.externalTemperature.Value;
			((IInsulationLayer)barry).InternalTemperature.Value = this.internalTemperature.Value;
			((IInsulationLayer)barry).Density.Value = this.density.Value;
			((IInsulationLayer)barry).Thickness.Value = this.thickness.Value;
			((IInsulationLayer)barry).Conductivity.Value = this.conductivity.Value;
			((IInsulationLayer)barry).HeatSource.Value = this.heatSource.Value;
			((IInsulationLayer)barry).SpecificHeat.Value = this.specificHeat.Value;
			barry.materialType = this.materialType;
			return barry;
		}
	}
}
