/*
 * Gives a column's Cells as a new Cells wrapper, fetched by name through DinamicLink each time the
 * property is read.
 */
using System;
using Microsoft.Office.Interop.Word;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
    class Column: AbstractObjectClass, IColumn
    {
        public Column(object Column):base(Column){}
        #region IColumn Members

        public ICells Cells
        {
            get { return new Cells(DinamicLink.InvokeGetProperty(Object,"Cells")); }
        }

        #endregion
    }
}
