/*
 * Base for the OO collection wrappers: it reads the held collection through its getCount,
 * getByIndex and getByName members, called by name through DinamicLink.
 */
using System.Runtime.InteropServices;
using Lanrinix.Utils;
using System.Reflection;

namespace Lanrinix.WordConnector.OO
{
    [ComVisible(false)]
    internal abstract class BaseObjectContainer
    {
        protected object list;
        public BaseObjectContainer(object objects)
        {
            list = objects;
        }
        public int Count
        {
            get
            {
                // getCount is tried as a property first and, if that throws, as a method.
                try
                {
                    return (int)DinamicLink.Invoke(list, "getCount", BindingFlags.GetProperty, null);
                }
                catch
                {
                    return (int)DinamicLink.InvokeMethod(list, "getCount", null);
                }

            }
        }
        /// <summary>
        /// Unlike Count, this tries a method first and then a property; the index is passed as
        /// given, so callers with one-based indexes, such as Tables, subtract one first.
        /// </summary>
        protected object GetByIndex(int index)
        {
            try
            {
                return DinamicLink.InvokeMethod(list, "getByIndex", index);
            }
            catch
            {
                return DinamicLink.Invoke(list, "getByIndex", BindingFlags.GetProperty, index);
            }
        }

        protected object GetByName(string name)
        {
            try
            {
                // Same order as GetByIndex; if both attempts throw, the property attempt's
                // exception reaches the caller.
                return DinamicLink.InvokeMethod(list, "getByName", name);
            }
            catch
            {
                return DinamicLink.Invoke(list, "getByName", BindingFlags.GetProperty, name);
            }
        }
    }
}
