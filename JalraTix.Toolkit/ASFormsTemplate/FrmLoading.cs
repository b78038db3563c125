/*
 * Borderless modal dialog that runs one piece of work on a BackgroundWorker while showing a round
 * progress bar and a text label. ShowDialog starts the worker with Arguments and then blocks.
 * DoWork calls the DoTaskAndShowProcess delegate on the worker thread, and RunWorkerCompleted
 * calls CompletedTaskAndShowProcess and closes the dialog. The Started flag ties the two together:
 * it blocks a second ShowDialog while a run is in progress and is cleared once the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JalraTix.Toolkit.ASProgessBarControl;
using JalraTix.Toolkit.ASLabelControl;

namespace JalraTix.Toolkit.ASFormsTemplate
{
    public partial class FrmLoading : Form
    {
        /// <summary>
        /// Set when DoWork begins and cleared after the completed handler closes the dialog;
        /// ShowDialog does nothing while it is true.
        /// </summary>
        private bool _started;
        private String _processType;
        private String _description;
        private int _maximumValue;
        private bool _showPercentage;
        private object _arguments;
        private object _result;

        public FrmLoading()
            : base()
        {
            InitializeComponent();
            // Matches the designer's bar maximum of 100.
            _maximumValue = 100;
        }
        /// <summary>
        /// Description text (present content do)
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
                // Writes the label directly, so set this from the UI thread.
                this.lblDescription.Text = _description;
            }
        }
        public int MaximumValue
        {
            get
            {
                return _maximumValue;
            }
            set
            {
                _maximumValue = value;
                // Invoke needs the window handle, so this setter works only once the form's handle
                // exists, and it can then be called from the worker. Changing the maximum also
                // restarts the bar at 0.
                this.Invoke(new MethodInvoker(delegate
                {
                    prbLoading.Value = 0;
                    prbLoading.MaximumValue = _maximumValue;
                }));
            }
        }

        public bool ShowPercentage
        {
            get
            {
                return _showPercentage;
            }
            set
            {
                _showPercentage = value;
                prbLoading.ShowPercentage = _showPercentage;
            }
        }
        public delegate void _doTaskAndShowProcess(System.ComponentModel.DoWorkEventArgs e);
        /// <summary>
        /// Set by FrmBase's constructor and called from DoWork on the worker thread.
        /// </summary>
        public _doTaskAndShowProcess DoTaskAndShowProcess;
        public delegate void _completedTaskAndShowProcess(System.ComponentModel.RunWorkerCompletedEventArgs e);
        public _completedTaskAndShowProcess CompletedTaskAndShowProcess;

        public object Arguments
        {
            get
            {
                return _arguments;
            }
            set
            {
                this._arguments = value;
            }
        }
        public object Result
        {
            get
            {
                return _result;
            }
            set
            {
                this._result = value;
            }
        }

        public string ProcessType
        {
            get
            {
                return _processType;
            }
            set
            {
                this._processType = value;
            }
        }

        public bool Started
        {
            get
            {
                return _started;
            }
            set
            {
                _started = value;
            }
        }
        /// <summary>
        /// Meant for the worker thread. Each call marshals one increment to the UI thread and turns
        /// on the percentage. For example, with MaximumValue 50, ten calls leave the bar at 10 of
        /// 50.
        /// </summary>
        public void PerformStep()
        {
            try
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    prbLoading.ShowPercentage = true;
                    prbLoading.Value += 1;
                }));
                Application.DoEvents();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #region Process
        private void ProcessThread_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Clears any previous Result before a new run.
                this._result = null;
                _started = true;
                DoTaskAndShowProcess(e);
            }
            catch (Exception ex)
            {
                // Setting Cancel makes the completed handler see Cancelled and skip
                // CompletedTaskAndShowProcess. Close is marshalled because this code runs on the
                // worker thread.
                e.Cancel = true;
                MessageBox.Show(ex.Message, "JalraTix Software", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Invoke(new MethodInvoker(delegate
                {
                    Close();
                }));
            }
        }
        void ProcessThread_RunWorkerCompleted(System.Object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!e.Cancelled)
                {
                    CompletedTaskAndShowProcess(e);
                }
                // Closing a modal dialog hides it rather than disposing it, so clearing _started
                // lets the same dialog run again.
                if (!this.IsDisposed)
                {
                    this.Close();
                    _started = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "JalraTix Software", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }
        #endregion
        private void FrmLoading_Shown(System.Object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Hides Form.ShowDialog and returns nothing. The worker starts before the modal loop so it
        /// runs while base.ShowDialog blocks, and the completed handler's Close ends that block. A
        /// call made while a run is in progress is ignored.
        /// </summary>
        public new void ShowDialog()
        {
            if (!_started)
            {
                prbLoading.ShowPercentage = false;
                this.ProcessThread.RunWorkerAsync(_arguments);
                base.ShowDialog();
            }
        }
    }
}
