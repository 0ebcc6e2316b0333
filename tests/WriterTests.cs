using System;
using System.IO;
using System.Linq;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.WordConnector.OO;
using StandIns.Writer;
using Xunit;

namespace Lanrinix.WordConnector.Tests
{
    /// <summary>
    /// Each test builds its own application through Start, then unwraps the host objects through
    /// Host to check what the connector's calls did to them.
    /// </summary>
    public class WriterTests
    {
        static readonly string Template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "template.fott");

        static IApplication Start()
        {
            var app = new Application();
            // The stand-in is not a COM object, so the finalizer's COM release cannot run on it.
            GC.SuppressFinalize(app);
            return app;
        }

        /// <summary>
        /// Both casts throw InvalidCastException if the connector returns another IDocument
        /// implementation or wraps something other than a TextDocument.
        /// </summary>
        static TextDocument Host(IDocument document)
        {
            return (TextDocument)((AbstractObjectClass)document).Object;
        }

        [Fact]
        public void VisibleHidesAndShowsTheWindowOfEachDocument()
        {
            IApplication app = Start();
            TextDocument first = Host(app.Documents.Add()), second = Host(app.Documents.Add(Template));
            Assert.True(first.Window.Visible && second.Window.Visible);
            // Setting Visible on the application must reach the window of every open document,
            // both the empty one and the one from the template.
            app.Visible = false;
            Assert.False(first.Window.Visible || second.Window.Visible);
            app.Visible = true;
            Assert.True(first.Window.Visible && second.Window.Visible);
        }

        [Fact]
        public void DocumentsAddsEmptyAndFromTemplateAndCountsFromOne()
        {
            IDocuments documents = Start().Documents;
            IDocument empty = documents.Add(), filled = documents.Add(Template);
            // An empty document opens from the factory URL, while a template opens by its file URL
            // with AsTemplate as its only load property.
            Assert.Equal("private:factory/swriter", Host(empty).Url);
            Assert.Equal("file:///" + Template, Host(filled).Url);
            Assert.Equal("AsTemplate=True", Host(filled).LoadProperties.Single().ToString());
            Assert.Equal(2, documents.Count);
            // Indexing counts from one, so documents[2] is the second one added, and enumeration
            // keeps the order of adding.
            Assert.Same(filled, documents[2]);
            Assert.Equal(new[] { empty, filled }, documents.Cast<IDocument>());
        }

        [Fact]
        public void CellTextIsSetByFormulaOnTheCellFromZero()
        {
            IDocument document = Start().Documents.Add(Template);
            // Column 3, cell 2 of table 1 lands at Formulas[2, 1] of host table 0, each index
            // lowered by one.
            document.Tables[1].Range.Columns[3].Cells[2].Range.Text = "42";
            Assert.Equal("42", Host(document).Tables[0].Formulas[2, 1]);
        }

        [Fact]
        public void SectionsCountFromOneAndLastIsTheFinalOne()
        {
            ISections sections = Start().Documents.Add(Template).Sections;
            Assert.Equal(1, sections.Count);
            // The template has one section wrapping "Notes", reached both by indexer 1 and by
            // Last.
            Assert.Equal("Notes", ((AbstractObjectClass)sections[1]).Object);
            Assert.Equal("Notes", ((AbstractObjectClass)sections.Last).Object);
        }

        [Fact]
        public void PasteInsertFileAndNewParagraphAreDispatchedOnTheDocument()
        {
            IDocument document = Start().Documents.Add();
            document.Content.Paste();
            // The backslashes become forward slashes in the file URL, and the insert uses an HTML
            // filter.
            document.InsertFile(@"\tmp\part.html");
            document.Paragraphs.Add();
            Assert.Equal(new[] { ".uno:Paste", ".uno:InsertDoc Name=file:////tmp/part.html FilterName=HTML (StarCalc)",
                ".uno:InsertBreak Kind=1" }, Host(document).Dispatched);
        }

        [Fact]
        public void RangeIndexerAnswersNullForArgumentsThatAreNotInts()
        {
            IRange range = Start().Documents.Add(Template).Tables[1].Range;
            // The indexer returns null when either argument is not an int, and with two ints it
            // returns the same range.
            Assert.Null(range["1", null]);
            Assert.Null(range[1, "2"]);
            Assert.Same(range, range[1, 2]);
        }
    }
}
