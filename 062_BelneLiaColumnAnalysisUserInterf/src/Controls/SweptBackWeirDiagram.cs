using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.PicketedFenceSweptBackWeir;
using Res = BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls
{
    /// <summary>
    /// Swept-back weir dimensions of the current view type, one input box each. Drag and the
    /// input box context menu work as in TrayTypeDiagram.
    /// </summary>
    public class SweptBackWeirDiagram : TrayTypeDiagram
    {
        public static readonly DependencyProperty SweptBackWeirViewTypeProperty = DependencyProperty.Register(
            "SweptBackWeirViewType",
            typeof(SweptBackWeirViewTypeEnum),
            typeof(SweptBackWeirDiagram),
            new UIPropertyMetadata(SweptBackWeirViewTypeEnum.SulCol, OnDiagramChanged));

        private readonly StackPanel _panel = new StackPanel();

        public SweptBackWeirDiagram()
        {
            Content = _panel;
            DependencyPropertyDescriptor.FromProperty(GeometryDataProperty, typeof(TrayTypeDiagram))
                .AddValueChanged(this, (s, e) => UpdateDiagram());
        }

        public SweptBackWeirViewTypeEnum SweptBackWeirViewType
        {
            get { return (SweptBackWeirViewTypeEnum)GetValue(SweptBackWeirViewTypeProperty); }
            set { SetValue(SweptBackWeirViewTypeProperty, value); }
        }

        static void OnDiagramChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((SweptBackWeirDiagram)d).UpdateDiagram();
        }

        void UpdateDiagram()
        {
            _panel.Children.Clear();
            TrayGeometryData data = GeometryData;
            if (data == null)
            {
                return;
            }
            switch (SweptBackWeirViewType)
            {
                case SweptBackWeirViewTypeEnum.SulCol:
                    AddBox(data.A, Res.SW_A);
                    AddBox(data.S, Res.SW_S);
                    AddBox(data.B, Res.SW_B);
                    break;
                case SweptBackWeirViewTypeEnum.KG_Tower:
                    AddBox(data.SweptBackWeir, Res.SW_SweptBackWeir);
                    break;
                case SweptBackWeirViewTypeEnum.FRI:
                    AddBox(data.ParallelChordSegment, Res.SW_ParallelChordSegment);
                    AddBox(data.SweptBackWeirChord, Res.SW_SweptBackWeirChord);
                    AddBox(data.AngledChordSegment, Res.SW_AngledChordSegment);
                    break;
            }
        }

        void AddBox(LengthVariable variable, string caption)
        {
            var box = new GeometryInputBox { Caption = caption, Tag = variable, UnitsSource = GeometryData.UnitsSource };
            box.SetBinding(GeometryInputBox.ValueProperty, new Binding("Value") { Source = variable, Mode = BindingMode.TwoWay });
            box.SetBinding(GeometryInputBox.UnitsProperty, new Binding("Units") { Source = variable, Mode = BindingMode.TwoWay });
            box.SetBinding(GeometryInputBox.IsReadOnlyProperty, new Binding("IsReadOnly") { Source = variable });
            box.SetBinding(GeometryInputBox.IsDefaultValuedProperty, new Binding("IsDefaultValued") { Source = variable });
            _panel.Children.Add(box);
        }
    }
}
