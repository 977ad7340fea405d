/*
 * Draws one AlignmentLine over the adorned element. The line is drawn only while
 * Alignment.ShowLines is true and the element is visible. The adorner repaints when Data changes
 * or when the element's visibility changes. It ignores hit testing, so input reaches the element
 * underneath.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace BelneLia.AlbeDex.Modules.Configuration.Controls
{
  public class AlignmentLineAdorner : Adorner
  {
    #region Dependency Property

    public static readonly DependencyProperty DataProperty = DependencyProperty.Register("Data",
        typeof(AlignmentLine), typeof(AlignmentLineAdorner),
        new UIPropertyMetadata(null, OnDataPropertyChanged));
    #endregion

    #region Public Property

    public AlignmentLine Data
    {
        get { return (AlignmentLine)GetValue(DataProperty); }
        set { SetValue(DataProperty, value); }
    }
    #endregion

    #region Constructor

    /// <summary>
    /// Turning off hit testing lets mouse input pass through the line to the element.
    /// </summary>
    public AlignmentLineAdorner(FrameworkElement adornedElement) : base(adornedElement)
    {
        adornedElement.IsVisibleChanged += OnAdornedElementIsVisibleChanged;
        IsHitTestVisible = false;
    }
    #endregion

    #region Base Function

    /// <summary>
    /// Draws from the start point (Left, Top) along the chosen direction. For example, Left 10, Top
    /// 5 and Length 100 give a vertical line from (10,5) to (10,105), or a horizontal line from
    /// (10,5) to (110,5). If Data is null while lines are shown, reading it throws, and the error
    /// goes to the message box.
    /// </summary>
    protected override void OnRender(DrawingContext drawingContext)
    {
        string strMessage = string.Empty;
        try
        {
            if (Alignment.ShowLines &&
                AdornedElement.IsVisible)
            {

                if (Data.Orientation == Orientation.Vertical)
                {
                    drawingContext.DrawLine(Data.Pen, new Point(Data.Margin.Left, Data.Margin.Top),
                        new Point(Data.Margin.Left, Data.Length + Data.Margin.Top));
                }
                else
                {
                    drawingContext.DrawLine(Data.Pen, new Point(Data.Margin.Left, Data.Margin.Top),
                        new Point(Data.Length + Data.Margin.Left, Data.Margin.Top));
                }
            }

            base.OnRender(drawingContext);
        }
        catch (Exception e1)
        {
            strMessage = e1.Message + "\r\n" + e1.StackTrace; 
        }

        if (strMessage.Length > 0)
        {
            strMessage = strMessage + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            MessageBox.Show(strMessage);
        }
    }
    #endregion

    #region Event

    /// <summary>
    /// The static callback sends the change to the adorner instance; senders of any other type are
    /// ignored.
    /// </summary>
    static void OnDataPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        string strMessage = string.Empty;
        try
        {
            if (sender is AlignmentLineAdorner)
            {
                (sender as AlignmentLineAdorner).OnDataChanged(e);
            }
        }
        catch (Exception e1)
        {
            strMessage = e1.Message + "\r\n" + e1.StackTrace; 
        }

        if (strMessage.Length > 0)
        {
            strMessage = strMessage + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            MessageBox.Show(strMessage);
        }
    }

    protected void OnDataChanged(DependencyPropertyChangedEventArgs e)
    {
        InvalidateVisual();
    }

    /// <summary>
    /// Repainting here makes OnRender check visibility again, so the line hides and shows along
    /// with the element.
    /// </summary>
    private void OnAdornedElementIsVisibleChanged(object sender,
      DependencyPropertyChangedEventArgs e)
    {
        InvalidateVisual();
    }
    #endregion

  }
}
