/*
 * Base for wrappers that hold one host object; subclasses hand the raw object to the constructor
 * and then call members on it through innerObject or Object.
 */
using System;
using System.Runtime.InteropServices;

namespace Lanrinix.WordConnector.MSO
{
    /// <summary>
    /// Summary description for AbstractObjectClass.
    /// </summary>
    [ComVisible(false)]
    public abstract class AbstractObjectClass
    {
        protected object innerObject;
        public AbstractObjectClass(object obj)
        {
            innerObject = obj;
        }

        /// <summary>
        /// The setter repoints the wrapper in place, which is how Range's position indexers move an
        /// existing Range.
        /// </summary>
        public object Object
        {
            get
            {
                return innerObject;
            }
            set
            {
                innerObject = value;
            }
        }
    }
}
