/*
 * Wraps an OO range-like object behind IRange. Setting Text calls setFormula with the string. The
 * object-keyed indexer resolves to one of two private indexers by argument type. Columns builds a
 * column collection from getColumns and gives this range's own object as the parent.
 */
using System;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.WordConnector.MSO;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.OO
{
    class Range : AbstractObjectClass, IRange
    {
        public Range(object range): base(range)
        {
        }

        #region IRange Members

        public String Text
        {
            set
            {
                // The string goes to setFormula as-is, so the text is written through that method
                // on each set.
                DinamicLink.InvokeMethod(Object, "setFormula", new object[] { value });
            }
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Private helpers reached only through the object-keyed indexer; they return this range
        /// itself, so the numbers do not narrow it.
        /// </summary>
        IRange this[int start, int end]
        {
            get
            {
                return this;
            }
        }

        IRange this[int Index]
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// The target is chosen by argument types. A null arg2 with an int arg1 goes to this[int],
        /// two ints go to this[int,int], and anything else yields null. For example, this[2, null]
        /// and this[1, 4] both return this range, while this["a", 4] and this[5L, null] return
        /// null, because a boxed long is not an int.
        /// </summary>
        public IRange this[object arg1, object arg2]
        {
            get
            {
                if (arg2 == null)
                {
                    if (arg1 is int)
                        return this[(int)arg1];
                    else
                        return null;
                }
                else
                {
                    if (arg1 is int && arg2 is int)
                        return this[(int)arg1, (int)arg2];
                    else
                        return null;
                }

            }
        }

        public IFont Font
        {
            get
            {
                return null;
            }
        }

        public void Delete()
        {}

        public ICharacters Characters(int start, int length)
        {
            return null;
        }

        public IListFormat ListFormat
        {
            get { return null; }
        }

        public IRange GoToNext(Consts.WdGoToItem what)
        {
            return null;
        }

        public void InsertParagraphAfter()
        {}

        public void InsertBreak(int Type)
        {}

        public ICells Cells
        {
            get { return null; }
        }

        public void InsertFile(String FileName)
        { }

        public IRange Previous
        {
            get { return null; }
        }

        public IParagraphFormat ParagraphFormat
        {
            get { return null; }
        }


        public void InsertAfter(String Text)
        {
        }

        public IRows Rows
        {
            get { return null; }
        }

        public IInlineShapes InlineShapes
        {
            get { return null; }
        }

        public IColumns Columns
        {
            get { 
                // getColumns is called on each read, and this range's object becomes the parent
                // that Columns hands on to every Column it creates.
                return new Columns(DinamicLink.InvokeMethod(Object, "getColumns", new object[]{}), Object); 
            }
        }

        #endregion
    }


}
