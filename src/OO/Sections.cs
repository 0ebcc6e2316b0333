/*
 * Wraps the OO text sections collection and indexes it from 1, translating to the zero-based
 * positions that the base container's GetByIndex receives.
 */
using Lanrinix.WordConnector.Interfaces;
using unoidl.com.sun.star.container;
using Lanrinix.WordConnector.MSO;
using Lanrinix.Utils;
using unoidl.com.sun.star.text;
using unoidl.com.sun.star.lang;

namespace Lanrinix.WordConnector.OO
{
    class Sections : BaseObjectContainer, ISections
    {
        public Sections(object sections) : base(sections) { }

        #region ISections Members

        public ISection Last
        {
            // Uses the base container's Count; with three sections this fetches position 2, and
            // with none it asks for -1.
            get { return new Section(GetByIndex(Count - 1)); }
        }

        public ISection this[int index]
        {
            // One-based: this[1] asks GetByIndex for 0, so this[0] asks for -1.
            get { return new Section(GetByIndex(index - 1)); }
        }

        #endregion
    }
}
