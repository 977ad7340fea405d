/*
 * Opens the add-in's About dialog and passes it a version string read from the executing assembly.
 * The file version attribute is used when the assembly carries one; otherwise the version in the
 * assembly name is used.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace BelneLia.ASWXL.Commands
{
   public class AboutCommand : CommandBase
    {
       public override void Execute()
       {
           if (!CanExecute())
           {
               return;
           }

           base.Execute();
           try
           {
               Assembly a = Assembly.GetExecutingAssembly();

               string version;
               // The result is an array that is empty when the attribute is absent, and only its
               // first entry is read.
               object[] ass = a.GetCustomAttributes(typeof(System.Reflection.AssemblyFileVersionAttribute), true);
               if (ass != null && ass.Length > 0)
               {
                   version = ((System.Reflection.AssemblyFileVersionAttribute)ass[0]).Version.ToString();
               }
               else
               {
                   version = a.GetName().Version.ToString();
               }

               Global.Application.ASWComAddin.ShowAboutDialog(version);
           }
           catch
           {
           }
       }
    }
}
