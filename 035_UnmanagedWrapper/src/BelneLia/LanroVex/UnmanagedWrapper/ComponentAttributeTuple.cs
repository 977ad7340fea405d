/*
 * Holds three mutable strings (component, attribute and element) that the constructor sets
 * together and each property can replace later. Nothing is validated, so any of them may be null.
 */
using System;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class ComponentAttributeTuple
    {
        /// <summary>
        /// The arguments are stored exactly as given. The null field initializers run first and are
        /// then overwritten here.
        /// </summary>
        public ComponentAttributeTuple(string component, string attribute, string element)
        {
            _component = component;
            _attribute = attribute;
            _element = element;
        }

        public string Component
        {
            get { return _component; }
            set {_component = value;}
        }

        public string Attribute
        {
            get { return _attribute; }
            set {_attribute = value;}                   
        }

        public string Element
        {
            get { return _element; }
            set {_element = value;}
        }

        // member variables
        private string _component = null;       //tuple member
        private string _attribute = null;       //tuple member
        private string _element = null;       //tuple member
    }
}
