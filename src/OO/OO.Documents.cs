/*
 * Opens documents on the desktop object and keeps its own list of the Document wrappers it
 * created; the indexer, Count and enumeration read only that list. Every new document goes through
 * AddFunc, which loads it, records it and sets its window's visibility from the application's
 * Visible flag. SetVisible with no arguments reapplies that flag to every recorded document.
 */
using Lanrinix.Utils;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.WordConnector.MSO;
using System;
using System.Collections;
using System.Reflection;

namespace Lanrinix.WordConnector.OO
{
	/// <summary>
	/// Summary description for Documents.
	/// </summary>
	internal class Documents : MSO.AbstractObjectClass, IDocuments, IEnumerable
	{
		private IApplication parent;
		private object missing = Missing.Value;
		IList docsList = new ArrayList();
		public Documents(object documents, IApplication parent)
			: base(documents)
		{
			this.parent = parent;
		}
		public void SetVisible()
		{
			if (docsList.Count > 0)
			{
				for (int i = 0; i < docsList.Count; i++)
				{
					SetVisible((docsList[i] as Document).Object);
				}
			}
		}
		private void SetVisible(object Doc)
		{
			// Walks from the document to its current controller, then its frame, then the frame's
			// container window, and shows or hides that window.
			object controller = DinamicLink.Invoke(Doc, "getCurrentController", BindingFlags.InvokeMethod
				, null);
			object frame = DinamicLink.Invoke(controller, "getFrame", BindingFlags.InvokeMethod
				, null);
			object wind = DinamicLink.Invoke(frame, "getContainerWindow", BindingFlags.InvokeMethod
				, null);
			DinamicLink.Invoke(wind, "setVisible", BindingFlags.InvokeMethod, parent.Visible);
		}

		#region IDocuments Members

		public IDocument Add(string template)
		{
			// AsTemplate makes the file open as a new untitled document based on it rather than as
			// the file itself.
			object[] filePropValues = new object[] { DinamicLink.AddPropertyValues("AsTemplate", true) };
            // loadComponentFromURL takes the URL, the target frame "_blank" for a new window,
            // search flags 0 and the property array, in that order.
            return AddFunc(Object, new object[] { PathConverter(template), "_blank", 0, filePropValues });
		}
		private Document AddFunc(object Docs, object[] arg)
		{
            object wrDocument = DinamicLink.InvokeMethod(innerObject, "loadComponentFromUrl", arg);
			Document doc = new Document(wrDocument, parent);
			docsList.Add(doc);
			SetVisible(wrDocument);
			return doc;
		}

		public IDocument Add()
		{	// create an empty document
            // Loading the swriter factory URL creates a blank text document; no load properties
            // are passed.
            return AddFunc(innerObject, new object[] { "private:factory/swriter", "_blank", 0, new object[0] });


		}

		public IDocument this[int index]
		{
			get
			{
				// Indexes count from 1, and only documents opened through AddFunc are in the list.
				return (IDocument)docsList[index - 1];
			}
		}

		public IDocument this[string name]
		{
			get
			{
				return null;
			}
		}
		public int Count
		{
			get { return docsList.Count; }
		}

		#endregion

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return docsList.GetEnumerator();
		}

		#endregion
        private static string PathConverter(string file)
        {
            file = file.Replace("\\", "/");
            return "file:///" + file;
        }

    }
}
