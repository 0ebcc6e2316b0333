using System;
using Lanrinix.Utils;
using Lanrinix.WordConnector.Interfaces;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Field.
	/// </summary>
	internal class Field:AbstractObjectClass, IField
	{
		public Field(object field):base(field)
		{
		}

		#region IField Members

		public string Data
		{
			get
			{
				object data=DinamicLink.InvokeGetProperty(innerObject,"Data");
				// The result is cast to string, so a non-string value throws InvalidCastException.
				return (string)data;
			}
		}

        public IRange Result
		{
			get
			{
				object result=DinamicLink.InvokeGetProperty(innerObject,"Result");

				// The parent is null, so indexers on this range have no collection.
				return new Range(result,null);
			}
		}

		#endregion
	}
}
