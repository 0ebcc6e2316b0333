using System;
using System.Reflection;
using Microsoft.VisualBasic;

namespace Lanrinix.Utils
{
    /// <summary>
    /// Late-bound calls to the word processor's objects. Names match without regard to case, as
    /// COM dispatch does.
    /// </summary>
    public static class DinamicLink
    {
        private static object serviceManager;

        public static object Invoke(object target, string name, BindingFlags flags, params object[] args)
        {
            flags |= BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance;
            return target.GetType().InvokeMember(name, flags, null, target, args);
        }

        public static object InvokeMethod(object target, string name, params object[] args)
        {
            return Invoke(target, name, BindingFlags.InvokeMethod, args);
        }

        public static object InvokeGetProperty(object target, string name)
        {
            return Invoke(target, name, BindingFlags.GetProperty, null);
        }

        public static void InvokeSetProperty(object target, string name, object value)
        {
            Invoke(target, name, BindingFlags.SetProperty, value);
        }

        /// <summary>
        /// The Writer service manager, made once.
        /// </summary>
        public static object ServiceManager
        {
            get
            {
                if (serviceManager == null)
                    serviceManager = Interaction.CreateObject("com.sun.star.ServiceManager");
                return serviceManager;
            }
        }

        /// <summary>
        /// A com.sun.star.beans.PropertyValue with Name and Value set.
        /// </summary>
        public static object AddPropertyValues(string name, object value)
        {
            object property = InvokeMethod(ServiceManager, "Bridge_GetStruct", "com.sun.star.beans.PropertyValue");
            InvokeSetProperty(property, "Name", name);
            InvokeSetProperty(property, "Value", value);
            return property;
        }

        /// <summary>
        /// Runs a dispatch command on the frame of the document, with args as its properties.
        /// </summary>
        public static object DispathHelper(object document, string command, params object[] args)
        {
            object controller = InvokeMethod(document, "getCurrentController");
            object frame = InvokeMethod(controller, "getFrame");
            object helper = InvokeMethod(ServiceManager, "createInstance", "com.sun.star.frame.DispatchHelper");
            return InvokeMethod(helper, "executeDispatch", frame, command, "", 0, args);
        }
    }
}
