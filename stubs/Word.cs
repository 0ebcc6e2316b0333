// Stand-in for the objects below Microsoft Word's Application, as late-bound callers see them.
// It is not Word: each story (the body, a header, a table cell, a field result) is one string, a
// Range is a story with a start and an end, files are plain text, and what only Word makes (tables,
// fields, sections, the clipboard) is set up on its public members. It answers with Word's kinds of
// value: collections count from 1, Font.Bold and Italic are ints (-1 true, 0 false), sizes singles.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace StandIns.Word
{
    public class Collection<T>
    {
        public readonly List<T> Items = new List<T>();
        public Collection(IEnumerable<T> items = null) { if (items != null) Items.AddRange(items); }
        public virtual int Count { get { return Items.Count; } }
        public virtual T Item(object index) { return Items[(int)index - 1]; }
        public T Last { get { return Items[Items.Count - 1]; } }
    }

    public class Documents : Collection<Document>
    {
        int made;
        public static string Clipboard { get; set; }

        public Document Add() { return Add(null); }
        public Document Add(object Template)
        {
            var document = new Document(this, "Document" + ++made, Template == null ? "" : File.ReadAllText((string)Template));
            Items.Add(document);
            return document;
        }

        public override Document Item(object index)
        {
            return index is string ? Items.First(d => d.Name == (string)index) : base.Item(index);
        }
    }

    public class Story
    {
        public readonly Document Document;
        public string Text;
        public Story(Document document, string text = "") { Document = document; Text = text; }
        /// <summary>The whole story: what a table cell's, a header's or a field result's Range is.</summary>
        public Range Range { get { return new Range(this, 0, Text.Length); } }
    }

    public class Document
    {
        readonly Documents documents;
        public string Name { get; private set; }
        public string FullName { get; private set; }
        public bool Saved { get; set; } = true;
        public Story Body { get; }
        public Bookmarks Bookmarks { get; } = new Bookmarks();
        public DocumentProperties CustomDocumentProperties { get; } = new DocumentProperties();
        public Fields Fields { get; }
        public Collection<Section> Sections { get; } = new Collection<Section>();
        public Collection<Table> Tables { get; } = new Collection<Table>();
        public InlineShapes InlineShapes { get; } = new InlineShapes();
        public Window ActiveWindow { get; }
        public Subdocuments Subdocuments { get; }

        public Document(Documents documents, string name, string text)
        {
            this.documents = documents;
            Name = name;
            Body = new Story(this, text);
            Fields = new Fields(this);
            Sections.Items.Add(new Section(this));
            ActiveWindow = new Window(this);
            Subdocuments = new Subdocuments(this);
        }

        public Range Range(object Start = null, object End = null)
        {
            return new Range(Body, Start as int? ?? 0, End as int? ?? Body.Text.Length);
        }

        public Range Content { get { return Range(); } }
        public Characters Characters { get { return new Characters(Range()); } }
        public PageSetup PageSetup { get { return Sections.Items[0].PageSetup; } }
        public Paragraphs Paragraphs { get { return new Paragraphs(Body); } }
        public TextUnits Words { get { return new TextUnits(Body, @"\w+\s*|[^\w\s]\s*"); } }
        public TextUnits Sentences { get { return new TextUnits(Body, @".+?(?:[.!?]+\s*|\r|$)"); } }
        public Names Names { get { return new Names(Bookmarks); } }

        public void SaveAs(string FileName)
        {
            File.WriteAllText(FileName, Body.Text);
            FullName = FileName;
            Name = Path.GetFileName(FileName);
            Saved = true;
        }

        /// <summary>
        /// Close with no arguments drops the document even when it has unsaved changes, whereas
        /// Word's Close with no SaveChanges argument prompts to save.
        /// </summary>
        public void Close() { documents.Items.Remove(this); }

        public void Close(bool SaveChanges)
        {
            if (SaveChanges && !Saved)
                SaveAs(FullName);
            Close();
        }

        /// <summary>Answers wdStatisticWords (0) only: the words of the body, punctuation left out.</summary>
        public int ComputeStatistics(int Statistic)
        {
            if (Statistic != 0)
                throw new NotSupportedException("The stand-in counts words only");
            return Regex.Matches(Body.Text, @"\w+").Count;
        }
    }

    public class Range
    {
        public readonly Story Story;
        public int Start, End;
        public Table Table;
        public Range(Story story, int start, int end) { Story = story; Start = start; End = end; }

        /// <summary>
        /// Each Range object gets its own Font, so formatting set through one range is not seen
        /// through another range over the same text, and a Duplicate starts again from the
        /// defaults; in Word, the font reflects the formatting of the text itself.
        /// </summary>
        public Font Font { get; } = new Font();
        public ListFormat ListFormat { get; } = new ListFormat();
        public ParagraphFormat ParagraphFormat { get; } = new ParagraphFormat();
        public Range Duplicate { get { return new Range(Story, Start, End) { Table = Table }; } }
        /// <summary>
        /// This gives the whole document's shapes whatever the range covers, whereas Word's
        /// Range.InlineShapes holds only the shapes inside the range.
        /// </summary>
        public InlineShapes InlineShapes { get { return Story.Document.InlineShapes; } }
        public Collection<Story> Cells { get { return new Collection<Story>(Table.Cells.SelectMany(row => row)); } }
        public Collection<Column> Columns { get { return new Collection<Column>(Table.Cells[0].Select((cell, c) => new Column(Table, c))); } }
        public Rows Rows { get { return Table.Rows; } }

        public string Text
        {
            get { return Story.Text.Substring(Start, End - Start); }
            set
            {
                Story.Text = Story.Text.Remove(Start, End - Start).Insert(Start, value);
                End = Start + value.Length;
                Story.Document.Saved = false;
            }
        }

        /// <summary>The characters from the start-th of this range (counting from 1), length of them.</summary>
        [IndexerName("Characters")]
        public Characters this[int start, int length]
        {
            get { return new Characters(new Range(Story, Start + start - 1, Start + start - 1 + length)); }
        }

        public void Delete() { Text = ""; }
        public void InsertAfter(string text) { new Range(Story, End, End).Text = text; End += text.Length; }
        public void InsertParagraphAfter() { InsertAfter("\r"); }
        /// <summary>
        /// Any type other than 6 (wdLineBreak) gives "\f", so a column break, for one, is stored as
        /// "\f", where Word uses character 14.
        /// </summary>
        public void InsertBreak(int Type) { Text = Type == 6 ? "\v" : "\f"; }
        public void InsertFile(string FileName) { Text = File.ReadAllText(FileName); }
        public void Paste() { Text = Documents.Clipboard; }
        public Range Previous() { return new Range(Story, Start - 1, Start); }

        /// <summary>Answers wdGoToLine (3) only: a line ends at a paragraph mark or a line break.</summary>
        public Range GoToNext(object What)
        {
            if (Convert.ToInt32(What) != 3)
                throw new NotSupportedException("The stand-in goes to lines only");
            int next = Story.Text.IndexOfAny(new[] { '\r', '\v' }, Start) + 1;
            return next == 0 ? Duplicate : new Range(Story, next, next);
        }
    }

    public class Selection : Range
    {
        public Selection(Story story) : base(story, 0, 0) { }

        /// <summary>
        /// Unit is ignored and the selection always goes to the end of the story, as Word does for
        /// wdStory, whereas Word's default unit, wdLine, stops at the end of the line.
        /// </summary>
        public void EndKey(object Unit) { Start = End = Story.Text.Length; }

        public Range Goto(object What, object Which = null, object Count = null, object Name = null)
        {
            if (Convert.ToInt32(What) != -1)
                throw new NotSupportedException("The stand-in goes to bookmarks only");
            Range target = Story.Document.Bookmarks.Item(Name).Range;
            Start = target.Start;
            End = target.End;
            return Duplicate;
        }
    }

    public class Characters
    {
        readonly Range range;
        public Characters(Range range) { this.range = range; }
        public Font Font { get { return range.Font; } }
        public Range Last { get { return new Range(range.Story, range.End - 1, range.End); } }
    }

    public class Font
    {
        int bold, italic;
        public float Size { get; set; } = 11;
        public object Bold { get { return bold; } set { bold = WordBool(value); } }
        public object Italic { get { return italic; } set { italic = WordBool(value); } }
        public int Underline { get; set; }
        public string Name { get; set; } = "Calibri";
        public int Color { get; set; }

        static int WordBool(object value) { return value is bool ? ((bool)value ? -1 : 0) : Convert.ToInt32(value); }
    }

    public class ListFormat
    {
        /// <summary>wdListNoNumbering 0, wdListBullet 2, wdListSimpleNumbering 3.</summary>
        public int ListType { get; private set; }
        public void ApplyBulletDefault() { ListType = ListType == 2 ? 0 : 2; }
        public void ApplyNumberDefault() { ListType = ListType == 3 ? 0 : 3; }
    }

    public class ParagraphFormat
    {
        public int Alignment { get; set; }
    }

    public class Paragraph
    {
        public Range Range { get; }
        public Paragraph(Range range) { Range = range; }
    }

    public class Paragraphs
    {
        readonly Story body;
        public Paragraphs(Story body) { this.body = body; }

        /// <summary>A new empty paragraph at the end of the document.</summary>
        public Paragraph Add()
        {
            new Range(body, body.Text.Length, body.Text.Length).InsertParagraphAfter();
            return new Paragraph(new Range(body, body.Text.Length, body.Text.Length));
        }
    }

    /// <summary>A document's words or sentences, found anew in the body on each read.</summary>
    public class TextUnits
    {
        readonly Story body;
        readonly Regex pattern;
        public TextUnits(Story body, string pattern) { this.body = body; this.pattern = new Regex(pattern); }
        public int Count { get { return pattern.Matches(body.Text).Count; } }

        public Range Item(object index)
        {
            Match unit = pattern.Matches(body.Text)[(int)index - 1];
            return new Range(body, unit.Index, unit.Index + unit.Length);
        }
    }

    public class Bookmarks : Collection<Bookmark>
    {
        /// <summary>Hidden bookmarks, whose names start with "_", count only while ShowHidden is true.</summary>
        public bool ShowHidden { get; set; }
        IEnumerable<Bookmark> Shown { get { return Items.Where(b => ShowHidden || !b.Name.StartsWith("_")); } }
        public override int Count { get { return Shown.Count(); } }

        public override Bookmark Item(object index)
        {
            return index is string ? Items.First(b => b.Name == (string)index) : Shown.ElementAt((int)index - 1);
        }

        public Bookmark Add(string Name, Range Range)
        {
            Items.RemoveAll(b => b.Name == Name);
            Items.Add(new Bookmark(this, Name, Range));
            return Items.Last();
        }

        public bool Exists(string Name) { return Items.Any(b => b.Name == Name); }
    }

    public class Bookmark
    {
        readonly Bookmarks bookmarks;
        /// <summary>
        /// The range keeps fixed offsets, so text inserted or deleted before it does not move it,
        /// whereas Word's bookmarks move with the text.
        /// </summary>
        Range range;
        public Bookmark(Bookmarks bookmarks, string name, Range range) { this.bookmarks = bookmarks; Name = name; Range = range; }
        public string Name { get; }
        public int Index { get { return bookmarks.Items.IndexOf(this) + 1; } }
        public bool Empty { get { return range.Start == range.End; } }
        /// <summary>
        /// Word's Bookmark.Range is read-only; this stub also lets it be set, and keeps a copy of
        /// the given range.
        /// </summary>
        public Range Range { get { return range.Duplicate; } set { range = value.Duplicate; } }
    }

    public class Names
    {
        readonly Bookmarks bookmarks;
        public Names(Bookmarks bookmarks) { this.bookmarks = bookmarks; }
        public Name Item(object index) { return new Name(bookmarks.Item(index)); }
    }

    public class Name
    {
        public Bookmark RefersToBookmark { get; }
        public Name(Bookmark bookmark) { RefersToBookmark = bookmark; }
    }

    public class DocumentProperties : Collection<DocumentProperty>
    {
        /// <summary>
        /// LinkToContent and LinkSource are ignored, so a property is never linked to document
        /// content as it can be in Word.
        /// </summary>
        public DocumentProperty Add(string Name, bool LinkToContent, object Type, object Value, object LinkSource)
        {
            Items.Add(new DocumentProperty(this, Name, Convert.ToInt32(Type), Value));
            return Items.Last();
        }
    }

    public class DocumentProperty
    {
        readonly DocumentProperties properties;
        public DocumentProperty(DocumentProperties properties, string name, int type, object value)
        {
            this.properties = properties;
            Name = name;
            Type = type;
            Value = value;
        }

        public string Name { get; set; }
        /// <summary>msoPropertyTypeNumber 1, Boolean 2, Date 3, String 4, Float 5.</summary>
        public int Type { get; set; }
        public object Value { get; set; }
        public void Delete() { properties.Items.Remove(this); }
    }

    public class Field
    {
        readonly Story result;
        public Field(Document document, string code, string result) { Code = code; this.result = new Story(document, result); }
        public string Code { get; }
        public string Data { get; set; } = "";
        public Range Result { get { return result.Range; } }
    }

    public class Fields : Collection<Field>
    {
        readonly Document document;
        public Fields(Document document) { this.document = document; }

        /// <summary>Updates DOCPROPERTY fields from the custom document properties; 0 when none failed.</summary>
        public int Update()
        {
            // Only DOCPROPERTY fields change here, and the result is always 0, whereas Word's
            // Update refreshes every field and returns the index of the first one that fails. A
            // missing property makes First throw here, where Word writes an error text into the
            // field result.
            foreach (Field field in Items.Where(f => f.Code.StartsWith("DOCPROPERTY ")))
                field.Result.Text = Convert.ToString(document.CustomDocumentProperties.Items
                    .First(p => p.Name == field.Code.Substring("DOCPROPERTY ".Length)).Value);
            return 0;
        }
    }

    public class Section
    {
        public PageSetup PageSetup { get; } = new PageSetup();
        /// <summary>wdHeaderFooterPrimary 1, FirstPage 2, EvenPages 3.</summary>
        public Collection<Story> Headers { get; }
        public Section(Document document)
        {
            Headers = new Collection<Story>(Enumerable.Range(1, 3).Select(i => new Story(document)));
        }
    }

    public class PageSetup
    {
        int orientation;
        public LineNumbering LineNumbering { get; } = new LineNumbering();
        public float TopMargin { get; set; } = 72;
        public float BottomMargin { get; set; } = 72;
        public float LeftMargin { get; set; } = 72;
        public float RightMargin { get; set; } = 72;
        public float Gutter { get; set; }
        public float HeaderDistance { get; set; } = 36;
        public float FooterDistance { get; set; } = 36;
        public float PageWidth { get; set; } = 612;
        public float PageHeight { get; set; } = 792;
        public int FirstPageTray { get; set; }
        public int OtherPagesTray { get; set; }
        public int SectionStart { get; set; }
        public int OddAndEvenPagesHeaderFooter { get; set; }
        public int DifferentFirstPageHeaderFooter { get; set; }
        public int VerticalAlignment { get; set; }
        public int SuppressEndnotes { get; set; }
        public int MirrorMargins { get; set; }
        public bool TwoPagesOnOne { get; set; }
        public int GutterPos { get; set; }

        /// <summary>wdOrientPortrait 0, wdOrientLandscape 1; turning the page swaps its width and height.</summary>
        public int Orientation
        {
            get { return orientation; }
            set
            {
                if (value != orientation)
                {
                    float width = PageWidth;
                    PageWidth = PageHeight;
                    PageHeight = width;
                }
                orientation = value;
            }
        }
    }

    public class LineNumbering
    {
        public int Active { get; set; }
    }

    public class Table
    {
        /// <summary>The cells' stories, by row and column from 0.</summary>
        public readonly List<Story[]> Cells = new List<Story[]>();
        readonly Document document;
        public Rows Rows { get; }

        public Table(Document document, int rows, int columns)
        {
            this.document = document;
            Rows = new Rows(this);
            for (int r = 0; r < rows; r++)
                AddRow(columns);
        }

        internal void AddRow(int columns) { Cells.Add(Enumerable.Range(0, columns).Select(c => new Story(document)).ToArray()); }
        /// <summary>
        /// This range has no story, so reading or writing its Text throws here, while Word's table
        /// range holds the table's text; only Cells, Columns and Rows work on it.
        /// </summary>
        public Range Range { get { return new Range(null, 0, 0) { Table = this }; } }
    }

    public class Column
    {
        readonly Table table;
        readonly int index;
        public Column(Table table, int index) { this.table = table; this.index = index; }
        public Collection<Story> Cells { get { return new Collection<Story>(table.Cells.Select(row => row[index])); } }
    }

    public class Rows
    {
        readonly Table table;
        public Rows(Table table) { this.table = table; }
        /// <summary>wdAlignRowLeft 0, Center 1, Right 2.</summary>
        public int Alignment { get; set; }
        public Row Add() { table.AddRow(table.Cells[0].Length); return new Row(); }
    }

    public class Row { }

    public class InlineShapes : Collection<InlineShape>
    {
        /// <summary>
        /// The picture is not placed in the text and only joins the document's list, whereas Word
        /// inserts it at the range.
        /// </summary>
        public InlineShape AddPicture(string FileName, bool LinkToFile, bool SaveWithDocument)
        {
            Items.Add(new InlineShape(FileName, LinkToFile, SaveWithDocument ? File.ReadAllBytes(FileName) : null));
            return Items.Last();
        }
    }

    public class InlineShape
    {
        public readonly string FileName;
        public readonly bool Linked;
        public readonly byte[] Picture;
        public InlineShape(string fileName, bool linked, byte[] picture) { FileName = fileName; Linked = linked; Picture = picture; }
    }

    public class Window
    {
        public Selection Selection { get; }
        public View View { get; } = new View();
        public string Caption { get; set; }
        public Window(Document document) { Selection = new Selection(document.Body); Caption = document.Name; }
    }

    public class View
    {
        /// <summary>A WdViewType; wdMasterView 5 shows subdocuments.</summary>
        public object Type { get; set; } = 3;
    }

    public class Subdocuments
    {
        readonly Document document;
        public Subdocuments(Document document) { this.document = document; }
        public int Count { get; private set; }
        public bool Expanded { get; set; }

        /// <summary>Inserts the file at the selection as a subdocument; only master view shows them.</summary>
        public Subdocument AddFromFile(string Name)
        {
            if (Convert.ToInt32(document.ActiveWindow.View.Type) != 5)
                throw new InvalidOperationException("Subdocuments need master view");
            Selection selection = document.ActiveWindow.Selection;
            selection.Text = File.ReadAllText(Name);
            Count++;
            var subdocument = new Subdocument(selection.Duplicate);
            selection.Start = selection.End;
            return subdocument;
        }

        /// <summary>Removes the subdocuments and keeps their text in the document.</summary>
        public void Delete() { Count = 0; }
    }

    public class Subdocument
    {
        public Range Range { get; }
        public Subdocument(Range range) { Range = range; }
    }
}
