// Stand-in for OpenOffice/LibreOffice Writer as its automation bridge shows it to late-bound callers.
// It is not Writer: it holds what it is given, loads the tables and sections of a flat ODF file,
// records dispatched commands and prints one line per host action.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace StandIns.Writer
{
    [ProgId("com.sun.star.ServiceManager")]
    public class ServiceManager
    {
        public object createInstance(string name)
        {
            switch (name)
            {
                case "com.sun.star.frame.Desktop": return new Desktop();
                case "com.sun.star.frame.DispatchHelper": return new DispatchHelper();
                default: throw new ArgumentException("No service " + name);
            }
        }

        public object Bridge_GetStruct(string name)
        {
            if (name != "com.sun.star.beans.PropertyValue")
                throw new ArgumentException("No struct " + name);
            return new PropertyValue();
        }
    }

    public class PropertyValue
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public override string ToString() { return Name + "=" + Value; }
    }

    public class Desktop
    {
        public TextDocument loadComponentFromUrl(string url, string target, int flags, object[] properties)
        {
            var document = new TextDocument(url, properties.Cast<PropertyValue>());
            if (url != "private:factory/swriter")
                document.Load(url.Substring("file:///".Length));
            Console.WriteLine("Writer: loaded {0} {1}: {2} table(s), {3} section(s)", url,
                string.Join(" ", document.LoadProperties), document.Tables.Count, document.Sections.Count);
            return document;
        }
    }

    public class TextDocument
    {
        static readonly XNamespace table = "urn:oasis:names:tc:opendocument:xmlns:table:1.0";
        static readonly XNamespace text = "urn:oasis:names:tc:opendocument:xmlns:text:1.0";

        public readonly string Url;
        public readonly List<PropertyValue> LoadProperties;
        public readonly List<Table> Tables = new List<Table>();
        public readonly List<string> Sections = new List<string>();
        public readonly List<string> Dispatched = new List<string>();
        public readonly ContainerWindow Window;
        public readonly System.Text.StringBuilder Text = new System.Text.StringBuilder();
        readonly Controller controller;

        public TextDocument(string url, IEnumerable<PropertyValue> properties)
        {
            Url = url;
            LoadProperties = properties.ToList();
            Window = new ContainerWindow(url);
            controller = new Controller(new Frame(this));
        }

        internal void Load(string path)
        {
            XDocument file = XDocument.Load(path);
            foreach (XElement t in file.Descendants(table + "table"))
                Tables.Add(new Table((string)t.Attribute(table + "name"),
                    t.Descendants(table + "table-column").Sum(c => (int?)c.Attribute(table + "number-columns-repeated") ?? 1),
                    t.Descendants(table + "table-row").Count()));
            Sections.AddRange(file.Descendants(text + "section").Select(s => (string)s.Attribute(text + "name")));
        }

        public Controller getCurrentController() { return controller; }
        public System.Text.StringBuilder getText() { return Text; }
        public Container<Table> getTextTables() { return new Container<Table>(Tables); }
        public Container<string> getTextSections() { return new Container<string>(Sections); }
    }

    public class Container<T>
    {
        readonly IList<T> items;
        public Container(IList<T> items) { this.items = items; }
        public int getCount() { return items.Count; }
        public T getByIndex(int index) { return items[index]; }
    }

    public class Table
    {
        public readonly string Name;
        /// <summary>The cells' formulas, by column and row from 0.</summary>
        public readonly string[,] Formulas;

        public Table(string name, int columns, int rows)
        {
            Name = name;
            Formulas = new string[columns, rows];
        }

        /// <summary>
        /// Each column is given as its index here, whereas Writer's getColumns gives column
        /// objects; only the count matches.
        /// </summary>
        public Container<int> getColumns() { return new Container<int>(Enumerable.Range(0, Formulas.GetLength(0)).ToList()); }
        public Cell getCellByPosition(int column, int row) { return new Cell(this, column, row); }
    }

    public class Cell
    {
        readonly Table table;
        readonly int column, row;
        public Cell(Table table, int column, int row)
        {
            this.table = table;
            this.column = column;
            this.row = row;
        }

        public void setFormula(string formula)
        {
            table.Formulas[column, row] = formula;
            Console.WriteLine("Writer: {0} cell ({1}, {2}) = {3}", table.Name, column, row, formula);
        }
    }

    public class Controller
    {
        readonly Frame frame;
        public Controller(Frame frame) { this.frame = frame; }
        public Frame getFrame() { return frame; }
    }

    public class Frame
    {
        public readonly TextDocument Document;
        public Frame(TextDocument document) { Document = document; }
        public ContainerWindow getContainerWindow() { return Document.Window; }
    }

    public class ContainerWindow
    {
        readonly string url;
        public bool Visible { get; private set; }
        public ContainerWindow(string url) { this.url = url; }

        public void setVisible(bool visible)
        {
            Visible = visible;
            Console.WriteLine("Writer: window of {0} {1}", url, visible ? "shown" : "hidden");
        }
    }

    public class DispatchHelper
    {
        public object executeDispatch(Frame frame, string command, string target, int flags, object[] properties)
        {
            string record = string.Join(" ", new[] { command }.Concat(properties.Select(p => p.ToString())));
            frame.Document.Dispatched.Add(record);
            Console.WriteLine("Writer: dispatch " + record);
            return null;
        }
    }
}
