/*
 * Wraps one table; Range hands the table object itself to a new Range instead of reading a range
 * from it.
 */
using System;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.OO
{
	/// <summary>
	/// Summary description for Table.
	/// </summary>
	internal class Table:AbstractObjectClass,  ITable
	{
		public Table(object table):base(table)
		{
		}
		#region ITable Members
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
