using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.SectionViewPlotControl
{
    /// <summary>
    /// Two-dimensional section view: one bar per stage, top stage first, coloured by the stage's
    /// status (normal, warning, error).
    /// </summary>
    public class SectionViewDiagramCtrl : FrameworkElement
    {
        public static readonly DependencyProperty StagesProperty = DependencyProperty.Register(
            "Stages", typeof(IList<StageStatusData>), typeof(SectionViewDiagramCtrl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        public IList<StageStatusData> Stages
        {
            get { return (IList<StageStatusData>)GetValue(StagesProperty); }
            set { SetValue(StagesProperty, value); }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            IList<StageStatusData> stages = Stages;
            if (stages == null || stages.Count == 0 || ActualHeight <= 0)
            {
                return;
            }
            double height = ActualHeight / stages.Count;
            for (int i = 0; i < stages.Count; i++)
            {
                Brush brush = stages[i].StageStatus == StageStatus.Error ? Brushes.Red : stages[i].StageStatus == StageStatus.Warning ? Brushes.Gold : Brushes.LightGreen;
                drawingContext.DrawRectangle(brush, new Pen(Brushes.Gray, 0.5), new Rect(0, i * height, ActualWidth, height));
            }
        }
    }
}
