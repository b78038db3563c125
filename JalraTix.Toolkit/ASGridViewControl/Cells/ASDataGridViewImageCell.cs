using System.Drawing;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASGridViewControl.Cells
{
    /// <summary>
    /// Description : This is ASDataGridViewImageCell User Defined class file.
    /// Stores an Image given to a cell bound to byte[] as the image's bytes.
    /// </summary>
    public class ASDataGridViewImageCell : DataGridViewImageCell
    {
        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public ASDataGridViewImageCell()
        {
        }

        /// <param name="rowIndex"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected override bool SetValue(int rowIndex, object value)
        {
            // Only cells whose ValueType is byte[] convert an Image. Other value types, and
            // non-Image values, reach the base cell unchanged.
            if (value is Image && ValueType == typeof(byte[]))
            {
                // ImageConverter encodes the Image into its bytes so the stored value matches the
                // byte[] ValueType.
                value = new ImageConverter().ConvertTo(value, typeof(byte[]));
            }
            return base.SetValue(rowIndex, value);
        }
    }//End ASDataGridViewImageCell
}//End JalraTix.Toolkit.ASGridViewControl.Cells
