/*
 * Gives the cells of one column: the indexer asks parent for getCellByPosition with the stored
 * column index and a row index.
 */
using System;
using Lanrinix.WordConnector.Interfaces;
using Lanrinix.Utils;

namespace Lanrinix.WordConnector.OO
{
	/// <summary>
	/// Summary description for Cells.
	/// </summary>
	internal class Cells:BaseObjectContainer, ICells
	{
		private Object parent;
		private int colIndex;
        public Cells(object cells, int colIndex, object parent)
            : base(cells)
		{
			this.parent=parent;
			this.colIndex=colIndex;
		}
	
		#region ICells Members

		public ICell this[int index]
		{
			get
			{
                // Callers count rows from 1 while getCellByPosition takes zero-based positions, so
                // cells[1] for column 2 asks for (2, 0); the column index passes unchanged.
                return new Cell(DinamicLink.InvokeMethod(parent,"getCellByPosition",colIndex,index-1));
			}
		}

		#endregion

	}
}
