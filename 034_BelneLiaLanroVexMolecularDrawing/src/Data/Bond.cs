/*
 * Represents a typed link between two atoms and keeps each atom's Bonds collection in step with
 * the bond's endpoints. Setting StartAtom or EndAtom removes the bond from the previous atom's
 * list and adds it to the new one, which makes each of those atoms recount its hydrogens and free
 * links. Changing Type raises TypeChanged, and atoms holding the bond listen to that event to run
 * the same recount.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Windows.Markup;
using BelneLia.LanroVex.MolecularDrawing.Properties;
namespace BelneLia.LanroVex.MolecularDrawing.Data
{
    public class Bond : DependencyObject, ICloneable
    {
        #region Properties
        /// <summary>
        /// Defaults to Single, which BondCollection counts as one bond order.
        /// </summary>
        public static readonly DependencyProperty TypeProperty =
            DependencyProperty.Register("Type", typeof(BondType), typeof(Bond),
                new PropertyMetadata(BondType.Single, OnTypePropertyChanged));
        public BondType Type
        {
            get { return (BondType)GetValue(TypeProperty); }
            set { SetValue(TypeProperty, value); }
        }
        public static readonly DependencyProperty StartAtomProperty =
            DependencyProperty.Register("StartAtom", typeof(Atom), typeof(Bond), new PropertyMetadata(OnStartAtomPropertyChanged));
        /// <summary>
        /// Hidden from serialization, so cloned or saved bonds lose their endpoints; Fragment
        /// restores them from the StartAtomIndex and EndAtomIndex attached values.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Atom StartAtom
        {
            get { return (Atom)GetValue(StartAtomProperty); }
            set { SetValue(StartAtomProperty, value); }
        }
        public static readonly DependencyProperty EndAtomProperty =
            DependencyProperty.Register("EndAtom", typeof(Atom), typeof(Bond), new PropertyMetadata(OnEndAtomPropertyChanged));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Atom EndAtom
        {
            get { return (Atom)GetValue(EndAtomProperty); }
            set { SetValue(EndAtomProperty, value); }
        }
        #endregion
        #region Events
        public event EventHandler<BondTypeChangedEventArgs> TypeChanged;
        #endregion
        #region Protected Methods
        protected virtual void OnTypeChanged(BondTypeChangedEventArgs e)
        {
            if (TypeChanged != null)
                TypeChanged(this, e);
        }
        #endregion
        #region Callbacks
        private static void OnTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as Bond).OnTypeChanged(new BondTypeChangedEventArgs((BondType)e.OldValue, (BondType)e.NewValue));
        }
        private static void OnStartAtomPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Bond bond = d as Bond;
            Atom oldAtom = e.OldValue as Atom;
            // The Contains checks keep a bond in an atom's list at most once, so setting an end to
            // an atom that already lists the bond, for instance when both ends point at one atom,
            // adds no duplicate.
            if (oldAtom != null && oldAtom.Bonds.Contains(bond))
                oldAtom.Bonds.Remove(bond);
            Atom newAtom = e.NewValue as Atom;
            if (newAtom != null && !newAtom.Bonds.Contains(bond))
                newAtom.Bonds.Add(bond);
        }
        private static void OnEndAtomPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Bond bond = d as Bond;
            Atom oldAtom = e.OldValue as Atom;
            if (oldAtom != null && oldAtom.Bonds.Contains(bond))
                oldAtom.Bonds.Remove(bond);
            Atom newAtom = e.NewValue as Atom;
            if (newAtom != null && !newAtom.Bonds.Contains(bond))
                newAtom.Bonds.Add(bond);
        }
        #endregion
        #region ICloneable
        object ICloneable.Clone()
        {
            return Clone();
        }
        /// <summary>
        /// Round-trips through XAML; the endpoints are hidden from serialization, so the copy has
        /// no StartAtom or EndAtom and appears in no atom's Bonds.
        /// </summary>
        public Bond Clone()
        {
            return XamlReader.Parse(XamlWriter.Save(this)) as Bond;
        }
        #endregion
    }
}
