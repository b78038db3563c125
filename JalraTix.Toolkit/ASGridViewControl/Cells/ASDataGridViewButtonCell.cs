using JalraTix.Toolkit.ASGridViewControl.Controls;
using System;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASGridViewControl.Cells
{
    /// <summary>
    /// Description : This is ASDataGridViewButtonCell User Defined class file.
    /// </summary>
    public class ASDataGridViewButtonCell : DataGridViewButtonCell
    {
        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public ASDataGridViewButtonCell()
        {
        }

        /// <summary>
        /// Gets the type of the editing control.
        /// </summary>
        /// <value>The type of the editing.</value>
        public override Type EditType
        {
            get
            {
                // The grid hosts an ASDataGridViewButtonControl when a cell of this type enters
                // edit mode, instead of the stock editing control.
                return typeof(ASDataGridViewButtonControl);
            }
        }
    }//End ASDataGridViewButtonCell
}//End JalraTix.Toolkit.ASGridViewControl.Cells
