/*
 * Wraps Word's Fields collection: the indexer picks a field through the base class's Item
 * fallback, and Update calls the collection's own Update with no arguments.
 */
using Lanrinix.Utils;
using Lanrinix.WordConnector.Interfaces;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Fields.
	/// </summary>
	internal class Fields:BaseObjectContainer,IFields
	{
		public Fields(object fields):base(fields)
		{
		}

		#region IFields Members

        public IField this[int index]
        {
            get
            {
                return new Field(GetByIndex(index));
            }
        }

        public void Update()
        {
            DinamicLink.InvokeMethod(list, "Update", null);
        }
		#endregion
	}
}
