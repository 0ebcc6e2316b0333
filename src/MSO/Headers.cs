/*
 * Wraps a headers collection; the indexer returns a Header wrapper for the item at that position,
 * read through the base class's Item fallback.
 */
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Headers.
	/// </summary>
	internal class Headers : BaseObjectContainer, IHeaders
	{
		public Headers(object headers):base(headers)
		{
		}
		#region IHeaders Members

        public IHeader this[int index]
        {
            get
            {
                return new Header(GetByIndex(index));
            }
        }

		#endregion
	}
}
