using System;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// Grid row wrapping one <see cref="SurfaceAreanBaseEntity"/>.
    /// </summary>
    [Serializable]
    public class SurfaceAreanBaseView
    {
        public SurfaceAreanBaseView(SurfaceAreanBaseEntity entity)
        {
            HXDataEntity = entity;
        }

        public SurfaceAreanBaseEntity HXDataEntity { get; private set; }

        internal AreaItemType ItemType
        {
            get { return HXDataEntity.ItemType; }
        }
    }
}
