/*
 * Reads equipment, material, unit-of-measure and property definitions from a relational database
 * and registers each row as an app item with the connector base class. The constructor builds a
 * database helper from the connection string and declares the type and subtype pairs the connector
 * offers. LoadData then opens one connection, runs a fixed SELECT for each source table on a
 * single reused command, and hands each command to ReadFromTable. ReadFromTable maps the first
 * three columns of every row to id, name and description and calls AddAppItem, optionally skipping
 * names already seen in the current group. A separate method adds a fixed list of property codes
 * and descriptions as items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Belnelia.BELRELIO.AppConnector;
using Belnelia.BELRELIO.Services;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.AppConnector
{
    /// <summary>
    /// Relies on the base class for item storage, error messages and connection testing; its only
    /// own state is the database helper.
    /// </summary>
    public class OrionConnector : AppConnectorBase
    {
        /// <summary>
        /// Null when the connector was built without configuration. LoadData checks it and does
        /// nothing while it is null, so no query runs before a connection string is supplied.
        /// </summary>
        private AdoUtilities adoUtil;
        /// <summary>
        /// Leaves adoUtil null and registers no subtypes, so a connector made this way loads no
        /// data.
        /// </summary>
        public OrionConnector()
        {
        }

        public OrionConnector(IComponentServices componentServices, string appDomainType, string appDomainName, string configInfo)
            : base(componentServices, appDomainType, appDomainName, configInfo)
        {
            // A null or empty configuration skips both the helper and the subtype registration and
            // only records an error message. Later LoadData calls then return without touching the
            // database.
            if (!String.IsNullOrEmpty(configInfo))
            {
                adoUtil = AdoUtilities.GetAdoUtility(this.configInfo);
                // These subtype strings must match the literals LoadData compares objectSubType
                // against, since LoadData picks its queries by exact string equality.
                this.AddObjectTypeSubType(typeof(Equipment.IEquipmentDefinition), new string[] { "Tank", "Unit", "Blender" });
                this.AddObjectTypeSubType(typeof(Material.IMaterialDefinition), new string[] { "Process Material" });
                this.AddObjectTypeSubType(typeof(Property.IPropertyDefinition), new string[] { "Physical Properties" });
                // Units of measure get an empty subtype list; LoadData reads them with an empty
                // subtype and ignores objectSubType for this type.
                this.AddObjectTypeSubType(typeof(UnitOfMeasure.IUnitOfMeasureDefinition), new string[] { });
            }
            else
                this.AddErrorMessage("Connector not yet configured.  Skipping data retrieval.");
        }

        /// <summary>
        /// Tells the base class that the configuration string is a connection string, which is what
        /// the constructor passes to AdoUtilities.GetAdoUtility.
        /// </summary>
        protected override ConfigurationType ConfigType
        {
            get { return ConfigurationType.ConnectionString; }
        }

        /// <summary>
        /// A null objectType loads every type, and a null or empty objectSubType loads every
        /// subtype of that type, so LoadData(null, null) runs all eleven queries. The unit and
        /// property blocks do not test objectSubType, so LoadData(null, "Tank") runs the TANKS,
        /// CONFIG and PROPS queries.
        /// </summary>
        protected override void LoadData(Type objectType, string objectSubType)
        {
            if (adoUtil != null)
            {
                try
                {
                    // The using block disposes the connection when loading ends or throws. A null
                    // connection from the helper means nothing is queried and no message is added.
                    using (IDbConnection conn = adoUtil.OpenDbConnection())
                    if (conn != null)
                    {
                        // Name set for skipping duplicates across the tables of one group. It is
                        // cleared before each group, so a unit name does not block a material with
                        // the same name.
                        Dictionary<string, string> tagLookup = new Dictionary<string, string>();
                        // One command serves every query and only CommandText changes between
                        // calls. Each ReadFromTable call runs and closes its reader before the
                        // next text is set.
                        IDbCommand cmd = conn.CreateCommand();

                        if (objectType == null || objectType == typeof(Equipment.IEquipmentDefinition))
                        {
                            if (string.IsNullOrEmpty(objectSubType) || objectSubType == "Tank")
                            {
                                cmd.CommandText = "SELECT X_SEQ, ID, DESCRIPTION FROM TANKS";
                                // This overload passes no lookup, so tank names are not
                                // deduplicated.
                                ReadFromTable(typeof(Equipment.IEquipmentDefinition), "Tank", ref cmd);
                            }
                            if (string.IsNullOrEmpty(objectSubType) || objectSubType == "Unit")
                            {
                                tagLookup.Clear();
                                cmd.CommandText = "SELECT X_SEQ, ID, DESCRIPTION FROM UNITS";
                                // UNITS is read before ATORIONUNITSDEF, so when both hold the name
                                // "U1" the UNITS row becomes the item and the second row is
                                // dropped.
                                ReadFromTable(tagLookup, typeof(Equipment.IEquipmentDefinition), "Unit", ref cmd);
                                cmd.CommandText = "SELECT X_SEQ, NAME, DESCRIPTION FROM ATORIONUNITSDEF";
                                ReadFromTable(tagLookup, typeof(Equipment.IEquipmentDefinition), "Unit", ref cmd);
                            }
                            if (string.IsNullOrEmpty(objectSubType) || objectSubType == "Blender")
                            {
                                // The empty string literal fills the third column, which
                                // ReadFromTable reads as the description, so blender items have an
                                // empty description.
                                cmd.CommandText = "SELECT X_SEQ, ID, '' FROM BLENDERS";
                                ReadFromTable(typeof(Equipment.IEquipmentDefinition), "Blender", ref cmd);
                            }
                        }

                        if (objectType == null || objectType == typeof(Material.IMaterialDefinition))
                        {
                            if (string.IsNullOrEmpty(objectSubType) || objectSubType == "Process Material")
                            {
                                tagLookup.Clear();
                                // MATERIAL is read first, then the four other tables in this
                                // order. A name already returned by an earlier table is skipped,
                                // so the order decides whose id and description are kept for a
                                // shared name.
                                cmd.CommandText = "SELECT MATERIAL_ID, MATERIAL_TAG, DESCRIPTION FROM MATERIAL";
                                ReadFromTable(tagLookup, typeof(Material.IMaterialDefinition), "Process Material", ref cmd);
                                cmd.CommandText = "SELECT X_SEQ, ID, DESCRIPTION FROM CRUDES";
                                ReadFromTable(tagLookup, typeof(Material.IMaterialDefinition), "Process Material", ref cmd);
                                cmd.CommandText = "SELECT X_SEQ, ID, DESCRIPTION FROM COMPONENTS";
                                ReadFromTable(tagLookup, typeof(Material.IMaterialDefinition), "Process Material", ref cmd);
                                cmd.CommandText = "SELECT X_SEQ, BML_ID, '' FROM ATORIONAdditive";
                                ReadFromTable(tagLookup, typeof(Material.IMaterialDefinition), "Process Material", ref cmd);
                                cmd.CommandText = "SELECT X_SEQ, ID, DESCRIPTION FROM PRODUCTS";
                                ReadFromTable(tagLookup, typeof(Material.IMaterialDefinition), "Process Material", ref cmd);
                            }
                        }
                        if (objectType == null || objectType == typeof(UnitOfMeasure.IUnitOfMeasureDefinition))
                        {
                            // The literal 0 gives every unit item id 0. Only the rows whose ID is
                            // one of the two listed keys are returned, and each supplies its name
                            // from VALUE_.
                            cmd.CommandText = "SELECT 0, VALUE_, '' FROM CONFIG WHERE ID IN ('VOLTXT','WGTTXT')";
                            ReadFromTable(typeof(UnitOfMeasure.IUnitOfMeasureDefinition), "", ref cmd);
                        }
                        if (objectType == null || objectType == typeof(Property.IPropertyDefinition))
                        {
                            cmd.CommandText = "SELECT X_SEQ, ID, DESCRIPTION FROM PROPS";
                            ReadFromTable(typeof(Property.IPropertyDefinition), "Physical Properties", ref cmd);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in opening, querying or reading becomes an error message instead
                    // of propagating. Items already passed to AddAppItem before the failure are
                    // not removed here, so a partial load can remain.
                    AddErrorMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Nothing to reset here: the name set lives only inside LoadData, and the helper does not
        /// depend on the cache.
        /// </summary>
        protected override void OnCacheCleared()
        {
        }

        protected override bool ConnectionStringTest(string connectionString)
        {
            // A connection string passes only if the base class can run the TANKS query with it,
            // so a database without that table fails the test.
            return base.ConnectionStringTest(connectionString, "SELECT X_SEQ, ID, DESCRIPTION FROM TANKS");
        }

        /// <summary>
        /// Passing a null lookup turns off duplicate skipping, so every row becomes an item,
        /// including rows with repeated names.
        /// </summary>
        private void ReadFromTable(Type type, string subType, ref IDbCommand cmd)
        {
            ReadFromTable(null, type, subType, ref cmd);
        }

        /// <summary>
        /// Expects each query to return id, name and description in columns 0, 1 and 2 by position;
        /// column names play no part.
        /// </summary>
        private void ReadFromTable(Dictionary<string, string> nameLookup, Type type, string subType, ref IDbCommand cmd)
        {
            IDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                int id;
                string name, desc;
                bool duplicateName = false;

                // NULL values become 0 or an empty string instead of failing the read.
                id = reader.IsDBNull(0) ? 0 : adoUtil.ReadInt32(reader, 0);
                name = reader.IsDBNull(1) ? "" : adoUtil.ReadString(reader, 1);
                desc = reader.IsDBNull(2) ? "" : adoUtil.ReadString(reader, 2);
                // Empty names never enter the lookup and are never treated as duplicates, so every
                // row with a NULL or empty name is still added. The dictionary uses the default
                // case-sensitive comparer, so "T1" and "t1" both become items.
                if (!string.IsNullOrEmpty(name) && nameLookup != null)
                {
                    if (nameLookup.ContainsKey(name))
                    {
                        duplicateName = true;
                    }
                    else
                    {
                        // Only the key matters for the check; the value just repeats the name.
                        nameLookup.Add(name, name);
                    }
                }
                if (!duplicateName)
                {
                    IAppItemInfo itemInfo = new AppItemInfo(type, subType, id, name, desc);
                    this.AddAppItem(itemInfo);
                }
            }
            // The reader is closed here so that the shared command can run its next query.
            reader.Close();
        }

        /// <summary>
        /// Adds a fixed list of property codes with descriptions through AddPropListItem, without
        /// any database access.
        /// </summary>
        private void LoadPropListItems()
        {
            AddPropListItem("H2", "Hydrogen");
            AddPropListItem("CH4", "Methane");
            AddPropListItem("C2H2", "Acetylene");
            AddPropListItem("C2H4", "Ethylene");
            AddPropListItem("C2H6", "Ethane");
            AddPropListItem("C3H4", "Methyl-Acetylene/Propadiene");
            AddPropListItem("C3H6", "Propylene");
            AddPropListItem("C3H8", "Propane");
            AddPropListItem("NBUT", "N-Butane");
            AddPropListItem("IBUT", "Iso-Butane");
            AddPropListItem("IB", "Iso-Butene");
            AddPropListItem("B1", "1-Butene or N-Butene");
            AddPropListItem("B2", "2-Butene (cis & trans)");
            AddPropListItem("BUTA", "Butadiene");
            AddPropListItem("BENZ", "Benzene");
            AddPropListItem("TOLU", "Toluene");
            AddPropListItem("XILO", "Xylenes");
            AddPropListItem("EBEN", "Ethylbenzene");
            AddPropListItem("STYR", "Styrene");
            AddPropListItem("C9AR", "Alkyl-Aromatic Pseudo Compound with 9 C");
            AddPropListItem("NC5", "N-Pentane");
            AddPropListItem("IC5", "Iso-Pentane");
            AddPropListItem("NC6", "N-Hexane");
            AddPropListItem("NC7", "N-Heptane");
            AddPropListItem("NC8", "N-Octane");
            AddPropListItem("NC9", "N-Nonane");
            AddPropListItem("NC10", "N-Decane");
            AddPropListItem("UND1", "Normal Olefin 1-Undecene");
            AddPropListItem("CPTA", "Cyclo-Pentane");
            AddPropListItem("MCPT", "Methyl-Cyclo-Pentadienes");
            AddPropListItem("CESA", "Cyclohexane");
            AddPropListItem("C7NA", "Naftenic Pseudo Compound with 7 C");
            AddPropListItem("C8NA", "Naftenic Pseudo Compound with 8 C");
            AddPropListItem("C9NA", "Naftenic Pseudo Compound with 9 C");
            AddPropListItem("B2M2", "2-Methyl-2-Butene");
            AddPropListItem("P1", "1-Pentene");
            AddPropListItem("FUE1", "Naphthalene");
            AddPropListItem("B1M2", "2-Methyl-1-Butene");
            AddPropListItem("MMCS", "Di-M-Cyclohexenes");
            AddPropListItem("C10I", "Iso-Decane");
            AddPropListItem("PTD", "Pentadienes");
            AddPropListItem("ISOP", "Isoprene");
            AddPropListItem("ALC6", "Normal & Iso C6 Olefins");
            AddPropListItem("MCES", "M-Cyclohexene");
            AddPropListItem("C6IS", "Iso-Hexane");
            AddPropListItem("ESIJ", "1,3 Hexadiene");
            AddPropListItem("PIJM", "1,3 M-Pentadiene");
            AddPropListItem("ALC7", "Normal & Iso C7 Olefins");
            AddPropListItem("MCP", "Methyl-Cyclo-Pentene");
            AddPropListItem("C7IS", "Iso-Heptane");
            AddPropListItem("EIJM", "M-Hexadienes");
            AddPropListItem("CPTD", "Cyclopentadiene");
            AddPropListItem("ALC8", "Normal & Iso C8 Olefins");
            AddPropListItem("C5H8", "Cyclo-pentene");
            AddPropListItem("C8IS", "Iso-Octane");
            AddPropListItem("C9IS", "Iso-Nonane");
            AddPropListItem("CESE", "Cyclohexene");
            AddPropListItem("DIAL", "Di-Olefin");
            AddPropListItem("C4H4", "Vinyl Acetylene");
            AddPropListItem("MSTY", "Methyl-Styrene");
            AddPropListItem("DMST", "Di-Methyl-Styrene");
            AddPropListItem("FUE2", "Policondensate Pseudo Component");
            AddPropListItem("FUE3", "Policondensate Pseudo Component");
            AddPropListItem("MCP2", "Methyl-Cyclo-Pentadienes");
            AddPropListItem("C7H1", "M-Cyclohexadiene & Di-M-Cyclopentadiene");
            AddPropListItem("INDE", "Indene");
            AddPropListItem("FEL4", "Policondensate Pseudo Component");
            AddPropListItem("NC15", "N-paraffins with 15 C");
            AddPropListItem("NF15", "Naftenic Pseudo Compound with 15 C");
            AddPropListItem("NF20", "Naftenic Pseudo Compound with 20 C");
            AddPropListItem("ON11", "Olefinic Naphthenic Compounds");
            AddPropListItem("ON16", "Olefinic Naphthenic Compounds");
            AddPropListItem("C15A", "Alkyl-Aromatic Pseudo Compound with 15 C");
            AddPropListItem("C20A", "Alkyl-Aromatic Pseudo Compound with 20 C");
            AddPropListItem("DNA2", "Di-naphthenic Pseudo Compound with 20 C");
            AddPropListItem("NC20", "N-Paraffins with 20 C");
            AddPropListItem("IS20", "Iso-Paraffins with 20 C");
            AddPropListItem("C15C", "Pseudo Component with 15 C");
            AddPropListItem("C20C", "Pseudo Component with 20 C");
            AddPropListItem("IS15", "Iso-Paraffins with 15 C");
            AddPropListItem("OC11", "Mixture of Iso-C11 Olefins");
            AddPropListItem("OC16", "Mixture of Iso-C16 Olefins");
            AddPropListItem("DIA7", "Di-Olefin");
            AddPropListItem("DA14", "Di-Olefin");
            AddPropListItem("DN15", "Di-Naphthenic Pseudo Compound with 15 C");
            AddPropListItem("CH32", "Pseudo Component");
            AddPropListItem("C924", "Pseudo Component");
            AddPropListItem("NC30", "N-Paraffins with 30 C");
            AddPropListItem("IS30", "Iso-Paraffins with 30 C");
            AddPropListItem("EIC1", "Normal 1-Eicosene");
            AddPropListItem("OC20", "N- & Iso-C20 Olefins");
            AddPropListItem("OC25", "N- & Iso-C25 Olefins");
            AddPropListItem("NF25", "Naftenic Pseudo Compound with 25 C");
            AddPropListItem("NF35", "Naftenic Pseudo Compound with 35 C");
            AddPropListItem("C25A", "Alkyl-Aromatic Pseudo Compound with 25 C");
            AddPropListItem("C35A", "Alkyl-Aromatic Pseudo Compound with 35 C");
            AddPropListItem("PN25", "Poly-Naphthenic Pseudo Compound with 25 C");
            AddPropListItem("PN30", "Poly-Naphthenic Pseudo Compound with 30 C");
            AddPropListItem("PC25", "Pseudo Component with 25 C");
            AddPropListItem("FE32", "Policondensate Pseudo Component");
            AddPropListItem("FE43", "Policondensate Pseudo Component");
            AddPropListItem("PS32", "Policondensate Pseudo Component");
            AddPropListItem("PS42", "Policondensate Pseudo Component");
            AddPropListItem("NF12", "Naftenic Pseudo Compound with 12 C");
            AddPropListItem("DN11", "Di-Naphthenic Pseudo Compound with 11 C");
            AddPropListItem("C12A", "Alkyl-Aromatic Pseudo Compound with 12 C");
            AddPropListItem("C12C", "Pseudo Component with 12 C");
            AddPropListItem("PC30", "Policondensate Pseudo Component with 30 C");
            AddPropListItem("PN16", "Polynaphthenic Pseudo Compound with 16 C");
            AddPropListItem("P2", "2-Pentene");
            AddPropListItem("ES1", "N-1-Hexene");
            AddPropListItem("P2M", "Methyl-2-Pentene");
            AddPropListItem("OCT1", "N-Octene-1");
            AddPropListItem("NC25", "Normal Paraffins with 25 C");
            AddPropListItem("IS25", "Iso-Paraffins with 25 C");
            AddPropListItem("NC35", "N-Paraffins with 35 C");
            AddPropListItem("IS35", "Iso-Paraffins with 35 C");
            AddPropListItem("EXA1", "N-1-Hexadecene");
            AddPropListItem("PIC1", "N-Olefin 1-C25");
            AddPropListItem("NF30", "Naphthenic Pseudo Compound with 30 C");
            AddPropListItem("C30A", "Alkyl-Aromatic Pseudo Compound with 35 C");
            AddPropListItem("B1M3", "3-Methyl-1-Butene");
            AddPropListItem("ESEX", "2- and 3- Normal Hexenes");
            AddPropListItem("P1M", "Methyl 1-Pentenes");
            AddPropListItem("EPT1", "1-Heptene");
            AddPropListItem("H2O", "Water");
            AddPropListItem("CO", "Carbon Monoxide");
            AddPropListItem("CO2", "Carbon Dioxide");
            AddPropListItem("SPG", "Specific Gravity");
            AddPropListItem("P", "Parafins");
            AddPropListItem("I", "Iso-parafins");
            AddPropListItem("O", "Olefins");
            AddPropListItem("N", "Naphthenics");
            AddPropListItem("A", "Aromatics");
            AddPropListItem("C4", "Total C4 Weight %");
            AddPropListItem("SUL", "Total Sulfur Weight %");
            AddPropListItem("HCR", "Molar H:C Ratio");
            AddPropListItem("BPI", "ASTM D-86 Initial BP, C");
            AddPropListItem("BP10", "ASTM D-86 10% BP, C");
            AddPropListItem("BP30", "ASTM D-86 30% BP, C");
            AddPropListItem("BP50", "ASTM D-86 50% BP, C");
            AddPropListItem("BP70", "ASTM D-86 70% BP, C");
            AddPropListItem("BP90", "ASTM D-86 90% BP, C");
            AddPropListItem("BP95", "ASTM D-86 95% BP, C");
            AddPropListItem("BPF", "ASTM D-86 Final BP, C");
        }

        private void AddPropListItem(string name, string desc)
        {
            // Every item gets id 0 and the subtype "Physical Property", which differs from the
            // "Physical Properties" subtype used for rows read from PROPS.
            IAppItemInfo itemInfo = new AppItemInfo(typeof(Property.IPropertyDefinition), "Physical Property", 0, name, desc);
            this.AddAppItem(itemInfo);
        }
    }
}
