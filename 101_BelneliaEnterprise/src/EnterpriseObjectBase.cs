/*
 * Collects identifying metadata about loaded assemblies into a DataSet.
 * CreateAssemblyAttributesDataSet builds the empty "Attributes" table, keyed on an assembly hash
 * code. AddAssemblyAttributes then adds one row per assembly and skips any assembly whose hash
 * code is already present, so repeated calls for types from the same assembly add nothing.
 * AssemblyAttributes is the virtual entry point an object uses to register its own assembly,
 * starting with the one that holds ComponentBase. Callers must pass a DataSet built by
 * CreateAssemblyAttributesDataSet, because AddAssemblyAttributes finds the table by name and
 * relies on its primary key.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// Base class for all Enterprise shared objects.
    /// </summary>
    public abstract class EnterpriseObjectBase
    {
        /// <summary>
        /// Construct an EnterpriseObjectBase object.
        /// </summary>
        public EnterpriseObjectBase()
            : base()
        {
        }

        /// <summary>
        /// Populates a DataSet table with one row for each Component DLL in use for the AssemblyAttributes table.
        /// 
        /// This list will originally contain only the assembly for enterprise-implementation and enterprise-interface. 
        /// Components are self-registering and so as each component is loaded the AssemblyAttributes method is called for
        /// that component and an attribute row is added for it. The dataset will then grow with one row for each component in use.
        /// </summary>
        /// <param name="attributeDataSet">DataSet to receive AssemblyAttribute data</param>
        public virtual void AssemblyAttributes(DataSet attributeDataSet)
        {
            // Registers only the assembly that contains ComponentBase. An override can call
            // AddAssemblyAttributes for further types, and a repeated registration of the same
            // assembly adds no row because rows are deduplicated by assembly.
            AddAssemblyAttributes(typeof(ComponentBase), attributeDataSet);
        }

        /// <summary>
        /// A utility method to create an empty AssemblyAttributes data table.
        /// 
        /// The dataset and table names are set, as are all connected columns. 
        /// </summary>
        /// <returns></returns>
        public static DataSet CreateAssemblyAttributesDataSet()
        {
            // The table name matters more than the DataSet name, because AddAssemblyAttributes
            // reaches the table only through Tables["Attributes"].
            DataSet ds = new DataSet("AssemblyAttributes");

            // These column names must match the string keys AddAssemblyAttributes writes to,
            // because the DataRow indexer throws for an unknown column name.
            DataTable attributeTable = new DataTable("Attributes");
            DataColumn hashCode = new DataColumn("HashCode", typeof(int));
            DataColumn assemblyName = new DataColumn("Name", typeof(System.String));
            DataColumn assemblyCompany = new DataColumn("Company", typeof(System.String));
            DataColumn assemblyConfiguration = new DataColumn("Configuration", typeof(System.String));
            DataColumn assemblyLocation = new DataColumn("Location", typeof(System.String));
            DataColumn assemblyCopyright = new DataColumn("Copyright", typeof(System.String));
            DataColumn assemblyDescription = new DataColumn("Description", typeof(System.String));
            DataColumn assemblyFileVersion = new DataColumn("FileVersion", typeof(System.String));
            DataColumn assemblyInfoVersion = new DataColumn("InformationalVersion", typeof(System.String));
            DataColumn assemblyProduct = new DataColumn("Product", typeof(System.String));
            DataColumn assemblyTitle = new DataColumn("Title", typeof(System.String));
            DataColumn assemblyTrademark = new DataColumn("Trademark", typeof(System.String));
            DataColumn assemblyVersion = new DataColumn("Version", typeof(System.String));
            DataColumn assemblyCulture = new DataColumn("Culture", typeof(System.String));
            DataColumn assemblyCreationTime = new DataColumn("CreationTime", typeof(System.String));

            // The order of the Columns.Add calls, not the order of declaration, fixes the column
            // order in the table, so Description is third and CreationTime is last.
            attributeTable.Columns.Add(hashCode);
            attributeTable.Columns.Add(assemblyName);
            attributeTable.Columns.Add(assemblyDescription);
            attributeTable.Columns.Add(assemblyLocation);
            attributeTable.Columns.Add(assemblyFileVersion);
            attributeTable.Columns.Add(assemblyConfiguration);
            attributeTable.Columns.Add(assemblyInfoVersion);
            attributeTable.Columns.Add(assemblyVersion);
            attributeTable.Columns.Add(assemblyCulture);
            attributeTable.Columns.Add(assemblyCompany);
            attributeTable.Columns.Add(assemblyCopyright);
            attributeTable.Columns.Add(assemblyProduct);
            attributeTable.Columns.Add(assemblyTitle);
            attributeTable.Columns.Add(assemblyTrademark);
            attributeTable.Columns.Add(assemblyCreationTime);

            // The primary key on HashCode lets AddAssemblyAttributes call Rows.Find, which throws
            // on a table without a key. It also makes a second row with the same hash code violate
            // the key.
            attributeTable.PrimaryKey = new DataColumn[] { attributeTable.Columns["HashCode"] };
            ds.Tables.Add(attributeTable);

            return ds;
        }

        /// <summary>
        /// A utility method to retrieve assembly attributes for a given Type.
        /// </summary>
        /// <param name="itemType"></param>
        /// <param name="attributeDataSet"></param>
        public static void AddAssemblyAttributes(Type itemType, DataSet attributeDataSet)
        {
            Assembly assembly = itemType.Assembly;

            // Find returns null when the assembly has no row yet, and only then is a row built. A
            // second call for any type in the same assembly leaves the table unchanged.
            DataRow assemblyRow = attributeDataSet.Tables["Attributes"].Rows.Find(assembly.GetHashCode());
            if (assemblyRow == null)
            {
                DataTable attributeTable = attributeDataSet.Tables["Attributes"];

                assemblyRow = attributeTable.NewRow();

                AssemblyName assemblyName = assembly.GetName();
                // The key stored here is the same hash code that the Find above searches for, so
                // lookup and insert stay consistent.
                assemblyRow["HashCode"] = assembly.GetHashCode();
                assemblyRow["Name"] = assemblyName.Name;
                assemblyRow["Version"] = assemblyName.Version.ToString();
                assemblyRow["Culture"] = assemblyName.CultureInfo.ToString();

                string location = assembly.Location;
                // The file version and the creation time are read from the file on disk at the
                // assembly's location.
                FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(location);
                assemblyRow["FileVersion"] = fileVersion.FileVersion;

                assemblyRow["CreationTime"] = File.GetCreationTime(location);

                // An assembly loaded from the global assembly cache is shown as "GAC\" followed by
                // its file name, for example "GAC\Foo.dll", instead of its full cache path.
                if (assembly.GlobalAssemblyCache)
                {
                    assemblyRow["Location"] = @"GAC\" + Path.GetFileName(location);
                }
                else
                {
                    assemblyRow["Location"] = location;
                }

                // Only the eight attribute types below are copied. Any column whose attribute the
                // assembly lacks stays DBNull in the new row.
                object[] customAttributes = assembly.GetCustomAttributes(true);
                foreach (object customAttribute in customAttributes)
                {
                    if (customAttribute is AssemblyCompanyAttribute)
                    {
                        assemblyRow["Company"] = ((AssemblyCompanyAttribute)customAttribute).Company;
                    }
                    else if (customAttribute is AssemblyDescriptionAttribute)
                    {
                        assemblyRow["Description"] = ((AssemblyDescriptionAttribute)customAttribute).Description;
                    }
                    else if (customAttribute is AssemblyTitleAttribute)
                    {
                        assemblyRow["Title"] = ((AssemblyTitleAttribute)customAttribute).Title;
                    }
                    else if (customAttribute is AssemblyTrademarkAttribute)
                    {
                        assemblyRow["Trademark"] = ((AssemblyTrademarkAttribute)customAttribute).Trademark;
                    }
                    else if (customAttribute is AssemblyCopyrightAttribute)
                    {
                        assemblyRow["Copyright"] = ((AssemblyCopyrightAttribute)customAttribute).Copyright;
                    }
                    else if (customAttribute is AssemblyProductAttribute)
                    {
                        assemblyRow["Product"] = ((AssemblyProductAttribute)customAttribute).Product;
                    }
                    else if (customAttribute is AssemblyConfigurationAttribute)
                    {
                        assemblyRow["Configuration"] = ((AssemblyConfigurationAttribute)customAttribute).Configuration;
                    }
                    else if (customAttribute is AssemblyInformationalVersionAttribute)
                    {
                        assemblyRow["InformationalVersion"] = ((AssemblyInformationalVersionAttribute)customAttribute).InformationalVersion;
                    }
                }
                // The row joins the table only here, after every field is set, because NewRow
                // alone does not add it.
                attributeTable.Rows.Add(assemblyRow);
            }
        }
    }
}
