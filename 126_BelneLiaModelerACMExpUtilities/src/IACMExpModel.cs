/*
 * Common view of a library model entry, implemented by the Old* classes and OpenSolverModel shown
 * here. It covers identity and display fields, icon and template byte blobs, and XML text for
 * forms, ports, styles and reaction settings. CreationCommand builds a creation string, CheckValid
 * tests the entry, and SaveTo writes it out. The implementations shown ignore their setters and
 * throw NotSupportedException from SaveTo, SetIconDef and SetAPTemplate.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.Modeler.ACMExpUtilities
{
    [Guid("CAF36116-AEF7-4F61-924A-CF895AA6F707"), ComVisible(true)]
    public interface IACMExpModel
    {
        ACMExEntryType ClassType { get; }

        bool ReadOnly { get; }

        bool Show { get; set; }

        string Name { get; set; }

        string Version { get; }

        string Display { get; set; }

        string Description { get; set; }

        string RevisionGuid { get; }

        string Timestamp { get; }

        string[] LibraryCategories { get; set; }

        string CreationCommand(bool EO, bool fixedInlets, bool noCheck);

        bool CheckValid();

        IACMGridForm[] GridForms { get; }

        IACMCustomFormFolder[] CustomForms { get; }

        string PortDefinition { get; set; }

        string ReactionConfiguration { get; set; }

        /// <summary>
        /// For COM callers, SizeParamIndex = 0 makes the marshaller size the returned array from
        /// length. An implementation must therefore set length to the array's real element count,
        /// and to 0 when it returns no array.
        /// </summary>
        void GetIconDef(out int length, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] out byte[] stream);

        void SetIconDef(int length, byte[] stream);

        void GetAPTemplate(out int length, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] out byte[] stream);

        void SetAPTemplate(int length, byte[] stream);

        string StyleSheet { get; set; }

        string CustomFormsXML { get; set; }

        string ModelDefinition { get; set; }

        string[] Scripts { get; set; }

        string Plots { get; set; }

        string Help { get; set; }

        string[] Procedures { get; set; }

        string SolverSettings { get; set; }

        string CustomModeling { get; set; }

        void SaveTo(string savePath, bool overwrite);

        void SetClassType(ACMExEntryType newVal);
    }
}
