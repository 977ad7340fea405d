/*
 * Holds a component's name, alias and casno strings as freely settable properties. Two items are
 * equal when they have the same runtime type and the same name and alias, whatever their casno.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class ComponentItem
    {
        public ComponentItem(String name, String alias, String casno)
        {
            _name = name;
            _alias = alias;
            _casno = casno;
        }
        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public String Alias
        {
            get { return _alias; }
            set { _alias = value; }
        }
        public String Casno
        {
            get { return _casno; }
            set { _casno = value; }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object other)
        {
            // The exact type check means an instance of a derived class never equals a
            // ComponentItem, even with matching fields.
            if (other == null || GetType() != other.GetType())
            {
                return false;
            }
            
            ComponentItem another = other as ComponentItem;
            // Casno is left out, so items differing only in casno compare equal.
            return (_name.Equals(another._name) && _alias.Equals(another._alias))?true:false;
        }

        String _name;
        String _alias;
        String _casno;
    }
}
