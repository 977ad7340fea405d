/*
 * Contract for run-mode ribbon content: an initialised flag with Initialize, an array of radio
 * button tools and their count, a geometry update command, and Clean.
 */
using BelneLia.Visualisation.CommonImages;
using BelneLia.Visualisation.Controls.Support.Commands;
using Infragistics.Windows.Ribbon;
using System;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IRunModeContent
    {
        Boolean Initialized { get; }
        RadioButtonTool[] Items { get; }
        RelayActionCommand<Object> UpdateGeometryCommand { get; }

        void Initialize();
        Int32 Count();
        void Clean();
    }
}
