/*
 * Holds a reusable group of atoms and bonds together with docking settings and descriptive text.
 * Bonds refer to atoms through the StartAtomIndex and EndAtomIndex attached properties, which are
 * positions in Atoms, because the direct StartAtom and EndAtom links are not serialized.
 * UpdateConnections turns those indices into real links. Reading Consistency performs that linking
 * and then grades the fragment as empty, overfilled, disconnected or done.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using System.ComponentModel;
using BelneLia.LanroVex.MolecularDrawing.Helpers;
namespace BelneLia.LanroVex.MolecularDrawing.Data
{
    public class Fragment : DependencyObject, ICloneable
    {
        #region Properties
        public static readonly DependencyProperty NameProperty =
            DependencyProperty.Register("Name", typeof(string), typeof(Fragment));
        public string Name
        {
            get { return (string)GetValue(NameProperty); }
            set { SetValue(NameProperty, value); }
        }
        public static readonly DependencyProperty ToolTipProperty =
            DependencyProperty.Register("ToolTip", typeof(string), typeof(Fragment));
        public string ToolTip
        {
            get { return (string)GetValue(ToolTipProperty); }
            set { SetValue(ToolTipProperty, value); }
        }
        public static readonly DependencyProperty Comment1Property =
            DependencyProperty.Register("Comment1", typeof(string), typeof(Fragment));
        public string Comment1
        {
            get { return (string)GetValue(Comment1Property); }
            set { SetValue(Comment1Property, value); }
        }
        public static readonly DependencyProperty Comment2Property =
            DependencyProperty.Register("Comment2", typeof(string), typeof(Fragment));
        public string Comment2
        {
            get { return (string)GetValue(Comment2Property); }
            set { SetValue(Comment2Property, value); }
        }
        public static readonly DependencyProperty Comment3Property =
            DependencyProperty.Register("Comment3", typeof(string), typeof(Fragment));
        public string Comment3
        {
            get { return (string)GetValue(Comment3Property); }
            set { SetValue(Comment3Property, value); }
        }
        public static readonly DependencyProperty AngleToDockAtomProperty =
            DependencyProperty.Register("AngleToDockAtom", typeof(double), typeof(Fragment), new PropertyMetadata(0.0));
        public double AngleToDockAtom
        {
            get { return (double)GetValue(AngleToDockAtomProperty); }
            set { SetValue(AngleToDockAtomProperty, value); }
        }
        public static readonly DependencyProperty AngleToDockBondProperty =
            DependencyProperty.Register("AngleToDockBond", typeof(double), typeof(Fragment), new PropertyMetadata(0.0));
        public double AngleToDockBond
        {
            get { return (double)GetValue(AngleToDockBondProperty); }
            set { SetValue(AngleToDockBondProperty, value); }
        }
        public static readonly DependencyProperty ShouldDockBondProperty =
            DependencyProperty.Register("ShouldDockBond", typeof(bool), typeof(Fragment), new PropertyMetadata(false));
        public bool ShouldDockBond
        {
            get { return (bool)GetValue(ShouldDockBondProperty); }
            set { SetValue(ShouldDockBondProperty, value); }
        }
        public static readonly DependencyProperty ShouldAdjustBondsProperty =
            DependencyProperty.Register("ShouldAdjustBonds", typeof(bool), typeof(Fragment), new PropertyMetadata(false));
        public bool ShouldAdjustBonds
        {
            get { return (bool)GetValue(ShouldAdjustBondsProperty); }
            set { SetValue(ShouldAdjustBondsProperty, value); }
        }
        /// <summary>
        /// Serialized as content, so the atoms and their property values are written into XAML and
        /// restored by Clone.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AtomCollection Atoms
        {
            get { return _atoms; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BondCollection Bonds
        {
            get { return _bonds; }
        }
        /// <summary>
        /// Reading this property has side effects: it first wires bond endpoints through
        /// UpdateConnections, which can add bonds to atoms' Bonds lists and change their counts.
        /// The checks run in a fixed order, so a fragment with no atoms is Empty even if it has
        /// bonds, and any atom with AvailableLinksCount below zero yields BondInconsistent before
        /// connectivity is tested.
        /// </summary>
        public ConsistencyOption Consistency
        {
            get
            {
                UpdateConnections();
                if (Atoms.Count == 0)
                    return ConsistencyOption.Empty;
                foreach (Atom atom in Atoms)
                    if (atom.AvailableLinksCount < 0)
                        return ConsistencyOption.BondInconsistent;
                // ValenceHelper decides connectivity; true maps to Done and false to Disconnected.
                return ValenceHelper.IsFragmentWholyConnected(this) ? ConsistencyOption.Done : ConsistencyOption.Disconnected;
            }
        }
        #endregion
        #region Private Fields
        private readonly AtomCollection _atoms = new AtomCollection();
        private readonly BondCollection _bonds = new BondCollection();
        #endregion
        #region Constructor
        public Fragment()
        {}
        #endregion
        #region Private Methods
        /// <summary>
        /// An index outside 0..Atoms.Count-1 leaves that end as it was. The index properties are
        /// registered without metadata, so an unset index reads as 0 and links to the first atom.
        /// Reassigning the same atom does nothing, because the endpoint callbacks fire only on an
        /// actual change, so repeated calls leave the links and counts unchanged.
        /// </summary>
        private void UpdateConnections()
        {
            foreach (Bond bond in Bonds)
            {
                int startAtomIndex = GetStartAtomIndex(bond);
                if (startAtomIndex >= 0 && startAtomIndex < Atoms.Count)
                    bond.StartAtom = Atoms[startAtomIndex];
                int endAtomIndex = GetEndAtomIndex(bond);
                if (endAtomIndex >= 0 && endAtomIndex < Atoms.Count)
                    bond.EndAtom = Atoms[endAtomIndex];
            }
        }
        #endregion
        #region Public Static Methods
        /// <summary>
        /// Attached value giving an atom's position within the fragment; the accessors below throw
        /// ArgumentNullException for a null atom.
        /// </summary>
        public static readonly DependencyProperty PositionProperty =
            DependencyProperty.RegisterAttached("Position", typeof(AtomPosition), typeof(Fragment));
        public static AtomPosition GetPosition(Atom atom)
        {
            if (atom == null)
                throw new ArgumentNullException("atom");
            return (AtomPosition)atom.GetValue(PositionProperty);
        }
        public static void SetPosition(Atom atom, AtomPosition position)
        {
            if (atom == null)
                throw new ArgumentNullException("atom");
            atom.SetValue(PositionProperty, position);
        }
        /// <summary>
        /// Index of the bond's start atom in Atoms. It is registered without metadata, so an unset
        /// value reads as 0; EndAtomIndex below works the same way.
        /// </summary>
        public static readonly DependencyProperty StartAtomIndexProperty =
            DependencyProperty.RegisterAttached("StartAtomIndex", typeof(int), typeof(Fragment));
        public static int GetStartAtomIndex(Bond bond)
        {
            if (bond == null)
                throw new ArgumentNullException("bond");
            return (int)bond.GetValue(StartAtomIndexProperty);
        }
        public static void SetStartAtomIndex(Bond bond, int atomIndex)
        {
            if (bond == null)
                throw new ArgumentNullException("bond");
            bond.SetValue(StartAtomIndexProperty, atomIndex);
        }
        public static readonly DependencyProperty EndAtomIndexProperty =
            DependencyProperty.RegisterAttached("EndAtomIndex", typeof(int), typeof(Fragment));
        public static int GetEndAtomIndex(Bond bond)
        {
            if (bond == null)
                throw new ArgumentNullException("bond");
            return (int)bond.GetValue(EndAtomIndexProperty);
        }
        public static void SetEndAtomIndex(Bond bond, int atomIndex)
        {
            if (bond == null)
                throw new ArgumentNullException("bond");
            bond.SetValue(EndAtomIndexProperty, atomIndex);
        }
        #endregion
        #region ICloneable
        object ICloneable.Clone()
        {
            return Clone();
        }
        /// <summary>
        /// Round-trips through XAML. The bonds in the copy lose their direct StartAtom and EndAtom
        /// links, since those are hidden from serialization; Consistency relinks bonds from their
        /// index values.
        /// </summary>
        public Fragment Clone()
        {
            return XamlReader.Parse(XamlWriter.Save(this)) as Fragment;
        }
        #endregion
    }
}
