/*
 * Wraps an ArrayList of insulation layers that Insulation edits directly; this class only builds
 * the initial list and offers typed read access.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// Summary description for LayerCollection.
	/// </summary>
	[ComVisible(false)]
	public class LayerCollection : ILayerCollection
	{
		internal ArrayList insulationLayers;
		
		internal void SetInsulationLayers(int Nlayers)
		{
			int i = 0;
			// Layer 0 becomes the pipe wall and the rest Empty, e.g. 3 gives PipeWall, Empty,
			// Empty; with 0 the pipe-wall assignment throws.
			this.insulationLayers = new ArrayList(Nlayers);
			for (;i<Nlayers;i++)
				this.insulationLayers.Add(new InsulationLayer());
            
			((IInsulationLayer)this.insulationLayers[0]).MaterialType = "PipeWall";
			i = 1;
			for(;i<Nlayers;i++)
				((IInsulationLayer)this.insulationLayers[i]).MaterialType = "Empty";
		}

		public IInsulationLayer this[int index]
		{
			get{return this.insulationLayers[index] as IInsulationLayer;}
		}
	}
}
