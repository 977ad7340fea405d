/*
 * Draws alignment guide lines over WPF elements through an attached ShowLine property that takes
 * an AlignmentLine. Setting it creates an AlignmentLineAdorner bound to that line and adds it to
 * the element's adorner layer, waiting for Loaded if the element is not loaded yet. The adorner is
 * kept in the LineAdorner attached property and in a shared static list. Setting the static
 * ShowLines flag asks every listed adorner to repaint, and each adorner then draws or skips its
 * line. Exceptions are caught in each routine and shown in a message box with the routine name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.AlbeDex.Modules.Configuration.Controls
{
  public static class Alignment
  {
    #region Dependency Property

    /// <summary>
    /// Holds the adorner currently created for an element, so the next ShowLine change can find it
    /// and remove it.
    /// </summary>
    public static readonly DependencyProperty LineAdornerProperty = DependencyProperty.RegisterAttached("LineAdorner", typeof(AlignmentLineAdorner), typeof(Alignment), new UIPropertyMetadata(null));


    /// <summary>
    /// Setting this to null removes the element's line; setting it to another AlignmentLine
    /// replaces the old adorner with a new one.
    /// </summary>
    public static readonly DependencyProperty ShowLineProperty =
        DependencyProperty.RegisterAttached("ShowLine", typeof(AlignmentLine), typeof(Alignment),
            new UIPropertyMetadata(null, OnShowLinePropertyChanged));

    public static AlignmentLineAdorner GetLineAdorner(DependencyObject obj)
    {
        return (AlignmentLineAdorner)obj.GetValue(LineAdornerProperty);
    }

    public static void SetLineAdorner(DependencyObject obj, AlignmentLineAdorner value)
    {
        obj.SetValue(LineAdornerProperty, value);
    }

    public static AlignmentLine GetShowLine(DependencyObject obj)
    {
        return (AlignmentLine)obj.GetValue(ShowLineProperty);
    }

    public static void SetShowLine(DependencyObject obj, AlignmentLine value)
    {
        obj.SetValue(ShowLineProperty, value);
    }
    #endregion

    #region Param

    /// <summary>
    /// Every live line adorner, so ShowLines can repaint them all; entries are removed when
    /// ShowLine changes on their element or the element is unloaded.
    /// </summary>
    static ICollection<Adorner> alignmentAdorners = new List<Adorner>();

    public static IEnumerable<Adorner> AlignmentAdorners
    {
      get { return alignmentAdorners; }
    }

    static bool showLines = false;

    /// <summary>
    /// The setter repaints every listed adorner even when the value does not change, because each
    /// adorner reads this flag in OnRender.
    /// </summary>
    public static bool ShowLines
    {
      get { return showLines; }
      set
      {
        showLines = value;
        UpdateAlignmentLines();
      }
    }
    #endregion

    #region Internal Method

    private static void OnShowLinePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        string strMessage = string.Empty;
        try
        {
            if (sender is FrameworkElement)
            {
                FrameworkElement element = sender as FrameworkElement;

                // The adorner layer is found through the element's visual ancestors, which may not
                // exist before Loaded, so an unloaded element waits for Loaded instead.
                if (element.IsLoaded)
                {
                    UpdateAlignmentLine(element, e.NewValue as AlignmentLine);
                }
                else
                {
                    element.Loaded += (s, a) =>
                    {
                        UpdateAlignmentLine(element, e.NewValue as AlignmentLine);
                    };
                }
            }
            else
            {
                // This is caught just below, so a wrong element type is reported in a message box
                // and is not passed to the caller.
                throw new InvalidOperationException("ShowLine Property should only used on an object of type FrameworkElement.");
            }
        }
        catch (Exception e1)
        {
            strMessage = e1.Message + "\r\n" + e1.StackTrace;
        }

        if(strMessage.Length > 0)
        {
            // Adds the declaring class and method signature so the message shows which routine
            // failed.
            strMessage = strMessage + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
            MessageBox.Show(strMessage);
        }
    }

    /// <summary>
    /// Replaces the element's adorner: it removes any old adorner from the layer and from the list,
    /// then adds a new one for a non-null line. Because the old adorner is removed first, running
    /// this again for the same element does not stack duplicate lines.
    /// </summary>
    private static void UpdateAlignmentLine(FrameworkElement element, AlignmentLine newLine)
    {
        string strMessage = string.Empty;
        try
        {
            AdornerLayer adornerLayer = AdornerLayer.GetAdornerLayer(element);

            // Without a layer it only logs a warning and returns, so any existing adorner and list
            // entry stay as they were.
            if (adornerLayer == null)
            {
                Trace.TraceWarning(string.Format("{0} instance doesn't have AdornerLayer.",
                    element.GetType().Name));
                return;
            }

            Adorner oldAdorner = GetLineAdorner(element);
            if (oldAdorner != null)
            {
                adornerLayer.Remove(oldAdorner);
                alignmentAdorners.Remove(oldAdorner);
            }

            if (newLine != null)
            {
                AlignmentLineAdorner newAdorner = new AlignmentLineAdorner(element) { SnapsToDevicePixels = true };
                // With Source set and no Path, the binding gives Data the AlignmentLine object
                // itself.
                newAdorner.SetBinding(AlignmentLineAdorner.DataProperty, new System.Windows.Data.Binding { Source = newLine });
                adornerLayer.Add(newAdorner);
                alignmentAdorners.Add(newAdorner);

                // While the element is unloaded its adorner is left out of the repaint list, but
                // it stays in the layer and in LineAdorner.
                element.Unloaded += (s, a) => alignmentAdorners.Remove(newAdorner);
                element.Loaded += (s, a) =>
                {
                    // This check means only the element's current adorner is listed again after
                    // reload, so adorners replaced earlier are not repainted by ShowLines.
                    if (GetLineAdorner(element) == newAdorner && !alignmentAdorners.Contains(newAdorner))
                    {
                        alignmentAdorners.Add(newAdorner);
                    }
                };

                SetLineAdorner(element, newAdorner);
            }

        }
 
        catch (Exception e1)
        {
            strMessage = e1.Message + "\r\n" + e1.StackTrace;
        }

        if(strMessage.Length > 0)
        {
            strMessage = strMessage + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
            MessageBox.Show(strMessage);
        }
    }

    /// <summary>
    /// Only invalidates the adorners; each adorner's OnRender reads ShowLines and decides whether
    /// to draw.
    /// </summary>
    private static void UpdateAlignmentLines()
    {
      string strMessage = string.Empty;
      try
      {
        foreach (Adorner adorner in AlignmentAdorners)
        {
          adorner.InvalidateVisual();
        }
      }
      catch (Exception e1)
      {
         strMessage = e1.Message + "\r\n" + e1.StackTrace;
      }

      if (strMessage.Length > 0)
      {
         strMessage = strMessage + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
         MessageBox.Show(strMessage);
      }
    }
    #endregion
  }
}
