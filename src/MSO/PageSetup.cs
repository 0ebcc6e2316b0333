/*
 * Exposes a page-setup object's layout settings by reading and writing its properties by name
 * through DinamicLink, with no caching. Each getter queries the live object, and each setter
 * writes straight through. The size and margin properties unbox the result as float and
 * TwoPagesOnOne unboxes it as bool. The rest hand back the raw object, so callers deal with
 * whatever type comes back. The same class serves both the document's page setup and a section's,
 * since each passes in the object it fetches.
 */
using System;
using Microsoft.Office.Interop.Word;
using Lanrinix.Utils;
using Lanrinix.WordConnector.Interfaces;

namespace Lanrinix.WordConnector.MSO
{
    class PageSetup : AbstractObjectClass, IPageSetup
    {
        public PageSetup(object PageSetup) : base(PageSetup) { }

        #region IPageSetup Members


        /// <summary>
        /// A new wrapper is built on every read; this class keeps nothing between reads.
        /// </summary>
        public Interfaces.ILineNumbering LineNumbering
        {
            get { return new LineNumbering(DinamicLink.InvokeGetProperty(Object, "LineNumbering")); }
        }

        /// <summary>
        /// Typed object, so the value reaches the property unchanged, and the caller must pass
        /// something the underlying property accepts, such as an integer constant.
        /// </summary>
        public object Orientation
        {
            get
            {
                return DinamicLink.InvokeGetProperty(Object, "Orientation");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "Orientation", value);
            }
        }

        public float TopMargin
        {
            get
            {
                // The (float) cast unboxes, so it succeeds only when the property comes back as a
                // boxed Single. Any other numeric type raises InvalidCastException instead of
                // being converted. Word measures margins in points.
                return (float)DinamicLink.InvokeGetProperty(Object, "TopMargin");
            }
            set
            {
                // The float is boxed as a Single on the way out, matching what the getter expects
                // back.
                DinamicLink.InvokeSetProperty(Object, "TopMargin", value);
            }
        }

        public float BottomMargin
        {
            get
            {
                // The same Single unboxing rule applies here as for TopMargin.
                return (float)DinamicLink.InvokeGetProperty(Object, "BottomMargin");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "BottomMargin", value);
            }
        }

        public float LeftMargin
        {
            get
            {
                // The value is in points and is unboxed from a boxed Single like the other
                // margins.
                return (float)DinamicLink.InvokeGetProperty(Object, "LeftMargin");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "LeftMargin", value);
            }
        }

        public float RightMargin
        {
            get
            {
                return (float)DinamicLink.InvokeGetProperty(Object, "RightMargin");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "RightMargin", value);
            }
        }

        /// <summary>
        /// Extra binding space in points, added to the margin on the side chosen by GutterPos.
        /// </summary>
        public float Gutter
        {
            get
            {
                return (float)DinamicLink.InvokeGetProperty(Object, "Gutter");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "Gutter", value);
            }
        }

        public float HeaderDistance
        {
            get
            {
                // Distance from the page's top edge to the header, in points, with the same float
                // unboxing as the margins.
                return (float)DinamicLink.InvokeGetProperty(Object, "HeaderDistance");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "HeaderDistance", value);
            }
        }

        public float FooterDistance
        {
            get
            {
                // Distance from the page's bottom edge to the footer, in points, with the same
                // float unboxing.
                return (float)DinamicLink.InvokeGetProperty(Object, "FooterDistance");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "FooterDistance", value);
            }
        }

        public float PageWidth
        {
            get
            {
                // Page size is in points. Width and height are separate properties, and each
                // setter writes only its own.
                return (float)DinamicLink.InvokeGetProperty(Object, "PageWidth");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "PageWidth", value);
            }
        }

        public float PageHeight
        {
            get
            {
                return (float)DinamicLink.InvokeGetProperty(Object, "PageHeight");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "PageHeight", value);
            }
        }

        public object FirstPageTray
        {
            get
            {
                // Tray settings are passed through as raw objects with no cast, so the getter
                // returns whatever type the object reports.
                return DinamicLink.InvokeGetProperty(Object, "FirstPageTray");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "FirstPageTray", value);
            }
        }

        public object OtherPagesTray
        {
            get
            {
                return DinamicLink.InvokeGetProperty(Object, "OtherPagesTray");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "OtherPagesTray", value);
            }
        }

        public object SectionStart
        {
            get
            {
                // Raw object in both directions; the caller supplies a value the underlying
                // SectionStart property accepts.
                return DinamicLink.InvokeGetProperty(Object, "SectionStart");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "SectionStart", value);
            }
        }

        public object OddAndEvenPagesHeaderFooter
        {
            get
            {
                return DinamicLink.InvokeGetProperty(Object, "OddAndEvenPagesHeaderFooter");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "OddAndEvenPagesHeaderFooter", value);
            }
        }

        public object DifferentFirstPageHeaderFooter
        {
            get
            {
                return DinamicLink.InvokeGetProperty(Object, "DifferentFirstPageHeaderFooter");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "DifferentFirstPageHeaderFooter", value);
            }
        }

        public object VerticalAlignment
        {
            get
            {
                return DinamicLink.InvokeGetProperty(Object, "VerticalAlignment");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "VerticalAlignment", value);
            }
        }

        public object SuppressEndnotes
        {
            get
            {
                return DinamicLink.InvokeGetProperty(Object, "SuppressEndnotes");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "SuppressEndnotes", value);
            }
        }

        /// <summary>
        /// Returned raw, unlike TwoPagesOnOne, so no cast can fail on a non-Boolean result.
        /// </summary>
        public object MirrorMargins
        {
            get
            {
                return DinamicLink.InvokeGetProperty(Object, "MirrorMargins");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "MirrorMargins", value);
            }
        }

        public bool TwoPagesOnOne
        {
            get
            {
                // The (bool) cast works only when the property comes back as a boxed Boolean;
                // anything else throws InvalidCastException.
                return (bool)DinamicLink.InvokeGetProperty(Object, "TwoPagesOnOne");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "TwoPagesOnOne", value);
            }
        }

        public object GutterPos
        {
            get
            {
                // Raw object pass-through; its value decides which side the Gutter width is
                // applied to.
                return DinamicLink.InvokeGetProperty(Object, "GutterPos");
            }
            set
            {
                DinamicLink.InvokeSetProperty(Object, "GutterPos", value);
            }
        }

        #endregion
    }
}
