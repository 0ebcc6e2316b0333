/*
 * Appends a paragraph by calling Add with no arguments on the collection held in the base class's
 * list field, and wraps the result in a new Paragraph.
 */
using Microsoft.Office.Interop.Word;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
    class Paragraphs : BaseObjectContainer, IParagraphs
    {
        public Paragraphs(object paragraphs)
            : base(paragraphs)
        { }

        public IParagraph Add()
        {
            return new Paragraph(DinamicLink.InvokeMethod(list, "Add", new object[] { }));
        }
    }
}
