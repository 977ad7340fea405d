using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows;

namespace BelneLia.LanroVex.MolecularDrawing.Data
{
    /// <summary>
    /// Whether a particle is a plain atom (hydrogens filled up to its valence) or an ion.
    /// </summary>
    public enum ParticleType
    {
        Atom,
        Ion
    }

    /// <summary>
    /// The side of a bond or atom that something sits on.
    /// </summary>
    public enum SideOption
    {
        None,
        Left,
        Right,
        Middle
    }

    /// <summary>
    /// How a bond is drawn.
    /// </summary>
    public enum BondGeometry
    {
        SingleLine,
        DoubleLine,
        TrippleLine,
        UpStereo,
        DownStereo
    }

    /// <summary>
    /// State of a fragment as reported by <see cref="Fragment.Consistency"/>; OK and Done are the same state.
    /// </summary>
    public enum ConsistencyOption
    {
        OK = 0,
        Done = OK,
        Empty = 1,
        BondInconsistent = 2,
        Disconnected = 3
    }

    public enum AtomPositionMode
    {
        Absolute,
        Relative
    }

    /// <summary>
    /// Where an atom of a fragment stands: an absolute point, or a distance and angle from an earlier atom.
    /// </summary>
    public class AtomPosition
    {
        public AtomPositionMode Mode { get; set; }

        public Point AbsolutePoint { get; set; }

        public int RelativeAtomIndex { get; set; }

        public double RelativeDistance { get; set; }

        public double RelativeAngle { get; set; }
    }

    /// <summary>
    /// Converts a <see cref="BondType"/> to and from the name of its shared instance (Single, Double, Tripple, UpStereo, DownStereo).
    /// </summary>
    public class BondTypeTypeConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string name = value as string;
            if (name == null)
            {
                return base.ConvertFrom(context, culture, value);
            }
            FieldInfo field = typeof(BondType).GetField(name.Trim(), BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            if (field == null || field.FieldType != typeof(BondType))
            {
                throw new FormatException(name);
            }
            return field.GetValue(null);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                foreach (FieldInfo field in typeof(BondType).GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    if (field.FieldType == typeof(BondType) && ReferenceEquals(field.GetValue(null), value))
                    {
                        return field.Name;
                    }
                }
                return string.Empty;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
