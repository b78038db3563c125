/*
 * Base form that shows message boxes under one caption and passes background work through a
 * FrmLoading dialog. The constructor creates Loading and points its two delegate fields at this
 * form's private relays, which raise ProcessThread and CompleteThread. A derived form subscribes
 * to those events, sets Loading.Arguments and calls Loading.ShowDialog. The work handler then runs
 * on the worker thread, and the completion handler runs after it unless the work was cancelled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JalraTix.Toolkit;

namespace JalraTix.Toolkit.ASFormsTemplate
{
    public partial class FrmBase : Form
    {
        /// <summary>
        /// Caption used by ShowMessage's default argument and by ShowErrorMessage.
        /// </summary>
        public const string MessageCaption = "JalraTix Software";
        private bool _dialogShow = false;
        private FormTypes _formType = FormTypes.None;
        public bool formClosed = false;
        public bool formDialogResultNo = false;
        /// <summary>
        /// Browsable => True, WinForms Properties Form=>(FormType)
        /// </summary>
        [Browsable(true)]
        [DefaultValue(FormTypes.None)]
        public FormTypes FormType
        {
            get
            {
                return _formType;
            }
            set
            {
                _formType = value;
            }
        }
        public enum FormTypes
        {
            /// <summary> None </summary>
            None,
            /// <summary> Masters & Transaction </summary>
            MastersAndTransaction,
            /// <summary> Masters </summary>
            Masters,
            /// <summary> Transaction </summary>
            Transaction,
            /// <summary> Reports </summary>
            Reports,
            /// <summary> Utility </summary>
            Utility,
        }

        /// <summary>
        /// Browsable => True, WinForms Properties Form=>(DialogShow)
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        public bool DialogShow
        {
            get
            {
                return _dialogShow;
            }
            set
            {
                _dialogShow = value;
            }
        }
        /// <summary>
        /// Empty virtual hook for derived forms to override.
        /// </summary>
        protected virtual void EnableDisableControl(bool enable)
        {

        }
        /// <summary>
        /// Loading process thread
        /// </summary>
        public FrmLoading Loading;
        public FrmBase()
        {
            InitializeComponent();            
            // Each form gets its own loading dialog.
            this.Loading = new FrmLoading();
            // A new FrmLoading has no handler assigned yet, so this test holds and both relays are
            // wired once per form.
            if (this.Loading.DoTaskAndShowProcess == null)
            {
                Loading.DoTaskAndShowProcess += new FrmLoading._doTaskAndShowProcess(DoTaskAndShowProcess);
                Loading.CompletedTaskAndShowProcess += new FrmLoading._completedTaskAndShowProcess(CompletedTaskAndShowProcess);
            }
        }

        /// <summary>
        /// Question icons get Yes and No buttons, so the caller can compare the result with
        /// DialogResult.Yes. Every other icon gets a single OK button. If showing the box throws,
        /// the error is shown instead and None is returned.
        /// </summary>
        public DialogResult ShowMessage(string msg, MessageBoxIcon oMessageBoxIcon, string caption = MessageCaption)
        {
            try
            {
                DialogResult ResultDialog = DialogResult.None;
                switch (oMessageBoxIcon)
                {
                    case MessageBoxIcon.Error:
                        ResultDialog = MessageBox.Show(msg, caption, MessageBoxButtons.OK, oMessageBoxIcon);
                        break;
                    case MessageBoxIcon.Information:
                        ResultDialog = MessageBox.Show(msg, caption, MessageBoxButtons.OK, oMessageBoxIcon);
                        break;
                    case MessageBoxIcon.Question:
                        ResultDialog = MessageBox.Show(msg, caption, MessageBoxButtons.YesNo, oMessageBoxIcon);
                        break;
                    default:
                        ResultDialog = MessageBox.Show(msg, caption, MessageBoxButtons.OK, oMessageBoxIcon);
                        break;
                }
                return ResultDialog;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return System.Windows.Forms.DialogResult.None;
            }
        }
        /// <summary>
        /// Shows the inner exception's message when there is one, looking only one level down, and
        /// otherwise the outer message, always under MessageCaption.
        /// </summary>
        public void ShowErrorMessage(Exception ex)
        {
            try
            {
                if (ex.InnerException != null && ex.InnerException.Message != null)
                {
                    MessageBox.Show(ex.InnerException.Message.ToString(), MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.Message.ToString(), MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception oEx)
            {
                MessageBox.Show(oEx.Message.ToString(), MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region Loader process
        /// <summary>
        /// Raised on the loading dialog's worker thread with its DoWorkEventArgs. Handlers do the
        /// work, can set e.Result or e.Cancel, and must reach controls through Invoke or
        /// PerformStep.
        /// </summary>
        public event _processThread ProcessThread;
        public delegate void _processThread(System.ComponentModel.DoWorkEventArgs e);
        /// <summary>
        /// Raised once the worker finishes without being cancelled; e.Result carries the value set
        /// in the work handler.
        /// </summary>
        public event _completeThread CompleteThread;
        public delegate void _completeThread(System.ComponentModel.RunWorkerCompletedEventArgs e);

        void DoTaskAndShowProcess(System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // With no subscriber the worker ends at once and the dialog closes.
                if (ProcessThread != null)
                {
                    ProcessThread(e);
                }
            }
            catch (Exception)
            {
                // Rethrowing lets FrmLoading's DoWork catch the exception. That handler cancels
                // the run, shows the message and closes the dialog, so CompleteThread is skipped.
                throw;
            }
        }
        void CompletedTaskAndShowProcess(System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (CompleteThread != null)
                {
                    CompleteThread(e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }       
        #endregion Loader process
    }
}
