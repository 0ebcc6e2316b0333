using System;
using Lanrinix.WordConnector.MSO;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for DocumentProperty.
	/// </summary>
	internal class DocumentProperty : AbstractObjectClass, IDocumentProperty
	{
        public DocumentProperty(object property)
            : base(property)
        {
        }


		#region IDocumentProperty Members

        public string Name
        {
            get
            {
                // The result is cast to string, so a non-string value throws InvalidCastException.
                return (string)DinamicLink.InvokeGetProperty(Object, "Name");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "Name", value);
            }
        }
        public object Value
        {
            get
            {
                // The value is returned boxed as the host gives it, with no conversion.
                return DinamicLink.InvokeGetProperty(Object, "Value");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "Value", value);
            }
        }
        public void Delete()
        {
            // Delete acts on the host property. This wrapper still holds the reference afterwards.
            DinamicLink.InvokeMethod(innerObject,"Delete", null);
        }
        public Type Type
        {
            get
            {

                // The getter returns the runtime .NET type of whatever the Type property holds.
                // The setter forwards the given Type object as is.
                return DinamicLink.InvokeGetProperty(Object, "Type").GetType();
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "Type", value);
            }
        }

		#endregion
	}
}
