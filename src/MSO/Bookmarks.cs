/*
 * Wraps Word's Bookmarks collection: the indexers look bookmarks up by name or position through
 * the base class's Item fallback, and Add and Exists call the collection's own methods.
 */
using System;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Bookmarks.
	/// </summary>
	internal class Bookmarks : BaseObjectContainer, IBookmarks
	{
		public Bookmarks(object bookmarks):base(bookmarks)
		{
		}

		#region IBookmarks Members
		public IBookmark this[string name]
		{
			get
			{
				return new Bookmark(GetByName(name));
			}
		}

		public IBookmark this[int index]
		{
			get
			{
				return new Bookmark(GetByIndex(index));
			}
		}

		public bool ShowHidden
		{
			get
			{
				return (bool)DinamicLink.InvokeGetProperty(list, "ShowHidden");
			}
			set
			{
                DinamicLink.InvokeSetProperty(list, "ShowHidden", value);
			}
		}

		public IBookmark Add(string name, IRange range)
		{
            // Add needs the raw range under the wrapper, so range must be an MSO Range; any other
            // IRange makes the as-cast yield null and the dereference throws.
            return new Bookmark(DinamicLink.InvokeMethod(list,"Add",name, (range as Range).Object));

		}

		public bool Exists(string name)
		{
            return (bool)DinamicLink.InvokeMethod(list,"Exists",name);

		}
		#endregion
	}
}
