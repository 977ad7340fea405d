/*
 * Holds read-only header data for a template: a handle, name, navigation path, description and
 * type, all fixed at construction. The three constructors accept progressively fewer values, and
 * any field left out keeps its default. With the shorter overloads, Description stays null and
 * Type stays 0.
 */
using System;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class CssTemplateHeaderInfo
    {
        public CssTemplateHeaderInfo(int handle, string name, string contextNavPath, string description, int nType)
        {
            _handle = handle;
            _name = name;
            _contextNavPath = contextNavPath;
            _description = description;
            _type = nType;
        }

        /// <summary>
        /// Leaves _type at 0, so a caller needing a type must use the five-argument overload.
        /// </summary>
        public CssTemplateHeaderInfo(int handle, string name, string contextNavPath, string description)
        {
            _handle = handle;
            _name = name;
            _contextNavPath = contextNavPath;
            _description = description;
        }

        /// <summary>
        /// Leaves _description null and _type at 0.
        /// </summary>
        public CssTemplateHeaderInfo(int handle, string name, string contextNavPath)
        {
            _handle = handle;
            _name = name;
            _contextNavPath = contextNavPath;
        }

        /// <summary>
        /// With no setters on any property, changing a value means building a new instance.
        /// </summary>
        public int Handle
        {
            get { return _handle; }            
        }

        public string Name
        {
            get { return _name; }         
        }

        public string ContextNavPath
        {
            get { return _contextNavPath; }           
        }

        public string Description
        {
            get { return _description; }          
        }

        public int Type
        {
            get { return _type; }
        }

        private int _handle;
        private string _name;
        private string _contextNavPath;
        private string _description;
        private int _type;
    }
}
