/*
 * Holds one column's index and the object that owns its cells; Cells gives both to a new Cells
 * wrapper with no collection object, since that wrapper looks cells up through the parent.
 */
using Lanrinix.WordConnector.MSO;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.OO
{
	/// <summary>
	/// Summary description for Column.
	/// </summary>
	internal class Column : AbstractObjectClass, IColumn
	{
		private int index;
		object parent;
		public Column(object Column, int index, object parent):base(Column)
		{
			this.index=index;
			this.parent=parent;
		}

		#region IColumn Members
		public ICells Cells
		{
			get
			{
                return new Cells(null, index, parent);
			}
		}
		#endregion
	}
}
