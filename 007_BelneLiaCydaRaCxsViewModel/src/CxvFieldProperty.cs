namespace BelneLia.CydaRa.CxsViewModel
{
   /// <summary>
   /// Defines a view property connected to a field of the object (such as its "@Status") rather
   /// than to one of its variables; it is read and written through its data path as a variable is.
   /// </summary>
   public class CxvFieldProperty : CxvVariableProperty
   {
   }
}
