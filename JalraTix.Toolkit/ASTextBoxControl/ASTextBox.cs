/*
 * Text box that can act as a lookup field, a numeric entry field, or both. ValidationType decides
 * whether input is numeric: for numeric types, OnKeyPress filters keys through CheckNumeric,
 * OnKeyDown protects the decimal point, and OnTextChanged reformats the text through
 * SetNumericFormat. Search settings make Enter open a search dialog whose choice fills Text and
 * Tag, and make Backspace or Delete wipe the looked-up value. Without a lookup, Enter moves focus
 * on through SelectNextControl.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalraTix.Toolkit.ASTextBoxControl
{
    [ToolboxBitmap(typeof(TextBox))]

    public class ASTextBox : TextBox
    {
        /// <summary>
        /// A SearchType of None means no lookup behavior at all.
        /// </summary>
        ASSearch _search = new ASSearch();
        /// <summary>
        /// EntryType None or Alpha means free text; each handler treats every other entry type as
        /// numeric.
        /// </summary>
        ValidationType _validationType = new ValidationType();
        #region Constructor
        public ASTextBox()
        {
        }
        #endregion

        #region Events
        [Category("JalraTix Software"),
        Description("Specifies various properties for seach."),
        RefreshProperties(RefreshProperties.All),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public ASSearch Search
        {
            get
            {
                return _search;
            }
            set
            {
                _search = value;
                // A type other than None turns the back color light green; assigning None later
                // leaves the color as it was.
                if (_search.SearchType != ASSearch.ASSearchType.None)
                {
                    BackColor = Color.FromArgb(158, 237, 182);
                }
            }
        }

        [Category("JalraTix Software"),
        Description("Specifies various properties for entrytype."),
        RefreshProperties(RefreshProperties.All),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public ValidationType ValidationType
        {
            get
            {
                return _validationType;
            }
            set
            {
                _validationType = value;
                // None and Alpha stay left-aligned. Numeric types are right-aligned, formatted at
                // once and capped in length: with Scale above zero the cap is Precision + Scale +
                // 1 for the point, so Amount (16, 2) allows 19 characters; with Scale 0, as for
                // Numeric, the cap is Precision, 18. This runs only when a ValidationType object
                // is assigned, not when its properties change later.
                if (_validationType.EntryType == ValidationType.ASEntryType.None || _validationType.EntryType == ValidationType.ASEntryType.Alpha)
                    TextAlign = HorizontalAlignment.Left;
                else
                {
                    TextAlign = HorizontalAlignment.Right;
                    SetNumericFormat();
                    if (_validationType.Scale > 0)
                        MaxLength = _validationType.Precision + _validationType.Scale + 1;
                    else
                        MaxLength = _validationType.Precision;
                }
            }
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            try
            {
                // CheckNumeric returns 0 for a key to reject, and marking the event handled keeps
                // that character out of the text; CheckNumeric may also move the caret.
                if (_validationType.EntryType != ValidationType.ASEntryType.None && _validationType.EntryType != ValidationType.ASEntryType.Alpha && CheckNumeric(e.KeyChar) == 0)
                {
                    e.Handled = true;
                }

                base.OnKeyPress(e);
            }
            catch (Exception)
            {

                throw;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Enter is caught here, before the box's own key handling; a key pressed with
                // modifiers gives a different keyData and does not match.
                if (keyData == Keys.Enter && keyData != Keys.Control)
                {
                    // A lookup opens only with a search type and AllowSearch set, seeded with the
                    // current text; otherwise Enter just moves focus on.
                    if (_search.SearchType != ASSearch.ASSearchType.None && _search.AllowSearch)
                    {


                        ASFormsTemplate.FrmSearch sfrm = new ASFormsTemplate.FrmSearch();
                        sfrm.SearchText = Text;
                        sfrm.Search = _search;
                        // On OK, the chosen text and rows replace Text and Tag, and the chosen
                        // record id is written back into this box's search settings.
                        if (sfrm.ShowDialog() == DialogResult.OK)
                        {
                            Text = sfrm.Search.SelectedText;
                            Tag = sfrm.Search.SelectedRows;
                            _search.UniqueMasterId = sfrm.Search.UniqueMasterId;

                            // As a grid's editing control, the box stores the search settings from
                            // the dialog in the Tag of the grid's current cell and calls
                            // SelectNextControl on itself rather than on the form.
                            if (this is JalraTix.Toolkit.ASGridViewControl.Controls.ASDataGridViewTextBoxControl)
                            {
                                var grid = ((this as JalraTix.Toolkit.ASGridViewControl.Controls.ASDataGridViewTextBoxControl).EditingControlDataGridView as ASGridViewControl.ASGridView);
                                if (grid != null)
                                {
                                    int colIndex = grid.CurrentCell.OwningColumn.Index;
                                    int rowIndex = grid.CurrentRow.Index;
                                    grid[colIndex, rowIndex].Tag = sfrm.Search;
                                }

                                SelectNextControl(this, true, true, true, true);
                            }
                            else
                            {
                                TopLevelControl.SelectNextControl(this, true, true, true, true);
                            }
                        }
                        // Disposed after the dialog closes, whatever its result.
                        sfrm.Dispose();
                    }
                    else
                    {
                        (this is JalraTix.Toolkit.ASGridViewControl.Controls.ASDataGridViewTextBoxControl ? this : TopLevelControl).SelectNextControl(this, true, true, true, true);
                    }
                }

                // After any lookup or focus move the key still goes to the base handler, whose
                // result is returned.
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                // Failures are rethrown wrapped in a new Exception with the same message.
                throw new Exception(ex.Message, ex);
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
                {
                    // On a lookup box, Backspace or Delete clears the whole text, Tag and stored
                    // lookup results, and resets the id to "0", instead of deleting one character.
                    if (_search.SearchType != ASSearch.ASSearchType.None)
                    {
                        Text = string.Empty;
                        Tag = null;
                        _search.SelectedText = string.Empty;
                        _search.SelectedRows = null;
                        _search.UniqueMasterId = "0";
                    }
                    // For numeric types the point is guarded: a selection that is exactly "." is
                    // collapsed and the key marked handled, and Delete with the caret just before
                    // the point is marked handled. Example: in "12.50" with the caret at 2,
                    // Text[2] is '.', so Delete is marked handled.
                    if (_validationType.EntryType != ValidationType.ASEntryType.None && _validationType.EntryType != ValidationType.ASEntryType.Alpha)
                    {
                        if (SelectedText == ".")
                        {
                            SelectionLength = 0;
                            e.Handled = true;
                        }

                        if (e.KeyCode == Keys.Delete && SelectionStart < Text.Length && Text[SelectionStart] == '.')
                        {
                            e.Handled = true;
                        }

                    }
                }

                base.OnKeyDown(e);
            }
            catch (Exception)
            {

                throw;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            try
            {

                // The base runs first, so TextChanged listeners see the text as typed before the
                // reformatting below assigns Text again.
                base.OnTextChanged(e);
                if (_validationType.EntryType != ValidationType.ASEntryType.None && _validationType.EntryType != ValidationType.ASEntryType.Alpha)
                {
                    // The caret is saved because assigning Text moves it; a caret at 0 is not
                    // restored.
                    int selStart = 0;
                    if (SelectionStart != 0)
                    {
                        selStart = SelectionStart;
                    }
                    SetNumericFormat();
                    // A minus typed anywhere but the front is moved there, and all other minus
                    // signs are removed: "12-.50" becomes "-12.50".
                    if (_validationType.AllowNegative && Text.Contains("-"))
                    {
                        if(Text.IndexOf('-')!=0)
                        {
                            Text = Text.Replace("-", string.Empty);
                            Text = Text.Insert(0, "-");
                        }
                    }
                    if (selStart != 0)
                    {
                        SelectionStart = selStart;
                    }

                }
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion

        #region Main Method

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // ASTextBox
            // 
            BackColor = Color.MistyRose;
            ResumeLayout(false);
        }
        private bool IsValidNumericKey(char keyChar)
        {
            try
            {
                if (keyChar != '.' && keyChar != 8 && _validationType.AllowNegative && keyChar != '-' && keyChar > 31)
                {
                    if (keyChar < '0' || keyChar > ('9'))
                    {
                        return false;
                    }
                }

                if (_validationType.Scale > 0)
                {
                    int dotIndex = Text.IndexOf('.');
                    int signIndex = Text.IndexOf('-');
                    int length = TextLength;
                    if (keyChar == '.' && dotIndex >= 0)
                    {
                        return false;
                    }
                    if (keyChar == '-' && signIndex >= 0)
                    {
                        return false;
                    }
                    if (dotIndex >= 0)
                    {
                        
                        int preDot = Text.Substring(0, dotIndex).Length;
                        int MaxLength = (dotIndex + 1 + ValidationType.Scale);
                        if (preDot >0 && preDot > ValidationType.Precision)
                        {
                            return false;
                        }
                        else if (keyChar != 8 && length >= MaxLength)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (keyChar != '.' && keyChar != 8 && length >= ValidationType.Precision)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    if (keyChar == '.')
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Screens one typed character for numeric entry: it returns the character unchanged to
        /// accept it or 0 to reject it, and for '.' it may also move the caret.
        /// </summary>
        private int CheckNumeric(int keyChar)
        {
            try
            {
                // Backspace (8) and Enter (13) pass, except a Backspace just after a point: in
                // "12.50" with the caret at 3, Text[2] is '.', so 0 is returned and the point
                // stays.
                if (keyChar == 13 || keyChar == 8)
                {

                    if (keyChar == 8)
                    {
                        if(SelectionStart > 0)
                        {
                            if(Text[SelectionStart-1]=='.')
                            {
                                keyChar = 0;
                            }
                        }
                        
                    }

                    return keyChar;
                }
                else if (keyChar > 45 && keyChar < 58 && keyChar != 47)
                {

                }
                else if (keyChar != 46 && keyChar != 8 && keyChar != 271 && keyChar != 13 && keyChar != 9)
                {
                    if (keyChar == 45)
                    {

                        if (_validationType.AllowNegative == true)
                        {
                            if (Text.Contains('-'))
                            {
                                keyChar = 0;
                                return keyChar;
                            }
                            return keyChar;
                        }
                        else
                        {
                            keyChar = 0;
                            return keyChar;
                        }
                    }
                    keyChar = 0;
                    return keyChar;
                }


                int left = Text.IndexOf(".", 0);
                // When the text holds a point after its first character, '.' is rejected and the
                // caret jumps just past that point, so typing continues in the decimals. Example:
                // '.' in "12.00" puts the caret at 3. With Scale 0 and no point after the first
                // character, '.' is rejected outright.
                if (keyChar == 46)
                {
                    if (left > 0)
                    {
                        this.SelectionStart = left + 1;
                        keyChar = 0;
                        return keyChar;
                    }
                    else if (ValidationType.Scale == 0)
                    {
                        keyChar = 0;
                        return keyChar;
                    }
                }
                else if (GetType() == typeof(ASTextBox) && SelectedText == ".")
                {
                    SelectionLength = 0;
                }
                return keyChar;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rewrites Text to the field's decimal layout. With Scale 0, only empty text becomes "0".
        /// Otherwise blank text becomes "0" and a leading point gets a "0" in front. Existing
        /// decimals are padded with zeros or cut to Scale, and text without a point gets one plus
        /// Scale zeros.
        /// </summary>
        private void SetNumericFormat()
        {
            try
            {
                // Whitespace-only text is not replaced in this branch, because the check is for
                // exactly empty text.
                if (_validationType.Scale == 0)
                {
                    if (Text == string.Empty)
                    {
                        Text = "0";
                    }
                    return;
                }

                if (string.IsNullOrEmpty(Text.Trim()))
                {
                    Text = "0";
                }
                // Example with Scale 2: "12.5" becomes "12.50", "12.345" becomes "12.34" (cut, not
                // rounded), and "12" becomes "12.00".
                int left = Text.IndexOf(".", 0);
                if (left == 0)
                {
                    Text = "0" + Text;
                }
                if (left > 0)
                {
                    Text = Text.Trim().Substring(0, left + 1) + PadNumber(Text.Trim().Substring(left + 1, Text.Length - (left + 1)), _validationType.Scale);
                }
                else if (!Text.Contains("."))
                {
                    Text = Text.Trim() + "." + PadNumber("0", _validationType.Scale);
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        private string Replicate(string stringToReplicate, int repeatTimes)
        {
            try
            {
                string replicatedString = string.Empty;
                for (int i = 1; i <= repeatTimes; i++)
                {
                    replicatedString += stringToReplicate;
                }
                return replicatedString;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Forces value to exactly padding characters: longer values are cut from the right and
        /// shorter ones get zeros appended. Example: ("7", 4) gives "7000" and ("12345", 4) gives
        /// "1234".
        /// </summary>
        private string PadNumber(string value, int padding)
        {
            if ((padding - value.Length) < 0)
            {
                value = value.Substring(0, padding);
            }
            else
            {
                padding -= value.Length;
                for (int i = 0; i < padding; i++)
                {
                    value += "0";
                }
            }
            return value;
        }
        #endregion
    }
}
