/*
 * Routed event whose argument identifies an object by type, name and path strings, all given to
 * the constructor and settable afterward.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class ObjectDeleteEventArgs : EventArgs
    {
        public string ObjectType{ get; set;}

        public string Name{ get; set;}

        public string Path{ get; set;}

        /// <summary>
        /// The order is type, name, path, and none is null-checked.
        /// </summary>
        public ObjectDeleteEventArgs(string strObjectType, string strName, string strPath)
        {
            ObjectType = strObjectType;
            Name = strName;
            Path = strPath;
        }
    }

    public class ObjectDeleteEvent : RoutedCompositePresentationEvent<ObjectDeleteEventArgs>
    {
    }
}
