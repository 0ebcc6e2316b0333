/*
 * Reads and writes a line-numbering object's Active property by name through DinamicLink. The
 * value is typed object, so it passes through raw in both directions with no cast.
 */
using System;
using Microsoft.Office.Interop.Word;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
    class LineNumbering : AbstractObjectClass, ILineNumbering
    {
        public LineNumbering(object LineNumbering) : base(LineNumbering) { }

        #region ILineNumbering Members

        public object Active
        {
            get
            {
                return DinamicLink.InvokeGetProperty(Object, "Active");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "Active", value);
            }
        }

        #endregion
    }
}
