/*
 * Prism event whose payload holds the DropFiles string array, which stays null until a publisher
 * assigns it.
 */
using System;

using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class FileDropEventArg : EventArgs
    {
        public string[] DropFiles { get; set; }
    }
    public class FileDropEvent : CompositePresentationEvent<FileDropEventArg>
    {
    }
}
