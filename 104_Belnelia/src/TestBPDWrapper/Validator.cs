/*
 * Checks an XML document, given as a file path or a string, and returns the problems found as a
 * list of messages. validate runs schema validation first. Only a document with no schema errors
 * is deserialized into a SupplyChain and checked further: numeric ids are resolved to names
 * through a master data service when present, and then the aggregation rules add their messages.
 * Results collect in a static list, which Start copies into a fresh list for the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BelneLia.Enterprise.Integration.MasterData.Contracts;
using BelneLia.Enterprise.Integration.MasterData.Service;
using BelneLia.Enterprise.Integration.MasterData.Tools;
using BelneLia.Enterprise.Integration.Schemas;
using BelneLia.Enterprise.Integration.Schemas.SupplyChain;
using System.Linq;

namespace TestBPDWrapper
{
    public class Validator
    {
        public enum xmlSourceType
        {
            PATHFILENAME, STRINGMESSAGE
        }

        /// <summary>
        /// Shared by all instances and replaced on each validate call; Start copies it so the
        /// returned list is not the shared one.
        /// </summary>
        private static List<string> Errors;

        public List<string> Start(string source, xmlSourceType sourceType)
        {
            List<string> _errors = new List<string>();
            string document = "";

            switch (sourceType)
            {
                case xmlSourceType.PATHFILENAME:
                    // A missing file leaves the document empty, and that empty text is still
                    // validated.
                    if (File.Exists(source))
                    {
                        document = File.ReadAllText(source);
                    }
                    break;
                case xmlSourceType.STRINGMESSAGE:
                    document = source;

                    break;
                default:
                    break;
            }


            // valida a estrutura do XML
            validate(document);

            Errors.ForEach(s => _errors.Add(s));
           
            return _errors;
        }

        private static SupplyChain validate(string document)
        {
            SupplyChain import = null;
            Errors = new List<string>();
            var schemaErrors = XmlSchemaValidator.ValidateXmlString(document);

            // Schema errors stop the remaining checks, so the result holds either schema errors or
            // resolution and aggregation errors, never both.
            if (schemaErrors.Count() == 0)
            {
                import = XmlSerializer<SupplyChain>.DeSerializeString(document);

                // Name resolution is attempted only when the import contains numeric ids; its
                // errors are formatted and added ahead of the aggregation errors.
                if (AggregationValidator.HasNumericIds(import))
                {
                    // The service and the resolver are both disposed when resolution finishes.
                    using (IDefinitionService definitionService = new MasterDataService())
                    {
                        using (DefinitionResolver resolver = new DefinitionResolver(definitionService))
                        {
                            var errors = resolver.ResolveToName(import);

                            if (errors.Count() > 0)
                            {
                                Errors.AddRange(ErrorFormatter.FormatToList(errors));
                            }
                        }
                    }
                }

                // Aggregation rules run even when name resolution reported errors.
                Errors.AddRange(AggregationValidator.Validate(import));
            }
            else
            {
                Errors.AddRange(schemaErrors);
            }


            // Start ignores this return value and uses only Errors; import is null when schema
            // validation failed.
            return import;
        }
    }
}
