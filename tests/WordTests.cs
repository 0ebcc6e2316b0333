using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.WordConnector.MSO;
using Xunit;
using Word = StandIns.Word;

namespace Lanrinix.WordConnector.Tests
{
    /// <summary>
    /// Starts where MSO.Application hands Word's documents on, since Application itself needs COM.
    /// </summary>
    public class WordTests
    {
        readonly IDocuments documents = new Documents(new Word.Documents(), null);

        static Word.Document Host(IDocument document)
        {
            return (Word.Document)((AbstractObjectClass)document).Object;
        }

        /// <summary>
        /// Each call makes a new, uniquely named file in the temp folder that holds the given text.
        /// </summary>
        static string TempFile(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void DocumentsAddIndexCountAndEnumerate()
        {
            documents.Add();
            documents.Add(TempFile("From template"));
            Assert.Equal(2, documents.Count);
            // Indexes count from 1 and a string indexes by name: the second document is the one
            // made from the template, and Document1, made without one, is empty.
            Assert.Equal("From template", documents[2].Range().Text);
            Assert.Equal("", documents["Document1"].Range().Text);
            Assert.Equal(new[] { "", "From template" }, documents.Cast<IDocument>().Select(d => d.Range().Text));
        }

        [Fact]
        public void RangesReadAndWriteTextAndSplitItIntoSentencesAndWords()
        {
            IDocument document = documents.Add();
            document.Range().Text = "Hello world. Bye.";
            Assert.Equal("world", document.Range(6, 11).Text);
            // Range takes two offsets, while the indexer takes a start from 0 and a length, as
            // "Hello" from [0, 5] shows.
            Assert.Equal("Hello", document.Range()[0, 5].Text);
            // The sentences are "Hello world. " and "Bye.", which makes 2.
            Assert.Equal(2, document.Sentences.Count);
            Assert.Equal("Bye.", document.Sentences[2].Text);
            Assert.Equal(5, document.Words.Count);
            Assert.Equal("world", document.Words[2].Text);
            Assert.Equal(".", document.Characters.Last.Text);
        }

        [Fact]
        public void RangesInsertBreakDeleteMoveAndPaste()
        {
            IDocument document = documents.Add();
            document.Range().Text = "ab";
            IRange first = document.Range(0, 1);
            first.InsertAfter("x");
            first.InsertParagraphAfter();
            // The text starts as "ab". InsertAfter puts "x" after "a" and widens first to "ax",
            // and the paragraph mark then gives "ax\rb", with first ending after the mark.
            Assert.Equal("ax\r", first.Text);
            // The next line begins after the "\r" at offset 2, so GoToNext gives the empty range
            // at 3, and Previous gives the mark before it.
            Assert.Equal("\r", first.GoToNext(Consts.WdGoToItem.wdGoToLine).Previous.Text);
            // Offsets 3 to 4 hold "b", which the break of type 7 replaces with "\f"; deleting "a"
            // afterwards leaves "x\r\f".
            document.Range(3, 4).InsertBreak(7);
            document.Range(0, 1).Delete();
            Assert.Equal("x\r\f", document.Range().Text);

            Word.Documents.Clipboard = "pasted";
            // Paste replaces the whole content with "pasted", and Paragraphs.Add then appends a
            // paragraph mark at the end.
            document.Content.Paste();
            document.Paragraphs.Add();
            Assert.Equal("pasted\r", document.Range().Text);
        }

        [Fact]
        public void FormattingReadsBackWordsKindsOfValue()
        {
            IDocument document = documents.Add();
            document.Range().Text = "Title";
            // On "Title", the expected last character "t" shows that Characters(1, 3) covers
            // "Tit", so this start counts from 1.
            ICharacters characters = document.Range().Characters(1, 3);
            IFont font = characters.Font;
            font.Size = 14;
            font.Bold = true;
            font.Italic = false;
            font.Underline = 1;
            font.Name = "Arial";
            font.Color = 255;
            Assert.Equal(14, font.Size);
            Assert.True(font.Bold);
            Assert.False(font.Italic);
            Assert.Equal("Arial", font.Name);
            Assert.Equal(255, font.Color);
            Assert.Equal(1, ((Word.Characters)((AbstractObjectClass)characters).Object).Font.Underline);
            Assert.Equal("t", characters.Last.Text);

            IRange range = document.Range();
            range.ParagraphFormat.Alignment = 1;
            Assert.Equal(1, range.ParagraphFormat.Alignment);
            Word.ListFormat list = ((Word.Range)((AbstractObjectClass)range).Object).ListFormat;
            // Bullets turn the list type from 0 to 2; numbering then gives 3 rather than 0,
            // because it switches off only a list that is already numbered.
            range.ListFormat.ApplyBulletDefault();
            Assert.Equal(2, list.ListType);
            range.ListFormat.ApplyNumberDefault();
            Assert.Equal(3, list.ListType);
        }

        [Fact]
        public void BookmarksAreAddedFoundMovedAndGoneTo()
        {
            IDocument document = documents.Add();
            document.Range().Text = "Dear customer,";
            IBookmarks bookmarks = document.Bookmarks;
            // Offsets 5 to 13 of "Dear customer," hold "customer".
            IBookmark name = bookmarks.Add("Name", document.Range(5, 13));
            bookmarks.Add("_Hidden", document.Range(0, 0));
            Assert.True(bookmarks.Exists("Name"));
            Assert.False(bookmarks.Exists("Missing"));
            // Count leaves out "_Hidden" until ShowHidden is set, and once it is set "_Hidden"
            // becomes the second bookmark, covering 0 to 0 and so empty.
            Assert.Equal(1, bookmarks.Count);
            bookmarks.ShowHidden = true;
            Assert.True(bookmarks.ShowHidden);
            Assert.Equal(2, bookmarks.Count);
            Assert.True(bookmarks[2].Empty);
            Assert.Equal("Name", bookmarks[1].Name);
            Assert.Equal(1, bookmarks["Name"].Index);
            Assert.Equal("customer", bookmarks["Name"].Range.Text);

            // Moving the bookmark to "Dear" is then seen through Names, which finds it by name.
            name.Range = document.Range(0, 4);
            Assert.Equal("Dear", document.Names["Name"].RefersToBookmark.Range.Text);
            document.GoToBookMark(name);
            // The move is checked on the host window's selection.
            Assert.Equal("Dear", Host(document).ActiveWindow.Selection.Text);
        }

        [Fact]
        public void CustomPropertiesAreAddedEnumeratedAndDeleted()
        {
            IDocumentProperties properties = documents.Add().CustomDocumentProperties;
            // Type 4 (msoPropertyTypeString) reads back as typeof(string); type 1 is
            // msoPropertyTypeNumber.
            properties.Add("Client", false, 4, "Acme", null);
            IDocumentProperty pages = properties.Add("Pages", false, 1, 3, null);
            Assert.Equal(2, properties.Count);
            Assert.Equal("Acme", properties[1].Value);
            // The properties are enumerated through the non-generic IEnumerable, in the order they
            // were added.
            Assert.Equal(new[] { "Client", "Pages" }, ((IEnumerable)properties).Cast<IDocumentProperty>().Select(p => p.Name));
            Assert.Equal(typeof(string), properties[1].Type);
            pages.Type = typeof(double);
            Assert.Equal(typeof(double), pages.Type);
            pages.Delete();
            Assert.Equal(1, properties.Count);
        }

        [Fact]
        public void FieldsShowDataAndResultAndUpdate()
        {
            IDocument document = documents.Add();
            Word.Document host = Host(document);
            host.CustomDocumentProperties.Add("Client", false, 4, "Acme", null);
            host.Fields.Items.Add(new Word.Field(host, "DOCPROPERTY Client", "old") { Data = "data" });
            Assert.Equal(1, document.Fields.Count);
            Assert.Equal("data", document.Fields[1].Data);
            Assert.Equal("old", document.Fields[1].Result.Text);
            // Update sets the result of "DOCPROPERTY Client" to the value of the Client property,
            // "Acme".
            document.Fields.Update();
            Assert.Equal("Acme", document.Fields[1].Result.Text);
        }

        [Fact]
        public void TableCellsAreReachedByIndexAndByColumnAndRow()
        {
            IDocument document = documents.Add();
            // The table has 2 rows of 3 columns and is added straight to the host.
            var table = new Word.Table(Host(document), 2, 3);
            Host(document).Tables.Items.Add(table);
            Assert.Equal(1, document.Tables.Count);
            IRange range = document.Tables[1].Range;
            // Column 2, cell 1 is row 1, column 2; Cells runs row by row, so the same cell is
            // second there.
            range.Columns[2].Cells[1].Range.Text = "B1";
            Assert.Equal("B1", range.Cells[2].Range.Text);
            // Rows.Add copies the column count of the first row, which gives the table a third
            // row.
            range.Rows.Add();
            range.Rows.Alignment = 1;
            Assert.Equal(3, table.Cells.Count);
            Assert.Equal(1, table.Rows.Alignment);
        }

        [Fact]
        public void SectionsHavePageSetupAndHeaders()
        {
            IDocument document = documents.Add();
            Host(document).Sections.Items.Add(new Word.Section(Host(document)));
            Assert.Equal(2, document.Sections.Count);
            IPageSetup setup = document.Sections.Last.PageSetup;
            setup.TopMargin = 36.5f;
            // Turning the page to landscape swaps the 612 by 792 page, so the width below becomes
            // 792.
            setup.Orientation = 1;
            setup.TwoPagesOnOne = true;
            setup.MirrorMargins = -1;
            setup.LineNumbering.Active = -1;
            Assert.Equal(36.5f, document.Sections[2].PageSetup.TopMargin);
            Assert.Equal(792f, setup.PageWidth);
            Assert.True(setup.TwoPagesOnOne);
            Assert.Equal(-1, setup.MirrorMargins);
            Assert.Equal(-1, setup.LineNumbering.Active);
            // Document.PageSetup reads the first section, which is still at the 72-point default.
            Assert.Equal(72f, document.PageSetup.TopMargin);

            // Header 1 is the primary header of section 1.
            document.Sections[1].Headers[1].Range.Text = "Header";
            Assert.Equal("Header", document.Sections[1].Headers[1].Range.Text);
        }

        [Fact]
        public void OtherFilesGoInAtTheSelectionARangeOrTheEnd()
        {
            IDocument document = documents.Add();
            document.Range().Text = "middle";
            // The expected text shows "start " going in at the front, where a new document's
            // selection lies.
            document.InsertFile(TempFile("start "));
            // The text "start middle" gains " end" at the end. Range(0, 5), which is "start", is
            // then replaced by "begin", and AddInDocument appends "!" and returns its range,
            // giving "begin middle end!".
            document.AddInDocumentEnd(TempFile(" end"));
            document.Range(0, 5).InsertFile(TempFile("begin"));
            IRange added = document.AddInDocument(TempFile("!"));
            Assert.Equal("!", added.Text);
            Assert.Equal("begin middle end!", document.Range().Text);
            Assert.Equal(0, Host(document).Subdocuments.Count);
        }

        [Fact]
        public void SaveWritesTheFileAndCloseSavesOnlyWhatChanged()
        {
            string path = Path.GetTempFileName();
            IDocument document = documents.Add();
            document.Range().Text = "one";
            document.Save(path);
            Assert.Equal("one", File.ReadAllText(path));
            document.Range().Text = "two";
            // Marking the changed document as saved makes Close(true) skip saving, so the file
            // keeps "one".
            document.Saved = true;
            document.Close(true);
            Assert.Equal("one", File.ReadAllText(path));

            IDocument again = documents.Add();
            // SaveAs gives the document its file name, and the new text marks it unsaved, so
            // Close(true) writes "three" to that file.
            again.SaveAs(path);
            again.Range().Text = "three";
            again.Close(true);
            Assert.Equal("three", File.ReadAllText(path));
            // Closing removes a document from the collection, so with all three closed none
            // remain.
            documents.Add().Close();
            Assert.Equal(0, documents.Count);
        }

        [Fact]
        public void AddPictureTakesThePictureIntoTheDocument()
        {
            IDocument document = documents.Add();
            string picture = TempFile("PNG");
            document.Range().InlineShapes.AddPicture(picture, false, true);
            Word.InlineShape shape = Host(document).InlineShapes.Items.Single();
            Assert.Equal(picture, shape.FileName);
            Assert.Equal("PNG", Encoding.ASCII.GetString(shape.Picture));
        }

        [Fact]
        public void WindowCaptionAndWordCount()
        {
            IDocument document = documents.Add();
            // The caption starts as the document's name, which is Document1 in a fresh collection.
            Assert.Equal("Document1", document.ActiveWindow.Caption);
            document.ActiveWindow.Caption = "Invoice";
            Assert.Equal("Invoice", document.ActiveWindow.Caption);
            document.Range().Text = "Two words.";
            // Statistic 0 is wdStatisticWords; "Two words." has 2 words, as the full stop is not
            // counted.
            Assert.Equal(2, document.ComputeStatistics(0));
        }

        [Fact]
        public void RangeIndexerAnswersNullForArgumentsThatAreNotInts()
        {
            IRange range = documents.Add().Range();
            // Arguments that are not ints give null rather than an exception.
            Assert.Null(range["0", null]);
            Assert.Null(range[0, "5"]);
        }
    }
}
