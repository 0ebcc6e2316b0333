/*
 * Wraps Word's Documents collection; every document it returns is a new Document wrapper tied to
 * the owning application. Lookups go through the base class's Item fallback, and enumeration reads
 * Count again on every step.
 */
using System;
using Lanrinix.Utils;
using Lanrinix.WordConnector.Interfaces;
using System.Reflection;
using System.Collections;
namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Documents.
	/// </summary>
	internal class Documents:BaseObjectContainer,IDocuments,IEnumerable
    {
        IApplication parent;
        object missing=Missing.Value;
		public Documents(object documents,IApplication parent):base(documents)
		{
            this.parent = parent;
		}


		#region IDocuments Members

        public IDocument Add(string template)
        {
            return new Document(DinamicLink.InvokeMethod(list, "Add", template), parent);
        }
        public IDocument Add()
        {
            return new Document(DinamicLink.InvokeMethod(list, "Add", null), parent);
        }
        public IDocument this[int index]
        {
            get
            {
                return new Document(GetByIndex(index), parent);
            }
        }
        
        public IDocument this[string name]
        {
            get
            {
                return new Document(GetByName(name), parent);
            }
        }
        #endregion

		#region IEnumerable Members

		/// <summary>
		/// Because Count is re-read before each step, documents opened or closed mid-loop change
		/// where it stops; with two documents it yields this[1] and this[2] and ends when i is 3.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			// Word's collections count from 1.
			for (int i = 1; i <= Count; i++)
				yield return this[i];
		}

		#endregion
	}
}
