/*
 * Adds a paragraph on the OO side by running the .uno:InsertBreak dispatch on the parent
 * document's object with a Kind property of 1. It never calls a paragraphs object, so the wrapped
 * object can be null, as OO Document passes it.
 */
using System;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.WordConnector.MSO;
using unoidl.com.sun.star.container;
using unoidl.com.sun.star.text;
using unoidl.com.sun.star.beans;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.OO
{
    class Paragraphs : AbstractObjectClass, IParagraphs
    {
        Document parent;

        public Paragraphs(object paragraphs, Document parent): base(paragraphs){
            this.parent = parent;
        }

        public IParagraph Add()
        {
            DinamicLink.DispathHelper(parent.Object, ".uno:InsertBreak", new object[]
            {
                DinamicLink.AddPropertyValues("Kind", 1)
            });
            return null;
        }
    }
}
