using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml;
using Belnelia.BELRELIO.BulkLoad.Transaction;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.BELRELIO_BulkLoader;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class BulkLoadTests
    {
        internal static readonly DateTime Begin = new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        internal static ClassRepository Classes(IWorkspace workspace)
        {
            IRepositoryController controller = (IRepositoryController)workspace.Find(typeof(ClassRepositoryController));
            return (ClassRepository)controller.GetRepository(null);
        }

        internal static void Define(ClassRepository repository, int id, string name, params string[] attributes)
        {
            ClassDefinitionBuilder builder = new ClassDefinitionBuilder(repository);
            builder.SetIdentity(id, Guid.NewGuid(), name);
            builder.TimeBegin = Begin;
            foreach (string attribute in attributes)
            {
                IClassAttributeDefinitionBuilder cad = builder.ClassAttributeDefinitions.Add();
                cad.Name = attribute;
                cad.ValueType = attribute == "Tag" ? typeof(string) : typeof(double);
            }
            ((Belnelia.BELRELIO.Class.ClassDefinitionCollection)repository.Classes).Add((IClassDefinition)builder.Create());
        }

        private static IBulkloadStatus Wait(BulkloadWrapper wrapper)
        {
            IBulkloadStatus status = wrapper.Status();
            for (int i = 0; i < 600 && status.PercentComplete < 100; i++)
            {
                Thread.Sleep(100);
                status = wrapper.Status();
            }
            return status;
        }

        private static List<string> AttributeNames(ClassRepository repository, string className)
        {
            List<string> names = new List<string>();
            foreach (IClassAttributeDefinition cad in ((IClassDefinition)repository.Classes.Find(className)).ClassAttributeDefinitions)
                names.Add(cad.Name);
            names.Sort();
            return names;
        }

        private static XmlImportProcessor Import(IWorkspace workspace, string xml, List<string> errors)
        {
            // As the bulk-load activity imports: AddOrModify.
            XmlImportProcessor importer = new XmlImportProcessor(workspace, SynchMode.AddOrModify, SynchDeleteMode.AsSpecifiedInFile,
                null, (sender, e, source) => errors.Add(e.Message), null, BulkloadIdAssignmentMode.NewIds, null);
            importer.InputXmlReaders(new[] { new XmlTextReader(new StringReader(xml)) });
            importer.StartImport();
            return importer;
        }

        private static ChangedItemAction PumpAction(XmlImportProcessor importer)
        {
            foreach (ProcessedCollectionInfo info in importer.ProcessedReadersInfo[0].Values)
                foreach (List<ProcessedItemInfo> items in info.ProcessedItems.Values)
                    foreach (ProcessedItemInfo item in items)
                        if (item.Item != null && item.Item.Name == "Pump")
                            return item.Action;
            return ChangedItemAction.Unchanged;
        }

        [Fact]
        public void ExportedClassesAreImportedWithTheirAttributesAndASecondImportModifiesThem()
        {
            // The wrapper's export runs on a workspace shell, which reads each controller's identity.
            Workspace source = BelrelioClassTests.OpenClassWorkspace();
            BulkloadWrapper wrapper = new BulkloadWrapper(source);
            wrapper.Export(Begin);
            IBulkloadStatus status = Wait(wrapper);
            Assert.True(status.Status == BulkloadActivityState.Completed, status.Status + ": " + status.ActivityException);
            WorkspaceShell sourceShell = new WorkspaceShell(source);
            sourceShell.Initialize();
            Assert.Null(sourceShell.InitializeException);
            // The classes are defined in the shell's repository, the one its export reads.
            Define(Classes(sourceShell), 501, "Pump", "Flow", "Tag");
            Define(Classes(sourceShell), 502, "Tank", "Level");
            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text))
                new BulkLoader(sourceShell, null, null, null).ExportXml(writer, Begin.AddDays(1));

            WorkspaceShell target = new WorkspaceShell(BelrelioClassTests.OpenClassWorkspace());
            target.Initialize();
            List<string> errors = new List<string>();
            XmlImportProcessor first = Import(target, text.ToString(), errors);
            XmlImportProcessor second = Import(target, text.ToString(), errors);

            Assert.Empty(errors);
            Assert.Equal(ChangedItemAction.Added, PumpAction(first));
            Assert.Equal(ChangedItemAction.Modified, PumpAction(second));
            ClassRepository classes = Classes(target);
            Assert.Equal(new[] { "Flow", "Tag" }, AttributeNames(classes, "Pump"));
            Assert.Equal(new[] { "Level" }, AttributeNames(classes, "Tank"));
            Assert.Equal(2, classes.Classes.Count);
        }

        private const string Pump =
            "<ClassDefinitions><ClassDefinition Key=\"Pump\"><ClassAttributeDefinitions>" +
            "<ClassAttributeDefinition Name=\"Flow\" ValueType=\"double\" />{0}" +
            "<ClassAttributeDefinition Name=\"Tag\" ValueType=\"string\" />" +
            "</ClassAttributeDefinitions></ClassDefinition></ClassDefinitions>";

        private static ClassRepository ImportPump(string references, string parameterValues, List<string> errors)
        {
            WorkspaceShell target = new WorkspaceShell(BelrelioClassTests.OpenClassWorkspace());
            target.Initialize();
            Import(target, "<Transaction Time=\"2020-01-02T00:00:00Z\" xmlns=\"" + XmlImportProcessor.NameSpace + "\">" +
                references + string.Format(Pump, parameterValues) + "</Transaction>", errors);
            return Classes(target);
        }

        [Fact]
        public void AnEmptyReferenceBlockLeavesTheDefinitionsAfterItToBeRead()
        {
            List<string> errors = new List<string>();
            ClassRepository classes = ImportPump("<References><CalculationDefinitions /></References>", "", errors);

            Assert.Empty(errors);
            Assert.Equal(new[] { "Flow", "Tag" }, AttributeNames(classes, "Pump"));
        }

        [Fact]
        public void AnEmptyParameterValuesElementLeavesTheNextAttributeToBeRead()
        {
            List<string> errors = new List<string>();
            ClassRepository classes = ImportPump("", "<ParameterValues />", errors);

            Assert.Empty(errors);
            Assert.Equal(new[] { "Flow", "Tag" }, AttributeNames(classes, "Pump"));
        }

        [Fact]
        public void ATransactionWithoutTimeIsRefusedWithItsMessage()
        {
            List<string> errors = new List<string>();
            XmlImportProcessor importer = new XmlImportProcessor(BelrelioClassTests.OpenClassWorkspace(), SynchMode.AddOrModify, SynchDeleteMode.AsSpecifiedInFile,
                null, (sender, e, source) => errors.Add(e.Message), null, BulkloadIdAssignmentMode.NewIds, null);
            importer.InputXmlReaders(new[] { new XmlTextReader(new StringReader("<Transaction xmlns=\"" + XmlImportProcessor.NameSpace + "\" />")) });

            importer.StartImport();

            Assert.Contains(errors, e => e.Contains("Missing required attribute Time on element Transaction"));
            Assert.Equal("Import Complete with Errors.", importer.Status);
        }
    }
}
