/*
 * Holds an identifier, a name and an alias for a component as settable strings.
 */
using System.Xml.Serialization;
using System.Windows.Controls;
using System.Windows;

namespace BelneLia.RALVODEX.Addin.Dialogs
{
   public class Component
   {
      public string ID { get; set; }

      public string Name { get; set; }

      public string Alias { get; set; }
   }
}
