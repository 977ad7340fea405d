/*
 * Fixed set of bond kinds, each pairing a bond order with a drawing geometry. The constructor is
 * private, so outside code sees only these five static instances and can compare them by
 * reference. The attached type converter handles the text form in XAML.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;
namespace BelneLia.LanroVex.MolecularDrawing.Data
{
    [TypeConverter(typeof(BondTypeTypeConverter))]
    public sealed class BondType
    {
        public static readonly BondType Single = new BondType(1, BondGeometry.SingleLine);
        public static readonly BondType Double = new BondType(2, BondGeometry.DoubleLine);
        public static readonly BondType Tripple = new BondType(3, BondGeometry.TrippleLine);
        /// <summary>
        /// UpStereo and DownStereo count as single bonds in valence sums and differ only in
        /// geometry.
        /// </summary>
        public static readonly BondType UpStereo = new BondType(1, BondGeometry.UpStereo);
        public static readonly BondType DownStereo = new BondType(1, BondGeometry.DownStereo);
        public int Valence { get; private set; }
        public BondGeometry GeometryType { get; private set; }
        private BondType(int valence, BondGeometry geometryType)
        {
            Valence = valence;
            GeometryType = geometryType;
        }
    }
}
