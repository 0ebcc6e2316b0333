/*
 * Base for the Word collection wrappers: it holds the collection object and reads Count and Item
 * from it by name through DinamicLink.
 */
using System.Reflection;
using Lanrinix.Utils;
using System.Runtime.InteropServices;

namespace Lanrinix.WordConnector.MSO
{
    [ComVisible(false)]
    abstract class BaseObjectContainer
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
                return (int)DinamicLink.Invoke(list, "Count", BindingFlags.GetProperty, null);
            }
        }
        /// <summary>
        /// Item is tried first as a method and, if that throws, as a property getter with the same
        /// index; the index is passed unchanged, so it counts from 1 as Word's collections do.
        /// </summary>
        protected object GetByIndex(int index)
        {
            try
            {
                return
                    DinamicLink.InvokeMethod(list, "Item", index);
            }
            catch
            {
                return 
                    DinamicLink.Invoke(list, "Item", BindingFlags.GetProperty, index);
            }
        }

        /// <summary>
        /// Same fallback as GetByIndex, keyed by name; if both attempts throw, the property
        /// attempt's exception reaches the caller.
        /// </summary>
        protected object GetByName(string name)
        {
            try
            {
                return
                    DinamicLink.InvokeMethod(list, "Item", name);
            }
            catch
            {
                return
                    DinamicLink.Invoke(list, "Item", BindingFlags.GetProperty, name);
            }
        }
    }
}
