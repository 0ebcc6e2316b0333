/*
 * Wraps a table collection and converts the caller's one-based index to zero-based, so tables[1]
 * reads getByIndex(0) and returns it as a Table.
 */
namespace Lanrinix.WordConnector.OO
{
	/// <summary>
	/// Summary description for Tables.
	/// </summary>
	internal class Tables : BaseObjectContainer, Lanrinix.WordConnector.Interfaces.ITables
	{
		public Tables(object tables):base(tables)
		{
		}

		#region ITables Members
		public Lanrinix.WordConnector.Interfaces.ITable this[int index]
		{
			get
			{
				return new Table(GetByIndex(index-1));
			}
		}

		#endregion
	}
}
