/*
 * Event whose arguments hold FileFullName, AOLZipFileFullName and a SharedFolder flag; the
 * constructor sets none of them, so the strings start null and SharedFolder starts false.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class AOLBeforeSaveCompoundFileEventArgs : EventArgs
    {
        public AOLBeforeSaveCompoundFileEventArgs()
        { }

        public String FileFullName { get; set; }
        public String AOLZipFileFullName { get; set; }
        public bool SharedFolder { get; set; }
    }

    public class AOLBeforeSaveCompoundFileEvent : RoutedCompositePresentationEvent<AOLBeforeSaveCompoundFileEventArgs>
    {

        public AOLBeforeSaveCompoundFileEvent()
        {
        }
    }
}
