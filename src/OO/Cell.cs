/*
 * Wraps one cell; Range hands the cell object itself to a new Range instead of reading a range
 * from it.
 */
using System;
using Lanrinix.Utils;
using Lanrinix.WordConnector.Interfaces;

namespace Lanrinix.WordConnector.OO
{
	/// <summary>
	/// Summary description for Cell.
	/// </summary>
	internal class Cell:AbstractObjectClass, ICell
	{
		public Cell(object cell):base(cell)
		{
		}
		#region ICell Members
		public IRange Range
		{
			get
			{
				return new Range(Object);
			}
		}
		#endregion
	}
}
