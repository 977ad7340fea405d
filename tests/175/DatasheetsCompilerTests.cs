namespace BelneLia.Suite.Tests
{
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml.Serialization;
    using Belnelia.ABE.Datasheets.Compiler;
    using Bravilio.ixreRio.Service.ABE.ShowDatasheet;
    using Xunit;

    public class DatasheetsCompilerTests
    {
        private const string Template =
            "<AZTemplate TemplateID=\"T1\" Title=\"Pump\"><Page PageId=\"0\" PageWidth=\"800\" PageHeight=\"1000\" Title=\"Sheet\">" +
            "<Fonts><Font ID=\"1\" Size=\"12\" Bold=\"0\" Italic=\"0\" FontName=\"Arial\"/></Fonts>" +
            "<Primitives><Line StartX=\"10\" StartY=\"10\" EndX=\"500\" EndY=\"10\" Weight=\"1\"/><Text X=\"20\" Y=\"40\" Text=\"PUMP DATASHEET\" Font=\"1\"/></Primitives>" +
            "<Template><NodeTree/><Units/><Revisions/><Fields><Case><StringField ID=\"F1\" Font=\"1\" ReadOnly=\"0\"><TextLine X=\"20\" Y=\"80\" Length=\"200\" Height=\"12\"/></StringField></Case></Fields></Template>" +
            "</Page></AZTemplate>";

        private const string Datasheet =
            "<Datasheet DocumentId=\"D1\" Status=\"0\" Title=\"P-101\">" +
            "<Page PageId=\"1\" TemplatePageId=\"0\" TemplateId=\"T1\"/><Page PageId=\"2\" TemplatePageId=\"0\" TemplateId=\"T1\"/>" +
            "<ShowStringField FieldId=\"F1\" PageId=\"1\" Value=\"Centrifugal\" State=\"0\" Alignment=\"0\" VerticalAlignment=\"0\"/>" +
            "<ShowStringField FieldId=\"F1\" PageId=\"2\" Value=\"Reciprocating\" State=\"0\" Alignment=\"0\" VerticalAlignment=\"0\"/>" +
            "</Datasheet>";

        [Fact]
        public void CompileToPDF_WritesOnePdfPagePerDatasheetPage_WithTemplateTextAndFieldValues()
        {
            string folder = Path.Combine(Path.GetTempPath(), "abe175_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "T1.ztf"), Template);
            PDFCompiler.TemplateFolder = folder;
            var document = (ShowDatasheet)new XmlSerializer(typeof(ShowDatasheet)).Deserialize(new StringReader(Datasheet));
            document.InitialDatasheetPage();

            PDFCompiler.CompileToPDF(null, document, null);

            string pdf = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(Path.Combine(folder, "P-101.pdf")));
            Assert.StartsWith("%PDF-", pdf);
            Assert.Contains("/Count 2", pdf);
            Assert.Contains("(PUMP DATASHEET) Tj", pdf);
            Assert.Contains("(Centrifugal) Tj", pdf);
            Assert.Contains("(Reciprocating) Tj", pdf);
            Assert.Contains(" l S Q", pdf);
            Assert.EndsWith("%%EOF\n", pdf);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void CompileToPDF_RepeatsTemplateTextsAlikeOnEveryFullPage()
        {
            string template =
                "<AZTemplate TemplateID=\"T2\"><Page PageId=\"0\" PageWidth=\"800\" PageHeight=\"1000\" RepeatArea=\"1\"><Fonts><Font ID=\"1\" Size=\"12\" Bold=\"0\" Italic=\"0\" FontName=\"Arial\"/></Fonts>" +
                "<Primitives><Line StartX=\"50\" StartY=\"195\" EndX=\"450\" EndY=\"195\" Weight=\"1\"/><Line StartX=\"50\" StartY=\"225\" EndX=\"450\" EndY=\"225\" Weight=\"1\"/>" +
                "<Line StartX=\"10\" StartY=\"300\" EndX=\"500\" EndY=\"300\" Weight=\"1\"/><Text X=\"110\" Y=\"215\" Text=\"ROW\" Font=\"1\"/></Primitives><Template><NodeTree/><Units/><Revisions/><Fields><Case>" +
                "<StringField ID=\"F1\" Font=\"1\" ReadOnly=\"0\" IsArray=\"1\"><TextLine X=\"100\" Y=\"220\" Length=\"200\" Height=\"20\"/></StringField>" +
                "<StringField ID=\"F2\" Font=\"1\" ReadOnly=\"0\" IsArray=\"1\"><TextLine X=\"400\" Y=\"220\" Length=\"40\" Height=\"20\"/></StringField></Case></Fields></Template></Page></AZTemplate>";
            var datasheet = new StringBuilder("<Datasheet DocumentId=\"D2\" Status=\"0\" Title=\"R-1\"><Page PageId=\"1\" TemplatePageId=\"0\" TemplateId=\"T2\"/>");
            for (int i = 0; i < 30; i++)
                datasheet.Append("<ShowStringField FieldId=\"F1\" PageId=\"1\" Index=\"" + i + "\" Value=\"V" + i + "\" State=\"0\" Alignment=\"0\" VerticalAlignment=\"0\"/>");
            string folder = Path.Combine(Path.GetTempPath(), "abe175_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "T2.ztf"), template);
            PDFCompiler.TemplateFolder = folder;
            var document = (ShowDatasheet)new XmlSerializer(typeof(ShowDatasheet)).Deserialize(new StringReader(datasheet.Append("</Datasheet>").ToString()));
            document.InitialDatasheetPage();

            PDFCompiler.CompileToPDF(null, document, null);

            // 9 rows fit on a page, so 30 rows give three full pages and one of 3 rows.
            string pdf = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(Path.Combine(folder, "R-1.pdf")));
            string[] rows = Regex.Split(pdf, @"/Type /Page\b").Skip(1).Select(page => string.Join(" ", Regex.Matches(page, @"[-\d. ]+ Tm \(ROW\)").Cast<Match>().Select(m => m.Value))).ToArray();
            Assert.Equal(4, rows.Length);
            Assert.Equal(rows[0], rows[1]);
            Assert.Equal(rows[0], rows[2]);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void CompileToPDF_DrawsRadioAndCheckFieldsThatHaveNoDataEntry()
        {
            string template = Template.Replace("T1", "T3").Replace("</Case>",
                "<RadioField ID=\"R1\"><RadioButton ShapeName=\"Circle\" SelectionMode=\"0\" TLX=\"20\" TLY=\"100\" BRX=\"30\" BRY=\"110\"/></RadioField>" +
                "<CheckField ID=\"C1\" ShapeName=\"Square\" SelectionMode=\"0\" TLX=\"40\" TLY=\"100\" BRX=\"50\" BRY=\"110\"/></Case>");
            string folder = Path.Combine(Path.GetTempPath(), "abe175_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "T3.ztf"), template);
            PDFCompiler.TemplateFolder = folder;
            var document = (ShowDatasheet)new XmlSerializer(typeof(ShowDatasheet)).Deserialize(new StringReader(Datasheet.Replace("T1", "T3")));
            document.InitialDatasheetPage();

            PDFCompiler.CompileToPDF(null, document, null);

            string pdf = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(Path.Combine(folder, "P-101.pdf")));
            Assert.Contains("(Reciprocating) Tj", pdf);
            Assert.EndsWith("%%EOF\n", pdf);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SketchDataParse_ReadsNamesAndDataThatContainExclamationMarks()
        {
            var sketch = new Bravilio.ixreRio.ABE.Extensions.SketchDataParse { PictureAction = "P", PictureName = "pump!.png", PictureLength = 2, PictureBinary = "ab",
                FileAction = "P", FileName = "notes.rtf", FileLength = 3, FileBinary = "c!d", OleFileAction = "R", OleFileLength = 4, OleFileBinary = "e!fg" };
            var parsed = new Bravilio.ixreRio.ABE.Extensions.SketchDataParse();
            parsed.InitialProperties();

            parsed.Parse(sketch.ToString());

            Assert.Equal(new[] { "pump!.png", "ab", "notes.rtf", "c!d", "e!fg" }, new[] { parsed.PictureName, parsed.PictureBinary, parsed.FileName, parsed.FileBinary, parsed.OleFileBinary });
        }
    }
}
