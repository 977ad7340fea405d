/*
 * Exposes an Olefins plant database to the BELRELIO connector framework as lists of application
 * items: equipment (tanks plus one fixed plant area), process materials, units of measure and a
 * fixed catalogue of physical properties. The constructor builds the ADO helper from the
 * configuration and registers each supported object type with its subtypes. Without configuration
 * it records an error and leaves the helper null, which makes every later load do nothing.
 * LoadData opens one connection and one command per call and reuses that command for each query
 * chosen by the type and subtype filters. ReadFromTable turns every returned row into an item
 * through AddAppItem, while property items come from code rather than the database.
 */
using System;
using System.Data;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Services;

namespace Belnelia.BELRELIO.AppConnector
{
    public class OlefinsConnector : Belnelia.BELRELIO.AppConnector.AppConnectorBase
    {

        #region Members
        /// <summary>
        /// Database helper created once in the constructor from the configuration. It stays null
        /// when no configuration was given, and LoadData and ReadFromTable depend on it for
        /// connections and typed column reads.
        /// </summary>
        AdoUtilities adoUtil;
        #endregion

        /// <summary>
        /// Does no setup, so adoUtil stays null and LoadData adds nothing on an instance built this
        /// way.
        /// </summary>
        public OlefinsConnector()
            : base()
        {
        }

        public OlefinsConnector(IComponentServices componentServices, string appDomainType, string appDomainName,
                                    string configInfo)
            : base(componentServices, appDomainType, appDomainName, configInfo)
        {
            // A null or empty configInfo skips both the helper creation and the type registration,
            // so such a connector advertises no object types and records an error instead.
            if (!string.IsNullOrEmpty(configInfo))
            {
                // Uses this.configInfo, the member value, rather than the constructor parameter
                // checked just above.
                adoUtil = AdoUtilities.GetAdoUtility(this.configInfo);
                // Each registered subtype string must match the literals tested in LoadData
                // exactly, because LoadData compares subtypes with ordinal string equality.
                AddObjectTypeSubType(typeof(Belnelia.BELRELIO.Equipment.IEquipmentDefinition), new string[] { "Tank", "Area" });
                AddObjectTypeSubType(typeof(Belnelia.BELRELIO.Material.IMaterialDefinition), new string[] { "Process Material" });
                AddObjectTypeSubType(typeof(Belnelia.BELRELIO.Property.IPropertyDefinition), new string[] { "Physical Properties" });
                // Units of measure get an empty subtype list; LoadData reads them whatever subtype
                // is passed and tags them with an empty subtype.
                AddObjectTypeSubType(typeof(Belnelia.BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinition), new string[] { });
            }
            else
            {
                AddErrorMessage("Connector not yet configured.  Skipping data retrieval.");
            }
        }

        #region Configuration
        /// <summary>
        /// Declares the configuration kind as a database connection, which fits configInfo being
        /// handed to the ADO helper and ConnectionStringTest probing with SQL.
        /// </summary>
        protected override ConfigurationType ConfigType
        {
            get { return ConfigurationType.Database; }
        }
        #endregion

