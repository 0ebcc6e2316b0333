/*
 * Wraps one OO section object, built by Sections from items of the getTextSections collection.
 */
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.WordConnector.MSO;
using unoidl.com.sun.star.text;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.OO
{
    class Section : AbstractObjectClass, ISection
    {
        public Section(object section) : base(section) { }

        #region ISection Members

        public IPageSetup PageSetup
        {
            get { return null; }
        }

        public IHeaders Headers
        {
            get {return null; }
        }

        #endregion
    }
}
