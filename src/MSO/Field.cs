/*
 * Wraps one Word field: Data casts the field's Data property to string, and Result wraps the
 * field's result range with no parent.
 */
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
				return (string)DinamicLink.InvokeGetProperty(innerObject,"Data");
			}
		}

        public IRange Result
		{
			get
			{
				return new Range(DinamicLink.InvokeGetProperty(innerObject,"Result"),null);
			}
		}

		#endregion
	}
}
