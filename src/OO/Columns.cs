/*
 * Wraps an OO columns collection, indexed from 1, and keeps the owning object so that every Column
 * it builds receives it.
 */
using System;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.WordConnector.MSO;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.OO
{
    class Columns: BaseObjectContainer, IColumns
    {
        Object parent;

        public Columns(object Columns, Object parent)
            : base(Columns)
        {
            this.parent = parent;
        }

        #region IColumns Members

        public IColumn this[int index]
        {
            // With this[1], GetByIndex receives 0, and the Column also gets 0 as its position.
            get { return new Column(GetByIndex(index-1), index-1, parent); }
        }

        #endregion
    }
}
