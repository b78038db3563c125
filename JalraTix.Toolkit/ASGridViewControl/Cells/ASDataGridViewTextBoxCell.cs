using JalraTix.Toolkit.ASGridViewControl.Controls;
using System;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASGridViewControl.Cells
{
    /// <summary>
    /// Description : This is ASDataGridViewTextBoxCell User Defined class file.
    /// </summary>
    public class ASDataGridViewTextBoxCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public ASDataGridViewTextBoxCell()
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
                // Editing a cell of this type hosts an ASDataGridViewTextBoxControl in place of
                // the stock text box.
                return typeof(ASDataGridViewTextBoxControl);
            }
        }
    }//End ASDataGridViewTextBoxCell
}//End JalraTix.Toolkit.ASGridViewControl.Cells
