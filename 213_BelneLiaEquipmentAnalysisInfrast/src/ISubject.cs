/*
 * Lets callers pass a property name to an object through Notify.
 */
using System;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface ISubject
    {
        void Notify(String propertyName);
    }
}
