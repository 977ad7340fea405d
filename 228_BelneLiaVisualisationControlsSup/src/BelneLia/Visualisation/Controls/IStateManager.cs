/*
 * Declares a change-notifying contract exposing states, per-state property values and a settable
 * parent manager, with lookups of one value or a sequence of values by property name, untyped or
 * class-typed.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
namespace BelneLia.Visualisation.Controls
{
    public interface IStateManager : INotifyPropertyChanged
    {
        IStateCollection States { get; }
        IStatePropertyValuesDictionary StatePropertyValues { get; }
        IStateManager Parent { get; set; }
        T Value<T>(string propertyName) where T : class;
        object Value(string propertyName);
        IEnumerable Values(string propertyName);
        IEnumerable<T> Values<T>(string propertyName) where T : class;
    }
}
