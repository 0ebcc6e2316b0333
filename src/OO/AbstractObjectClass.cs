/*
 * Same single-object holder as the MSO base, in the OO namespace: subclasses hand the raw object
 * to the constructor and reach it through innerObject or Object.
 */
using System;
using System.Runtime.InteropServices;

namespace Lanrinix.WordConnector.OO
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
        /// Assigning Object repoints the wrapper at another host object.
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
