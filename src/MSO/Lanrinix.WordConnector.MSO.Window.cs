/*
 * Wraps one Word window and reads or writes its Caption by name through DinamicLink; a written
 * caption goes to Word unchanged and a read one is cast to string.
 */
using System;
using Lanrinix.Utils;
using Lanrinix.WordConnector.Interfaces;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Window.
	/// </summary>
	internal class Window : AbstractObjectClass, IWindow
	{
		public Window(object Window):base(Window)
		{
		}

		#region IWindow Members

		public string Caption
		{
			get
			{
				return (string)DinamicLink.InvokeGetProperty(Object, "Caption");
			}
			set
			{
				DinamicLink.InvokeSetProperty(Object,"Caption", value);
			}
		}

		#endregion
	}
}
