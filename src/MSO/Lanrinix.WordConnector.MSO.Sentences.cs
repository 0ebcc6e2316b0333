/*
 * Wraps Word's Sentences collection; each sentence is returned as a Range with this wrapper as its
 * parent.
 */
using System;
using Lanrinix.WordConnector.Interfaces;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Sentences.
	/// </summary>
	internal class Sentences : BaseObjectContainer, ISentences
	{
		public Sentences(object sentences):base(sentences)
		{
		}

		#region ISentences Members

		public IRange this[int index]
		{
			get
			{
				return new Range(GetByIndex(index), this);
			}
		}

		#endregion
	}
}
