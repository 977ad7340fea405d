/*
 * Converts PIMS plan data into integration schema objects, checks and logs XML messages, and
 * publishes them through an application adapter. GetProcessUnitMaterialsConsumed and
 * GetProcessUnitMaterialsProduced turn ArrayLists of AtMaterialItem into schema material lists.
 * They resolve IDs through m_cdmWrapper and HelperTryGetOdmId, and they record names that cannot
 * be resolved with HelperAddToMissingItems. GetMaterialProp builds a property list and passes it
 * to AggregateMatProp, which merges entries that share a PropertyID. GetBlendActivities walks the
 * shared odmEquipUnitsHash and queries blends, qualities and recipes over three connections, then
 * returns AtEquipmentItem entries. HelperMessageValidate writes the message and its validation
 * results to log files, and PublishNow hands a message to the adapter loaded from its
 * configuration file.
 */
namespace Belnelia.EnterpriseConnect.MelneLio.PIMS
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using System.Timers;
    using Belnelia.EnterpriseConnect.MelneLio;
    using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
    using Belnelia.EnterpriseConnect.MelneLio.PIMS.CommonComponents;
    using Belnelia.EnterpriseConnect.BPD;
    using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;
    using BelneLia.Enterprise.Integration.Schemas;
    using BelneLia.Enterprise.Integration.Schemas.Common;
    using BelneLia.Enterprise.Integration.MasterData.Tools;

    public partial class AtPIMSAdapter : IAtPIMSAdapter, IAtAppMsgReceive, IAtMonitorApp
    {
        /// <summary>
        /// Checks the message in two independent ways, against the schema validator and the BPD
        /// wrapper. It writes the raw message to scXmlFilename, then writes a header and either
        /// every error or "NO ERRORS" to the validation-errors file, so each call leaves an outcome
        /// line.
        /// </summary>
        void HelperMessageValidate(string Message)
        {
            // BPD Wrapper to see whether the XML Message is valid
            // according to the P2Schema, OR invalid!
            //
            TestBPDWrapper.Validator bpdWrapperValidator = new TestBPDWrapper.Validator();
            // Start returns the wrapper's error texts as a list; an empty list means the wrapper
            // found nothing wrong.
            List<string> bpdWrapperErrors = bpdWrapperValidator.Start(Message, TestBPDWrapper.Validator.xmlSourceType.STRINGMESSAGE);

            // By deleting the file first, if we can't write (because it is open) we'll get an exception.
            //
            logging.DeleteFile(scXmlFilename);
            logging.OutputToFile(Message, scXmlFilename);

            // Header naming where the errors file lives and the time of this run, written ahead of
            // the results so runs can be told apart in the file.
            string strDate = System.Environment.NewLine + System.Environment.NewLine
                + "================================================================================" + System.Environment.NewLine
                + "This file location at: " + logging.LocalDirectory + @"\" + logging.ValidationErrorsFilename + System.Environment.NewLine
                + "TIMESTAMP: " + string.Format(@"{0:G}", DateTime.Now.ToString()) + System.Environment.NewLine
                + "================================================================================" + System.Environment.NewLine;
            logging.OutputToFile(strDate, logging.LocalDirectory + @"\" + logging.ValidationErrorsFilename);

            // The validator's result is used only as an ICollection of strings; its Count is added
            // to the wrapper's count below.
            ICollection schemaErrors = (ICollection)BelneLia.Enterprise.Integration.Schemas.XmlSchemaValidator.ValidateXmlString(Message);

            // A single error from either source is enough to write the error list; both counts are
            // zero only when both checks pass.
            if ((schemaErrors.Count + bpdWrapperErrors.Count) >= 1)
            {
                StringBuilder scErrors = new StringBuilder();
                // Each schema error goes on its own line, and all schema errors are written before
                // the wrapper's errors.
                foreach (string scError in schemaErrors)
                {
                    scErrors.Append(scError + System.Environment.NewLine);
                }
                bpdWrapperErrors.ForEach(s => scErrors.Append(s + System.Environment.NewLine));
                logging.OutputToFile(scErrors.ToString(), logging.LocalDirectory + @"\" + logging.ValidationErrorsFilename);
            }
            else
            {
                logging.OutputToFile("NO ERRORS", logging.LocalDirectory + @"\" + logging.ValidationErrorsFilename);
            }

        }
        /// <summary>
        /// Returns -1 if the adapter configuration cannot be loaded and 0 once Publish has
        /// returned. Exceptions thrown by Start or Publish are not caught here and reach the
        /// caller. Message is passed by value into this method, so changes Publish makes through
        /// ref stay local.
        /// </summary>
        int PublishNow(string Message)
        {
            IAdapterAccess adapter2008 = null;
            string strResults = "";

            // This is where to define the name of the file name for the given app...
            // here we are defining the name of the Path and filename IF the public
            // AdapterConfigurator Property EndpointConfigurationFilename was not set to anything.
            //
            string AdapterConfigurationFile = "PimsAdapterClient.xml";
            try
            {
                // A new adapter instance is loaded from the configuration file on every call; any
                // exception during loading is treated the same way.
                adapter2008 = ApplicationAccess.GetAdapterInstance(AdapterConfigurationFile);
            }
            catch
            {
                logging.OutputMe("ERROR loading " + AdapterConfigurationFile + " or with loading application access.");
                // -1 is the only failure code this method returns; the exception itself is not
                // logged.
                return -1;
            }
            logging.OutputMe(AdapterConfigurationFile + " Loaded");

            logging.OutputMe("adapter2008.Start();");
            adapter2008.Start();

            string strOutputService;
            strOutputService = "PublishPort";

            logging.OutputMe("adapter2008 Publish on port \"" + strOutputService + "\"");
            // The adapter publishes to the service named by strOutputService, with the message
            // passed by reference as Publish requires.
            adapter2008.Publish(strOutputService, ref  Message);

            adapter2008 = null;
            logging.OutputMe("PUBLISH_PLAN complete!");

            return 0;
        }
        /// <summary>
        /// Returns an empty string regardless of any state.
        /// </summary>
        public string test()
        {
            return "";
        }


        /// <summary>
        /// Maps each AtMaterialItem to a MaterialConsumedType and keeps it only if three lookups
        /// succeed: the material ID (when ODM is on), the source ID and the unit of measure. Any
        /// failure drops the item, so the result can be shorter than MatlsCons, and an empty input
        /// gives an empty list. An intMassOrVolumeBasis of 1 means volume; every other value means
        /// mass.
        /// </summary>
        public List<MaterialConsumedType> GetProcessUnitMaterialsConsumed(ArrayList MatlsCons
            , string ParentEquipId
            , int intMassOrVolumeBasis
            , string strDefaultMassQuantityUOM
            , string strDefaultVolumeQuantityUOM)
        {
            List<MaterialConsumedType> materialtype = new List<MaterialConsumedType>();

            string strNewUOMStr;
            // Receives the output of each HelperTryGetOdmId call by ref and is read only right
            // after a call that returned true.
            string strEntityCDMID = "";


            foreach (AtMaterialItem item in MatlsCons)
            {
                MaterialConsumedType mat = new MaterialConsumedType();

                try
                {
                    // With m_bUseOdm set, the application name is translated through m_cdmWrapper;
                    // otherwise the raw material ID is used unchanged.
                    mat.MaterialID = m_bUseOdm == true ? m_cdmWrapper.getCDMIDFromAppName(item.m_materialID, "Material", m_strPIMSBPCAlias).ToString() : item.m_materialID;
                }
                catch (Exception)
                {
                    // The missing-item key joins alias, kind, material and parent equipment with
                    // commas, for example alias "P", material "M1" and unit "U5" give
                    // "P,Material,M1,U5"; the item is then dropped.
                    mat.MaterialID = m_strPIMSBPCAlias + ",Material," + item.m_materialID + "," + ParentEquipId;
                    HelperAddToMissingItems(mat.MaterialID, mat.MaterialID);
                    continue;
                }

                // The source lookup uses the fixed text "dummySourceId" as the Equipment name; if
                // it fails, the item is dropped without any missing-item record.
                string strOriginalStr = "dummySourceId";
                if (HelperTryGetOdmId(item.m_materialID, strOriginalStr, OdmComponent.Equipment, m_strPIMSBPCAlias, ref strEntityCDMID))
                {
                    mat.SourceID = strEntityCDMID;
                }
                else
                {
                    continue;
                }

                MeasureQuantityValueType materilQtity = new MeasureQuantityValueType();
                // All three quantities are multiplied by 1000, so a value of 2.5 becomes 2500 and
                // a minimum of 0 stays 0.
                materilQtity.Value = (item.m_value * 1000.0);
                materilQtity.Minimum = (item.m_valueMin * 1000.0);
                materilQtity.Maximum = (item.m_valueMax * 1000.0);
                // Only exactly 1 selects volume flow; 0, 2 or -1 all give MassFlow with the
                // default mass unit.
                if (intMassOrVolumeBasis != 1)
                {
                    materilQtity.MeasureType = MeasureQuantityTypeType.MassFlow;
                    strNewUOMStr = strDefaultMassQuantityUOM;
                }
                else
                {
                    materilQtity.MeasureType = MeasureQuantityTypeType.VolumeFlow;
                    strNewUOMStr = strDefaultVolumeQuantityUOM;
                }


                // An item whose unit does not resolve is dropped even though its quantity is
                // already built. MaterialQuantities is used without being created here, so the
                // type's constructor must supply it.
                if (HelperTryGetOdmId(item.m_materialID, strNewUOMStr, OdmComponent.UOM, m_strPIMSBPCAlias, ref strEntityCDMID))
                {
                    materilQtity.UnitOfMeasure = strEntityCDMID;
                    mat.MaterialQuantities.MeasureValueCollection.Add(materilQtity);


                    mat.MaterialProperties = new MaterialPropertiesType();
                    mat.MaterialProperties.MaterialPropertyCollection = new List<MaterialPropertyType>();

                    // Each property needs both its ID and a "unitless" unit to resolve; properties
                    // that fail are skipped while the material itself is kept. The unit lookup
                    // here is keyed by the material's ID, not by the property name.
                    foreach (AtMaterialProperty item2 in item.m_matProps)
                    {
                        MaterialPropertyType materialProperty = new MaterialPropertyType();
                        try
                        {
                            materialProperty.PropertyID = m_bUseOdm == true ? m_cdmWrapper.getCDMIDFromAppName(item2.m_materialPropName, "Property", m_strPIMSBPCAlias).ToString() : item2.m_materialPropName;
                        }
                        catch (Exception)
                        {
                            // The key for a missing property ends with the owning material's ID,
                            // for example "P,Property,Density,M1".
                            materialProperty.PropertyID = m_strPIMSBPCAlias + ",Property," + item2.m_materialPropName + "," + item.m_materialID;
                            HelperAddToMissingItems(materialProperty.PropertyID, materialProperty.PropertyID);
                            continue;
                        }

                        materialProperty.Comment = item2.m_materialPropName;
                        // Property values are carried as strings, whatever the numeric type of
                        // m_materialPropValue.
                        materialProperty.Quantity.DataType = BelneLia.Enterprise.Integration.Schemas.Common.DataTypeType.StringType;
                        materialProperty.Quantity.Value = item2.m_materialPropValue.ToString();

                        strOriginalStr = "unitless";
                        if (HelperTryGetOdmId(item.m_materialID, strOriginalStr, OdmComponent.UOM, m_strPIMSBPCAlias, ref strEntityCDMID))
                        {
                            materialProperty.Quantity.UnitOfMeasure = strEntityCDMID;
                            mat.MaterialProperties.MaterialPropertyCollection.Add(materialProperty);
                        }
                    }

                    // When every property was skipped, MaterialProperties is set back to null so
                    // no empty container is attached to the material.
                    if (null != mat.MaterialProperties && mat.MaterialProperties.MaterialPropertyCollection.Count == 0)
                    {
                        mat.MaterialProperties = null;
                    }

                    materialtype.Add(mat);
                }
            }




            return materialtype;

        }


        /// <summary>
        /// Follows the same steps and the same drop rules as GetProcessUnitMaterialsConsumed, but
        /// produces MaterialProducedType. It fills DestinationID from a lookup of the fixed name
        /// "dummyDestinationId" instead of SourceID.
        /// </summary>
        public List<MaterialProducedType> GetProcessUnitMaterialsProduced(ArrayList MatlsProd
            , string ParentEquipId
            , int intMassOrVolumeBasis
            , string strDefaultMassQuantityUOM
            , string strDefaultVolumeQuantityUOM)
        {
            List<MaterialProducedType> materialtype = new List<MaterialProducedType>();

            string strNewUOMStr;
            string strEntityCDMID = "";

            foreach (AtMaterialItem item in MatlsProd)
            {
                MaterialProducedType mat = new MaterialProducedType();

                try
                {
                    // Resolves the material ID the same way as for consumed materials; a failure
                    // records the missing key and drops the item.
                    mat.MaterialID = m_bUseOdm == true ? m_cdmWrapper.getCDMIDFromAppName(item.m_materialID, "Material", m_strPIMSBPCAlias).ToString() : item.m_materialID;
                }
                catch (Exception)
                {
                    mat.MaterialID = m_strPIMSBPCAlias + ",Material," + item.m_materialID + "," + ParentEquipId;
                    HelperAddToMissingItems(mat.MaterialID, mat.MaterialID);
                    continue;
                }

                string strOriginalStr = "dummyDestinationId";
                if (HelperTryGetOdmId(item.m_materialID, strOriginalStr, OdmComponent.Equipment, m_strPIMSBPCAlias, ref strEntityCDMID))
                {
                    mat.DestinationID = strEntityCDMID;
                }
                else
                {
                    continue;
                }

                MeasureQuantityValueType materilQtity = new MeasureQuantityValueType();
                // Produced quantities are scaled by 1000 too, so 0.75 becomes 750.
                materilQtity.Value = (item.m_value * 1000.0);
                materilQtity.Minimum = (item.m_valueMin * 1000.0);
                materilQtity.Maximum = (item.m_valueMax * 1000.0);

                if (intMassOrVolumeBasis != 1)
                {
                    materilQtity.MeasureType = MeasureQuantityTypeType.MassFlow;
                    strNewUOMStr = strDefaultMassQuantityUOM;
                }
                else
                {
                    materilQtity.MeasureType = MeasureQuantityTypeType.VolumeFlow;
                    strNewUOMStr = strDefaultVolumeQuantityUOM;
                }

                if (HelperTryGetOdmId(item.m_materialID, strNewUOMStr, OdmComponent.UOM, m_strPIMSBPCAlias, ref strEntityCDMID))
                {
                    materilQtity.UnitOfMeasure = strEntityCDMID;
                    mat.MaterialQuantities.MeasureValueCollection.Add(materilQtity);

                    mat.MaterialProperties = new MaterialPropertiesType();
                    mat.MaterialProperties.MaterialPropertyCollection = new List<MaterialPropertyType>();

                    // Properties are filtered exactly as for consumed materials, with the unitless
                    // lookup keyed by the material ID.
                    foreach (AtMaterialProperty item2 in item.m_matProps)
                    {
                        MaterialPropertyType materialProperty = new MaterialPropertyType();
                        try
                        {
                            materialProperty.PropertyID = m_bUseOdm == true ? m_cdmWrapper.getCDMIDFromAppName(item2.m_materialPropName, "Property", m_strPIMSBPCAlias).ToString() : item2.m_materialPropName;
                        }
                        catch (Exception)
                        {
                            materialProperty.PropertyID = m_strPIMSBPCAlias + ",Property," + item2.m_materialPropName + "," + item.m_materialID;
                            HelperAddToMissingItems(materialProperty.PropertyID, materialProperty.PropertyID);
                            continue;
                        }

                        materialProperty.Comment = item2.m_materialPropName;
                        materialProperty.Quantity.DataType = BelneLia.Enterprise.Integration.Schemas.Common.DataTypeType.StringType;
                        materialProperty.Quantity.Value = item2.m_materialPropValue.ToString();
                        strOriginalStr = "unitless";
                        if (HelperTryGetOdmId(item.m_materialID, strOriginalStr, OdmComponent.UOM, m_strPIMSBPCAlias, ref strEntityCDMID))
                        {
                            materialProperty.Quantity.UnitOfMeasure = strEntityCDMID;
                            mat.MaterialProperties.MaterialPropertyCollection.Add(materialProperty);
                        }
                    }

                    // An empty property list is replaced with null before the material is added.
                    if (null != mat.MaterialProperties && mat.MaterialProperties.MaterialPropertyCollection.Count == 0)
                    {
                        mat.MaterialProperties = null;
                    }
                    
                    materialtype.Add(mat);
                }

                
            }


            return materialtype;

        }


        /// <summary>
        /// Returns null in two cases: GenItem has no properties, or none of them resolve. Otherwise
        /// it returns the resolved properties after AggregateMatProp has merged duplicates, and
        /// logs the counts before and after merging.
        /// </summary>
        public List<MaterialPropertyType> GetMaterialProp(AtGenericItem GenItem)
        {
            // With material "M1", 5 properties before and 3 after, the log line reads "M1
            // Properties was:   5; now:   3", each count padded to three characters.
            string strMatPropOperation = "{0} Properties was: {1}; now: {2}";
            int logColumnJustification = 3;
            if (GenItem.m_matProps.Count >= 1)
            {
                List<MaterialPropertyType> materialPropertyCollection = new List<MaterialPropertyType>();
                string strOriginalStr;
                string strEntityCDMID = "";

                foreach (AtMaterialProperty materialProp in GenItem.m_matProps)
                {
                    MaterialPropertyType materialProperty = new MaterialPropertyType();
                    try
                    {
                         // With ODM on, the property name is mapped through m_cdmWrapper; a
                         // failure records a missing-property key ending with GenItem's material
                         // ID and skips that property.
                         materialProperty.PropertyID = m_bUseOdm == true ? m_cdmWrapper.getCDMIDFromAppName(materialProp.m_materialPropName, "Property", m_strPIMSBPCAlias).ToString() : materialProp.m_materialPropName;
                    }
                    catch (Exception)
                    {
                        materialProperty.PropertyID = m_strPIMSBPCAlias + ",Property," + materialProp.m_materialPropName + "," + GenItem.m_materialID;
                        HelperAddToMissingItems(materialProperty.PropertyID, materialProperty.PropertyID);
                        continue;
                    }
                    materialProperty.Comment = materialProp.m_materialPropName;
                    materialProperty.Quantity.DataType = BelneLia.Enterprise.Integration.Schemas.Common.DataTypeType.StringType;
                    materialProperty.Quantity.Value = materialProp.m_materialPropValue.ToString();
                    strOriginalStr = "unitless";
                    // Unlike the material methods, this unit lookup is keyed by the property name.
                    if (HelperTryGetOdmId(materialProp.m_materialPropName, strOriginalStr, OdmComponent.UOM, m_strPIMSBPCAlias, ref strEntityCDMID))
                    {
                        materialProperty.Quantity.UnitOfMeasure = strEntityCDMID;
                        materialPropertyCollection.Add(materialProperty);
                    }
                }
                //Need to aggregate the collection before completing the list 
                if (null != materialPropertyCollection && materialPropertyCollection.Count == 0)
                {
                    // Returning null here lets callers tell "no usable properties" apart from a
                    // merged list.
                    materialPropertyCollection = null;
                }
                else
                {
                    string strBefore = materialPropertyCollection.Count.ToString();
                    // If aggregation throws, AggregateMatProp returns the list it was given, so
                    // "now" can equal "was".
                    materialPropertyCollection = AggregateMatProp(materialPropertyCollection);
                    logging.OutputMe(string.Format(strMatPropOperation
                        , GenItem.m_materialID
                        , strBefore.PadLeft(logColumnJustification, ' ')
                        , materialPropertyCollection.Count.ToString().PadLeft(logColumnJustification, ' ')));
                }
                return materialPropertyCollection;
            }
            return null;
        }//public List<MaterialPropertyType> GetMaterialProp(AtGenericItem GenItem)

        /// <summary>
        /// Merges properties that share a PropertyID into the first occurrence and replaces its
        /// value with the mean of all occurrences. Later duplicates are removed, and the first
        /// occurrence keeps its position. For A=2, B=5, A=4 the inner loop adds 4 to the first A
        /// (giving 6) and marks index 2 as repeated. The rebuild keeps indexes 0 and 1, and the
        /// division gives A=3 and B=5.
        /// </summary>
        List<MaterialPropertyType> AggregateMatProp(List<MaterialPropertyType> matPropCollection)
        {
            List<MaterialPropertyType> originMatPropCollection = new List<MaterialPropertyType>(matPropCollection.Count);
            List<MaterialPropertyType> listToAggregate = new List<MaterialPropertyType>(matPropCollection.Count);//a list containing values to be add up 
            HelperCopyList<MaterialPropertyType>(matPropCollection, originMatPropCollection);//deep-copy
            HelperCopyList<MaterialPropertyType>(matPropCollection, listToAggregate);
            Dictionary<String, int> matPropNameAppearance = new Dictionary<string, int>();
            // These indexes exist only for the error log; persistIndex stays 999 until a duplicate
            // is found or the rebuild loop starts.
            int mp1Index = 0, mp2Index = 0, persistIndex = 999;
            List<int> repeatedIndex = new List<int>();
            try{
                foreach (var mp1 in originMatPropCollection)
                {
                    mp1Index = originMatPropCollection.IndexOf(mp1);
                    // An entry already merged into an earlier one is skipped, so only the first
                    // occurrence of each PropertyID gathers the sum.
                    if (false == repeatedIndex.Contains(mp1Index))
                    {
                        foreach (var mp2 in listToAggregate)
                        {
                            mp2Index = listToAggregate.IndexOf(mp2);
                            if (mp1Index != mp2Index && mp1.PropertyID == mp2.PropertyID)
                            {
                                persistIndex = 0;
                                int removeIndex = listToAggregate.IndexOf(mp2);
                                repeatedIndex.Add(removeIndex);
                                mp1.Quantity.Value = (Convert.ToDouble(mp1.Quantity.Value) + Convert.ToDouble(mp2.Quantity.Value)).ToString();
                                if (false == matPropNameAppearance.ContainsKey(mp1.PropertyID))
                                {
                                    // The count starts at 2 because the first match means two
                                    // entries share the name; each further match adds one.
                                    matPropNameAppearance.Add(mp1.PropertyID, 2);//Add the first-ever occurance of the current mp1' name into the Dictionary.
                                }
                                else
                                {
                                    ++matPropNameAppearance[mp1.PropertyID];
                                }
                            }
                        }//EOF: foreach (var mp2 in listToAggregate)
                    }//EOF: if (false == repeatedIndex.Contains(mp1Index))
                }//EOF: foreach (var mp1 in originMatPropCollection)
                // listToAggregate is reused as the result: it is refilled with every entry whose
                // index was not marked as repeated.
                listToAggregate.Clear();
                for (int i = 0; i < originMatPropCollection.Count; i++)
                {
                    persistIndex = i;
                    if (false == repeatedIndex.Contains(persistIndex))
                    {
                        listToAggregate.Add(originMatPropCollection[persistIndex]);
                    }
                }
                // Turns each sum into a mean; a name seen three times with total 9 becomes 3, and
                // names that appeared once are not in the dictionary and stay unchanged.
                foreach (var item in listToAggregate)
                {
                    if(matPropNameAppearance.ContainsKey(item.PropertyID))
                    {
                        double temp = Convert.ToDouble(item.Quantity.Value) / matPropNameAppearance[item.PropertyID];
                        item.Quantity.Value = temp.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                logging.OutputMe(ex.Message + "; persistIndex: " + persistIndex.ToString() + "; mp1Index: " + mp1Index.ToString()
                    + "; mp2Index: " + mp2Index.ToString() + ";");
                logging.OutputMe("MaterialPropertyCollection could not be aggregated!");
                // On any exception the list passed in is returned instead of the partly merged
                // copy.
                return matPropCollection;
            }
            return listToAggregate;
        }//List<MaterialPropertyType> AggregateMatProp(List<MaterialPropertyType> matPropCollection)

        /// <summary>
        /// Renders a numeric ID for an SQL statement. Text that parses as a long under the
        /// invariant culture is returned in invariant form, so "42" or " 42 " gives "42". Anything
        /// else, such as "4.5", "abc" or null, gives the literal NULL, and a comparison with NULL
        /// matches no rows under standard SQL null rules.
        /// </summary>
        static string HelperSqlNumber(string value)
        {
            long number;
            if (long.TryParse(value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        /// <summary>
        /// Builds one AtEquipmentItem per activity row for every key in odmEquipUnitsHash whose tag
        /// list matches at least one blend. The blend lookup runs on m_dbConnection1, and the
        /// summed activity on m_dbConnection2. Qualities and recipe components run on
        /// m_dbConnection3 while the activity reader on m_dbConnection2 is still open.
        /// </summary>
        public ArrayList GetBlendActivities(string strPimsSolution, string strPimsCase, string periodID, string strPimsModel)
        {
            logging.OutputMe("getBlendActivities");
            ArrayList equipData = new ArrayList();

            List<string> odmUnitsList;

            IDataReader cloneProducts = null;
            IDataReader cloneComponents = null;
            IDataReader cloneQualities = null;
            string strSql = "";

            // equipKeyList is a field, so this enumeration is state shared with the rest of the
            // class rather than local to the call.
            equipKeyList = odmEquipUnitsHash.Keys.GetEnumerator();

            while (equipKeyList.MoveNext())
            {
                string key = (string)equipKeyList.Current;
                // Each value in the hash must be a List<string> of equipment tags; any other type
                // makes this cast throw.
                odmUnitsList = (List<string>)odmEquipUnitsHash[key]; 

                string sBlendIDList = "";
                string sBlendTags = "";
                string sEquipTags = "";
                string strBlendID = "";
                string blendTag;
                string equipTag;

                double dMaxValue = 0;
                double dMinValue = 0;
                double dValue = 0;

                ArrayList blendProducts = new ArrayList();
                ArrayList blendComponents = new ArrayList();
                ArrayList blendQualities = null;

                // A key with an empty tag list produces no query and no output.
                if (odmUnitsList.Count > 0)
                {
                    foreach (string tag in odmUnitsList)
                    {
                        // Each tag is quoted with embedded single quotes doubled and null turned
                        // into an empty string, so "B1" and "O'X" give "'B1', 'O''X', "; the next
                        // line trims the final ", ".
                        sBlendTags += "'" + (tag ?? "").Replace("'", "''") + "', ";
                    }
                    sBlendTags = sBlendTags.Substring(0, sBlendTags.Length - 2);
                    // The tags are matched against 'B' plus the stream's ReportTag, so a ReportTag
                    // of "R10" matches the tag "BR10"; the same prefixed text is returned as
                    // equipTag.
                    strSql = "select a.blendId, b.ReportTag as blendTag, 'B'+b.ReportTag as equipTag \n "
                        + "from PrBlend  a \n "
                        + "inner join PrStream b  \n "
                        + "   ON a.SolutionID = b.SolutionID \n "
                        + "  and a.CaseID     = b.CaseID \n "
                        + "  and a.nodeID     = b.NodeID \n "
                        + "  and a.blendID    = b.StreamID \n "
                        + "WHERE a.SolutionID = {0} \n "
                        + "  AND a.CaseID      = {1} \n "
                        + "  AND a.nodeID      = {2} \n "
                        + "  AND 'B'+b.ReportTag in ({3})";
                    // The three numeric IDs pass through HelperSqlNumber, while the tag list is
                    // inserted already quoted.
                    strSql = String.Format(strSql, HelperSqlNumber(strPimsSolution), HelperSqlNumber(strPimsCase), HelperSqlNumber(strPimsModel), sBlendTags);
                    ConnectionOpenSpecificIf(ref m_dbConnection1);
                    cloneProducts = ConnectGetData(m_dbConnection1, strSql);
                    // When no blend matches, nothing is added for this key. In that case the
                    // reader and the connection are closed in the else branch below.
                    if (cloneProducts.Read())
                    {
                        // All matched blend IDs are collected, but blendTag and sEquipTags keep
                        // only the last row's values. For rows (11, R1, BR1) and (12, R2, BR2),
                        // the ID list becomes "11, 12" and the product is tagged "R2".
                        do
                        {
                            strBlendID = cloneProducts["blendId"].ToString();
                            blendTag = cloneProducts["blendTag"].ToString();
                            equipTag = cloneProducts["equipTag"].ToString();
                            sBlendIDList += strBlendID + ", ";
                            sEquipTags = equipTag;

                        } while (cloneProducts.Read());
                        cloneProducts.Close();
                        ConnectionCloseSpecificIf(ref m_dbConnection1);
                        // At least one row was read to get here, so the list has a trailing ", "
                        // to remove.
                        sBlendIDList = sBlendIDList.Substring(0, sBlendIDList.Length - 2);



                        // Sums activity over all matched blends for the period. Having aggregates
                        // and no GROUP BY, the query returns exactly one row, and its sums are
                        // NULL when no row passes the filter.
                        strSql = "select \n "
                                + " sum(b.volActivity) as volActivity, sum(b.wgtActivity) as wgtActivity\n "
                                + "from (((PrBlend  a \n "
                                + " inner join PrBlendQuantity b ON (a.SolutionID=b.SolutionID) \n "
                                + "  and (a.NodeID=b.NodeID) \n "
                                + "  and (a.CaseID=b.CaseID) \n "
                                + "  and (a.BlendID=b.BlendID)) \n "
                                + " inner join PrStream c ON (a.SolutionID = c.SolutionID) \n "
                                + "  and (a.CaseID = c.CaseID) \n "
                                + "  and (a.NodeID = c.NodeID) \n "
                                + "  and (a.BlendID = c.StreamID)) \n "
                                + " inner JOIN PrBlendType d ON a.BlendTypeID = d.BlendTypeID) \n "
                                + "where b.wgtActivity <> 0 \n "
                                + "  and a.SOLUTIONID = {0}\n "
                                + "  and a.CASEID = {1} \n "
                                + "  and b.PERIODID = {2} \n "
                                + "  and a.NODEID = {3} \n "
                                + "  and a.blendid in ({4}) \n";
                        strSql = String.Format(strSql, HelperSqlNumber(strPimsSolution), HelperSqlNumber(strPimsCase), HelperSqlNumber(periodID), HelperSqlNumber(strPimsModel), sBlendIDList);
                        ConnectionOpenSpecificIf(ref m_dbConnection2);
                        cloneComponents = ConnectGetData(m_dbConnection2, strSql);

                        // The activity query yields a single row, so this body runs once per key;
                        // both lists are cleared before being refilled.
                        while (cloneComponents.Read())
                        {
                            blendProducts.Clear();
                            blendComponents.Clear();

                            blendQualities = new ArrayList();
                            equipTag = sEquipTags;
                            string sFlow = "";
                            // The model's measurement basis chooses between the volume and the
                            // weight activity columns.
                            if (CurrentModelMeaBasis == AtPIMSConsts.MeasurementBasis.Volume)
                            {
                                sFlow = cloneComponents["volActivity"].ToString();
                            }
                            else
                            {
                                sFlow = cloneComponents["wgtActivity"].ToString();
                            }

                            // A NULL sum reads as an empty string, which leaves dValue at 0 for
                            // this key.
                            if (!sFlow.Equals(""))
                                dValue = Convert.ToDouble(sFlow);

                            //gets the qualities
                            strSql = "select b.blendId, \n "
                                + " a.qualityId, \n "
                                + " a.tag as qualityTag, \n "
                                + " b.blendValue, \n "
                                + " a.vwBasisId, \n "
                                + " b.minValue, \n "
                                + " b.maxValue \n "
                                + "from PrQuality a inner join PrBlendQuality b on a.qualityId = b.qualityId \n "
                                + "   and a.SolutionId = b.SolutionId \n "
                                + "   and a.CaseId = b.CaseId \n "
                                + "   and a.ModelId = b.NodeId \n "
                                + "where b.SOLUTIONID = {0} \n "
                                + "   and b.CASEID = {1} \n "
                                + "   and b.PERIODID = {2} \n "
                                + "   and b.NODEID = {3} \n "
                                + "   and b.blendId in ({4})\n";
                            strSql = String.Format(strSql, HelperSqlNumber(strPimsSolution), HelperSqlNumber(strPimsCase), HelperSqlNumber(periodID), HelperSqlNumber(strPimsModel), sBlendIDList);

                            /* Connect to Database3 */
                            ConnectionOpenSpecificIf(ref m_dbConnection3);
                            cloneQualities = ConnectGetData(m_dbConnection3, strSql);

                            while (cloneQualities.Read())
                            {
                                string qTag = "";
                                string qInString = "";
                                double dQualityValue = 0;
                                string sWithin = cloneQualities["vwBasisId"].ToString();
                                AtPIMSConsts.MeasurementBasis enumWithin;
                                try
                                {
                                    // A vwBasisId that does not convert becomes Unknown; either
                                    // basis reads blendValue.
                                    enumWithin = (AtPIMSConsts.MeasurementBasis)TestBPDWrapper.Utilities.StringToEnum<AtPIMSConsts.MeasurementBasis>(sWithin);
                                }
                                catch
                                {
                                    enumWithin = AtPIMSConsts.MeasurementBasis.Unknown;
                                }
                                qTag = cloneQualities["qualityTag"].ToString();

                                if (enumWithin == AtPIMSConsts.MeasurementBasis.Volume)
                                {
                                    qInString = cloneQualities["blendValue"].ToString();
                                }
                                else
                                {
                                    qInString = cloneQualities["blendValue"].ToString();
                                }

                                // An empty or NULL blendValue leaves the quality at 0, because
                                // dQualityValue is reset for each row.
                                if (!qInString.Equals(""))
                                    dQualityValue = Convert.ToDouble(qInString);

                                // dMaxValue and dMinValue are never assigned in this method, so
                                // every quality and item built here gets 0 for both.
                                blendQualities.Add(new AtMaterialProperty(qTag, dQualityValue, dMaxValue, dMinValue));
                            }

                            // The quality reader is closed before connection 3 is reused for the
                            // recipe query.
                            cloneQualities.Close();
                            ConnectionCloseSpecificIf(ref m_dbConnection3);

                            blendProducts.Add(new AtMaterialItem(blendTag, 1, dValue, "", dMaxValue, dMinValue, blendQualities));



                            // Lists component streams with nonzero weight activity, summed across
                            // all matched blends and grouped by stream.
                            strSql = "Select \n "
                                         + " a.StreamID AS componentID, \n "
                                         + " b.ReportTag AS componentTag, \n "
                                         + " b.Description AS componentDescription, \n "
                                         + " sum(a.wgtActivity) as wgtActivity, \n "
                                         + " sum(a.volActivity) as volActivity\n "
                                         + "from PrBlendRecipe a \n "
                                         + "inner JOIN PrStream b ON a.SolutionID = b.SolutionID \n "
                                         + "   and a.CaseID = b.CaseID \n "
                                         + "   and a.NodeID = b.NodeID \n "
                                         + "   and a.StreamID = b.StreamID \n "
                                         + "where a.wgtActivity <> 0 \n "
                                         + "   and a.SOLUTIONID = {0} \n "
                                         + "   and a.CASEID = {1} \n "
                                         + "   and a.PERIODID = {2} \n "
                                         + "   and a.NODEID = {3} \n "
                                         + "   and a.blendid in ({4}) \n "
                                         + "group by a.StreamID, b.ReportTag, b.Description \n";

                            strSql = String.Format(strSql, HelperSqlNumber(strPimsSolution), HelperSqlNumber(strPimsCase), HelperSqlNumber(periodID), HelperSqlNumber(strPimsModel), sBlendIDList);

                            /* Connect to Database3 */
                            ConnectionOpenSpecificIf(ref m_dbConnection3);
                            // The recipe reader reuses the cloneQualities variable and connection
                            // 3.
                            cloneQualities = ConnectGetData(m_dbConnection3, strSql);

                            while (cloneQualities.Read())
                            {
                                ArrayList dummy = new ArrayList();
                                strBlendID = cloneQualities["ComponentID"].ToString();
                                string componentTag = cloneQualities["ComponentTag"].ToString();
                                string sRecipe = "0";
                                if (CurrentModelMeaBasis == AtPIMSConsts.MeasurementBasis.Volume)
                                {
                                    sRecipe = cloneQualities["volActivity"].ToString();
                                }
                                else
                                {
                                    sRecipe = cloneQualities["wgtActivity"].ToString();
                                }

                                // If a component's column is empty, dValue keeps the previous
                                // value, which is the product activity or the prior component's
                                // amount.
                                if (!sRecipe.Equals(""))
                                    dValue = Convert.ToDouble(sRecipe);

                                // Components carry an empty property list.
                                blendComponents.Add(new AtMaterialItem(componentTag, 1, dValue, "", dMaxValue, dMinValue, dummy));
                            }
                            cloneQualities.Close();
                            ConnectionCloseSpecificIf(ref m_dbConnection3);

                            ArrayList recipeStep = new ArrayList();

                            // The equipment entry uses the last matched equipment tag, the single
                            // product and its components, with no recipe steps and null for the
                            // last two arguments.
                            equipData.Add(new AtEquipmentItem(equipTag, 1, blendProducts, blendComponents, recipeStep, null, null));

                        }
                        // Connection 2 is closed only after the activity reader is finished,
                        // because the nested queries ran on connection 3 while it was open.
                        cloneComponents.Close();
                        ConnectionCloseSpecificIf(ref m_dbConnection2);
                    }
                    else
                    {
                        cloneProducts.Close();
                        ConnectionCloseSpecificIf(ref m_dbConnection1);
                    }
                }
            }
            // Keys with no tags or no matching blend add nothing, so an empty list means no blend
            // matched any equipment tag.
            return equipData;
        }
    }
}
