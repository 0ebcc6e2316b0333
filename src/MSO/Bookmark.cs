/*
 * Wraps a single bookmark object and forwards every property read and write by name through
 * DinamicLink, so each access reaches the live object and nothing is cached. Range values cross in
 * wrapped form: a read returns a new Range wrapper whose parent is this bookmark, and a write
 * unwraps the given wrapper before handing it on.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Reflection;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
    class Bookmark : AbstractObjectClass, IBookmark
    {
        Object missing = System.Reflection.Missing.Value;

        public Bookmark(object bookmark): base(bookmark)
        {
        }

        /// <summary>
        /// The getter wraps the result with this bookmark as parent; the setter passes the wrapper's
        /// inner object to the COM property, as Bookmarks.Add does.
        /// </summary>
        public IRange Range
        {
            get
            {
                return new Range(DinamicLink.InvokeGetProperty(innerObject, "Range"), this);
            }
            set
            {
                // The value must be the MSO Range wrapper; any other IRange makes the as cast
                // yield null, and reading Object then throws NullReferenceException.
                DinamicLink.InvokeSetProperty(innerObject, "Range", (value as Range).Object);
            }
        }
        public String Name
        {
            get
            {
                return (String)DinamicLink.InvokeGetProperty(innerObject, "Name");
            }
            set
            {
                DinamicLink.InvokeSetProperty(innerObject, "Name", value);
            }
        }


        public int Index
        {
            get
            {
                // The (int) cast unboxes, so it works only when the property comes back as a boxed
                // Int32.
                return (int)DinamicLink.InvokeGetProperty(innerObject, "Index");
            }
            set
            {
                DinamicLink.InvokeSetProperty(innerObject, "Index", value);
            }
        }


        public bool Empty
        {
            get
            {
                // Unboxed with (bool), so the property must return a boxed Boolean.
                return (bool)DinamicLink.InvokeGetProperty(Object, "Empty");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "Empty", value);
            }
        }
    }
}
