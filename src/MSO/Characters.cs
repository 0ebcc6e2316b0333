/*
 * Wraps a characters collection and hands out new Font and Range wrappers, fetched by property
 * name through DinamicLink on every read. The Range built from Last gets no parent.
 */
using System;
using Microsoft.Office.Interop.Word;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
    class Characters : AbstractObjectClass, ICharacters
    {
        public Characters(object characters): base(characters){}

        #region ICharacters Members

        public IFont Font
        {
            get { return new Font(DinamicLink.InvokeGetProperty(innerObject, "Font")); }
        }

        public IRange Last
        {
            get { return new Range(DinamicLink.InvokeGetProperty(innerObject, "Last")); }
        }


        #endregion
    }
}
