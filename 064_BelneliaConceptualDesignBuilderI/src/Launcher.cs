/*
 * Exposes a late-bound COM object whose only method starts ConceptualDesignBuilder.exe from the
 * directory holding this assembly, passing it a fixed command-line switch.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace Belnelia.ConceptualDesignBuilder.Interface 
{
    [Guid("C2FF8201-57F9-430F-B451-A1E2275A81B7")]    
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]    
    public interface ILauncher   
    {         
        void Launch();   
    }    
    
    [ClassInterface(ClassInterfaceType.AutoDispatch)]    
    [Guid("5159D1B6-2B32-4712-85B7-4C8B57B31A81")]    
    [ComDefaultInterface(typeof(ILauncher))]    
    // The `ProgId` is the programmatic identifier. This is a human-readable way to reference this COM object    
    [ProgId("Belnelia.ConceptualDesignBuilder.Interface.Launcher.V12")]    
    public class Launcher : ILauncher   
    {  
        /// <summary>
        /// COM activation needs a public parameterless constructor to create the object.
        /// </summary>
        public Launcher(){}      
        [ComVisible(true)]
        public void Launch()       
        {         
            // The path comes from the assembly's location, not the host's working directory, and
            // the call returns without waiting for the started process.
            Process.Start(Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location),"ConceptualDesignBuilder.exe"),"/LaunchFromHysys");      
        }    
    }
}
