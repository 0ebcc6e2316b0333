/*
 * Wraps Word's Sections collection; Last reads the collection's Last property and the indexer uses
 * the base class's Item fallback, each returning a new Section wrapper.
 */
using Lanrinix.Utils;
using Lanrinix.WordConnector.Interfaces;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Sections.
	/// </summary>
	internal class Sections : BaseObjectContainer, ISections
	{
		public Sections(object sections):base(sections)
		{
		}

		#region ISections Members
        public ISection Last
        {
            get
            {

                return new Section(DinamicLink.InvokeGetProperty(list, "Last"));
            }
        }
        public ISection this[int index]
        {
            get
            {
                // The index goes to Word unchanged, so it counts from 1.
                return new Section(GetByIndex(index));
            }
        }

		#endregion
	}
}
