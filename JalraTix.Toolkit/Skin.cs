using System.Drawing;

namespace JalraTix.Toolkit
{
    /// <summary>
    /// Font and font color that the toolkit controls share.
    /// </summary>
    public static class Skin
    {
        #region Variables
        /// <summary>
        /// Built once for the process; every caller of Font gets this same object.
        /// </summary>
        static Font _font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// The designer files set this color directly, so changing it here leaves those forms as
        /// they are.
        /// </summary>
        static Color _fontColor = Color.FromArgb(12, 74, 148);
        #endregion

        #region Properties
        /// <summary>
        /// Gets the font of the controls.
        /// </summary>
        public static Font Font
        {
            get
            {
                return _font;
            }
        }

        /// <summary>
        /// Gets the font color of the controls.
        /// </summary>
        public static Color FontColor
        {
            get
            {
                return _fontColor;
            }
        }
        #endregion
    }
}
