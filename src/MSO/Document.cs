/*
 * Wraps a Word document object and reaches its collections, ranges and file operations by calling
 * Word members by name through DinamicLink. Bookmarks, Sentences and Words are wrapped once in the
 * constructor, and the same wrappers are returned on every read. Every other property builds a new
 * wrapper on each access. The two insert-from-file methods work through the active window's view:
 * they switch it to master view before using the Subdocuments collection, then set print view
 * before returning.
 */
using System;
using Microsoft.Office.Interop.Word;
using Lanrinix.Utils;
using System.Reflection;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.WordConnector.MSO;


namespace Lanrinix.WordConnector.MSO
{
    class Document : AbstractObjectClass, IDocument
    {
        #region Private fields

        /// <summary>
        /// The owning application as handed in by the creator; Parent returns it unchanged.
        /// </summary>
        private IApplication parent;
        private Bookmarks marks;
        private Sentences sentences;
        private Words words;

        #endregion

        #region Constructors

        /// <summary>
        /// Создает обертку объекта документа
        /// </summary>
        /// <param name="document"></param>
        /// <param name="parent"></param>
        public Document(object document, IApplication parent):base(document)
        {
            // These three collections are fetched once here, so the constructor needs a live
            // document object, and later reads reuse the same wrappers.
            marks = new Bookmarks(DinamicLink.InvokeGetProperty(document,"Bookmarks"));
            sentences = new Sentences(DinamicLink.InvokeGetProperty(document, "Sentences"));
            words = new Words(DinamicLink.InvokeGetProperty(document, "Words"));
            this.parent = parent;
        }

        /// <summary>
        /// Sent in place of optional COM arguments that are left out, as in Range() and
        /// GoToBookMark.
        /// </summary>
        Object missing = System.Reflection.Missing.Value;

        #endregion

        #region IDocument Members

        public IBookmarks Bookmarks { get { return marks; } }

        public ISentences Sentences { get { return sentences; } }

        public IWords Words { get { return words; } }


        /// <summary>
        /// Write-only; setting it to true makes Word treat the document as having no unsaved
        /// changes.
        /// </summary>
        public bool Saved { set { DinamicLink.InvokeSetProperty(innerObject, "Saved", value); } }

        public IApplication Parent
        {
            get { return this.parent; }
        }


        public INames Names
        {
            get { return new Names(DinamicLink.InvokeGetProperty(innerObject, "Names"), this); }
        }

        public IRange Range()
        {
            // Both bounds are passed as Missing, so Word uses its defaults and the range spans the
            // whole document.
            return new Range(DinamicLink.InvokeMethod(innerObject, "Range", new object[] { missing, missing }), this);
        }

        public IRange Range(int start, int end)
        {
            // Start and end are character positions; for example, Range(0, 10) covers the first
            // ten characters.
            return new Range(DinamicLink.InvokeMethod(innerObject, "Range", new object[] { start, end }), this);
        }

        public IDocumentProperties CustomDocumentProperties
        {
            get { return new CustomDocumentProperties(DinamicLink.InvokeGetProperty(innerObject, "CustomDocumentProperties")); }
        }

        public IFields Fields
        {
            get { return new Fields(DinamicLink.InvokeGetProperty(innerObject, "Fields"));}
        }

        public void Save(String path)
        {
            // SaveAs gets the path as its only argument, so the file format and all other options
            // keep Word's defaults.
            DinamicLink.InvokeMethod(innerObject, "SaveAs", new object[] { path });
        }

        /// <summary>
        /// Same as Save; both end in a single SaveAs call.
        /// </summary>
        public void SaveAs(string FileName)
        {
            Save(FileName);
        }

        public void Close()
        {
            DinamicLink.InvokeMethod(innerObject, "Close", new object[] { });
        }

        public IContent Content
        {
            get { return new Content(DinamicLink.InvokeGetProperty(innerObject, "Content")); }
        }

