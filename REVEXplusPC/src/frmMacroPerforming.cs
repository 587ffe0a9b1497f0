using System;
using System.Threading;
using System.Windows.Forms;
using RevexCOMLib;
using REVEXplusPC_MUI;

namespace REVEXplusPC
{
    public delegate void EventMacroProgressHandler(object sender, stcMacroStepItem macroStepItem);

    /// <summary>
    /// Runs a macro: walks its steps on a worker thread, raising OnStepProgressMacro for each, and
    /// shows the progress. Cancel stops it; after the last step it closes with OK.
    /// </summary>
    public partial class frmMacroPerforming : Form
    {
        private MacroParser _macro;
        private AutoResetEvent _permit = new AutoResetEvent(false);
        private volatile bool _performing;
        private volatile bool _canceled;

        public event EventMacroProgressHandler OnStepProgressMacro;

        public frmMacroPerforming(string macroLabel, string macroDefinition)
        {
            InitializeComponent();
            _macro = new MacroParser(macroDefinition);
            this.Text = MUIBase.GetLabel("MACROPERFORMING_FORM_LABEL") + " " + macroLabel;
            btCancel.Text = MUIBase.GetLabel("COMMON_BUTTON_CANCEL");
            pbSteps.Maximum = Math.Max(_macro.MacroSteps.Count, 1);
        }

        public bool IsPerforming
        {
            get { return _performing; }
        }

        /// <summary>
        /// Releases the step that waits in WaitForPermitNextStep, or the next one to wait.
        /// </summary>
        public void PermitNextStep()
        {
            _permit.Set();
        }

        /// <summary>
        /// Blocks until PermitNextStep, Cancel or the limit in seconds; int.MaxValue sets no limit.
        /// </summary>
        public void WaitForPermitNextStep(int seconds)
        {
            _permit.WaitOne(seconds == int.MaxValue ? Timeout.Infinite : seconds * 1000);
        }

        /// <summary>
        /// Walks the steps; a permit left over from an earlier step is dropped before each step is
        /// raised, so only a reply to this step's send counts.
        /// </summary>
        private void performSteps()
        {
            _performing = true;
            for (bool more = _macro.First(); more && !_canceled; more = _macro.Next())
            {
                showProgress(_macro.CurrentStepIndex, _macro.CurrentStep.StepDefinition);
                _permit.Reset();
                if (OnStepProgressMacro != null)
                    OnStepProgressMacro(this, _macro.CurrentStep);
            }
            _performing = false;
        }

        private void showProgress(int stepIndex, string stepDefinition)
        {
            postToForm(delegate
            {
                lbStep.Text = string.Format(MUIBase.GetLabel("MACROPERFORMING_STEP"), stepIndex + 1, _macro.MacroSteps.Count, stepDefinition);
                pbSteps.Value = stepIndex + 1;
            });
        }

        /// <summary>
        /// Runs on the UI thread unless the dialog was cancelled; its window may be gone by then.
        /// </summary>
        private void postToForm(MethodInvoker action)
        {
            try
            {
                if (!_canceled)
                    BeginInvoke(action);
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void frmMacroPerforming_Shown(object sender, EventArgs e)
        {
            Thread worker = new Thread(delegate ()
            {
                performSteps();
                postToForm(delegate { DialogResult = DialogResult.OK; });
            });
            worker.IsBackground = true;
            worker.Start();
        }

        private void frmMacroPerforming_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, or closing the window, stops the walk and frees a step that waits.
            if (DialogResult != DialogResult.OK)
            {
                _canceled = true;
                _permit.Set();
            }
        }
    }
}
