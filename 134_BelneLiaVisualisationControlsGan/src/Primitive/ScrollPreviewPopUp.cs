/*
 * Shows a popup at the mouse pointer that holds a bordered copy of the value in Content. Each time
 * Content changes, the value is written out as XAML and read back into a new object tree. That new
 * tree is placed in a padded ContentPresenter inside a white Border with a one-pixel black edge,
 * and the Border becomes the popup's Child.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.IO;
using System.Xml;
using System.Windows.Markup;

namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
   public class ScrollPreviewPopUp: Popup
   {
      public ScrollPreviewPopUp()
      {
         // MousePoint placement opens the popup where the pointer is at the moment it opens.
         this.Placement = PlacementMode.MousePoint;
         this.HorizontalAlignment = HorizontalAlignment.Center;
         this.VerticalAlignment = VerticalAlignment.Center;
      }


      public object Content
      {
            get { return this.GetValue(ContentProperty); }
            set { this.SetValue(ContentProperty, value); }
      }

      public static readonly DependencyProperty ContentProperty =
         DependencyProperty.Register("Content", typeof(object), typeof(ScrollPreviewPopUp),
            new PropertyMetadata(null, new PropertyChangedCallback(Content_Changed)));

      static void Content_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
      {
         ScrollPreviewPopUp o = d as ScrollPreviewPopUp;
         if (o != null)
            o.OnContentChanged();
      }

      void OnContentChanged()
      {
         Child = null;

         Border border = new Border()
         {
            BorderBrush = Brushes.Black,
            BorderThickness = new Thickness(1),
            Background = Brushes.White
         };


         // Stays null if writing or reading the XAML throws, so the popup then shows an empty
         // bordered box instead of failing.
         object o = null;

         try
         {
            // The save-and-load round trip builds new instances instead of reusing Content itself,
            // so an element that already has a parent in another tree can still be shown here.
            String XamlBytes = XamlWriter.Save(Content);
            using (StringReader stringReader = new StringReader(XamlBytes))
            {
               using (XmlReader xmlReader = XmlReader.Create(stringReader))
               {
                  o = XamlReader.Load(xmlReader);
               }
            }
         }
         catch (Exception )
         {
         }

         ContentPresenter contentPresenter = new ContentPresenter()
         {
            Margin = new Thickness(4),
            Content = o
         };

         border.Child = contentPresenter;

         Child = border;

      }
   }
}
