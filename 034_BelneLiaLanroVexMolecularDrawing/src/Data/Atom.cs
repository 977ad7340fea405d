/*
 * Models one drawable particle whose hydrogen count and free bond slots are worked out from its
 * valence, its charge and the bond orders of the bonds attached to it. Type, Valence, ChargeCount
 * and IsFlexible are dependency properties. Their change callbacks go to virtual OnXxxChanged
 * methods, which recompute the two read-only outputs HydrogenCount and AvailableLinksCount, and
 * changes to those outputs raise plain CLR events. Adding, removing or retyping a bond in Bonds
 * also triggers a recount, which may move Valence to the first entry of PossibleValences that fits
 * the bonds. All recalculation happens only while Type is Atom; other particle types copy the
 * valence into the charge and expose a single link.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Windows.Media;
using System.Collections.Specialized;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Linq;
using BelneLia.LanroVex.MolecularDrawing.Helpers;
namespace BelneLia.LanroVex.MolecularDrawing.Data
{
    public class Atom : DependencyObject, ICloneable
    {
        #region Properties
        /// <summary>
        /// Type defaults to Atom, so a new instance takes part in the recalculations until it is
        /// switched to another particle type.
        /// </summary>
        public static readonly DependencyProperty TypeProperty =
            DependencyProperty.Register("Type", typeof(ParticleType), typeof(Atom),
                new PropertyMetadata(ParticleType.Atom, OnTypePropertyChanged));
        public ParticleType Type
        {
            get { return (ParticleType)GetValue(TypeProperty); }
            set { SetValue(TypeProperty, value); }
        }
        public static readonly DependencyProperty PeriodicTableIdProperty =
            DependencyProperty.Register("PeriodicTableId", typeof(int), typeof(Atom));
        public int PeriodicTableId
        {
            get { return (int)GetValue(PeriodicTableIdProperty); }
            set { SetValue(PeriodicTableIdProperty, value); }
        }
        public static readonly DependencyProperty NameProperty =
            DependencyProperty.Register("Name", typeof(string), typeof(Atom));
        public string Name
        {
            get { return (string)GetValue(NameProperty); }
            set { SetValue(NameProperty, value); }
        }
        public static readonly DependencyProperty FullNameProperty =
            DependencyProperty.Register("FullName", typeof(string), typeof(Atom));
        public string FullName
        {
            get { return (string)GetValue(FullNameProperty); }
            set { SetValue(FullNameProperty, value); }
        }
        public static readonly DependencyProperty MassProperty =
            DependencyProperty.Register("Mass", typeof(double), typeof(Atom));
        public double Mass
        {
            get { return (double)GetValue(MassProperty); }
            set { SetValue(MassProperty, value); }
        }
        /// <summary>
        /// CalculateMostProperValence reads these in order and takes the first value that leaves no
        /// negative remaining slots, so the order of entries decides which valence is picked; a
        /// zero entry never matches either test and is never chosen.
        /// </summary>
        public static readonly DependencyProperty PossibleValencesProperty =
            DependencyProperty.Register("PossibleValences", typeof(DoubleCollection), typeof(Atom));
        public DoubleCollection PossibleValences
        {
            get { return (DoubleCollection)GetValue(PossibleValencesProperty); }
            set { SetValue(PossibleValencesProperty, value); }
        }
        /// <summary>
        /// The sign of Valence selects the formula: zero or positive subtracts the absolute charge,
        /// while negative negates the valence and adds the signed charge, as the Calculate methods
        /// below show.
        /// </summary>
        public static readonly DependencyProperty ValenceProperty =
            DependencyProperty.Register("Valence", typeof(int), typeof(Atom),
                new PropertyMetadata(0, OnValencePropertyChanged));
        public int Valence
        {
            get { return (int)GetValue(ValenceProperty); }
            set { SetValue(ValenceProperty, value); }
        }
        public static readonly DependencyProperty ChargeCountProperty =
            DependencyProperty.Register("ChargeCount", typeof(int), typeof(Atom),
                new PropertyMetadata(0, OnChargeCountPropertyChanged));
        public int ChargeCount
        {
            get { return (int)GetValue(ChargeCountProperty); }
            set { SetValue(ChargeCountProperty, value); }
        }
        public static readonly DependencyProperty DefaultHydrogenPositionProperty =
            DependencyProperty.Register("DefaultHydrogenPosition", typeof(SideOption), typeof(Atom),
            new FrameworkPropertyMetadata(SideOption.None));
        public SideOption DefaultHydrogenPosition
        {
            get { return (SideOption)GetValue(DefaultHydrogenPositionProperty); }
            set { SetValue(DefaultHydrogenPositionProperty, value); }
        }
        public static readonly DependencyProperty ElectronConfigurationProperty =
            DependencyProperty.Register("ElectronConfiguration", typeof(string), typeof(Atom));
        public string ElectronConfiguration
        {
            get { return (string)GetValue(ElectronConfigurationProperty); }
            set { SetValue(ElectronConfigurationProperty, value); }
        }
        public static readonly DependencyProperty IsRandomAtomProperty =
            DependencyProperty.Register("IsRandomAtom", typeof(bool), typeof(Atom));
        public bool IsRandomAtom
        {
            get { return (bool)GetValue(IsRandomAtomProperty); }
            set { SetValue(IsRandomAtomProperty, value); }
        }
        /// <summary>
        /// When set, the atom reports zero hydrogens and exactly one available link, whatever its
        /// valence or bonds.
        /// </summary>
        public static readonly DependencyProperty IsFlexibleProperty =
            DependencyProperty.Register("IsFlexible", typeof(bool), typeof(Atom),
                new FrameworkPropertyMetadata(OnIsFlexiblePropertyChanged));
        public bool IsFlexible
        {
            get { return (bool)GetValue(IsFlexibleProperty); }
            set { SetValue(IsFlexibleProperty, value); }
        }
        /// <summary>
        /// Registered read-only, so only this class can set the value through the private key;
        /// outside code and bindings can only read it.
        /// </summary>
        private static readonly DependencyPropertyKey HydrogenCountPropertyKey =
            DependencyProperty.RegisterReadOnly("HydrogenCount", typeof(int), typeof(Atom), new PropertyMetadata(0, OnHydrogenCountPropertyChanged));
        public static readonly DependencyProperty HydrogenCountProperty = HydrogenCountPropertyKey.DependencyProperty;
        public int HydrogenCount
        {
            get { return (int)GetValue(HydrogenCountProperty); }
            private set { SetValue(HydrogenCountPropertyKey, value); }
        }
        private static readonly DependencyPropertyKey AvailableLinksCountPropertyKey =
            DependencyProperty.RegisterReadOnly("AvailableLinksCount", typeof(int), typeof(Atom), new PropertyMetadata(0, OnAvailableLinksCountPropertyChanged));
        public static readonly DependencyProperty AvailableLinksCountProperty = AvailableLinksCountPropertyKey.DependencyProperty;
        public int AvailableLinksCount
        {
            get { return (int)GetValue(AvailableLinksCountProperty); }
            private set { SetValue(AvailableLinksCountPropertyKey, value); }
        }
        /// <summary>
        /// Hidden from designer serialization, so XamlWriter output, and therefore Clone, does not
        /// carry this list; bonds join an atom through Bond.StartAtom or Bond.EndAtom.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BondCollection Bonds
        {
            get { return _bonds; }
        }
        #endregion
        #region Events
        /// <summary>
        /// Raised from the read-only property's change callback, so it fires only when the computed
        /// count actually differs from the previous one.
        /// </summary>
        public event EventHandler<PropertyChangedEventArgs<int>> HydrogenCountChanged;
        public event EventHandler<PropertyChangedEventArgs<int>> AvailableLinksCountChanged;
        #endregion
        #region Private Fields
        private readonly BondCollection _bonds = new BondCollection();
        #endregion
        #region Constructors
        public Atom()
        {
            // Every change to Bonds, including those Bond makes when its StartAtom or EndAtom is
            // set, leads to OnBondChanged through this subscription.
            Bonds.CollectionChanged += Bonds_CollectionChanged;
        }
        #endregion
        #region Protected Methods
        protected virtual void OnBondChanged()
        {
            if (Type == ParticleType.Atom)
            {
                // Valence is updated first because both counts read it. When it does change, its
                // own callback already recomputes them; the next two lines cover the case where it
                // stays the same.
                Valence = CalculateMostProperValence();
                HydrogenCount = CalculateHydrogenCount();
                AvailableLinksCount = CalculateAvailableLinksCount();
            }
        }
        protected virtual void OnTypeChanged(ParticleType oldType, ParticleType newType)
        {
            if (Type == ParticleType.Atom)
            {
                HydrogenCount = CalculateHydrogenCount();
                AvailableLinksCount = CalculateAvailableLinksCount();
            }
            else
            {
                // For non-atom particles the valence doubles as the charge. Setting ChargeCount
                // here re-enters OnChargeCountChanged, which does nothing because Type is no
                // longer Atom.
                ChargeCount = Valence;
                HydrogenCount = 0;
                // A single link lets the particle attach to exactly one neighbour.
                AvailableLinksCount = 1;
            }
        }
        protected virtual void OnValenceChanged(int oldValence, int newValence)
        {
            if (Type == ParticleType.Atom)
            {
                HydrogenCount = CalculateHydrogenCount();
                AvailableLinksCount = CalculateAvailableLinksCount();
            }
            else
            {
                ChargeCount = Valence;
            }
        }
        protected virtual void OnChargeCountChanged(int oldChargeCount, int newChargeCount)
        {
            if (Type == ParticleType.Atom)
            {
                HydrogenCount = CalculateHydrogenCount();
                AvailableLinksCount = CalculateAvailableLinksCount();
            }
        }
        protected virtual void OnHydrogenCountChanged(int oldHydrogenCount, int newHydrogenCount)
        {
            if (HydrogenCountChanged != null)
                HydrogenCountChanged(this, new PropertyChangedEventArgs<int>(oldHydrogenCount, newHydrogenCount));
        }
        protected virtual void OnAvailableLinksCountChanged(int oldAvailableLinksCount, int newAvailableLinksCount)
        {
            if (AvailableLinksCountChanged != null)
                AvailableLinksCountChanged(this, new PropertyChangedEventArgs<int>(oldAvailableLinksCount, newAvailableLinksCount));
        }
        protected virtual void OnIsFlexibleChanged(bool oldValue, bool newValue)
        {
            if (Type == ParticleType.Atom)
            {
                HydrogenCount = CalculateHydrogenCount();
                AvailableLinksCount = CalculateAvailableLinksCount();
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// The search runs only when the current valence is already overfilled. Example:
        /// PossibleValences 2, 4, 6, Valence 2, ChargeCount 0 and bonds totalling 3 give 2-0-3 =
        /// -1, so the search rejects 2 and returns 4, because 4-0-3 = 1. If no entry fits, the
        /// current Valence is returned.
        /// </summary>
        private int CalculateMostProperValence()
        {
            if (CalculateAvailableLinksCount() < 0)
            {
                foreach (double v in PossibleValences)
                {
                    // Each candidate is tested with the same positive/negative split that
                    // CalculateAvailableLinksCount uses.
                    if (v > 0 && v - Math.Abs(ChargeCount) - Bonds.TotalAsSingleBonds >= 0)
                        return (int)v;
                    if (v < 0 && -v + ChargeCount - Bonds.TotalAsSingleBonds >= 0)
                        return (int)v;
                }
            }
            return Valence;
        }
        /// <summary>
        /// Hydrogens fill whatever bond slots are left, clamped at zero so an overfilled atom shows
        /// none rather than a negative count. Example: Valence 4, charge 0, one double and one
        /// single bond (total 3) gives 4-0-3 = 1 hydrogen.
        /// </summary>
        private int CalculateHydrogenCount()
        {
            if (IsFlexible)
                return 0;
            if (Valence == 0)
                return 0;
            else if (Valence > 0)
                return Math.Max(0, Valence - Math.Abs(ChargeCount) - Bonds.TotalAsSingleBonds);
            else
                return Math.Max(0, -Valence + ChargeCount - Bonds.TotalAsSingleBonds);
        }
        /// <summary>
        /// Unlike the hydrogen count, this result is not clamped, so a negative value marks an
        /// overfilled atom, which Fragment.Consistency checks for. Valence 0 takes the first branch
        /// and yields -|charge| minus bonds. Example for the negative branch: Valence -1,
        /// ChargeCount 1 and no bonds give 1+1-0 = 2.
        /// </summary>
        private int CalculateAvailableLinksCount()
        {
            if (IsFlexible)
                return 1;
            else if (Valence >= 0)
                return Valence - Math.Abs(ChargeCount) - Bonds.TotalAsSingleBonds;
            else
                return -Valence + ChargeCount - Bonds.TotalAsSingleBonds;
        }
        #endregion
        #region Event Handlers
        private void Bonds_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Removing before adding leaves each bond in the collection with exactly one
            // TypeChanged subscription, however many collection changes occur.
            foreach (Bond bond in Bonds)
            {
                bond.TypeChanged -= bond_TypeChanged;
                bond.TypeChanged += bond_TypeChanged;
            }
            OnBondChanged();
        }
        /// <summary>
        /// A bond switching between Single and Double, for example, changes TotalAsSingleBonds, so
        /// the counts are redone.
        /// </summary>
        private void bond_TypeChanged(object sender, BondTypeChangedEventArgs e)
        {
            OnBondChanged();
        }
        #endregion
        #region Callbacks
        /// <summary>
        /// Dependency property callbacks run only when the stored value actually changes, so
        /// reassigning the same value triggers no recount.
        /// </summary>
        private static void OnTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as Atom).OnTypeChanged((ParticleType)e.OldValue, (ParticleType)e.NewValue);
        }
        private static void OnValencePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as Atom).OnValenceChanged((int)e.OldValue, (int)e.NewValue);
        }
        private static void OnChargeCountPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as Atom).OnChargeCountChanged((int)e.OldValue, (int)e.NewValue);
        }
        private static void OnHydrogenCountPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as Atom).OnHydrogenCountChanged((int)e.OldValue, (int)e.NewValue);
        }
        private static void OnAvailableLinksCountPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as Atom).OnAvailableLinksCountChanged((int)e.OldValue, (int)e.NewValue);
        }
        private static void OnIsFlexiblePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as Atom).OnIsFlexibleChanged((bool)e.OldValue, (bool)e.NewValue);
        }
        #endregion
        #region ICloneable
        object ICloneable.Clone()
        {
            return Clone();
        }
        /// <summary>
        /// Round-trips the atom through XAML text, giving a separate instance with the serialized
        /// property values; Bonds is not serialized, so the copy starts with an empty bond list.
        /// </summary>
        public Atom Clone()
        {
            return XamlReader.Parse(XamlWriter.Save(this)) as Atom;
        }
        #endregion
    }
}
