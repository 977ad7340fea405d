/*
 * Wraps System.Xml schema validation and XSLT for one adapter, and also offers static helpers
 * shared by all callers. Each instance holds its own schema set and a cache of compiled
 * stylesheets keyed by the URL they were loaded from. Its validating readers send every schema
 * message to ValidationCallback, which logs it through the adapter's log and counts it as a
 * warning or an error. Validate and Transform lock the instance because they share those counters
 * and the XsltServices extension object, whose Aliasing is set only for the length of one
 * transform. A separate static schema set, seeded by the static constructor from an embedded
 * resource, backs the GetGlobalCache readers.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Reflection;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    public class XMLServices 
    {
        /// <summary>
        /// Schema set shared by every instance and by the static reader helpers. It is filled only
        /// through LoadGlobalCacheXmlSchema, which skips namespaces already present.
        /// </summary>
        private static XmlSchemaSet mGblXsc;
        /// <summary>
        /// Per-instance schemas used by GetValidatingReaderSettings; Clear replaces this set.
        /// </summary>
        private XmlSchemaSet mXsc = new XmlSchemaSet();
        /// <summary>
        /// Compiled XslCompiledTransform objects keyed by the URL passed to LoadXslt. Transform
        /// looks stylesheets up by that same string.
        /// </summary>
        private Hashtable mXsl = new Hashtable();
        private Adapter mAdapter;
        /// <summary>
        /// Counters filled by ValidationCallback. Only Validate resets them, at its start; readers
        /// built elsewhere with GetValidatingReaderSettings keep adding to them.
        /// </summary>
        private int mValWarn = 0;
        private int mValErr = 0;
        /// <summary>
        /// Extension objects passed to every Transform. The constructor registers the built-in
        /// XsltServices instance here; others are added through LoadXsltExtensionObject.
        /// </summary>
        private XsltArgumentList mXsltArgList = new XsltArgumentList();
        private XsltServices mXsltSvc = new XsltServices();

        static XMLServices()
        {
            // loads the global schema validation cache. 
            mGblXsc = new XmlSchemaSet();

            // Seeds the shared schema set from an embedded schema resource under its namespace
            // before the type is first used. An exception here surfaces as a
            // TypeInitializationException on first use of XMLServices.
            LoadGlobalCacheXmlSchema("http://www.belnelia.com/namespace/LWA/Config", Assembly.GetCallingAssembly(),
                     "Belnelia.EnterpriseConnect.MelneLio.LWA.xsd");
        }


        internal XMLServices(Adapter Adapter)
        {
            mAdapter = Adapter;
            // Registers the built-in alias and unit-conversion helper under a fixed URN, so every
            // stylesheet run by Transform can call it.
            mXsltArgList.AddExtensionObject("Adapter-Xslt-Services", mXsltSvc);
        }


        ~XMLServices()
        {
            mXsc = null;
            mXsl = null;
        }


        /// <summary>
        /// Rewinds Ms and reads the whole document once through a validating reader, so every
        /// schema message reaches ValidationCallback. Warnings are only logged. If any error is
        /// counted, the method logs the totals and then throws.
        /// </summary>
        internal void Validate(MemoryStream Ms)
        {
            lock (this)
            {
                mValErr = 0;
                mValWarn = 0;

                // validate the schema
                Ms.Position = 0;
                XmlReader vr = XmlReader.Create(Ms, GetValidatingReaderSettings());
                vr.MoveToContent();
                // Reading the outer XML drives the reader through the entire document, which is
                // what makes validation happen; the string itself is not used.
                string xml = vr.ReadOuterXml();

                mAdapter.Log.Debug("Validation Results: Warnings = " + mValWarn + ", Errors " + mValErr);
                if (mValErr != 0)
                {
                    throw new System.SystemException("Failed Schema Validation. See Log for details");
                }
            }
        }

        /// <summary>
        /// Attached to every reader built by GetValidatingReaderSettings. Warning severity logs a
        /// warning and increments mValWarn; any other severity logs an error and increments
        /// mValErr.
        /// </summary>
        public void ValidationCallback(object sender, ValidationEventArgs args)
        {
            // write out the validation message
            if (args.Severity == XmlSeverityType.Warning)
            {
                mAdapter.Log.Warn("Validation: " + args.Severity.ToString() + " " + args.Exception.Message);
                mValWarn++;
            }
            else
            {
                mAdapter.Log.Error("Validation: " + args.Severity.ToString() + " " + args.Exception.Message);
                mValErr++;
            }
        }


        /// <summary>
        /// Each call builds fresh settings bound to the current mXsc and to ValidationCallback.
        /// Settings created before a Clear keep pointing at the old schema set.
        /// </summary>
        internal XmlReaderSettings GetValidatingReaderSettings()
        {
            XmlReaderSettings rs = new XmlReaderSettings();
            rs.ConformanceLevel = ConformanceLevel.Auto;
            rs.Schemas = this.mXsc;
            rs.ValidationType = ValidationType.Schema;
            rs.IgnoreWhitespace = true;
            rs.ValidationEventHandler += new ValidationEventHandler(this.ValidationCallback);
            return rs;
        }


        /// <summary>
        /// Runs the cached stylesheet StyleSheet over the whole of Ms and replaces the caller's
        /// reference with a new stream that holds the indented output. That stream is positioned at
        /// its end, so callers must rewind it before reading. StyleSheet must be the same string
        /// that was passed to LoadXslt; otherwise a SystemException is thrown before anything is
        /// changed.
        /// </summary>
        internal void Transform(ref MemoryStream Ms, string StyleSheet, AliasingBase Service)
        {
            lock (this)
            {
                if (!mXsl.Contains(StyleSheet))
                {
                    throw new SystemException("Stylesheet " + StyleSheet + " not found");
                }

                // set up and transform in-memory
                try
                {
                    // The shared extension object resolves aliases through this service's
                    // Aliasing. The finally block clears it, so a failed transform does not leave
                    // one service's aliasing in place for the next one.
                    mXsltSvc.Aliasing = Service.Aliasing;
                    Ms.Position = 0;
                    XPathDocument xpd = new XPathDocument(Ms);
                    MemoryStream ms2 = new MemoryStream(1000);
                    // A null encoding makes the writer emit UTF-8.
                    XmlTextWriter w = new XmlTextWriter(ms2, null);
                    w.Formatting = Formatting.Indented;
                    ((XslCompiledTransform)mXsl[StyleSheet]).Transform(xpd, mXsltArgList, w);
                    // The caller's reference is replaced only after the transform succeeds; if
                    // Transform throws, Ms still refers to the input stream.
                    Ms = new MemoryStream();
                    // Flushing pushes the writer's buffered output into ms2 before its bytes are
                    // copied.
                    w.Flush();
                    ms2.Position = 0;
                    // WriteTo copies the whole content of ms2 regardless of its position and
                    // leaves Ms positioned at the end.
                    ms2.WriteTo(Ms);
                }
                finally
                {
                    mXsltSvc.Aliasing = null;
                }
            }
        }


        /// <summary>
        /// This returns a validating XmlReader object associated with the XML content in 
        /// FileName.
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns>validating XmlReader object associated with the XML content in FileName</returns>
        internal XmlReader GetValidatingReader(string FileName)
        {
            return XmlReader.Create(FileName, GetValidatingReaderSettings());
        }

        internal XmlReader GetValidatingReader(MemoryStream XmlStream)
        {
            return XmlReader.Create(XmlStream, GetValidatingReaderSettings());
        }


        /// <summary>
        /// Reads a schema document from Url through the instance's validating reader. The schema is
        /// added only if no schema for its target namespace is loaded yet, so the first schema for
        /// a namespace is kept and later ones are ignored.
        /// </summary>
        internal void LoadXmlSchema(string Url)
        {
            XmlReader r = XmlReader.Create(Url, GetValidatingReaderSettings());
            XmlSchema s = XmlSchema.Read(r, null);
            if (!mXsc.Contains(s.TargetNamespace))
            {
                mXsc.Add(s);
            }
            r.Close();
        }

        /// <summary>
        /// Compiles the stylesheet on every call but caches it only when the URL is new, so a
        /// repeated URL keeps the first compiled version. A load failure throws before the cache
        /// changes.
        /// </summary>
        internal void LoadXslt(string url)
        {
            XslCompiledTransform xt = new XslCompiledTransform();
            xt.Load(url);
            if (!mXsl.Contains(url))
            {
                mXsl.Add(url, xt);
            }
        }

        /// <summary>
        /// Registers an extension object under Urn, or does nothing if an object already holds that
        /// URN. AssyName is treated as a file path when such a file exists, otherwise as a partial
        /// assembly name. The class is created through its public parameterless constructor; a
        /// missing assembly or type raises a SystemException.
        /// </summary>
        internal void LoadXsltExtensionObject(string AssyName, string ClassName, string Urn)
        {
            if (mXsltArgList.GetExtensionObject(Urn) != null) { return; }  //  exists already - bail out.
            Assembly assy = null;
            if (File.Exists(AssyName))
            {
                assy = Assembly.LoadFile(AssyName);
            }
            else
            {
                assy = Assembly.LoadWithPartialName(AssyName);
            }
            if (assy == null)
            {
                throw new SystemException("Failed to process configuration: failed to Load Xslt entensions from Assembly " + AssyName);
            }
            Type t = assy.GetType(ClassName);
            if (t == null)
            {
                throw new SystemException("Failed to process configuration: failed to instantiate an Xslt entensions object from class " + ClassName + " in Assembly " + AssyName);
            }
            object o = Activator.CreateInstance(t);
            mXsltArgList.AddExtensionObject(Urn, o);
        }

        /// <summary>
        /// Removes the object registered under Urn, no matter who loaded it; an unknown URN is
        /// ignored.
        /// </summary>
        internal void UnLoadXsltExtensionObject(string Urn)
        {
            if (mXsltArgList.GetExtensionObject(Urn) != null)
            {
                mXsltArgList.RemoveExtensionObject(Urn);
            }
        }

        /// <summary>
        /// Drops the instance schemas and compiled stylesheets. Registered extension objects and
        /// the shared static schema set are kept.
        /// </summary>
        internal void Clear()
        {
            mXsc = null;
            mXsc = new XmlSchemaSet();
            mXsl.Clear();
        }


        /// <summary>
        /// A null encoding gives UTF-8 output, and elements are indented by three spaces.
        /// </summary>
        public static XmlTextWriter GetXmlTextWriter(MemoryStream Ms)
        {
            XmlTextWriter tw2 = new XmlTextWriter(Ms, null);
            tw2.Formatting = Formatting.Indented;
            tw2.Indentation = 3;
            return tw2;
        }



        /// <summary>
        /// Validates against the shared schema set without a handler, so a schema error throws
        /// while reading instead of being logged.
        /// </summary>
        public static XmlReader GetXmlValidatingReader(MemoryStream XmlStream)
        {
            XmlReaderSettings rs = GetGlobalValidatingReaderSettings(null);
            return XmlReader.Create(XmlStream, rs);
        }

        /// <summary>
        /// A null resolver stops the reader from fetching external DTDs or entities; this reader
        /// does no schema validation.
        /// </summary>
        public static XmlTextReader GetXmlTextReader(MemoryStream XmlStream)
        {
            XmlTextReader tr = new XmlTextReader(XmlStream);
            tr.XmlResolver = null;
            return tr;
        }



        /// <summary>
        /// Rewinds the stream and decodes all of it as text. The reader is not disposed, so the
        /// stream stays open, positioned at its end.
        /// </summary>
        public static string GetXmlString(MemoryStream stream)
        {
            stream.Position = 0;
            StreamReader r = new StreamReader(stream);
            return r.ReadToEnd();
        }



        /// <summary>
        /// Writes s as UTF-8 without a byte order mark and returns the stream positioned at its
        /// end; callers such as GetXmlString and Validate rewind it themselves. s is not changed
        /// even though it is passed by ref.
        /// </summary>
        public static MemoryStream GetStreamFromString(ref string s)
        {
            MemoryStream ms = new MemoryStream(1000);
            StreamWriter sw = new StreamWriter(ms);
            sw.Write(s);
            sw.Flush();
            return ms;
        }


        /// <summary>
        /// Formats to whole seconds and appends Z without converting, so DT must already hold a UTC
        /// value; fractional seconds are dropped.
        /// </summary>
        public static string FormatUtcDateTime(DateTime DT)
        {
            return XmlConvert.ToString(DT, "yyyy-MM-ddTHH:mm:ss") + "Z";
        }


        /// <summary>
        /// Uses the same format as FormatUtcDateTime, applied to the current UTC time.
        /// </summary>
        public static string FormatUtcNow()
        {
            return XmlConvert.ToString(DateTime.UtcNow, "yyyy-MM-ddTHH:mm:ss") + "Z";
        }


        /// <summary>
        /// Maps each attribute's local name to its value and ignores namespaces, so two attributes
        /// with the same local name make Hashtable.Add throw ArgumentException. The reader is left
        /// on the last attribute, or on the element if it had none.
        /// </summary>
        public static Hashtable GetAttributes(XmlReader reader)
        {

            Hashtable attrs = new Hashtable();
            bool HaveAttributes = reader.MoveToFirstAttribute();
            while (HaveAttributes)
            {
                attrs.Add(reader.LocalName, reader.Value);
                HaveAttributes = reader.MoveToNextAttribute();
            }
            return attrs;
        }



        /// <summary>
        /// With no handler attached, schema errors throw during reading.
        /// </summary>
        public static XmlReader GetGlobalCacheValidatingReader(string FileName)
        {
            return XmlReader.Create(FileName, GetGlobalValidatingReaderSettings(null));
        }


        /// <summary>
        /// Handler receives validation messages instead of the reader throwing on errors.
        /// </summary>
        public static XmlReader GetGlobalCacheValidatingReader(string FileName, ValidationEventHandler Handler)
        {
            return XmlReader.Create(FileName, GetGlobalValidatingReaderSettings(Handler));
        }


        public static XmlReader GetGlobalCacheValidatingReader(MemoryStream XmlStream)
        {
            return GetGlobalCacheValidatingReader(XmlStream, (ValidationEventHandler)null);
        }


        public static XmlReader GetGlobalCacheValidatingReader(MemoryStream XmlStream, ValidationEventHandler Handler)
        {
            return XmlReader.Create(XmlStream, GetGlobalValidatingReaderSettings(Handler));
        }

        /// <summary>
        /// This returns reader settings associated with the namespace cache of loaded validation schemas.
        /// </summary>
        /// <returns>XmlReaderSettings object associated with the loaded schemas</returns>
        private static XmlReaderSettings GetGlobalValidatingReaderSettings(ValidationEventHandler Handler)
        {
            // Fresh settings bound to the shared static schema set. Handler is attached only when
            // given, and that decides whether validation errors go to it or are thrown.
            XmlReaderSettings rs = new XmlReaderSettings();
            rs.ConformanceLevel = ConformanceLevel.Auto;
            rs.IgnoreWhitespace = true;
            rs.Schemas = mGblXsc;
            if (Handler != null)
            {
                rs.ValidationEventHandler += Handler;
            }
            rs.ValidationType = ValidationType.Schema;
            return rs;
        }

        /// <summary>
        /// Adds the schema from the named manifest resource of assembly under nsURI, unless that
        /// namespace is already cached. The schema document is itself read with the shared
        /// validating settings. A resource name that is not in the assembly yields a null stream,
        /// and XmlReader.Create then throws.
        /// </summary>
        public static void LoadGlobalCacheXmlSchema(string nsURI, Assembly assembly, string resource)
        {
            if (!mGblXsc.Contains(nsURI))
            {
                assembly.GetManifestResourceNames();
                XmlReader xr = XmlReader.Create(assembly.GetManifestResourceStream(resource), GetGlobalValidatingReaderSettings(null));
                mGblXsc.Add(nsURI, xr);
            }
        }

    }
}
