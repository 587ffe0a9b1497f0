/*
 * These tests cover how frmMacroPerforming walks macro steps. Each step raises OnStepProgressMacro
 * off the UI thread, the handler waits for a permit, and closing the dialog frees a step that is
 * still waiting. They also check that frmExportSetting returns only the rows that are still
 * ticked.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using RevexCOMLib;
using Xunit;

namespace REVEXplusPC.Tests
{
    public class MacroPerformingTests
    {
        [Fact]
        public void APermitGivenBeforeTheWaitCountsAndALimitEndsTheWait()
        {
            frmMacroPerforming performer = new frmMacroPerforming("m", "<Start>");

            // A permit given before the wait is remembered, so the wait that follows returns at
            // once instead of blocking.
            performer.PermitNextStep();
            Task wait = Task.Run(() => performer.WaitForPermitNextStep(int.MaxValue));
            Assert.True(wait.Wait(2000));

            Stopwatch waited = Stopwatch.StartNew();
            // The test expects a limit of 1 to end the wait after about one second.
            performer.WaitForPermitNextStep(1);
            Assert.InRange(waited.ElapsedMilliseconds, 900, 3000);
        }

        [Fact]
        public void WalksEveryStepOffTheUIThreadAndClosesWithOK()
        {
            frmMacroPerforming performer = new frmMacroPerforming("m", "bod<Rpe><Start><Stop>");
            List<string> steps = new List<string>();
            performer.OnStepProgressMacro += delegate (object sender, stcMacroStepItem step)
            {
                // A suffix is added whenever the handler runs on the UI thread or while the dialog
                // is not performing, so a correct run records the bare step definitions.
                steps.Add(step.StepDefinition + (performer.InvokeRequired && performer.IsPerforming ? "" : " on the UI thread"));
                // the reply arrives between the send and the wait
                performer.PermitNextStep();
                // Since the permit came first, this wait returns immediately and the walk moves
                // on.
                performer.WaitForPermitNextStep(int.MaxValue);
            };

            Assert.Equal(DialogResult.OK, performer.ShowDialog());
            Assert.Equal(new[] { "bod<Rpe>", "<Start>", "<Stop>" }, steps);
            Assert.False(performer.IsPerforming);
        }

        [Fact]
        public void ClosingStopsTheWalkAndFreesTheWaitingStep()
        {
            frmMacroPerforming performer = new frmMacroPerforming("m", "<Start><Stop>");
            int steps = 0;
            performer.OnStepProgressMacro += delegate
            {
                steps++;
                // Close is queued onto the UI thread while this handler blocks forever; closing
                // must free the wait, or ShowDialog would never return.
                performer.BeginInvoke(new MethodInvoker(performer.Close));
                performer.WaitForPermitNextStep(int.MaxValue);
            };

            Assert.Equal(DialogResult.Cancel, performer.ShowDialog());
            // Only the first step runs, because closing ends the walk.
            Assert.Equal(1, steps);
        }
    }

    public class ExportSettingTests
    {
        [Fact]
        public void ExportsThePickedRowsOnlyAndWantsAFile()
        {
            dsMain.tbMeasurementDataTable data = new dsMain.tbMeasurementDataTable();
            for (int i = 1; i <= 3; i++)
            {
                dsMain.tbMeasurementRow row = data.NewtbMeasurementRow();
                row.MeasureNum = i;
                // Only the row numbered 2 has Id set.
                row.Id = i == 2;
                data.Rows.Add(row);
            }
            Dictionary<string, string> labels = new Dictionary<string, string> { { "MeasureNum", "No." }, { "Id", "Id" } };

            using (frmExportSetting export = new frmExportSetting(data, labels))
            {
                DataGridView rows = (DataGridView)export.Controls.Find("dgvRows", true)[0];
                // Unticks the first cell of the second grid row, which is the row numbered 2.
                rows.Rows[1].Cells[0].Value = false;

                DataTable picked = export.SelectedData;

                Assert.Equal(new object[] { 1, 3 }, new object[] { picked.Rows[0]["MeasureNum"], picked.Rows[1]["MeasureNum"] });
                Assert.Equal(2, picked.Rows.Count);
                // No output file has been picked here, and the test expects OK to stay disabled.
                Assert.False(export.Controls.Find("btOK", true)[0].Enabled);
            }
        }
    }
}
