/*
 * Wraps one item from a Names collection. The public constructor records that Names wrapper as
 * Parent and keeps its raw collection, and RefersToBookmark wraps the item's RefersToBookmark
 * property as a Bookmark.
 */
using System;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Name.
	/// </summary>
	internal class Name:AbstractObjectClass,IName
	{
		object names;
		Names parent;
		/// <summary>
		/// Private, so every Name is built with its parent.
		/// </summary>
		private Name(object name):base(name)
		{
		}
		public Name(object obj,Names names):this(obj)
		{
			parent=names;
			this.names=parent.Object;
		}
		public Names Parent
		{
			get
			{
				return parent;
			}
		}

		public IBookmark RefersToBookmark
		{
			get
			{
				return new Bookmark(DinamicLink.InvokeGetProperty(innerObject, "RefersToBookmark"));
			}
		}
	}
}
