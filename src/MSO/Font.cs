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
				// This is an unboxing cast, so the host must return a boxed int exactly. Any other
				// numeric type throws InvalidCastException.
				return (int)DinamicLink.InvokeGetProperty(font,"Size");
				
			}
			set
			{
				DinamicLink.InvokeSetProperty(font, "Size", value);
			}
		}

		public bool Bold
		{
			get
			{
				// An unboxing cast to bool. A value of any other type throws InvalidCastException.
				return (bool)DinamicLink.InvokeGetProperty(font, "Bold");
			}
			set
			{
				DinamicLink.InvokeSetProperty(font, "Bold", value);
			}
		}

		public bool Italic
		{
            get
			{
				return (bool)DinamicLink.InvokeGetProperty(font, "Italic");
			}
			set
			{
				DinamicLink.InvokeSetProperty(font, "Italic", value);
			}
		}

		/// <summary>
		/// Write-only. The value is forwarded unchanged.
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
                // The result is cast to string, so a non-string color value throws
                // InvalidCastException.
                return (string)DinamicLink.InvokeGetProperty(font, "Color");
            }
		}

		#endregion
	}
}
