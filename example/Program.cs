using System;
using System.IO;
using Lanrinix.WordConnector.Interfaces;

namespace Example
{
    /// <summary>
    /// Fills a template through the library: Example.exe TEMPLATE [word]. Writer by default; "word"
    /// uses Microsoft Word, which needs Windows with Word installed.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            IApplication app = args.Length > 1 && args[1] == "word"
                ? (IApplication)new Lanrinix.WordConnector.MSO.Application()
                : new Lanrinix.WordConnector.OO.Application();
            // Its finalizer releases the host as a COM object, which a stand-in is not.
            GC.SuppressFinalize(app);

            IDocument doc = app.Documents.Add(Path.GetFullPath(args[0]));
            string[] header = { "Item", "Quantity", "Price" };
            for (int column = 1; column <= header.Length; column++)
                doc.Tables[1].Range.Columns[column].Cells[1].Range.Text = header[column - 1];
            doc.Paragraphs.Add();

            app.Visible = false;
            app.Visible = true;
            Console.WriteLine("Documents open: " + app.Documents.Count);
        }
    }
}
