/*
 * Wraps one Word table; Range returns a new parentless Range around the table's Range property.
 */
using System;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Table.
	/// </summary>
	internal class Table:AbstractObjectClass,ITable
	{
		public Table(object table):base(table)
		{
		}
		
		#region ITable Members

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
