/*
 * A horizontal split container with a grid under a colored title strip in the top pane and an
 * empty fill panel in the bottom pane. The constructor builds and docks every child. The
 * properties then expose the grid, show or hide the bottom pane, and read or write the title text.
 */
using JalraTix.Toolkit.ASLabelControl;
using JalraTix.Toolkit.ASPanelControl;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASGridViewControl
{
    /// <summary>
    /// 
    /// This DataGridView Descriptive control is designed by keeping DataGridView SplitContainer. 
    /// Supports to display label for grid control.
    /// </summary> 
    [ToolboxBitmap(typeof(DataGridView))]
    public class ASGridViewDescriptive : SplitContainer
	{
        private ASPanel oASTitlePanel;
        private ASPanel oASDescriptionPanel;
        private ASLabel oASTitleLabel;
        private ASGridView _aSGridView;

        public ASGridViewDescriptive()
		{
            #region ASPanel
            Orientation = Orientation.Horizontal;
            BorderStyle = BorderStyle.FixedSingle;
            // Set on the container so that child controls which don't set their own font inherit
            // it.
            Font = new Font("Segoe UI",7.75f,FontStyle.Bold, GraphicsUnit.Point, 0);
            
            oASTitleLabel = new ASLabel();
            oASTitleLabel.Text = "JalraTix Grid Title";
            oASTitleLabel.Padding = new Padding(2);
            oASTitleLabel.ForeColor = Color.White;

            //Panel1
            oASTitlePanel = new ASPanel();
            oASTitlePanel.Dock = DockStyle.Top;
            oASTitlePanel.Size = new Size(412, 21);
            oASTitlePanel.Controls.Add(oASTitleLabel);
            // The label fills the 21-pixel-high title strip, so its text sits inside the blue bar.
            oASTitleLabel.Dock = DockStyle.Fill;
            oASTitlePanel.BackColor = Color.FromArgb(36,111,166);
            Panel1.Controls.Add(oASTitlePanel);
            //Panel2
            oASDescriptionPanel = new ASPanel();
            Panel2.Controls.Add(oASDescriptionPanel);
            oASDescriptionPanel.Dock = DockStyle.Fill;
            Panel2Collapsed = false;
            //ASGridView
            _aSGridView = new ASGridView();
            _aSGridView.BorderStyle = BorderStyle.None;
            // The grid shares Panel1 with the title panel, which is docked to the top.
            Panel1.Controls.Add(_aSGridView);
            _aSGridView.Dock = DockStyle.Fill;
            // WinForms docks controls from the back of the z-order forward. Moving the grid to the
            // front makes it dock last, so it fills only the space left below the title strip
            // instead of sitting under it.
            _aSGridView.BringToFront();
            //
            Panel2MinSize = 20;
            Panel2.BackColor = Color.White;
            // With horizontal orientation, this is the top pane's height in pixels. Panel2MinSize
            // keeps at least 20 pixels for the bottom pane.
            SplitterDistance = 400;
            #endregion
        }

        #region Public Properties
        /// <summary>
        /// Gets a specified ASGridView control for the current DataGridViewDescriptive.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        [Category("JalraTix Software"), Description("Gets the DataGridView Descriptive control.")]
        public ASGridView ASGridView
        {
            get
            {
                // Read-only; with Content serialization, the designer saves the grid's own
                // properties rather than replacing the instance.
                return _aSGridView;
            }
        }

        /// <summary>
        /// Gets/Sets a specified DescriptionPanel Visible status value for the current ASGridView(JalraTix) control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        [DefaultValue(true)]
        [Category("JalraTix Software"), Description("Gets the DataGridView Descriptive control.")]
        public bool DescriptionPanelVisible
        {
            get
            {
                // The property is the inverse of Panel2Collapsed, so true means the bottom pane is
                // shown.
                return !this.Panel2Collapsed;
            }
            set
            {
                this.Panel2Collapsed = !value;
            }
        }

        /// <summary>
        /// Gets/Sets a specified Text of GridView's Title status for the current ASGridView(JalraTix) control.
        /// </summary>
        [Browsable(true)]
        [Category("JalraTix Software"), Description("Gets the DataGridView Descriptive control.")]
        public string GridTitle
        {
            get
            {
                // The title is kept only in the label, so reads and writes go straight through to
                // it.
                return oASTitleLabel.Text;
            }
            set
            {
                oASTitleLabel.Text = value;
            }
        }
        #endregion
    }
}
