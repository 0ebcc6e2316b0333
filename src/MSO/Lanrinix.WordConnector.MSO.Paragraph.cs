/*
 * Wraps one Word paragraph; Range returns a new parentless Range around the paragraph's Range
 * property.
 */
using System;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Paragraph.
	/// </summary>
	internal class Paragraph : AbstractObjectClass,IParagraph
    {
		public Paragraph(object paragraph):base(paragraph)
		{
		}
		#region IParagraph Members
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
