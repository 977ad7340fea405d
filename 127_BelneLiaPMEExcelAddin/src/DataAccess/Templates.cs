using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Documents;
using System.Xml;
using System.Xml.XPath;

namespace BelneLia.PME.ExcelAddin.DataAccess
{
    /// <summary>
    /// Stores each user's named formula templates, grouped under one Source element per data
    /// source, in a single XML file under %AppData%. Every call reads the file again, so there is
    /// no in-memory state to keep in step.
    /// </summary>
    public static class Templates
    {
        #region Private Constants
        private const string XML_ELEM_TEMPLATES_ROOT_NODE = "<ExcelFormulaTemplates xmlns=\"Belnelia.PME.ExcelAddin\">";
        private const string XML_ELEM_TEMPLATES_ROOT_NODE_CLOSED = "</ExcelFormulaTemplates>";
        private const string XML_NAMESPACE = "Belnelia.PME.ExcelAddin";
        private const string XML_ELEM_EXCEL_FORMULA_TEMPLATES = "ExcelFormulaTemplates";
        private const string XML_ELEM_SOURCE = "Source";
        private const string XML_ELEM_TEMPLATES = "Templates";
        private const string XML_ELEM_TEMPLATE = "Template";
        private const string XML_ATTR_NAME = "name";
        private const string XML_ATTR_FILE_NAME = "fileName";
        #endregion Private Constants

        #region Private Property
        /// <summary>
        /// Returns the full path to the template file
        /// </summary>

        private static String TemplateFilePath
        {
            get
            {
                String strFolderPath = Environment.ExpandEnvironmentVariables("%AppData%");
                strFolderPath = System.IO.Path.Combine(strFolderPath, "BelneLia");
                strFolderPath = System.IO.Path.Combine(strFolderPath, "PME");
                strFolderPath = System.IO.Path.Combine(strFolderPath, "ExcelAddin");
                strFolderPath = System.IO.Path.Combine(strFolderPath, "ExcelFormulaTemplates.xml");

                return strFolderPath;
            }// Get
        }// TemplateFilePath property()
        #endregion Private Property


        #region Private Functions
        /// <summary>
        /// Create the file if it doesn't exists
        /// </summary>

        private static void CreateFileIfNeeded(String strFilePath)
        {
            try
            {
                if (System.IO.File.Exists(strFilePath) == true)
                    return;

                String strFolderPath = System.IO.Path.GetDirectoryName(strFilePath);
                System.IO.Directory.CreateDirectory(strFolderPath);

                // Fragment conformance with a raw root tag gives a file holding only the root
                // element in the add-in namespace, with no declaration.
                XmlWriterSettings xmlSettings = new XmlWriterSettings() { ConformanceLevel = ConformanceLevel.Fragment, Indent = true, OmitXmlDeclaration = true, CloseOutput = true, Encoding = System.Text.Encoding.UTF8 };

                using (XmlWriter xmlWriter = XmlWriter.Create(strFilePath, xmlSettings))
                {
                    xmlWriter.WriteRaw(XML_ELEM_TEMPLATES_ROOT_NODE + Environment.NewLine);
                    xmlWriter.WriteRaw(Environment.NewLine + XML_ELEM_TEMPLATES_ROOT_NODE_CLOSED);
                    xmlWriter.Flush();
                    xmlWriter.Close();
                }// using()
            }// try
            catch (Exception ex)
            {
                throw new Exception("Templates::CreateFileIfNeeded: Error creating the file.", ex);
            }
        }// CreateFileIfNeeded()

        /// <summary>
        /// Returns the given value as an XPath string literal
        /// </summary>
        /// <param name="value"></param>

        private static String ToXPathLiteral(String value)
        {
            // A null value is treated as empty, so the XPath predicate still compiles.
            if (value == null)
                value = String.Empty;

            // XPath 1.0 has no escape character inside a literal. A value holding both quote kinds
            // is split into concat() pieces: a'b becomes concat('a',"'",'b').
            if (value.Contains("'") == false)
                return "'" + value + "'";

            if (value.Contains("\"") == false)
                return "\"" + value + "\"";

            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }// ToXPathLiteral()
        #endregion Private Functions


