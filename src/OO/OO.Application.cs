/*
 * Creates a desktop through DinamicLink's service manager and keeps one Documents wrapper around
 * it for its whole lifetime. Visibility lives here: the setter stores the flag and then pushes it
 * to every window opened so far, and Documents reads it for each new one. ScreenUpdating,
 * DisplayAlerts, Quit and Activate do nothing, and ActiveDocument returns null. Dispose releases
 * the desktop reference and forces collections; the finalizer also calls Dispose.
 */
using System;
using Lanrinix.Utils;
using Lanrinix.WordConnector.MSO;
using Lanrinix.WordConnector.Interfaces;
using System.Runtime.InteropServices;

namespace Lanrinix.WordConnector.OO
{
	/// <summary>
	/// Summary description for Application.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
    [Guid("4A5D93FB-C096-35F0-A816-B01A86D8A595")]
    public class Application : IApplication, IDisposable
	{
        private object application;
        private Documents documents;
        private bool visible;

        public Application()
        {
            application = DinamicLink.InvokeMethod(DinamicLink.ServiceManager, "createinstance", "com.sun.star.frame.Desktop");
            documents = new Documents(application, this);
            // Starts true, so documents opened before Visible is first set are shown.
            visible = true;
        }
        public bool Visible
        {
            get
            {
                return visible;
            }
            set
            {
                visible = value;
                // The flag must be stored first, because SetVisible reads it back through
                // parent.Visible.
                documents.SetVisible();
            }
        }
        public bool ScreenUpdating
        {
            set
            {
            }
        }
        public Lanrinix.WordConnector.Interfaces.IDocument ActiveDocument
        {
            get
            {
                return null;
            }
        }

        public bool DisplayAlerts
        {
            set
            {
            }
        }


        public IDocuments Documents
        {
            get
            {
                return documents;
            }
        }
        public void Quit()
        {
        }
        public void Activate()
        {
        }
        public void Dispose()
        {
            Marshal.ReleaseComObject(application);
            // Released once: the finalizer does not run Dispose again.
            System.GC.SuppressFinalize(this);
            System.GC.GetTotalMemory(true);
            System.GC.Collect(0);
        }
        ~Application()
        {
            Dispose();
        }
    }
}
