/*
 * Wraps an OO document behind the same IDocument contract as the MSO wrapper. Some members call
 * the document's own methods by name through DinamicLink: getText, getTextSections and
 * getTextTables. Others run dispatch commands on the document through DinamicLink.DispathHelper.
 * Content and Paragraphs receive this Document as their parent, so their paste and break work is
 * routed back through it.
 */
using System;
using Lanrinix.Utils;
using System.Reflection;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.WordConnector.MSO;
using Lanrinix.WordConnector.Properties;


namespace Lanrinix.WordConnector.OO
{
    class Document : AbstractObjectClass, IDocument
    {
        private IApplication parent;

        #region Constructors

        /// <summary>
        /// Создает обертку объекта документа
        /// </summary>
        /// <param name="document"></param>
        /// <param name="parent"></param>
        public Document(object document, IApplication parent)
            : base(document)
        {
            this.parent = parent;
        }

        Object missing = System.Reflection.Missing.Value;

        #endregion

        /// <summary>
        /// Runs the .uno:Paste dispatch command on this document; OO Content.Paste depends on this
        /// method.
        /// </summary>
        public void ClipboardPaste()
        {
            DinamicLink.DispathHelper(innerObject, ".uno:Paste");
        }

        public IBookmarks Bookmarks { get { return null; } }

        public ISentences Sentences { get { return null; } }

        public IWords Words { get { return null; } }


        public bool Saved { set {} }

        public IApplication Parent
        {
            get { return this.parent; }
        }


        public INames Names
        {
            get { return null; }
        }

        public IRange Range()
        {
            return null;
        }

        public IRange Range(int start, int end)
        {
            return null;
        }

        public IDocumentProperties CustomDocumentProperties
        {
            get {
                return null;
            }
        }

        public IFields Fields
        {
            get { return null; }
        }

        public void Save(String path)
        {
            
        }

        public void SaveAs(string FileName)
        {
            Save(FileName);
        }

        public void Close()
        {
        }

        public IContent Content
        {
            // Calls getText on every read and wraps the result, passing this document along so
            // Paste can go through ClipboardPaste.
            get { return new Content(DinamicLink.InvokeMethod(innerObject, "getText", new object[] { }), this); }
        }



        public void AddInDocumentEnd(String path)
        {
        }

        public IRange AddInDocument(string path)
        {
            return null;
        }

        public void GoToBookMark(IBookmark bm)
        {
        }

        public ICharacters Characters
        {
            get { return null; }
        }

        public ISections Sections
        {
            get
            {
                // Sections come from getTextSections, and the OO Sections wrapper indexes them
                // from 1.
                return new Sections(DinamicLink.InvokeMethod(innerObject, "getTextSections", new object[] { }));
            }
        }

        public IPageSetup PageSetup
        {
            get { return null; }
        }

        public ITables Tables
        {
            get
            {
                // getTextTables is called on each read, so the wrapper reflects the tables present
                // at that moment.
                return new Tables(DinamicLink.InvokeMethod(innerObject, "getTextTables", new object[] { }));
            }
        }

        public IParagraphs Paragraphs
        {
            // No underlying object is given; the Paragraphs wrapper acts only through this
            // document's dispatch.
            get { return new Paragraphs(null,this); }
        }

        public IWindow ActiveWindow
        {
            get { return null; }
        }

        public long ComputeStatistics(Int32 Statistic)
        {
            return -1;
        }

        public void Close(bool SaveChanges)
        {
         
        }

        public void InsertFile(string FileName)
        {
            // Inserts through the .uno:InsertDoc dispatch with two property values: Name, which is
            // the path turned into a file URL by PathConverter, and FilterName, as written here.
            DinamicLink.DispathHelper(innerObject, ".uno:InsertDoc", new object[]
            {
                DinamicLink.AddPropertyValues("Name", PathConverter(FileName)),
                DinamicLink.AddPropertyValues("FilterName", "HTML (StarCalc)")
            });
        }

        private static String PathConverter(String file)
        {
            file = file.Replace('\\', '/');
            return "file:///" + file;
        }
    }
}
