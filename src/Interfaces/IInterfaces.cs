/*
 * Declares the interfaces of a document-editing automation object model. An application owns a
 * collection of documents. Each document exposes ranges, bookmarks, fields, sections, tables, page
 * setup and a window, and most paths end in a range that carries text, font and paragraph
 * formatting. Every interface carries a fixed Guid and every member a DispId. These are the
 * identifiers COM interop uses for the interface and for late-bound IDispatch calls, so changing
 * one breaks callers bound to the old value. IApplication is the only interface that extends
 * IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Lanrinix.WordConnector.Interfaces
{
    /// <summary>
    /// Root of the object tree: Documents and ActiveDocument lead to every other interface here.
    /// Because it extends IDisposable, an implementer must supply Dispose as well as the Quit
    /// subroutine.
    /// </summary>
    [Guid("8E2BA37E-4F94-3FB3-8F91-1884BFF333FE")]
    public interface IApplication : System.IDisposable
    {
        [DispId(1)]
        IDocuments Documents { get; }

        [DispId(2)]
        bool Visible { get; set; }

        /// <summary>
        /// Write-only, like DisplayAlerts below: a caller can switch this setting but cannot read
        /// it back, so code that must restore it has to keep the earlier value itself.
        /// </summary>
        [DispId(3)]
        bool ScreenUpdating { set; }

        [DispId(4)]
        IDocument ActiveDocument { get; }

        [DispId(5)]
        bool DisplayAlerts { set; }

        /* SubRoutines */
        [DispId(6)]
        void Quit();

        [DispId(7)]
        void Activate();

    }
    /// <summary>
    /// A named bookmark whose Range is the span it marks; Empty is read-only, while Index, Name and
    /// Range can all be set.
    /// </summary>
    [Guid("62340C89-D6FE-32DF-8279-16A52AD0D1AD")]
    public interface IBookmark
    {
        [DispId(1)]
        int Index { get; set; }

        [DispId(2)]
        string Name { get; set; }

        [DispId(3)]
        IRange Range { get; set; }

        [DispId(4)]
        bool Empty { get; }
    }
    [Guid("D445E25F-6C67-3588-AB29-DBF382AFBDAC")]
    public interface IBookmarks
    {
        /// <summary>
        /// Bookmarks can be fetched by position or by name, and both indexers are read-only.
        /// IndexerName fixes the compiled indexer property name as Item, a name that all indexers
        /// in one C# type must share.
        /// </summary>
        [DispId(0)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("Item")]
        IBookmark this[int Index]
        {
            get;
        } // Index read-only property

        [DispId(1)]
        IBookmark this[string Name]
        {
            get;
        } // Name read-only property

        [DispId(2)]
        bool ShowHidden { get; set; }

        [DispId(3)]
        int Count { get; }

        /* Subrutine */
        [DispId(4)]
        IBookmark Add(string name, IRange range);
        /// <summary>
        /// Exists lets a caller check a name before using the string indexer, rather than relying
        /// on that indexer for a name that may be absent.
        /// </summary>
        [DispId(5)]
        bool Exists(string name);
    }

    /// <summary>
    /// ICell, ICells, IColumn and IColumns form the table-cell path: IRange.Columns or IRange.Cells
    /// leads to an indexed cell, whose Range carries the content.
    /// </summary>
    [Guid("11848EB0-7E10-4cde-B4EC-0D33FCD514B6")]
    public interface ICell
    {
        [DispId(1)]
        IRange Range { get; }

    }
    [Guid("f8397d95-80f9-4e99-a0a3-be4ebbceac67")]
    public interface ICells
    {
        /// <summary>
        /// DispId 0 is the standard dispatch identifier for an object's default member, so
        /// late-bound callers can index this collection directly.
        /// </summary>
        [DispId(0)]
        ICell this[int Index]
        {
            get;
        }
    }
    [Guid("90BC4459-0D4C-3E1A-A9F5-3CE974F8F4B3")]
    public interface ICharacters
    {
        /// <summary>
        /// Font formats the whole character span, while Last returns a range rather than a
        /// character object.
        /// </summary>
        [DispId(1)]
        IFont Font { get; }

        /* Attribute */
        [DispId(2)]
        IRange Last { get; }
    }
    [Guid("F4708532-E707-4867-BB8D-10A50FC41A03")]
    public interface IColumn
    {
        [DispId(1)]
        ICells Cells { get; }
    }
    [Guid("5EECE3F5-52DC-4758-B8B9-785CAE1C11D1")]
    public interface IColumns
    {
        [DispId(0)]
        IColumn this[int Index]
        {
            get;
        }
    }
    /// <summary>
    /// Paste is the only member, so content reached through IDocument.Content can only be pasted
    /// into through this interface, not read.
    /// </summary>
    [Guid("B0E8A22C-6C56-30C3-8386-12189C79A3E9")]
    public interface IContent
    {
        [DispId(1)]
        void Paste();
    }
    [Guid("2932259A-B91F-3720-8833-92FD47AAD442")]
    public interface IDocument
    {
        /// <summary>
        /// The parameterless and start/end overloads are separate dispatch members, DispIds 1 and
        /// 2, so a late-bound caller picks one by identifier rather than by argument count.
        /// </summary>
        [DispId(1)]
        IRange Range();

        [DispId(2)]
        IRange Range(int start, int end);

        [DispId(3)]
        IDocumentProperties CustomDocumentProperties { get; }

        /// <summary>
        /// Saved is write-only, so the saved flag can be set through this interface but not
        /// queried.
        /// </summary>
        [DispId(4)]
        bool Saved { set; }
        
        [DispId(5)]
        void Save(string path);

        /// <summary>
        /// AddInDocument hands back the range it produces, whereas AddInDocumentEnd returns nothing
        /// and leaves the caller no handle on what was added.
        /// </summary>
        [DispId(6)]
        IRange AddInDocument(string path);

        [DispId(7)]
        void AddInDocumentEnd(string path);

        /// <summary>
        /// Close has two overloads, DispIds 8 and 25; the one taking SaveChanges lets the caller
        /// decide explicitly about unsaved edits.
        /// </summary>
        [DispId(8)]
        void Close();

        [DispId(9)]
        IApplication Parent { get; }

        [DispId(10)]
        INames Names { get; }

        [DispId(11)]
        IBookmarks Bookmarks { get; }

        [DispId(12)]
        ISentences Sentences { get; }

        [DispId(13)]
        IWords Words { get; }

        [DispId(14)]
        IFields Fields { get; }

        [DispId(15)]
        IContent Content { get; }

        [DispId(16)]
        void GoToBookMark(IBookmark bm);

        [DispId(17)]
        void SaveAs(string FileName);

        [DispId(18)]
        ICharacters Characters { get; }

        [DispId(19)]
        ISections Sections { get; }

        [DispId(20)]
        IPageSetup PageSetup { get; }

        [DispId(21)]
        ITables Tables { get; }

        [DispId(22)]
        IParagraphs Paragraphs { get; }

        [DispId(23)]
        IWindow ActiveWindow { get; }

        /// <summary>
        /// The statistic is chosen by a plain int rather than an enum, so the caller must pass a
        /// code the implementation accepts; the count comes back as Int64.
        /// </summary>
        [DispId(24)]
        Int64 ComputeStatistics(int Statistic);

        [DispId(25)]
        void Close(bool SaveChanges);

        [DispId(26)]
        void InsertFile(string FileName);

    }
    /// <summary>
    /// Add takes type, value and linkSource as object so callers can pass boxed values of any kind.
    /// Count and the int indexer allow walking the properties by position; this indexer uses DispId
    /// 3 rather than the default-member identifier 0.
    /// </summary>
    [Guid("91068F51-4173-31C2-AA18-29E50657DCE7")]
    public interface IDocumentProperties
    {
        /* FUNCTIONS */
        [DispId(1)]
        IDocumentProperty Add(string name, bool linkToContent, object type, object value, object linkSource);
        /* PROPERTIES */
        [DispId(2)]
        int Count { get; }

        [DispId(3)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("Item")]
        IDocumentProperty this[int index]
        {
            get;
        } // index read-only property
    }
    [Guid("0B4DF11A-F78E-3901-AECE-747338E67A5A")]
    public interface IDocumentProperty
    {
        [DispId(1)]
        object Value { get; set; }

        /* Subrutine */
        [DispId(2)]
        void Delete();

        [DispId(3)]
        string Name { get; set; }

        /// <summary>
        /// Type is System.Type, made available by the using System directive, rather than a numeric
        /// type code.
        /// </summary>
        [DispId(4)]
        Type Type { get; set; }

    }
    /// <summary>
    /// Extends IEnumerable, so a documents collection can be walked with foreach as well as reached
    /// through Count and the int and string indexers. Add comes in a template-taking form and a
    /// parameterless form.
    /// </summary>
    [Guid("77F9FFBD-B30D-4e6b-B808-B9ABB7DF5F6C")]
    public interface IDocuments : System.Collections.IEnumerable
    {
        /* PUBLIC FUNCTIONS */
        [DispId(1)]
        IDocument Add(string Template);

        [DispId(2)]
        IDocument Add();

        /* PUBLIC PROPERTIES */
        [DispId(3)]
        int Count { get; }

        [DispId(4)]
        IDocument this[int Index] { get; }

        [DispId(5)]
        IDocument this[string Name]
        {
            get;
        } // Name read-only property
    }
    /// <summary>
    /// Data is read-only, and Result is the range that holds the field's output; IFields.Update is
    /// the refresh exposed at collection level.
    /// </summary>
    [Guid("9D97E306-74B5-3DDE-B835-E13E08714236")]
    public interface IField
    {
        [DispId(1)]
        string Data { get; }

        [DispId(2)]
        IRange Result { get; }
    }
    [Guid("FE4C992C-2999-338F-8A54-59C04EB8103B")]
    public interface IFields
    {
        [DispId(1)]
        int Count { get; }

        [DispId(2)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("Item")]
        IField this[int index]{ get; } // index read-only property

        [DispId(3)]
        void Update();
    }
    /// <summary>
    /// Size is an int, so fractional sizes cannot be expressed through it. Underline is write-only,
    /// and Underline and Color are object, so both take whatever boxed value the implementation
    /// maps.
    /// </summary>
    [Guid("186B927B-AB32-3C59-BE98-0834E6967CE6")]
    public interface IFont
    {
        [DispId(1)]
        int Size { get; set; }

        [DispId(2)]
        bool Bold { get; set; }
        
        [DispId(3)]
        bool Italic { get; set; }

        [DispId(4)]
        object Underline { set; }

        [DispId(5)]
        string Name { get; set; }

        [DispId(6)]
        object Color { get; set; }
    }
    [Guid("C113E10B-5BE2-42a6-B8A3-B6BDF2C9DBE8")]
    public interface IHeader
    {
        [DispId(1)]
        IRange Range { get; }
    }
    [Guid("59CD69FB-07B3-4535-9EEA-638FAEAFE97E")]
    public interface IHeaders
    {
        [DispId(0)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("Item")]
        IHeader this[int Index]{ get; } // Index read-only property

    }
    /// <summary>
    /// Declares no members, so the result of AddPicture can only be held or passed on, not queried.
    /// </summary>
    [Guid("1865a263-1afa-43fa-a5bd-b859fa661c21")]
    public interface IInlineShape
    {
    }
    [Guid("241F9EB1-9E63-4a80-8918-45EEF37FA3D2")]
    public interface IInlineShapes
    {
        /// <summary>
        /// The two flags are independent: one chooses linking to the file, the other whether the
        /// picture is saved with the document.
        /// </summary>
        [DispId(1)]
        IInlineShape AddPicture(string FileName, bool LinkToFile, bool SaveWithDocument);
    }
    [Guid("1F3F710C-2B6B-416c-9E21-10A20BD19A09")]
    public interface ILineNumbering
    {
        [DispId(1)]
        object Active { get; set; }

    }
    [Guid("E073E6CB-D7EC-3906-82EC-B7DB91C8DD60")]
    public interface IListFormat
    {
        [DispId(1)]
        void ApplyNumberDefault();

        [DispId(2)]
        void ApplyBulletDefault();

    }
    /// <summary>
    /// Reached by string through INames; its only content is the bookmark it refers to.
    /// </summary>
    [Guid("C8133F88-6982-34C4-AA5C-ADEAF6FA362D")]
    public interface IName
    {
        [DispId(1)]
        IBookmark RefersToBookmark { get;}

    }
    [Guid("3B09DA3C-34F4-3CC9-8C19-DF0D1B3C1737")]
    public interface INames
    {
        [DispId(1)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("Item")]
        IName this[string index]{ get; } // index read-only property

    }
    /// <summary>
    /// Margins, distances and page sizes are float, while tray, orientation, alignment and
    /// header/footer switches are object and take boxed values. TwoPagesOnOne is the only bool.
    /// </summary>
    [Guid("0082BC02-9CEB-4e22-9457-38ACBE31CD00")]
    public interface IPageSetup
    {
        [DispId(1)]
        ILineNumbering LineNumbering { get; }

        [DispId(2)]
        object Orientation { get; set; }

        [DispId(3)]
        float TopMargin { get; set; }

        [DispId(4)]
        float BottomMargin { get; set; }

        [DispId(5)]
        float LeftMargin { get; set; }

        [DispId(6)]
        float RightMargin { get; set; }

        [DispId(7)]
        float Gutter { get; set; }

        [DispId(8)]
        float HeaderDistance { get; set; }

        [DispId(9)]
        float FooterDistance { get; set; }

        [DispId(10)]
        float PageWidth { get; set; }

        [DispId(11)]
        float PageHeight { get; set; }

        [DispId(12)]
        object FirstPageTray { get; set; }

        [DispId(13)]
        object OtherPagesTray { get; set; }

        [DispId(14)]
        object SectionStart { get; set; }

        [DispId(15)]
        object OddAndEvenPagesHeaderFooter { get; set; }

        [DispId(16)]
        object DifferentFirstPageHeaderFooter { get; set; }

        [DispId(17)]
        object VerticalAlignment { get; set; }

        [DispId(18)]
        object SuppressEndnotes { get; set; }

        [DispId(19)]
        object MirrorMargins { get; set; }

        [DispId(20)]
        bool TwoPagesOnOne { get; set; }

        [DispId(21)]
        object GutterPos { get; set; }

    }
    [Guid("579D452F-A0D0-4e9d-9508-31D9BBD28FC3")]
    public interface IParagraph
    {
        [DispId(1)]
        IRange Range { get; }
    }
    [Guid("70D7B397-AD95-47be-A698-A4176D7D3608")]
    public interface IParagraphFormat
    {
        [DispId(1)]
        int Alignment { get; set; }
    }
    [Guid("EDFAB573-E4B8-422e-BAE6-CA60191979DC")]
    public interface IParagraphs
    {
        [DispId(1)]
        IParagraph Add();
    }
    /// <summary>
    /// Text carries DispId 0, the dispatch default member, so a late-bound read of a range's value
    /// yields its text.
    /// </summary>
    [Guid("FDB87F56-1E3B-3E66-80E5-D04FA02F7318")]
    public interface IRange
    {
        [DispId(0)]
        string Text { get; set; }

        [DispId(2)]
        IFont Font { get; }

        /// <summary>
        /// Takes two object arguments, so callers can pass boxed values of different types without
        /// an overload for each.
        /// </summary>
        [DispId(3)]
        IRange this[object arg1, object arg2] { get; } // default indexer


        [DispId(4)]
        void Delete();

        /// <summary>
        /// Takes a start and a length, unlike IDocument.Range, which takes start and end; for
        /// example, start 3 and length 2 versus start 3 and end 5.
        /// </summary>
        [DispId(5)]
        ICharacters Characters(int start, int length);

        [DispId(6)]
        IListFormat ListFormat { get; }

        /// <summary>
        /// Takes a WdGoToItem value from the Consts namespace and returns a range, so the result
        /// can be used directly in further range calls.
        /// </summary>
        [DispId(7)]
        IRange GoToNext(Lanrinix.WordConnector.Consts.WdGoToItem what);

        [DispId(8)]
        void InsertParagraphAfter();

        /// <summary>
        /// The break kind is a plain int code, not an enum.
        /// </summary>
        [DispId(9)]
        void InsertBreak(int Type);

        [DispId(10)]
        ICells Cells { get; }

        [DispId(11)]
        void InsertFile(string FileName);

        [DispId(12)]
        IRange Previous { get; }

        [DispId(13)]
        IParagraphFormat ParagraphFormat { get; }

        [DispId(14)]
        void InsertAfter(string Text);

        [DispId(15)]
        IRows Rows { get; }

        [DispId(16)]
        IInlineShapes InlineShapes { get; }

        [DispId(17)]
        IColumns Columns { get; }

    }
    /// <summary>
    /// Declares no members, so the row returned by IRows.Add can only be held, not inspected.
    /// </summary>
    [Guid("c4787b35-3282-41ab-8666-fb24601a1499")]
    public interface IRow
    {
    }
    [Guid("EEF8C9C0-A2DC-4636-9B1F-1ED5106020C9")]
    public interface IRows
    {
        [DispId(1)]
        IRow Add();

        /// <summary>
        /// Alignment is write-only, so row alignment can be applied but not read back.
        /// </summary>
        [DispId(2)]
        int Alignment { set; }

    }
    [Guid("D32E3D8A-DBAF-4fc0-B7ED-4D4132E0B9B2")]
    public interface ISection
    {
        [DispId(1)]
        IPageSetup PageSetup { get; }

        [DispId(2)]
        IHeaders Headers { get; }

    }
    [Guid("F38A0258-07E2-4328-A67F-13B5792A4EA0")]
    public interface ISections
    {
        /// <summary>
        /// Last gives the final section without indexing by Count; the int indexer is the DispId 0
        /// default member.
        /// </summary>
        [DispId(1)]
        ISection Last { get; }

        [DispId(2)]
        int Count { get; }

        [DispId(0)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("Item")]
        ISection this[int index]{ get; } // index read-only property

    }
    /// <summary>
    /// ISentences and IWords return IRange from their indexers, so each sentence or word is handled
    /// as a plain range.
    /// </summary>
    [Guid("BC3B90B6-3DEE-3170-BAA1-B384D96C1371")]
    public interface ISentences
    {
        [DispId(1)]
        int Count { get; }

        [DispId(2)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("Item")]
        IRange this[int Index]{ get; } // Index read-only property

    }
    [Guid("39677BF6-9C59-4924-9059-26976521297A")]
    public interface ITable
    {
        [DispId(1)]
        IRange Range { get; }
    }
    /// <summary>
    /// Tables are reached by position through the DispId 0 indexer, with Count giving the upper
    /// bound.
    /// </summary>
    [Guid("BDE94680-D843-4e83-854E-00DB15EE25C3")]
    public interface ITables
    {
        [DispId(0)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("Item")]
        ITable this[int index]{ get; } // index read-only property

        [DispId(1)]
        int Count { get; }

    }
    /// <summary>
    /// Caption can be read and set on the document's active window.
    /// </summary>
    [Guid("AE0DF511-BFC0-4c53-99CF-CAE20739BB09")]
    public interface IWindow
    {
        [DispId(1)]
        string Caption { get; set; }
    }
    [Guid("056591A0-5C13-3C9D-A367-A5A1BEF17277")]
    public interface IWords
    {
        [DispId(1)]
        int Count { get; }

        [DispId(2)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("Item")]
        IRange this[int Index]{ get; } // Index read-only property

    }
}
