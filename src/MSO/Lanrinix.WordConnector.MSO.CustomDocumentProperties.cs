/*
 * Wraps a document's custom properties collection. Add passes its five arguments to the
 * collection's Add in order, and the indexer reads one item through the base class. Both
 * GetEnumerator forms hand out the nested enumerator, which keeps a zero-based position and turns
 * it into Word's one-based index when it reads, re-reading Count on each MoveNext.
 */
using System;
using System.Collections;
using Lanrinix.Utils;
using Lanrinix.WordConnector.Interfaces;
using System.Collections.Generic;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for CustomDocumentProperties.
	/// </summary>
    internal class CustomDocumentProperties : BaseObjectContainer, IDocumentProperties, System.Collections.Generic.IEnumerable<DocumentProperty>
	{
		public CustomDocumentProperties(object properties):base(properties)
		{
		}

		#region IDocumentProperties Members

		public IDocumentProperty Add(string name, bool linkToContent, object type, object value, object linkSource)
        {
            // The five arguments are packed into one array so they reach Add in this order: name,
            // link-to-content flag, type, value, link source.
            return new DocumentProperty(DinamicLink.InvokeMethod(list, "Add", new object[] { name, linkToContent, type, value, linkSource }));
		}
		public IDocumentProperty this[int index]
		{
			get
			{
				return new DocumentProperty(GetByIndex(index));
			}
		}

		#endregion

		#region IEnumerable Members

        /// <summary>
        /// Both interface forms return the same enumerator type, so foreach over either one yields
        /// DocumentProperty wrappers.
        /// </summary>
        public IEnumerator<DocumentProperty> GetEnumerator()
		{
			return new PropertyEnumenator(this);
		}

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return new PropertyEnumenator(this);
        }
		#endregion
        class PropertyEnumenator : IEnumerator<DocumentProperty>
        {
            CustomDocumentProperties wordDocumentProperties;
            /// <summary>
            /// Starts before the first item, so MoveNext must run before Current is read.
            /// </summary>
            int position = -1;

            public PropertyEnumenator(CustomDocumentProperties wordDocumentProperties)
            {
                this.wordDocumentProperties = wordDocumentProperties;
            }

            #region IEnumerator<DocumentProperty> Members

            public DocumentProperty Current
            {
                get {
                    // Word's collections count from 1, so position 0 reads item 1. The cast holds
                    // because the indexer always builds a DocumentProperty.
                    return (DocumentProperty)wordDocumentProperties[position + 1];
                }
            }

            #endregion

            #region IDisposable Members

            public void Dispose()
            {
                // After Dispose the enumerator holds no collection, so a later MoveNext or Current
                // throws NullReferenceException.
                wordDocumentProperties = null;
            }

            #endregion

            #region IEnumerator Members

            object System.Collections.IEnumerator.Current
            {
                get {
                    // Same one-based read as the typed Current, returned through the non-generic
                    // interface.
                    return wordDocumentProperties[position + 1];
                }
            }

            public bool MoveNext()
            {
                position += 1;
                // With three properties MoveNext moves position to 0, 1 and 2 and returns true, so
                // items 1 to 3 are read; at position 3 the test 3 > 3 fails.
                return wordDocumentProperties.Count > position;
            }

            public void Reset()
            {
                position = -1;
            }

            #endregion
        }
	}
}
