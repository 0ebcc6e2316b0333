/*
 * Indexes a cells collection through the base container's GetByIndex, passing the index unchanged,
 * and wraps each result in a new Cell.
 */
using Microsoft.Office.Interop.Word;
using Lanrinix.Utils;
using Lanrinix.WordConnector.Interfaces;

namespace Lanrinix.WordConnector.MSO
{
    class Cells : BaseObjectContainer, ICells
    {
        public Cells(object cells) : base(cells) { }

        #region ICells Members

        public ICell this[int index]
        {
            get { return new Cell(this.GetByIndex(index)); }
        }

        #endregion
    }
}