        public IRange AddInDocument(string path)
        {
            Object window = DinamicLink.InvokeGetProperty(innerObject, "ActiveWindow");
            Object view = DinamicLink.InvokeGetProperty(window, "View");

            // The view changes before the Subdocuments collection is touched, and print view is
            // set again at the end.
            DinamicLink.InvokeSetProperty(view, "Type", Consts.WdViewType.wdMasterView);
            Object subdocuments = DinamicLink.InvokeGetProperty(innerObject, "Subdocuments");

            // Inserts the file as a subdocument and keeps the returned subdocument so its range
            // can be taken.
            Object fileSubDoc = DinamicLink.InvokeMethod(subdocuments, "AddFromFile", new Object[] { path });

            DinamicLink.InvokeSetProperty(subdocuments, "Expanded", true);
            // The range is read before Delete, which is called on the whole Subdocuments
            // collection; the returned Range wrapper gets no parent document.
            Object range = DinamicLink.InvokeGetProperty(fileSubDoc, "Range");
            DinamicLink.InvokeMethod(subdocuments, "Delete", null);

            // The call always ends in print view, whatever view was active before it.
            DinamicLink.InvokeSetProperty(view, "Type", Consts.WdViewType.wdPrintView);

            return new Range (range);
        }

        public void AddInDocumentEnd(String path)
        {
            Object window = DinamicLink.InvokeGetProperty(innerObject, "ActiveWindow");
            Object view = DinamicLink.InvokeGetProperty(window, "View");

            DinamicLink.InvokeSetProperty(view, "Type", Consts.WdViewType.wdMasterView);
            Object subdocuments = DinamicLink.InvokeGetProperty(innerObject, "Subdocuments");
            Object selection = DinamicLink.InvokeGetProperty(window, "Selection");

            // Moves the selection to the end of the whole story, so the subdocument is added after
            // the existing text.
            DinamicLink.InvokeMethod(selection, "EndKey", new Object[] { Consts.WdUnits.wdStory });

            DinamicLink.InvokeMethod(subdocuments, "AddFromFile", new Object[] { path });

            DinamicLink.InvokeSetProperty(subdocuments, "Expanded", true);
            DinamicLink.InvokeMethod(subdocuments, "Delete", null);

            DinamicLink.InvokeSetProperty(view, "Type", Consts.WdViewType.wdPrintView);
        }

        public void GoToBookMark(IBookmark bm)
        {
            Object window = DinamicLink.InvokeGetProperty(innerObject, "ActiveWindow");
            Object selection = DinamicLink.InvokeGetProperty(window, "Selection");

            // Goto takes What, Which, Count and Name in that order. Which and Count are sent as
            // Missing, so only the bookmark name picks the target that the selection moves to.
            DinamicLink.InvokeMethod(selection, "Goto",
                                     new object[] {Consts.WdGoToItem.wdGoToBookmark,
                                     missing,
                                     missing,
                                     bm.Name});
        }

        public ICharacters Characters
        {
            get { return new Characters(DinamicLink.InvokeGetProperty(innerObject, "Characters")); }
        }

        public ISections Sections
        {
            get { return new Sections(DinamicLink.InvokeGetProperty(innerObject, "Sections")); }
        }

        public IPageSetup PageSetup
        {
            get { return new PageSetup(DinamicLink.InvokeGetProperty(innerObject, "PageSetup")); }
        }

        public ITables Tables
        {
            get { return new Tables(DinamicLink.InvokeGetProperty(innerObject, "Tables")); }
        }

        public IParagraphs Paragraphs
        {
            get { return new Paragraphs(DinamicLink.InvokeGetProperty(innerObject, "Paragraphs")); }
        }

        public IWindow ActiveWindow
        {
            get { return new Window(DinamicLink.InvokeGetProperty(innerObject, "ActiveWindow")); }
        }

        public long ComputeStatistics(Int32 Statistic)
        {
            // The COM result goes through Convert.ToInt64, so a numeric result of any integer
            // width becomes a long.
            return Convert.ToInt64(DinamicLink.InvokeMethod(innerObject, "ComputeStatistics", new object[] { Statistic }));
        }

        public void Close(bool SaveChanges)
        {
            // SaveChanges goes to Word as the first Close argument.
            DinamicLink.InvokeMethod(innerObject, "Close", new object[] { SaveChanges });
        }

        public void InsertFile(string FileName)
        {
            // Selection is read from the ActiveWindow wrapper's underlying object, and the file is
            // inserted at that window's current selection.
            Object selection = DinamicLink.InvokeGetProperty(((this.ActiveWindow as Window).Object), "Selection");

            DinamicLink.InvokeMethod(selection, "InsertFile", new object[] { FileName });
        }

        #endregion
    }
}
