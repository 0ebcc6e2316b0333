/*
 * Wraps a section object and hands out a new PageSetup or Headers wrapper on each read, fetched by
 * property name through DinamicLink; nothing is cached between reads.
 */
using System;
using Microsoft.Office.Interop.Word;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
    class Section : AbstractObjectClass, ISection
    {
        public Section(object section) : base(section) { }

        #region ISection Members

        public IPageSetup PageSetup
        {
            get { return new PageSetup(DinamicLink.InvokeGetProperty(Object, "PageSetup")); }
        }

        public IHeaders Headers
        {
            get { return new Headers(DinamicLink.InvokeGetProperty(Object, "Headers")); }
        }

        #endregion
    }
}
