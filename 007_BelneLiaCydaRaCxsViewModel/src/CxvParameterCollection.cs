using System;
using System.Collections.ObjectModel;

namespace BelneLia.CydaRa.CxsViewModel
{
   /// <summary>
   /// Defines a collection of named parameters. (xref: BelneLia.CxsViewModel.CxvParameter)
   /// </summary>
   public class CxvParameterCollection : ObservableCollection<CxvParameter>
   {
      /// <summary>
      /// Finds a parameter with the given name.
      /// </summary>
      /// <param name="name">The name of the parameter.</param>
      /// <returns>The CxvParameter object for the named parameter or null.</returns>
      public CxvParameter Find(string name)
      {
         foreach (CxvParameter parameter in this)
         {
            if (String.Compare(parameter.Name, name, StringComparison.OrdinalIgnoreCase) == 0)
            {
               return parameter;
            }
         }
         return null;
      }

      /// <summary>
      /// Finds a parameter with the given name. Creates an entry in the collection if
      /// no parameter exists.
      /// </summary>
      /// <param name="name">The name of the parameter.</param>
      /// <returns>Returns the CxvParameter object for the named parameter.</returns>
      public CxvParameter EnsureParameter(string name)
      {
         return EnsureParameter(name, null);
      }

      /// <summary>
      /// Finds a parameter with the given name. Creates an entry in the collection if
      /// no parameter exists.
      /// </summary>
      /// <param name="name">The name of the parameter.</param>
      /// <param name="defaultValue">The new value.</param>
      /// <returns>Returns the CxvParameter object for the named parameter.</returns>
      public CxvParameter EnsureParameter(string name, object defaultValue)
      {
         // An existing parameter keeps its current value, and defaultValue is used only on
         // creation. Because names ignore case, duplicates differing only in case are never
         // created here.
         CxvParameter parameter = Find(name);
         if (parameter == null)
         {
            // The default value goes through the Value setter, but the parameter has no listeners
            // yet when it is set.
            parameter = new CxvParameter { Name = name, Value = defaultValue };
            this.Add(parameter);
         }
         return parameter;
      }
   }
}