        #region Public Functions
        /// <summary>
        /// Will return the list a supported templates from the template XML file
        /// for the specifed "Source"
        /// </summary>
        /// <param name="Source"></param>

        public static List<String> ReadTemplatesNames(String Source)
        {
            try
            {
                List<String> ltemplatesList = new List<string>();
                String strTemplateFilePath = TemplateFilePath;
                CreateFileIfNeeded(strTemplateFilePath);

                // CreateFileIfNeeded throws instead of returning on failure, so this check is a
                // second guard.
                if (System.IO.File.Exists(strTemplateFilePath) == false)
                    return ltemplatesList;

                XPathDocument xmlDoc = new XPathDocument(strTemplateFilePath);
                XPathNavigator xmlNav = xmlDoc.CreateNavigator();

                // Every element in the file is in the add-in namespace, so each step of the path
                // needs the exAd prefix or nothing would match.
                XmlNamespaceManager nm = new XmlNamespaceManager(new NameTable());
                nm.AddNamespace("exAd", XML_NAMESPACE);

                String strTemplateListPath = "/exAd:" + XML_ELEM_EXCEL_FORMULA_TEMPLATES + "/exAd:" + XML_ELEM_SOURCE + "[@" + XML_ATTR_NAME + "=" + ToXPathLiteral(Source) + "]/exAd:" + XML_ELEM_TEMPLATES + "/exAd:" + XML_ELEM_TEMPLATE;

                XPathExpression compiledStrTemplateListPath = xmlNav.Compile(strTemplateListPath);
                compiledStrTemplateListPath.SetContext(nm);

                // Get just the names from the XML file.
                XPathNodeIterator iterator = xmlNav.Select(compiledStrTemplateListPath);
                while (iterator.MoveNext())
                {
                    // Names are returned in file order; duplicates are not removed.
                    ltemplatesList.Add(iterator.Current.GetAttribute(XML_ATTR_NAME, String.Empty));
                }// while()

                return ltemplatesList;
            }
            catch (Exception Ex)
            {
                string loadTemplatesErr = AddinResources.GetLocalizedString(AddinResources.IDS_ERR_LOADING_TEMPLATES);
                throw new Exception(String.Format("Templates::ReadTemplatesNames: {0} - {1} ", loadTemplatesErr, Ex.Message));
            }
        }// ReadTemplates()



        /// <summary>
        /// Will return the list a supported templates from the file
        /// read this list from the ExcelFormulaTemplates.xml file of formulas
        /// for the specifed "Source"
        /// </summary>
        /// <param name="Source"></param>

        public static List<Model.TemplateModel> ReadTemplates(String Source)
        {
            try
            {
                List<Model.TemplateModel> ltemplatesList = new List<Model.TemplateModel>();
                String strTemplateFilePath = TemplateFilePath;
                CreateFileIfNeeded(strTemplateFilePath);

                if (System.IO.File.Exists(strTemplateFilePath) == false)
                    return ltemplatesList;

                XPathDocument xmlDoc = new XPathDocument(strTemplateFilePath);
                XPathNavigator xmlNav = xmlDoc.CreateNavigator();

                XmlNamespaceManager nm = new XmlNamespaceManager(new NameTable());
                nm.AddNamespace("exAd", XML_NAMESPACE);

                String strTemplateListPath = "/exAd:" + XML_ELEM_EXCEL_FORMULA_TEMPLATES + "/exAd:" + XML_ELEM_SOURCE + "[@" + XML_ATTR_NAME + "=" + ToXPathLiteral(Source) + "]/exAd:" + XML_ELEM_TEMPLATES + "/exAd:" + XML_ELEM_TEMPLATE;

                XPathExpression compiledStrTemplateListPath = xmlNav.Compile(strTemplateListPath);
                compiledStrTemplateListPath.SetContext(nm);

                XPathNodeIterator iterator = xmlNav.Select(compiledStrTemplateListPath);

                while (iterator.MoveNext())
                {
                    Model.TemplateModel template = new Model.TemplateModel();
                    template.TemplateName = iterator.Current.GetAttribute(XML_ATTR_NAME, String.Empty);
                    // Value is the element's text, which is the formula written as CDATA by ToXml.
                    template.Formula = iterator.Current.Value;

                    ltemplatesList.Add(template);
                }// while()

                return ltemplatesList;
            }
            catch (Exception Ex)
            {
                string loadTemplatesErr = AddinResources.GetLocalizedString(AddinResources.IDS_ERR_LOADING_TEMPLATES);
                throw new Exception(String.Format("Templates::ReadTemplates:  {0} - {1} ", loadTemplatesErr, Ex.Message));
            }
        }// ReadTemplates()


