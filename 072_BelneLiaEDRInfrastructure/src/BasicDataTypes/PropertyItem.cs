/*
 * Enumerations for a property's value type, its standard or advanced category and its view;
 * Physical and PropertyView alias Property, and CompositionView aliases Composition.
 */
using System;
using System.Windows;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public enum PropertyType
    {
        Enumeration,
        Real,
        Integer,
        Boolean,
        String
    }


    public enum PropertyCategory
    {
        Standard,
        Advanced,
    }

    public enum PropertyViewTypes
    {
        Composition,
        Property,
        Physical = Property,
        PropertyView = Property,
        CompositionView = Composition
    }
}
