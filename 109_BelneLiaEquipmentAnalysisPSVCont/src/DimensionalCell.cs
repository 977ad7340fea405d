/*
 * Defines a matrix cell that carries unit data and is edited through a dimensional editor, plus an
 * observable collection of matrix cells. The units list, default unit and unit category are
 * dependency properties, so each can be bound or styled. The editor type is set to
 * XamDimensionalEditor at construction but can be reassigned.
 */
using Infragistics.Windows.DataPresenter;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using Cell = BelneLia.EquipmentAnalysis.PSVControlLibrary.DataMatrix.Cell;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class DimensionalCell: Cell
    {

        private System.Type _EditorType;

        public static readonly DependencyProperty UnitsSourceProperty =
            DependencyProperty.Register("UnitsSource", typeof(IEnumerable), typeof(DimensionalCell), new PropertyMetadata(null));

        public static readonly DependencyProperty DefaultUnitProperty =
            DependencyProperty.Register("DefaultUnit", typeof(object), typeof(DimensionalCell), new PropertyMetadata(null));
        

        public static readonly DependencyProperty UnitTypeProperty =
            DependencyProperty.Register("UnitType", typeof(string), typeof(DimensionalCell), new PropertyMetadata(null));
        

        public DimensionalCell()
        {
            EditorType = typeof(XamDimensionalEditor);
        }


        public IEnumerable UnitsSource
        {
            get { return (IEnumerable) GetValue(UnitsSourceProperty); }
            set { SetValue(UnitsSourceProperty, value); }
        }

        public object DefaultUnit
        {
            get { return GetValue(DefaultUnitProperty); }
            set { SetValue(DefaultUnitProperty, value); }
        }

        public string UnitType
        {
            get { return (string)GetValue(UnitTypeProperty); }
            set { SetValue(UnitTypeProperty, value); }
        }

        /// <summary>
        /// Backed by a plain field rather than a dependency property; the constructor's assignment
        /// serves as its default.
        /// </summary>
        public override System.Type EditorType
        {
            get { return _EditorType; }
            set { _EditorType = value; }
        }



    }

    // Create a new collection class deriving from ObservableCollection(T).
    public class CellCollection : ObservableCollection<Cell>
    {
        public CellCollection() : base()
        {
        }
    }
}
