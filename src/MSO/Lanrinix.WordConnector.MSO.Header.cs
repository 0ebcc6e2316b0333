/*
 * Wraps one header object; Range returns a new parentless Range around its Range property.
 */
using System;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Header.
	/// </summary>
	internal class Header : AbstractObjectClass, IHeader
	{
		public Header(object header):base(header)
		{
		}

				#region IHeader Members
		public IRange Range
		{
			get
			{
                return new Range(DinamicLink.InvokeGetProperty(Object, "Range"));
			}
		}
				#endregion
	}
}
