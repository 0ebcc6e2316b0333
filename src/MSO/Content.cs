/*
 * Wraps the object that a document's Content property returns, and pastes into it by calling its
 * Paste method through DinamicLink with an empty argument array.
 */
using Microsoft.Office.Interop.Word;
using System.Reflection;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.WordConnector.MSO;
using Lanrinix.Utils;
using Lanrinix.WordConnector.OO;

namespace Lanrinix.WordConnector.MSO
{
    class Content: AbstractObjectClass, IContent
    {
        public Content(object document): base(document){}

        #region IContent Members

        public void Paste()
        {
            DinamicLink.Invoke(innerObject, "Paste", BindingFlags.InvokeMethod, new object[] { });
        }

        #endregion
    }
}
