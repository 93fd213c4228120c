/*
 * Checks that a saved print template loads back with its layout, text, table and image items. It
 * also checks that a card-list template splits its table over pages, both when written as a PDF
 * and when printed over a page range. The Cards subclass records each table cell the template
 * reads, so the tests see exactly which rows were printed and in what order. CardList builds the
 * shared template with a page-number header. PrintRange calls the template's non-public print
 * handlers by reflection, in the order a PrintDocument raises them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using PdfSharp.Pdf.IO;
using Xunit;

namespace PelviRel.Tests
{
    [Collection("Db")]
    public class TemplateTests
    {
        /// <summary>
        /// The card list with every table cell the template reads recorded.
        /// </summary>
        private class Cards : ControlCards
        {
            /// <summary>
            /// Cell texts in the order the template read them, one entry for each read.
            /// </summary>
            public List<string> mCells = new List<string>();

            public override string GetTemplateTableData(string table, string data, int row)
            {
                // The base text is returned unchanged; only the record is added.
                string text = base.GetTemplateTableData(table, data, row);
                mCells.Add(text);
                return text;
            }
        }

        [Fact]
        public void SavedTemplateLoadsWithItsItems()
        {
            Db.Open();
            // The loaded template is expected to bind to this same instance, so Module.mCards is
            // set before saving.
            Module.mCards = new ControlCards();
            Template template = new Template(Module.mCards);
            template.mPageOrientation = PageOrientation.Horizontal;

            ControlTemplateText text = new ControlTemplateText(template);
            // A data tag and a CRLF line break, to show both survive saving.
            text.mText = "Karty [#data]\r\ndruga linia";
            text.Location = new Point(5, 7);
            text.mFont = new Font("Arial", 12.5f, FontStyle.Bold);
            text.mAlign = System.Windows.Forms.HorizontalAlignment.Right;
            template.mTop.Add(text);

            ControlTemplateTable table = new ControlTemplateTable(template);
            TemplateTableColumn column = new TemplateTableColumn();
            column.mName = "Numer";
            column.mData = "#numer";
            column.mSize = 80;
            table.mColumns.Add(column);
            table.Top = 30;
            template.mMain.Add(table);

            ControlTemplateImage image = new ControlTemplateImage(template);
            // A 3×2 bitmap, so the loaded image can be told apart by its size.
            image.mImage = new Bitmap(3, 2);
            template.mBottom.Add(image);

            // The file is saved under Template.mDirectory, while Load below is given only the file
            // name.
            template.mFilename = Template.mDirectory + "Karty - Test.dat";
            template.Save();

            Template loaded = new Template();
            Assert.True(loaded.Load("Karty - Test.dat"));
            Assert.Same(Module.mCards, loaded.mModule);
            Assert.Equal(PageOrientation.Horizontal, loaded.mPageOrientation);

            ControlTemplateText loadedText = Assert.IsType<ControlTemplateText>(Assert.Single(loaded.mTop));
            Assert.Equal(text.mText, loadedText.mText);
            Assert.Equal(new Point(5, 7), loadedText.Location);
            Assert.Equal(12.5f, loadedText.mFont.Size);
            Assert.True(loadedText.mFont.Bold);
            Assert.Equal(System.Windows.Forms.HorizontalAlignment.Right, loadedText.mAlign);

            ControlTemplateTable loadedTable = Assert.IsType<ControlTemplateTable>(Assert.Single(loaded.mMain));
            Assert.Equal(30, loadedTable.Top);
            // The loaded table holds a #lp column ahead of the saved #numer column, so the saved
            // column is checked at index 1.
            Assert.Equal(new[] { "#lp", "#numer" }, loadedTable.mColumns.Select(c => c.mData));
            Assert.Equal(80, loadedTable.mColumns[1].mSize);
            Assert.Equal(column.mFontData.SizeInPoints, loadedTable.mColumns[1].mFontData.SizeInPoints);

            ControlTemplateImage loadedImage = Assert.IsType<ControlTemplateImage>(Assert.Single(loaded.mBottom));
            Assert.Equal(new Size(3, 2), loadedImage.mImage.Size);
        }

        /// <summary>
        /// A template of the card list: the page number in the header, the numbers in the body table.
        /// </summary>
        private static Template CardList(int count, out Cards cards, out ControlTemplateText header)
        {
            Db.Open();
            // Cards 1 to count are stored and selected before Init, so the list the table prints
            // holds them, read as 001, 002 and so on.
            Card.Add(Enumerable.Range(1, count).ToList());
            Card.Select();
            cards = new Cards();
            cards.Init();

            Template template = new Template(cards);
            header = new ControlTemplateText(template);
            header.mText = "Strona [#strona]";
            template.mTop.Add(header);
            ControlTemplateTable table = new ControlTemplateTable(template);
            TemplateTableColumn column = new TemplateTableColumn();
            column.mData = "#numer";
            table.mColumns.Add(column);
            table.Top = 10;
            template.mMain.Add(table);
            return template;
        }

        [Fact]
        public void TableOverTwoPagesPrintsEveryRowOnceAndCountsPages()
        {
            Cards cards;
            ControlTemplateText header;
            Template template = CardList(60, out cards, out header);
            // The header now also shows the page count, to check it against the pages made.
            header.mText = "Strona [#strona] z [#ilośćStron]";

            Export.mFilename = Path.Combine(Settings.mDataPath, "karty.pdf");
            template.MakePdf();

            // About 40 rows of 20 fit on a page.
            Assert.Equal(2, PdfReader.Open(Export.mFilename, PdfDocumentOpenMode.Import).PageCount);
            // All 60 numbers are read once each and in order, so no row is repeated or skipped
            // across the page break.
            Assert.Equal(Enumerable.Range(1, 60).Select(n => n.ToString("D3")), cards.mCells);
            // Each page read [#strona] once, so the next reading gives 3; the count stays 2.
            Assert.Equal("Strona 3 z 2", header.GetText());
        }

        /// <summary>
        /// The print dialog's range handed to the document's events: BeginPrint, then the first
        /// page printed unless BeginPrint cancelled. A run that does not end in 20 s fails.
        /// </summary>
        private static PrintPageEventArgs PrintRange(Template template, int from, int to, PrintEventArgs begin)
        {
            PrintDocument document = new PrintDocument();
            // PreviewPrintController keeps the run away from any printer.
            document.PrintController = new PreviewPrintController();
            document.PrinterSettings.FromPage = from;
            document.PrinterSettings.ToPage = to;
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // 827 × 1169 hundredths of an inch is an A4 page. It serves as both bounds and margin
            // bounds, and sizes the bitmap the graphics draws on.
            Rectangle page = new Rectangle(0, 0, 827, 1169);
            PrintPageEventArgs e = new PrintPageEventArgs(Graphics.FromImage(new Bitmap(827, 1169)), page, page, new PageSettings(document.PrinterSettings));
            Assert.True(System.Threading.Tasks.Task.Run(() =>
            {
                // BeginPrint is found by its parameter types, PrintPage by name alone. Both are
                // non-public instance methods, called with the document as sender.
                typeof(Template).GetMethod("BeginPrint", flags, null, new[] { typeof(object), typeof(PrintEventArgs) }, null)
                    .Invoke(template, new object[] { document, begin });
                // Only one page is printed, so HasMorePages on the returned args tells whether the
                // template wanted another.
                if (!begin.Cancel) typeof(Template).GetMethod("PrintPage", flags).Invoke(template, new object[] { document, e });
            }).Wait(20000));
            return e;
        }

        [Fact]
        public void PageRangePrintsOnlyTheAskedPages()
        {
            Cards cards;
            ControlTemplateText header;
            Template template = CardList(100, out cards, out header);

            // Pages 2 to 2 of three.
            PrintPageEventArgs e = PrintRange(template, 2, 2, new PrintEventArgs());
            // Page 2 is the last asked page, so no more pages follow. Its rows leave out 001 from
            // page 1 and 100 from page 3.
            Assert.False(e.HasMorePages);
            Assert.NotEmpty(cards.mCells);
            Assert.DoesNotContain("001", cards.mCells);
            Assert.DoesNotContain("100", cards.mCells);
            // The page drawn read [#strona] as 2, so the next reading gives 3.
            Assert.Equal("Strona 3", header.GetText());

            // Without [#strona] the same range prints the same rows, and one past the last page
            // prints nothing.
            header.mText = "Karty";
            // The rows printed for page 2 are kept to compare with a second run without the page
            // tag.
            List<string> asked = cards.mCells.ToList();
            cards.mCells.Clear();
            Assert.False(PrintRange(template, 2, 2, new PrintEventArgs()).HasMorePages);
            Assert.Equal(asked, cards.mCells);
            PrintEventArgs begin = new PrintEventArgs();
            // Page 4 lies past the three pages, so BeginPrint cancels and PrintRange skips
            // PrintPage.
            PrintRange(template, 4, 4, begin);
            Assert.True(begin.Cancel);
        }
    }
}
