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
        // Word's property types by their codes: msoPropertyTypeNumber 1, Boolean 2, Date 3,
        // String 4, Float 5.
        static readonly Type[] types = { null, typeof(int), typeof(bool), typeof(DateTime), typeof(string), typeof(double) };
        public Type Type
        {
            get
            {

                // The getter maps the host's type code to its .NET type.
                // The setter hands the host the code of the given type.
                return types[Convert.ToInt32(DinamicLink.InvokeGetProperty(Object, "Type"))];
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "Type", Array.IndexOf(types, value));
            }
        }

		#endregion
	}
}
