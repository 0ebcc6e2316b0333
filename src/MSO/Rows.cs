/*
 * Wraps Word's Rows collection: Add appends a row through the collection's Add with no arguments
 * and wraps it as a Row, and Alignment writes an int code straight to the collection.
 */
using Lanrinix.Utils;
using Lanrinix.WordConnector.Interfaces;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Rows.
	/// </summary>
	internal class Rows:BaseObjectContainer,IRows
	{
		public Rows(object Rows):base(Rows)
		{
		}
		#region IRows Members

        public IRow Add()
        {
            return new Row(DinamicLink.InvokeMethod(list, "Add"));
        }

        public int Alignment
        {
            set
            {
                DinamicLink.InvokeSetProperty(list, "Alignment", value);
            }
        }

		#endregion
	}
}
