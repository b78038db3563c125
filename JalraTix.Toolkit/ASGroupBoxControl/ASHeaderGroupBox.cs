/*
 * Builds a framed panel with a docked header strip holding a caption label; Title reads and writes
 * that label's text directly. The header is blue and 21 pixels high, and the label fills it with
 * white text inside a 2-pixel padding.
 */
using JalraTix.Toolkit.ASLabelControl;
using JalraTix.Toolkit.ASPanelControl;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASGroupBoxControl
{
    public class ASHeaderGroupBox : ASPanel
    {
        ASPanel pnlHeader;
        ASLabel lblCaption;
        public ASHeaderGroupBox()
        {
            BorderStyle = BorderStyle.FixedSingle;
            lblCaption = new ASLabel();
            lblCaption.Text = "Title";
            lblCaption.Padding = new Padding(2);
            lblCaption.ForeColor = Color.White;
            pnlHeader = new ASPanel();
            // Top docking stretches the header across the panel's width, so only the height of 21
            // takes effect.
            pnlHeader.Size = new Size(412, 21);
            Controls.Add(pnlHeader);
            pnlHeader.BackColor = Color.FromArgb(36, 111, 166);
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Controls.Add(lblCaption);
            lblCaption.Dock = DockStyle.Fill;


        }

        #region Properties

        /// <summary>
        /// Gets and sets the header title.
        /// </summary>
        [Browsable(true)
        , Category("JalraTix Software")
        , Description("Gets the DataGridView Descriptive control.")
        ]
        public string Title
        {
            get
            {
                // The title starts as "Title" until it is set.
                return lblCaption.Text;
            }
            set
            {
                lblCaption.Text = value;
            }
        }
        #endregion
    }
}
