/*
 * Contract for a view model bound to one array element of a named variable in an application. Its
 * members cover enabling, completeness status, loading language text, setting data and units,
 * notifying status, copying, giving drag text, setting a monitor and unloading.
 */
using System;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;
using System.Windows;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IEDRControlViewModel
    {
        IATVApp ContainerApp { get; set; }
        bool Enabled { get; set; }
        DataCompletenessStatus Status { get; }
        String VariableName { get; set; }
        int ElementInArray { get; set; }
        
        void LoadLanguage();
        void SetData();
        void SetUnit();
        void StatusNotify();

        Object[] Copy (out string cxsText);
        string GetDragDropString();
        void SetMonitor (string ParentName);
        void UnloadControl();
    }
}
