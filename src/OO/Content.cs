/*
 * Pastes by asking the owning Document to run its clipboard paste, instead of calling anything on
 * the wrapped text object itself.
 */
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.WordConnector.MSO;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.OO
{
    class Content: AbstractObjectClass, IContent
    {
        Document parent;

        public Content(object content, Document parent): base(content)
        {
            this.parent = parent;
        }

        #region IContent Members

        public void Paste()
        {
            parent.ClipboardPaste();
        }

        #endregion
    }
}
