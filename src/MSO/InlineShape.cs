/*
 * Keeps a single inline shape in the container base, which gives it Count and Item lookups; it
 * adds no members of its own.
 */
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for InlineShape.
	/// </summary>
	internal class InlineShape:BaseObjectContainer,IInlineShape
	{
		public InlineShape(object InlineShape):base(InlineShape)
		{
		}
		#region IInlineShape Members
		#endregion
	}
}
