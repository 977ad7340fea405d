/*
 * Contract for a watch over path and attribute pairs, optionally with units, that exposes current
 * Values, a ValuesChanged event and an Unload step.
 */
using System;

namespace BelneLia.CydaRa.CxsViewModel
{
    public interface ICxsDataWatch
    {
        void AddWatch(string path, string attribute);

        void AddWatch(string path, string attribute, string units);

        object[] Values { get; }

        event EventHandler ValuesChanged;

        bool IsEmpty { get; }

        void Unload();
    }
}