        #region LoadData
        /// <summary>
        /// Filters work on two levels: a null objectType loads every type, and a null or empty
        /// objectSubType loads every subtype of each selected type. For example,
        /// IEquipmentDefinition with subtype "Area" runs no SQL and only adds the Plant item, while
        /// null and null runs all four queries and also adds the property list.
        /// </summary>
        protected override void LoadData(Type objectType, string objectSubType)
        {
            // Without a helper there is no connection to open, so the call returns with nothing
            // added.
            if (adoUtil != null)
            {
                // Any exception from opening, querying or reading becomes an error message; items
                // already added before the failure are not removed here.
                try
                {
                    // The using statement's body is the null check, so the connection is disposed
                    // whether or not the queries run. A null connection loads nothing, not even
                    // the plant or property items.
                    using (IDbConnection conn = adoUtil.OpenDbConnection())
                    if (conn != null)
                    {
                        // One command object serves every query, with only CommandText replaced
                        // before each ReadFromTable call; the finally block disposes it once at
                        // the end.
                        IDbCommand cmd = conn.CreateCommand();
                        try
                        {

                        // Each type block is an independent if rather than else-if, so a null
                        // objectType falls through all four in turn.
                        if (objectType == null || objectType == typeof(Belnelia.BELRELIO.Equipment.IEquipmentDefinition))
                        {
                            if (string.IsNullOrEmpty(objectSubType) || objectSubType == "Tank")
                            {
                                // ReadFromTable reads columns by position, so each SELECT must
                                // keep the order id, name, description.
                                cmd.CommandText = "SELECT X_SEQ, ID, DESCRIPTION FROM TANKS";
                                ReadFromTable(typeof(Belnelia.BELRELIO.Equipment.IEquipmentDefinition), "Tank", ref cmd);
                            }
                            // The Area subtype has no table behind it: a single fixed item with id
                            // 0 named Plant stands for the whole plant.
                            if (string.IsNullOrEmpty(objectSubType) || objectSubType == "Area")
                            {
                                //add the plant object
                                IAppItemInfo plantObj = new AppItemInfo(typeof(Belnelia.BELRELIO.Equipment.IEquipmentDefinition), "Area", 
                                    0, "Plant", "Item that represents the entire plant");

                                AddAppItem(plantObj);
                            }
                        }
                        if (objectType == null || objectType == typeof(Belnelia.BELRELIO.Material.IMaterialDefinition))
                        {
                            if (string.IsNullOrEmpty(objectSubType) || objectSubType == "Process Material")
                            {
                                cmd.CommandText = "SELECT X_SEQ, ID, DESCRIPTION FROM ATORIONFeedStocks";
                                ReadFromTable(typeof(Belnelia.BELRELIO.Material.IMaterialDefinition), "Process Material", ref cmd);
                            }
                            // This block tests the same subtype as the one above, so whenever feed
                            // stocks are read the product rows are read too, and both land under
                            // "Process Material". The product table supplies its name from NAME
                            // instead of ID.
                            if (string.IsNullOrEmpty(objectSubType) || objectSubType == "Process Material")
                            {
                                cmd.CommandText = "SELECT X_SEQ, NAME, DESCRIPTION FROM OlefinsProducts";
                                ReadFromTable(typeof(Belnelia.BELRELIO.Material.IMaterialDefinition), "Process Material", ref cmd);
                            }
                        }
                        if (objectType == null || objectType == typeof(Belnelia.BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinition))
                        {
                            // Selects a literal 0 and an empty string around VALUE_, so each
                            // matching CONFIG row becomes an item with id 0, its VALUE_ as name
                            // and an empty description.
                            cmd.CommandText = "SELECT 0, VALUE_, '' FROM CONFIG WHERE ID IN ('VOLTXT','WGTTXT')";
                            ReadFromTable(typeof(Belnelia.BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinition), "", ref cmd);
                        }
                        if (objectType == null || objectType == typeof(Belnelia.BELRELIO.Property.IPropertyDefinition))
                        {
                            // Property items need neither the connection nor the command, but they
                            // are still added only when the connection opened.
                            LoadPropListItems();
                        }
                        }
                        finally
                        {
                            cmd.Dispose();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only the message text is kept; the exception type and stack trace are
                    // dropped.
                    AddErrorMessage(ex.Message);
                }
            }
        }
        #endregion

        protected override void OnCacheCleared()
        {

        }

        #region Connection String Test
        protected override bool ConnectionStringTest(string connectionString)
        {
            // Supplies the tank query as the statement the base overload uses when checking the
            // connection string.
            return ConnectionStringTest(connectionString, "SELECT X_SEQ, ID, DESCRIPTION FROM TANKS");
        }
        #endregion

        /// <summary>
        /// Executes the command the caller already set up and adds one item per row, all with the
        /// given type and subtype. Column 0 gives the id, column 1 the name and column 2 the
        /// description, and a DB null becomes 0 or an empty string. For example, a row (null, "T1",
        /// null) yields an item with id 0, name T1 and an empty description.
        /// </summary>
        private void ReadFromTable(Type type, string subType, ref IDbCommand cmd)
        {
            IDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                int id = reader.IsDBNull(0) ? 0 : adoUtil.ReadInt32(reader, 0);
                string name = reader.IsDBNull(1) ? "" : adoUtil.ReadString(reader, 1);
                string description = reader.IsDBNull(2) ? "" : adoUtil.ReadString(reader, 2);

                IAppItemInfo feedObj = new AppItemInfo(type, subType, id, name, description);

                AddAppItem(feedObj);
            }
            // Closing the reader before the caller changes CommandText and executes again lets the
            // same command and connection run the next query.
            reader.Close();
        }

        /// <summary>
        /// Fills the property list from a fixed in-code table of code and description pairs without
        /// touching the database. Several descriptions repeat under different codes, and each code
        /// still becomes its own item through AddPropListItem.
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

        /// <summary>
        /// Every property item gets the same type, the "Physical Properties" subtype and id 0, so
        /// the name string is the only value that tells entries apart.
        /// </summary>
        private void AddPropListItem(string name, string desc)
        {
            IAppItemInfo propObj = new AppItemInfo(typeof(Belnelia.BELRELIO.Property.IPropertyDefinition), "Physical Properties", 0, name, desc);
            AddAppItem(propObj);
        }

    }
}
