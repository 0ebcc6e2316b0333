/*
 * Wraps a document's Names collection and records the owning Document wrapper and its raw object;
 * the string indexer builds each Name with this wrapper as parent, and Object exposes the raw
 * collection.
 */
using System;
using Lanrinix.Utils;
using Lanrinix.WordConnector.Interfaces;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Names.
	/// </summary>
	internal class Names :BaseObjectContainer, INames
	{
		object document;
		Document parent;
		public Names(object names, Document wordDocument):base(names)
		{
			parent=wordDocument;
			// Object is read at construction, so wordDocument must not be null.
			document=parent.Object;
		}

		#region INames Members
		public object Object
		{
			get
			{
				return list;
			}
		}
		public Document Parent
		{
			get
			{
				return parent;
			}
		}

		public IName this[string name]
		{
			get
			{
				return new Name(GetByName(name), this);
			}
		}


		#endregion
	}
}
