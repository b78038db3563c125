/*
 * Makes a button that takes the shared Skin font and font color and, when its ButtonType is Close,
 * closes the form it sits on after the usual click handlers run. ButtonType only stores a value in
 * a field, and OnClick is the only place that reads it; Save and None add no behaviour here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASButtonControl
{
    [ToolboxBitmap(typeof(Button))]
    public class ASButton : Button
    {
        /// <summary>
        /// Starts as None, which matches the DefaultValue attribute, so the designer writes the
        /// property only when it is changed.
        /// </summary>
        ButtonTypes _buttonType = ButtonTypes.None;
        public ASButton()
        {
            Font = Skin.Font;
            ForeColor = Skin.FontColor;
        }

        #region Properties
        /// <summary>
        /// Gets and sets the button type. A Close button closes the form it is on.
        /// </summary>
        [Browsable(true)
        , Category("JalraTix Software")
        , Description("Gets and sets the button type.")
        , DefaultValue(ButtonTypes.None)]
        public ButtonTypes ButtonType
        {
            get
            {
                return _buttonType;
            }
            set
            {
                _buttonType = value;
            }
        }

        public enum ButtonTypes
        {
            /// <summary> None </summary>
            None,
            /// <summary> Save </summary>
            Save,
            /// <summary> Close </summary>
            Close,
        }
        #endregion

        #region Event(s)
        protected override void OnClick(EventArgs e)
        {
            // The base call runs first so that Click handlers, such as a Save handler, finish
            // before a Close button shuts the form.
            base.OnClick(e);
            if (_buttonType == ButtonTypes.Close)
            {
                // FindForm returns null when the button is not on a form, and the null-conditional
                // call then skips closing.
                FindForm()?.Close();
            }
        }
        #endregion
    }
}
