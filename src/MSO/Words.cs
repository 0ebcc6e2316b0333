/*
 * Wraps Word's Words collection; each word is returned as a Range with this wrapper as its parent.
 */
using System;
using Lanrinix.WordConnector.Interfaces;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Words.
	/// </summary>
	internal class Words : BaseObjectContainer, IWords
	{
		public Words(object words):base(words)
		{
		}
		
		#region IWords Members

		public IRange this[int index]
		{
			get
			{
				return new Range(GetByIndex(index),this);
			}
		}

		#endregion
	}
}
