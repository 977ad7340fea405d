/*
 * Models a pipe's layered insulation and computes the outside heat transfer coefficient. Layers
 * live in a LayerCollection whose ArrayList this class edits directly, with nLayers kept in step
 * by hand on every add and remove. Adding a layer links its temperature object to the adjacent
 * layer's, so neighbours share one interface value. ExternalHT calls whichever HTCHandler was
 * assigned; the parameterless constructor installs HTFSExternalHTC, which reads the media type,
 * sums layer thicknesses into an outer diameter and picks a convection or buried-conduction
 * formula.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.Hydraulics.PropertyUtilities;

namespace BelneLia.Hydraulics.Framework
{

	/// <summary>
	/// Summary description for Insulation.
	/// </summary>

	[ComVisible(false), GuidAttribute("FD89F584-B7BC-45EE-A308-C7A4023567AA")]
	public class Insulation : IInsulation
	{
		int nLayers;
		ILayerCollection layerCollection;
		IRealValue internalDiameter;
		IHydraulicFlowStream externalFlowStream;
		IHydraulicFlowStream internalFlowStream;
		/// <summary>
		/// Starts as the same object as the external media's outer temperature and is re-pointed
		/// when ExternalFlowStream is set.
		/// </summary>
		IRealValue externalTemperature;
		IRealValue internalTemperature;
		ExternalMedia externalMedia;
		IRealValue mEmissivity;
        bool mIncludeRadiation;
        event HTCHandler externalHT;

		public Insulation()
		{
			// One layer, the pipe wall, with buried external media and the HTFS correlation as the
			// default handler.
			this.InitialiseData();
			((LayerCollection)this.layerCollection).SetInsulationLayers(1);
			this.nLayers = 1;
			this.externalMedia.WhatExternalMedia = ExternalMediaType.Buried;
			HTCHandler handler = new HTCHandler(HTFSExternalHTC);
			AssignExternalHT(handler);
		}

		public Insulation(int Nlayers)
		{
			// No handler is assigned here, so AssignExternalHT must be called before ExternalHT is
			// read.
			this.InitialiseData();
			((LayerCollection)this.layerCollection).SetInsulationLayers(Nlayers);
			this.nLayers = Nlayers;
		}
		
		void InitialiseData()
		{
			this.layerCollection = new LayerCollection();
			this.internalTemperature = new RealValue();
			this.externalMedia = new ExternalMedia(this);
			this.externalTemperature = this.externalMedia.OuterMedia.ExternalTemperature;
			this.internalDiameter= new RealValue();
			this.mEmissivity = new RealValue(0);
			this.mIncludeRadiation = false;
		}

		public int NLayers 
		{
			get {return this.nLayers;}
		}
		
		public IInsulationLayer PipeWall
		{
			get 
			{
				// Returns the first layer marked PipeWall, or null if none; setting i to NLayers
				// ends the loop after the match.
				IInsulationLayer ins = null;
				for (int i = 0;i<this.NLayers;i++)
					if (this.InsulationLayers[i].MaterialType == "PipeWall") 
					{
						ins = this.InsulationLayers[i];
						i = this.NLayers;
					}
				return ins;
			}
		}
		
		public void AssignExternalHT(HTCHandler calcEXT)
		{
			this.externalHT = calcEXT; 
		}
		
		public IRealValue InternalDiameter 
		{
			get{return internalDiameter;}
			set{ internalDiameter = value;}
		}

		public ILayerCollection InsulationLayers
		{
			get {return  this.layerCollection;}
		}
        
		public double ExternalHT
		{
			get 
			{
				object argument=new object();
				return this.externalHT(this,argument);
			}
		}
		
		public IRealValue ExternalTemperature
		{
			get {return this.externalTemperature;}
		}

		public IHydraulicFlowStream ExternalFlowStream
		{
			get {return this.externalFlowStream;}
			set 
			{
				this.externalFlowStream = value;
				// From now on ExternalTemperature is the stream's phase 0 temperature object, not
				// the outer media's; a null stream throws here. InternalFlowStream re-points
				// InternalTemperature the same way.
				this.externalTemperature = this.externalFlowStream.GetPhaseByID(0).Temperature;
			}
		}

		public IExternalMedia ExternalMedia
		{
			get{return this.externalMedia;}
		}
        
		public IHydraulicFlowStream InternalFlowStream
		{
			get {return this.internalFlowStream;}
			set 
			{
				this.internalFlowStream = value;
				this.internalTemperature = this.internalFlowStream.GetPhaseByID(0).Temperature;
			}
		}
        
		public IRealValue InternalTemperature
		{
			get{return internalTemperature;}
		}
		
		public IRealValue Emissivity
		{
			get{ return this.mEmissivity; }
			set{ this.mEmissivity = value; }
		}

		public bool IncludeRadiation
		{
			get{ return (this.mIncludeRadiation); }
			set{ this.mIncludeRadiation = value; }
		}

		public void AddInner()
		{
			((LayerCollection)this.layerCollection).insulationLayers.Insert(0, new InsulationLayer());
			
			// After the insert the old innermost layer sits at index 1; the new layer takes its
			// InternalTemperature object as its own ExternalTemperature, so both read one shared
			// interface value. Needs at least one existing layer.
			IInsulationLayer newLayer = this.InsulationLayers[0];
			IInsulationLayer oldOuterLayer = this.InsulationLayers[1];
			newLayer.ExternalTemperature = oldOuterLayer.InternalTemperature;
			this.nLayers = this.NLayers + 1;
		}

		public void AddInner(IInsulationLayer insulationLayer)
		{
			((LayerCollection)this.layerCollection).insulationLayers.Insert(0,insulationLayer);
			
			IInsulationLayer newLayer = this.InsulationLayers[0];
			IInsulationLayer oldOuterLayer = this.InsulationLayers[1];
			newLayer.ExternalTemperature = oldOuterLayer.InternalTemperature;
			this.nLayers = this.NLayers + 1;
		}
        
		public void AddOuter()
		{
			((LayerCollection)this.layerCollection).insulationLayers.Add(new InsulationLayer());
			
			// nLayers still holds the old count, so it indexes the appended layer, e.g. with 2
			// layers the new one is index 2 and the old outer is 1; the setter links the new
			// layer's inner temperature to the old outer layer's external temperature.
			IInsulationLayer newLayer = this.InsulationLayers[this.nLayers];
			IInsulationLayer oldInnerLayer = this.InsulationLayers[this.nLayers-1];
			newLayer.InternalTemperature = oldInnerLayer.ExternalTemperature;
			this.nLayers = this.NLayers + 1;
		}
        
		public void AddOuter(IInsulationLayer insulationLayer)
		{
			((LayerCollection)this.layerCollection).insulationLayers.Add(insulationLayer);
			
			IInsulationLayer newLayer = this.InsulationLayers[this.nLayers];
			IInsulationLayer oldInnerLayer = this.InsulationLayers[this.nLayers-1];
			newLayer.InternalTemperature = oldInnerLayer.ExternalTemperature;
			this.nLayers = this.NLayers + 1;
		}
		
		public void ClearAll()
		{
			int[] testArray = new int[this.NLayers-1];
			int i=0;
			
			LayerCollection layers = this.layerCollection as LayerCollection;
            
			// Removes every layer not marked PipeWall, restarting the scan at index 0 after each
			// removal, until one layer is left; layers added without a material type count as
			// removable.
			while (this.NLayers > 1)
			{
				if (layers[i].MaterialType != "PipeWall")
				{
					layers.insulationLayers.RemoveAt(i);
					i=0;
					this.nLayers--;
				}
				else
					i++;
			}
			
			i = 0;
		}
		
		public void Remove(int iLayer)
		{
			LayerCollection layers = this.layerCollection as LayerCollection;
			// The pipe wall cannot be removed; an out-of-range index fails in the ArrayList before
			// this check completes.
			if (layers[iLayer].MaterialType != "PipeWall")
			{
				layers.insulationLayers.RemoveAt(iLayer);
				this.nLayers--;
			}
			else
				throw new Exception(AHResources.Resources.CantRemovePipeWall);
		}
		
		public void RemoveInner()
		{
			int layerIndex = 0;
			this.Remove(layerIndex);
		}
        
		public void RemoveOuter()
		{
			int layerIndex = this.NLayers - 1;
			this.Remove(layerIndex);		
		}
        
		
		public object Clone()
		{
			int i=0;
			// The new instance starts with default layers, each then replaced by a clone of this
			// one's layer at the same index, so layers are not shared. The handler delegate is
			// shared.
			Insulation clonedIns = new Insulation(this.NLayers)

			;
			for (;i<clonedIns.NLayers;i++)
				((LayerCollection)clonedIns.layerCollection).insulationLayers[i] = (this.InsulationLayers[i].Clone() as IInsulationLayer);
			
			clonedIns.AssignExternalHT(this.externalHT);
			
			// Streams are cloned through ICloneable and go through the setters, which re-point the
			// clone's temperature fields to the cloned streams.
			if (this.ExternalFlowStream != null)
				clonedIns.ExternalFlowStream = ((ICloneable)this.ExternalFlowStream).Clone() as IHydraulicFlowStream;
            
			if (this.ExternalMedia != null)
				clonedIns.externalMedia = this.ExternalMedia.Clone() as ExternalMedia;
            
			// Writes into whatever the clone's ExternalTemperature now refers to: the cloned
			// external stream's phase 0 temperature if one was set, otherwise the outer
			// temperature of the media the clone built in its constructor.
			if (this.ExternalTemperature != null)
				clonedIns.ExternalTemperature.Value = this.ExternalTemperature.Value;
            
			if (this.InternalFlowStream != null)
				clonedIns.InternalFlowStream = ((ICloneable)this.InternalFlowStream).Clone() as IHydraulicFlowStream;
            
			clonedIns.InternalDiameter = new RealValue(this.InternalDiameter.Value);
			return clonedIns;
		}
		
		public static double HeatTransferCalcZero(Insulation ins, object Void)
		{
			double aux;
			// A fixed coefficient that ignores both arguments; its signature matches
			// HTFSExternalHTC, so it can be installed the same way.
			aux = 10;
			return aux;
		}

		/// <summary>
		/// Outer diameter is the internal diameter plus each layer thickness added twice. For
		/// example, 0.1 plus layers of 0.01 and 0.02 gives 0.16.
		/// </summary>
		public static double HTFSExternalHTC(Insulation ins, object Void)
		{
			double retVal = 0;
			ExternalMediaType media = ins.ExternalMedia.WhatExternalMedia;
			
			double outerDiameter = ins.InternalDiameter.Value;
			// Every layer's thickness counts, the pipe wall included.
			for (int i=0; i< ins.NLayers;i++)
			{
				outerDiameter += 2 * ins.InsulationLayers[i].Thickness.Value;
			}
			
			switch (media)
			{
				case (ExternalMediaType.Air):
				// Air and Fluid share one path: the fluid's properties are packed into a temporary
				// Phase for the forced-convection correlation over the outer diameter.
				case (ExternalMediaType.Fluid):
				{
					ExternalFluid fluid = ins.ExternalMedia.OuterMedia as ExternalFluid;
					double velocity = fluid.Velocity;
					double density = fluid.Density;
					double viscosity = fluid.Viscosity;
					double Cp = fluid.Cp;
					double conductivity = fluid.Conductivity;
					retVal = HTFSMethodLib.Convection.HTCOfExternalForcedConvectionOnCylinder(new Phase { Density = { Value = density }, Viscosity = { Value = viscosity }, Cp = { Value = Cp }, Conductivity = { Value = conductivity }}, outerDiameter, velocity);
				}
				break;
            
				// Converts the buried-cylinder resistance into a coefficient per outer surface
				// area, 1/Rz divided by pi times the outer diameter, e.g. Rz 2 and diameter 0.16
				// give 0.5/0.503, about 0.99.
				case (ExternalMediaType.Buried):
				{
					Buried buried = ins.ExternalMedia.OuterMedia as Buried;

					double Rz; 	// Thermal resistance in 'm3-K/W'
					double MDb;	// minimum depth of burial in meters below grade
					double BD;	// Burial depth in meters below grade
					
					BD = buried.BurialDepth;
					
					// Radius plus 0.001; for an outer diameter of 0.16 this is 0.081, so a burial
					// depth of 0.05 is raised to 0.081.
					MDb = outerDiameter/2 + 0.001;
					
					// Use the minimum burial depth for the calculation if the pipe lies shallower
					
					if (BD < MDb)
						BD = MDb;
					
					// Calculate the thermal reistance in 'm3-K/W'
					Rz = HTFSMethodLib.Conduction.ThermalResistanceOfBuriedCylinder(buried.Conductivity,outerDiameter, BD);
					
					// calculate the heat transfer out in in W/m2/K
					// Heat out => (Twall-Tambient)/Rz
					retVal = (1/Rz)/(Math.PI*outerDiameter);
				}
				break;
			}
			
			// Media types with no case above return 0.
			return retVal;
		}
	}
}