        /// <summary>
        /// Will save the list of supported templates to the file
        /// Will add a new one or replace right away if it exists
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="newTemplate"></param>

        public static void Save(String Source, Model.TemplateModel newTemplate)
        {
            // Read all the saved templates
            List<Model.TemplateModel> existingTempatesList = ReadTemplates(Source);
            
            // Remove the one we'll be replacing
            for (Int32 i = 0; i < existingTempatesList.Count; i++)
            {
                if (existingTempatesList[i].TemplateName == newTemplate.TemplateName)
                {
                    existingTempatesList.RemoveAt(i);
                    break;
                }// if()
            }// for()

            existingTempatesList.Add(newTemplate);   // add or re-add the new tempate
            Save(Source, existingTempatesList);      // Save the templates

        }// SaveTemplates()


        /// <summary>
        /// Will save the list of supported templates of the given "Source"
        /// to the ExcelFormulaTemplates.xml file, keeping the other sources
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="newTemplatesList"></param>

        public static Boolean Save(String Source, List<Model.TemplateModel> newTemplatesList)
        {
            try
            {
                String strNewTempateData = String.Empty;

                // Make a copy if the XML file that does not include the formula to be modified
                String strTemplateFilePath = TemplateFilePath;
                CreateFileIfNeeded(strTemplateFilePath);

                if (System.IO.File.Exists(strTemplateFilePath) == false)
                    throw new Exception("Templates::Save: The templates file does not exist");


                XPathDocument xmlDoc = new XPathDocument(strTemplateFilePath);
                XPathNavigator xmlNav = xmlDoc.CreateNavigator();

                XmlNamespaceManager nm = new XmlNamespaceManager(new NameTable());
                nm.AddNamespace("exAd", XML_NAMESPACE);

                // Selects every Source whose name differs from the one being saved, so any old
                // copy of this source is left out.
                String strTemplateListPath = "/exAd:" + XML_ELEM_EXCEL_FORMULA_TEMPLATES + "/exAd:" + XML_ELEM_SOURCE + "[@" + XML_ATTR_NAME + "!=" + ToXPathLiteral(Source) + "]";

                XPathExpression compiledStrTemplateListPath = xmlNav.Compile(strTemplateListPath);
                compiledStrTemplateListPath.SetContext(nm);

                //- Save the new list of formulas
                System.IO.MemoryStream memStream = new System.IO.MemoryStream();
                
                XmlWriterSettings xmlSettings = new XmlWriterSettings() { ConformanceLevel = ConformanceLevel.Fragment, Indent = true, OmitXmlDeclaration = true, CloseOutput = true, Encoding = System.Text.Encoding.UTF8 };
                XmlWriter xmlMemStream = XmlWriter.Create(memStream, xmlSettings);

                // write the beginning of the xml file.
                xmlMemStream.WriteRaw(XML_ELEM_TEMPLATES_ROOT_NODE + Environment.NewLine);

                XPathNodeIterator iterator = xmlNav.Select(compiledStrTemplateListPath);
                String strXmlData = String.Empty;

                while (iterator.MoveNext())
                {
                    // OuterXml carries the namespace declaration onto each copied element, so it
                    // still parses correctly once written under the raw root.
                    strXmlData = iterator.Current.OuterXml;
                    xmlMemStream.WriteRaw(strXmlData);
                }// while()

                // Add the new source and templates
                if (newTemplatesList.Count > 0)
                {
                    // Convert the templates into xml
                    strNewTempateData = ToXml(Source, newTemplatesList);
                    xmlMemStream.WriteRaw(strNewTempateData);
                }
                xmlMemStream.WriteRaw(Environment.NewLine + XML_ELEM_TEMPLATES_ROOT_NODE_CLOSED);
                xmlMemStream.Flush();

                // Now we have the good xml file data in the stream
                memStream.Position = 0;
                System.IO.StreamReader reader = new System.IO.StreamReader(memStream);
                String strCompleteFileData = reader.ReadToEnd();
                xmlMemStream.Close();
                memStream.Close();

                // Now we open the official file, erase everything, and write the new data
                using (System.IO.TextWriter fileTextWriter = System.IO.File.CreateText(strTemplateFilePath))
                    fileTextWriter.Write(strCompleteFileData);

                return true;
            }
            catch
            {
                throw;
            }// catch()
        }// Save()

