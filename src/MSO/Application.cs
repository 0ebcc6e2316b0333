/*
 * Starts or attaches to a Word instance by its ProgID and forwards properties and methods to it by
 * name through DinamicLink. The constructor attaches to a running instance or creates a new one,
 * then wraps its Documents collection. Documents and ActiveDocument build a fresh wrapper on every
 * read. The disposed flag decides whether Dispose calls Quit: it is set when attaching and after
 * Quit, so Dispose quits only an instance this object created and has not already quit, and then
 * releases the COM reference either way.
 */
using System;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.WordConnector.MSO;
using System.Reflection;
using System.Runtime.InteropServices;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.MSO
{
    /// <summary>
    /// Summary description for Application.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C7471666-ADFA-31AA-B9C9-007D312719E0")]
    public class Application : IApplication, IDisposable
    {
        private object application;
        private bool disposed;
        private Documents documents;
        public Application() : this(false) { }
        public Application(bool connectToExisting)
        {
            string progId = "Word.Application";
            Type objType = Type.GetTypeFromProgID(progId);
            if (connectToExisting)
            {

                // GetActiveObject throws when no instance registered under that ProgID is running.
                application = Marshal.GetActiveObject(progId);
                // Setting the flag here keeps Dispose from quitting an instance this object did
                // not start.
                disposed = true;
            }
            else
            {
                application = Activator.CreateInstance(objType);
            }
            documents = new Documents(DinamicLink.Invoke(application, "Documents", BindingFlags.GetProperty, null), this);
        }

        #region IApplication Members

        public bool Visible
        {
            get
            {
                return (bool)DinamicLink.InvokeGetProperty(application, "Visible");
            }
            set
            {
                DinamicLink.InvokeSetProperty(application, "Visible", value);
            }
        }
        public bool ScreenUpdating
        {
            set
            {
                DinamicLink.InvokeSetProperty(application, "ScreenUpdating", value);
            }
        }

        public IDocument ActiveDocument
        {
            get
            {
                return new Document(DinamicLink.InvokeGetProperty(application, "ActiveDocument"), this);
            }
        }

        public bool DisplayAlerts
        {
            set
            {
                DinamicLink.InvokeSetProperty(application, "DisplayAlerts", value);
            }
        }

        public IDocuments Documents
        {
            get
            {
                return new Documents(DinamicLink.InvokeGetProperty(application, "Documents"), this);
            }
        }



        public void Quit()
        {
            DinamicLink.InvokeMethod(application, "Quit", null);
            disposed = true;
        }

        public void Activate()
        {
            DinamicLink.InvokeMethod(application, "Activate", null);
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            if (!disposed)
            {
                Quit();
                disposed = true;
            }
            // The reference is released on both paths; GetTotalMemory(true) forces a full
            // collection before the extra generation-0 collect, so the runtime wrapper can be
            // freed.
            Marshal.ReleaseComObject(application);
            System.GC.GetTotalMemory(true);
            System.GC.Collect(0);
        }

        #endregion
    }
}
