#if WPF
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace BelneLia.Visualisation.Controls.Support
{
  /// <summary>
  /// Public static class for code that ensures WPF and Silverlight versions have identical public signatures, etc.
  /// </summary>
  public static class WpfSilverlightSupport
  {
    #region Fields...
    // The following is the resource dictionary that will be created on demand...
    private static ResourceDictionary _resources = null;
    #endregion

    #region Properties...
    /// <summary>
    /// Identifies the root visual panel (i.e., the top-level panel of the hierarchy, often an instance of Grid).
    /// </summary>
    public static Panel RootVisualPanel { get; set; }
    #endregion

    #region Methods
    /// <summary>
    /// This method adds a Grid with its background set to transparent and its dimension to stretch on both x and y 
    /// to the root visual of the application.
    /// </summary>
    /// <returns>The Grid instance.</returns>
    public static Grid AddModalBlockingGrid()
    {
      Grid modalGrid = new Grid()
      {
        HorizontalAlignment = HorizontalAlignment.Stretch,
        VerticalAlignment = VerticalAlignment.Stretch,
        Background = WpfSilverlightSupport.Brushes.Transparent
      };

      // Ensure the root visual is a panel...
      if (RootVisualPanel != null)
      {
        // Add the grid to the root visual panel...
        RootVisualPanel.Children.Add(modalGrid);
      }

      return modalGrid;
    }

    /// <summary>
    /// Removes the specified Grid from its parent (which should be the application's RootVisual).
    /// </summary>
    /// <param name="grid">The Grid to remove.</param>
    /// <returns>True if the specified Grid was removed.</returns>
    public static Boolean RemoveModalBlockingGrid(Grid grid)
    {
      // Ensure the specified grid is not null and the root visual is a panel 
      // and it contains the grid...
      if ((grid != null) && (RootVisualPanel != null) &&
           RootVisualPanel.Children.Contains(grid))
      {
        // Remove the grid
        RootVisualPanel.Children.Remove(grid);
        return true;
      }

      return false;
    }

    /// <summary>
    /// Loads a XAML file from the specified resource location.
    /// </summary>
    /// <param name="uri">A System.Uri object that contains the resource location. For deployed applications, 
    /// specify an uniform resource identifier in relative form.</param>
    /// <returns>An object loaded from the specified Uri.</returns>
    public static Object LoadXamlFromUri(Uri uri)
    {
      System.Windows.Resources.StreamResourceInfo resource = Application.GetResourceStream(uri);
      if ((resource != null) && (resource.Stream != null))
        return XamlReader.Load(resource.Stream);

      return null;
    }

    /// <summary>
    /// Loads a XAML file from the specified resource location as a ResourceDictionary.
    /// </summary>
    /// <param name="uri">A System.Uri object that contains the resource location. For deployed applications, 
    /// specify an uniform resource identifier in relative form.</param>
    /// <returns>A ResourceDictionary.</returns>
    public static ResourceDictionary LoadResourceDictionaryFromUri(Uri uri)
    {
      return LoadXamlFromUri(uri) as ResourceDictionary;
    }

    /// <summary>
    /// Creates a LinearGradientBrush to simulate a 3D sphere using the specified color.
    /// </summary>
    /// <param name="color">The color.</param>
    /// <returns>A LinearGradientBrush.</returns>
    public static Brush Make3DBrush(Color color)
    {
      return Make3DBrush(color, Orientation.Vertical);
    }

    /// <summary>
    /// Creates a LinearGradientBrush to simulate a 3D sphere using the specified color and orientation.
    /// </summary>
    /// <param name="color">The color.</param>
    /// <param name="orientation">The orientation.</param>
    /// <returns>A LinearGradientBrush.</returns>
    public static Brush Make3DBrush(Color color, Orientation orientation)
    {
      return Make3DBrush(color, orientation, false);
    }

    /// <summary>
    /// Creates a LinearGradientBrush to simulate a 3D sphere using the specified color, orientation and
    /// whether to graduate transparency.
    /// </summary>
    /// <param name="color">The color.</param>
    /// <param name="orientation">The orientation.</param>
    /// <param name="graduatedTransparency">Whether the transparency is graduated along the gradient.</param>
    /// <returns>A LinearGradientBrush.</returns>
    public static Brush Make3DBrush(Color color, Orientation orientation, Boolean graduatedTransparency)
    {
      LinearGradientBrush gsb = new LinearGradientBrush();
      gsb.GradientStops.Add(new GradientStop { Color = Color.FromArgb(graduatedTransparency ? (Byte)75 : color.A, (Byte)(color.R * 0.5 + 127.5), (Byte)(color.G * 0.5 + 127.5), (Byte)(color.B * 0.5 + 127.5)), Offset = 0.0 });
      gsb.GradientStops.Add(new GradientStop { Color = Color.FromArgb(graduatedTransparency ? (Byte)200 : color.A, (Byte)(color.R * 0.95 + 12.75), (Byte)(color.G * 0.95 + 12.75), (Byte)(color.B * 0.95 + 12.75)), Offset = 0.49 });
      gsb.GradientStops.Add(new GradientStop { Color = Color.FromArgb(graduatedTransparency ? (Byte)225 : color.A, color.R, color.G, color.B), Offset = 0.51 });
      gsb.GradientStops.Add(new GradientStop { Color = Color.FromArgb(graduatedTransparency ? (Byte)255 : color.A, (Byte)(color.R * 0.9 + 1.6), (Byte)(color.G * 0.9 + 1.6), (Byte)(color.B * 0.9 + 1.6)), Offset = 1.0 });
      switch(orientation)
      {
        case Orientation.Horizontal:
          gsb.StartPoint = new Point(0, 0.5);
          gsb.EndPoint = new Point(1, 0.5);
          break;
        default:
          gsb.StartPoint = new Point(0.5, 0);
          gsb.EndPoint = new Point(0.5, 1);
          break;
      }
      
      return gsb;
    }

    /// <summary>
    /// Extends Collection to include Collection.RemoveRange.
    /// </summary>
    /// <typeparam name="T">The type of the items.</typeparam>
    /// <param name="collection">The collection.</param>
    /// <param name="index">The index of the first item to remove.</param>
    /// <param name="count">The number of items to remove.</param>
    public static void CollectionRemoveRange<T>(IList<T> collection, Int32 index, Int32 count)
    {
      if (collection == null)
        throw new ArgumentNullException("collection");

      while (count > 0 && collection.Count>index)
      {
        collection.RemoveAt(index);
        count--;
      }
    }

    /// <summary>
    /// Gets the actual size of the specified TextBlock (by updating the layout first).
    /// </summary>
    /// <param name="textBlock">The TextBlock.</param>
    /// <returns>A Size.</returns>
    public static Size GetTextSize(TextBlock textBlock)
    {
      textBlock.UpdateLayout();

      Size actualSize = textBlock.DesiredSize;
      
      return actualSize;
    }

    /// <summary>
    /// Translates the coordinates of the specified point relative to the specified element to coordinates relative to the other element.
    /// </summary>
    /// <param name="fromElement">The element to which fromPoint is relative.</param>
    /// <param name="toElement">The element to which the coordinates of fromPoint will be transformed.</param>
    /// <param name="fromPoint">The coordinates of the point to transform.</param>
    /// <returns>A point that represents the transformed coordinates.</returns>
    public static Point TranslatePoint(UIElement fromElement, UIElement toElement, Point fromPoint)
    {
      if((fromElement != null) && (toElement != null))
      {
        GeneralTransform transform = fromElement.TransformToVisual(toElement);
        return transform.Transform(fromPoint);
      }

      return fromPoint;
    }

    /// <summary>
    /// Checks whether a control key is pressed.
    /// </summary>
    public static Boolean IsControlKeyDown
    {
      get { return (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control; }
    }

    /// <summary>
    /// Checks whether a shift key is pressed.
    /// </summary>
    public static Boolean IsShiftKeyDown
    {
      get { return (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift; }
    }

    /// <summary>
    /// Implements IndexOf for an ItemCollection.
    /// </summary>
    /// <param name="items">The items collection.</param>
    /// <param name="item">The item.</param>
    /// <returns>The position of the item found in the collection or -1 if it is not found.</returns>
    public static Int32 IndexOfItem(ItemCollection items, Object item)
    {
      for (Int32 i = 0; i < items.Count; i++)
      {
        if (items[i].Equals(item))
          return i;
      }

      return -1;
    }

    /// <summary>
    /// Animates a double property from the specified starting value to the specified ending value over the specified duration using a storyboard.
    /// </summary>
    /// <param name="from">The property starting value.</param>
    /// <param name="to">The property ending value.</param>
    /// <param name="duration">The duration of the animation.</param>
    /// <param name="target">The target of the animation.</param>
    /// <param name="property">The property to animate.</param>
    public static void AnimateProperty(Double from, Double to, TimeSpan duration, DependencyObject target, DependencyProperty property)
    {
      Storyboard storyBoard = new Storyboard();

      DoubleAnimation animation = new DoubleAnimation { Duration = new Duration(duration), From = from, To = to };
      storyBoard.Children.Add(animation);

      Storyboard.SetTarget(animation, target);
      Storyboard.SetTargetProperty(animation, new PropertyPath(property));

      storyBoard.Begin();
    }

    /// <summary>        
    /// Returns the common resource dictionary (loaded on demand from CommonResources.xaml).
    /// </summary>
    public static ResourceDictionary Resources
    {
      get
      {
        // Create resource dictionary on demand...
        if (_resources == null)
        {
          // Use a relative URI so as to allow local resources (i.e., targeted at 
          // the actual assembly) to be found...
          _resources = LoadResourceDictionaryFromUri(new Uri
            ("/BelneLia.Visualisation.Controls.Support.1;component/CommonResources.xaml",
             UriKind.Relative));
        }

        // Return resource dictionary...
        return _resources;
      }
    }
    #endregion

    #region Nested classes
    /// <summary>
    /// Represents a very limited subset of brushes.
    /// </summary>
    public static class Brushes
    {
      private static SolidColorBrush MakeBrush(Color color)
      {
        SolidColorBrush result = new SolidColorBrush(color);
        result.Freeze();
        return result;
      }
      
      /// <summary>
      /// Black brush.
      /// </summary>
      public static SolidColorBrush Black { get { return MakeBrush(Colors.Black); } }
      
      /// <summary>
      /// Blue brush.
      /// </summary>
      public static SolidColorBrush Blue { get { return MakeBrush(Colors.Blue); } }
      
      /// <summary>
      /// Brown brush.
      /// </summary>
      public static SolidColorBrush Brown { get { return MakeBrush(Colors.Brown); } }
      
      /// <summary>
      /// Cyan brush.
      /// </summary>
      public static SolidColorBrush Cyan { get { return MakeBrush(Colors.Cyan); } }
      
      /// <summary>
      /// Dark gray brush.
      /// </summary>
      public static SolidColorBrush DarkGray { get { return MakeBrush(Colors.DarkGray); } }
      
      /// <summary>
      /// Gray brush.
      /// </summary>
      public static SolidColorBrush Gray { get { return MakeBrush(Colors.Gray); } }
      
      /// <summary>
      /// Green brush.
      /// </summary>
      public static SolidColorBrush Green { get { return MakeBrush(Colors.Green); } }
      
      /// <summary>
      /// Light gray brush.
      /// </summary>
      public static SolidColorBrush LightGray { get { return MakeBrush(Colors.LightGray); } }
      
      /// <summary>
      /// Magenta brush.
      /// </summary>
      public static SolidColorBrush Magenta { get { return MakeBrush(Colors.Magenta); } }
      
      /// <summary>
      /// Orange brush.
      /// </summary>
      public static SolidColorBrush Orange { get { return MakeBrush(Colors.Orange); } }
      
      /// <summary>
      /// Purple brush.
      /// </summary>
      public static SolidColorBrush Purple { get { return MakeBrush(Colors.Purple); } }
      
      /// <summary>
      /// Red brush.
      /// </summary>
      public static SolidColorBrush Red { get { return MakeBrush(Colors.Red); } }
      
      /// <summary>
      /// Transparent brush.
      /// </summary>
      public static SolidColorBrush Transparent { get { return MakeBrush(Colors.Transparent); } }
      
      /// <summary>
      /// White brush.
      /// </summary>
      public static SolidColorBrush White { get { return MakeBrush(Colors.White); } }
      
      /// <summary>
      /// Yellow brush.
      /// </summary>
      public static SolidColorBrush Yellow { get { return MakeBrush(Colors.Yellow); } }
    }
    #endregion
  }
}
#endif
