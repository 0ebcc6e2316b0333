/*
 * Indexes a columns collection via the base container's GetByIndex, passing the index as given,
 * and wraps the result in a new Column.
 */
using Microsoft.Office.Interop.Word;
using Lanrinix.WordConnector.Interfaces;

namespace Lanrinix.WordConnector.MSO
{
    class Columns : BaseObjectContainer, IColumns
    {
        public Columns(object Columns):base(Columns)
        {}

        #region IColumns Members

        public IColumn this[int index]
        {
            get { return new Column(GetByIndex(index)); }
        }

        #endregion
    }
}
