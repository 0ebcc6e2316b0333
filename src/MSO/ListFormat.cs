/*
 * Wraps a range's list format; each method calls the Word method of the same name on the wrapped
 * object with no arguments.
 */
using Lanrinix.Utils;
using Lanrinix.WordConnector.Interfaces;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for ListFormat.
	/// </summary>
	internal class ListFormat:AbstractObjectClass,IListFormat
	{
        public ListFormat(object listFormat)
            : base(listFormat)
        {
        }

		#region IListFormat Members
        public void ApplyNumberDefault() {
            DinamicLink.InvokeMethod(innerObject, "ApplyNumberDefault");
        }

        public void ApplyBulletDefault()
        {
            DinamicLink.InvokeMethod(innerObject, "ApplyBulletDefault");
        }

		#endregion
	}
}
