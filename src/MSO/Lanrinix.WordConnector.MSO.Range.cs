/*
 * Wraps a Word Range and forwards text, formatting, navigation and insertion calls to it by name
 * through DinamicLink. Most members return new wrappers around what Word hands back, and none of
 * those carry a parent. The position indexers instead call Range on the parent given at
 * construction and repoint this same wrapper at the result. Sentences and Words pass themselves as
 * that parent.
 */
using System;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;
using System.Reflection;

namespace Lanrinix.WordConnector.MSO
{
	/// <summary>
	/// Summary description for Range.
	/// </summary>
	internal class Range:AbstractObjectClass,IRange
	{
		/// <summary>
		/// Object whose Range method the position indexers call; null when built with the
		/// one-argument constructor.
		/// </summary>
		object parent;

		public Range(object range,object parent):base(range)
		{
			this.parent=parent;
		}
		public Range(object range):base(range)
		{
			parent=null;
		}

		

		#region IRange Members

        public string Text
        {
            get
            {
                return (string)DinamicLink.InvokeGetProperty(Object, "Text");

            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "Text", value);
            }
        }

        /// <summary>
        /// Repoints this same wrapper to the new range and returns it. Every holder of this wrapper
        /// then sees the new range. Range is called on the parent as a method with start and end.
        /// </summary>
        IRange this[int start, int end]
        {
            get
            {
                Object = DinamicLink.Invoke(parent, "Range", BindingFlags.InvokeMethod, start, end);
                return this;
            }
        }

        /// <summary>
        /// One-index form: Range is called on the parent with that index alone, and this wrapper is
        /// repointed as in the two-index form.
        /// </summary>
        IRange this[int Index]
        {
            get
            {
                Object = DinamicLink.Invoke(parent, "Range", BindingFlags.InvokeMethod, Index);
                return this;
            }
        }

		/// <summary>
		/// Public entry to the two private indexers: it returns null unless arg1 is a boxed int and
		/// arg2 is either null or a boxed int. For example (3, 7) calls Range(3, 7) on the parent,
		/// (3, null) calls Range(3), and (3L, 7) or (3, "7") return null.
		/// </summary>
		public IRange this[object arg1,object arg2]
		{
			get
			{
				if(!(arg1 is int))
					return null;
                if (arg2 != null)
                {
                    if (!(arg2 is int))
                        return null;
                                     
                    return this[(int)arg1, (int)arg2];
                }
                else return this[(int)arg1];
			}
		}

		public IFont Font
		{
			get
			{
                return new Font(DinamicLink.InvokeGetProperty(Object, "Font"));
			}
		}

        public void Delete()
        {
            DinamicLink.InvokeMethod(Object, "Delete", null);
        }

		/// <summary>
		/// Characters is read as a property with start and length as its arguments.
		/// </summary>
		public ICharacters Characters(int start,int length)
		{
			return new Characters(DinamicLink.Invoke(Object,"Characters",BindingFlags.GetProperty,start,length));
		}

        public IListFormat ListFormat
        {
            get
            {
                return new ListFormat(DinamicLink.InvokeGetProperty(Object, "ListFormat"));
            }
        }
        public IRange GoToNext(Consts.WdGoToItem what)
        {
            // Each call returns a new Range for the place Word moves to; this wrapper keeps its
            // own range.
            return new Range(DinamicLink.InvokeMethod(Object, "GoToNext", what));
        }
        public void InsertParagraphAfter()
        {
            DinamicLink.InvokeMethod(Object, "InsertParagraphAfter");
        }
        /// <summary>
        /// The break code is passed to Word unchanged.
        /// </summary>
        public void InsertBreak(int Type)
        {
            DinamicLink.InvokeMethod(Object, "InsertBreak", Type);

        }
        public ICells Cells
        {
            get
            {
                return new Cells(DinamicLink.InvokeGetProperty(Object, "Cells"));
            }
        }
        public void InsertFile(string FileName)
        {
            DinamicLink.InvokeMethod(Object, "InsertFile", FileName);
        }
        /// <summary>
        /// Previous is called as a method with no arguments, and its result is wrapped without a
        /// parent.
        /// </summary>
        public IRange Previous
        {
            get
            {
                return new Range(DinamicLink.InvokeMethod(Object, "Previous"));
            }
        }
        public IParagraphFormat ParagraphFormat
        {
            get
            {
                return new ParagraphFormat(DinamicLink.InvokeGetProperty(Object, "ParagraphFormat"));
            }
        }
        public void InsertAfter(string Text)
        {
            DinamicLink.InvokeMethod(Object, "InsertAfter", Text);
        }
        public IRows Rows
        {
            get
            {
                return new Rows(DinamicLink.InvokeGetProperty(Object, "Rows"));
            }
        }

        public IInlineShapes InlineShapes
        {
            get
            {
                return new InlineShapes(DinamicLink.InvokeGetProperty(Object, "InlineShapes"));
            }
        }

        public IColumns Columns
        {
            get
            {
                return new Columns(DinamicLink.InvokeGetProperty(Object, "Columns"));
            }
        }

		#endregion
	}
}