        /// <summary>
        /// Creates the XML data for a Template item from the given list of templates.
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="templatesList"></param>

        private static String ToXml(String Source, List<Model.TemplateModel> templatesList)
        {
            try
            {
                System.IO.MemoryStream memStream = new System.IO.MemoryStream();

                // Write out the data to the stream
                XmlWriterSettings xmlSettings = new XmlWriterSettings() { ConformanceLevel = ConformanceLevel.Fragment, Indent = true, OmitXmlDeclaration = true, CloseOutput = true };
                XmlWriter xmlMemStream = XmlWriter.Create(memStream, xmlSettings);

                xmlMemStream.WriteStartElement(XML_ELEM_SOURCE); // write Source
                xmlMemStream.WriteAttributeString(XML_ATTR_NAME, Source);    // add the source name
                xmlMemStream.WriteStartElement(XML_ELEM_TEMPLATES); // write Templates

                foreach (Model.TemplateModel template in templatesList)
                {
                    xmlMemStream.WriteStartElement(XML_ELEM_TEMPLATE);
                    xmlMemStream.WriteAttributeString(XML_ATTR_NAME, template.TemplateName);
                    // CDATA keeps characters such as < and & in a formula as they are.
                    xmlMemStream.WriteCData(template.Formula);
                    xmlMemStream.WriteEndElement();
                }// foreach()

                xmlMemStream.WriteEndElement(); // Templates
                xmlMemStream.WriteEndElement(); // Source
                xmlMemStream.Flush();

                memStream.Position = 0;
                System.IO.StreamReader reader = new System.IO.StreamReader(memStream, System.Text.Encoding.UTF8, detectEncodingFromByteOrderMarks: true);
                String strAssetsXmlData = reader.ReadToEnd();

                xmlMemStream.Close();
                memStream.Close();
                return strAssetsXmlData;
            }
            catch
            {
                // Any failure is passed on to the caller, so the file is not rewritten.
                throw;
            }// catch()
        }// ToXml()

       

        /// <summary>
        /// Read the formula of a specific template
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="templateName"></param>

        public static String ReadFormula(String Source, String templateName)
        {
            String strFormula = String.Empty;

            try
            {
                String strTemplateFilePath = TemplateFilePath;
                CreateFileIfNeeded(strTemplateFilePath);

                if (System.IO.File.Exists(strTemplateFilePath) == false)
                    return String.Empty;

                XPathDocument xmlDoc = new XPathDocument(strTemplateFilePath);
                XPathNavigator xmlNav = xmlDoc.CreateNavigator();

                XmlNamespaceManager nm = new XmlNamespaceManager(new NameTable());
                nm.AddNamespace("exAd", XML_NAMESPACE);

                String strTemplateListPath = "/exAd:" + XML_ELEM_EXCEL_FORMULA_TEMPLATES + "/exAd:" + XML_ELEM_SOURCE + "[@" + XML_ATTR_NAME + "=" + ToXPathLiteral(Source) + "]/exAd:" + XML_ELEM_TEMPLATES + "/exAd:" + XML_ELEM_TEMPLATE + "[@" + XML_ATTR_NAME + "=" + ToXPathLiteral(templateName) + "]";

                XPathExpression compiledStrTemplateListPath = xmlNav.Compile(strTemplateListPath);
                compiledStrTemplateListPath.SetContext(nm);

                XPathNodeIterator iterator = xmlNav.Select(compiledStrTemplateListPath);

                if (iterator.MoveNext() == false)
                    return String.Empty;

                // get the one that is supposed to be unique...
                strFormula = iterator.Current.Value;
            }
            catch
            {
                strFormula = String.Empty;
            }

            return strFormula;
            
        }// ReadFormula()

        #endregion Public Functions

    }// class Templates
}//Namespace
