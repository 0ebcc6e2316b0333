/*
 * Wraps one Word table cell; Range returns a new parentless Range around the cell's Range
 * property.
 */
using System;
using Lanrinix.Utils;
using Lanrinix.WordConnector.Interfaces;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Cell.
	/// </summary>
	internal class Cell:AbstractObjectClass,ICell
	{
		public Cell(object cell):base(cell)
		{
		}

		#region ICell Members
        public IRange Range
        {
            get
            {
                return new Range(DinamicLink.InvokeGetProperty(Object, "Range"));
            }
        }
		#endregion
	}
}
