/*
 * Routed event whose argument describes a rename through object type, old name, new name and path
 * strings, plus an untyped Data slot.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class ObjectRenameEventArgs : EventArgs
    {
        public string ObjectType{ get; set;}

        public string OldName{ get; set;}

        public string NewName{ get; set;}

        public string Path{ get; set;}

        /// <summary>
        /// The constructor does not set Data, so it starts null until a publisher assigns it.
        /// </summary>
        public object Data { get; set;}

        public ObjectRenameEventArgs(string strObjectType, string strOldName, string strNewName, string strPath)
        {
            ObjectType = strObjectType;
            OldName = strOldName;
            NewName = strNewName;
            Path = strPath;
        }
    }

    public class ObjectRenameEvent : RoutedCompositePresentationEvent<ObjectRenameEventArgs>
    {
    }
}
