using Lanrinix.WordConnector.Interfaces;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Row.
	/// </summary>
	internal class Row:AbstractObjectClass,IRow
	{
		/// <summary>
		/// Wraps a row object with no members beyond the wrapped object.
		/// </summary>
		public Row(object Row):base(Row)
		{
		}
	}
}
