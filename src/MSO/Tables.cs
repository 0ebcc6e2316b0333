/*
 * Indexes a tables collection through the base container's GetByIndex, passing the index
 * unchanged, and wraps each result in a new Table.
 */
using Microsoft.Office.Interop.Word;
using Lanrinix.WordConnector.Interfaces;

namespace Lanrinix.WordConnector.MSO
{
    class Tables : BaseObjectContainer, ITables
    {
        public Tables(object tables) : base(tables) { }
        #region ITables Members

        public ITable this[int index]
        {
            get { return new Table(this.GetByIndex(index)); }
        }

        #endregion
    }
}
