/*
 * Wraps a paragraph-format object and exposes only its Alignment as an int, read and written by
 * name. The getter unboxes, so the property must come back as a boxed Int32.
 */
using System;
using Microsoft.Office.Interop.Word;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
    class ParagraphFormat : AbstractObjectClass, IParagraphFormat
    {
        public ParagraphFormat(object paragraphFormat) : base(paragraphFormat) { }
        public int Alignment
        {
            get
            {
                return (int)DinamicLink.InvokeGetProperty(Object, "Alignment");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "Alignment", value);
            }
        }
    }
}
