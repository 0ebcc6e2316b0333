/*
 * Adds a picture by calling AddPicture on the collection held in the base class's list field,
 * passing the file name and then the link and save flags in that order, and wraps the new shape.
 */
using Microsoft.Office.Interop.Word;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
    class InlineShapes : BaseObjectContainer, IInlineShapes
    {
        public InlineShapes(object InlineShapes) : base(InlineShapes) { }

        #region IInlineShapes Members


        public IInlineShape AddPicture(string FileName, bool LinkToFile, bool SaveWithDocument)
        {
            return new InlineShape(DinamicLink.InvokeMethod(list, "AddPicture", new object[] { FileName, LinkToFile, SaveWithDocument }));
        }

        #endregion
    }
}
