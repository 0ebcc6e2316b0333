/*
 * Wraps a Word Font object and converts its properties to .NET types, reading and writing each by
 * name through DinamicLink.
 */
using System;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Font.
	/// </summary>
	internal class Font:IFont
	{
		private object font;
		public Font(object font)
		{
			this.font=font;
		}
		#region IFont Members
		public int Size
		{
			get
			{
				// Word answers a single; it is rounded to the nearest int.
				return Convert.ToInt32(DinamicLink.InvokeGetProperty(font,"Size"));
				
			}
			set
			{
				// Written as an int, so fractional sizes cannot be set; reading back goes through
				// the rounding below.
				DinamicLink.InvokeSetProperty(font, "Size", value);
			}
		}

		public bool Bold
		{
			get
			{
				// Word answers an int: -1 for true, 0 for false.
				return Convert.ToInt32(DinamicLink.InvokeGetProperty(font, "Bold")) != 0;
			}
			set
			{
				// A .NET bool is written as given; the getter's int conversion copes with Word
				// answering -1 for true.
				DinamicLink.InvokeSetProperty(font, "Bold", value);
			}
		}

		public bool Italic
		{
            get
			{
				// Converted like Bold, so any nonzero answer reads as true.
				return Convert.ToInt32(DinamicLink.InvokeGetProperty(font, "Italic")) != 0;
			}
			set
			{
				DinamicLink.InvokeSetProperty(font, "Italic", value);
			}
		}

		/// <summary>
		/// Write-only; the object is handed to Word unchanged, so it must already be a value Word
		/// accepts for Underline.
		/// </summary>
		public object Underline
		{
			set
			{
                DinamicLink.InvokeSetProperty(font, "Underline", value);
			}
		}

		public string Name
		{
			get
			{
                return (string)DinamicLink.InvokeGetProperty(font, "Name");
				
			}
			set
			{
                DinamicLink.InvokeSetProperty(font, "Name", value);
			}
		}


		public object Color
		{
			set
			{
                DinamicLink.InvokeSetProperty(font, "Color", value);
			}
            get
            {
                // Word's Color is an int.
                return (int)DinamicLink.InvokeGetProperty(font, "Color");
            }
		}

		#endregion
	}
}
