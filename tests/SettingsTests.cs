/*
 * These tests save settings from a live frmMain with AppConfigCore and restore them with a second
 * instance from the same file, including a macro. They also check that a missing file restores
 * empty settings, and how MacroHolder stores, replaces, erases and loads macros and labels toolbar
 * buttons.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RevexCOMLib;
using REVEXplusPC_MUI;
using Xunit;

namespace REVEXplusPC.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void ClosingWritesWhatTheNextStartRestores()
        {
            // With no keys, this loads only the CZ and EN language list.
            Languages.Load();
            MUIBase.SelectedLanguageCode = "CZ";
            string path = Path.GetTempFileName();
            using (frmMain form = new frmMain(false, false, false, ""))
            {
                COMPortBase port = new COMPortBase();
                port.COMPortSelected.PortName = "/dev/ttyUSB0";
                // Reflection puts a port with a known name into the form's private _COMCore field,
                // and the test expects that name to be saved as LAST_USED_COM.
                typeof(frmMain).GetField("_COMCore", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, port);
                form.ShownDataGrid = false;
                form.Size = new Size(800, 600);
                form.Location = new Point(20, 30);
                // The saved values are read from the form passed here: language, port, pane
                // visibility, window state, size and position.
                AppConfigCore saved = new AppConfigCore(path, form);
                saved.Macros = new MacroHolder();
                saved.Macros.SetMacro("F2", "Rpe", "bod<Rpe><Single>");
                saved.SaveConfig();

                // A second instance reads the file just written, so the test shows a save and a
                // restore round trip.
                AppConfigCore restored = new AppConfigCore(path, form);
                restored.RestoreConfig();

                Assert.Equal("CZ", restored.CommonSettings["CURRENT_LANGUAGE"]);
                Assert.Equal("/dev/ttyUSB0", restored.CommonSettings["LAST_USED_COM"]);
                Assert.Equal("True", restored.CommonSettings["SHOW_HT"]);
                Assert.Equal("False", restored.CommonSettings["SHOW_DT"]);
                Assert.Equal("Normal", restored.CommonSettings["FORM_STATE"]);
                // Size and position are stored as two numbers separated by a semicolon.
                Assert.Equal("800;600", restored.CommonSettings["FORM_SIZE"]);
                Assert.Equal("20;30", restored.CommonSettings["FORM_POSITION"]);
                Assert.Equal("bod<Rpe><Single>", restored.Macros.GetMacroByKey("F2").Definition);
            }
            File.Delete(path);
        }

        [Fact]
        public void AMissingFileRestoresEmptySettings()
        {
            // No form is passed, and the file does not exist.
            AppConfigCore config = new AppConfigCore(Path.Combine(Path.GetTempPath(), "no-such.settings.xml"), null);

            config.RestoreConfig();

            Assert.Empty(config.CommonSettings);
            // Even after a missing file, Macros is expected to be an object with an empty table.
            Assert.Empty(config.Macros.Data.Rows);
        }
    }

    public class MacroHolderTests
    {
        [Fact]
        public void AKeyWithoutMacroGivesAnEmptyRowThatIsNotStored()
        {
            MacroHolder macros = new MacroHolder();

            // An unknown key gives an empty row that is never added to Data.
            dsMain.tbMacrosRow row = macros.GetMacroByKey("F3");

            Assert.Equal("", row.Label);
            Assert.Equal("", row.Definition);
            Assert.Empty(macros.Data.Rows);
        }

        [Fact]
        public void SetReplacesEraseRemovesAndLoadTakesSavedRows()
        {
            MacroHolder macros = new MacroHolder();
            macros.SetMacro("F1", "a", "<Start>");
            // Setting the same key again replaces its label and definition instead of adding a
            // second row.
            macros.SetMacro("F1", "b", "<Stop>");
            macros.SetMacro("F2", "c", "<Single>");
            macros.EraseMacro("F2");

            MacroHolder loaded = new MacroHolder();
            // Load takes the rows of a copied table, so the source holder's table is not shared
            // with it.
            loaded.Load(macros.Data.Copy());

            Assert.Single(loaded.Data.Rows);
            Assert.Equal("b", loaded.GetMacroByKey("F1").Label);
            Assert.Equal("<Stop>", loaded.GetMacroByKey("F1").Definition);
            Assert.Equal("", loaded.GetMacroByKey("F2").Definition);
        }

        [Fact]
        public void ToolStripShowsTheLabelOrTheKeyAndTheDefinition()
        {
            MacroHolder macros = new MacroHolder();
            macros.SetMacro("F1", "Rpe", "<Rpe><Single>");
            ToolStrip strip = new ToolStrip();
            // The Tag of each button holds the key its macro is looked up by.
            strip.Items.Add(new ToolStripButton { Tag = "F1" });
            strip.Items.Add(new ToolStripButton { Tag = "F2" });

            macros.SetToolStrip(strip);

            Assert.Equal("Rpe", strip.Items[0].Text);
            Assert.Equal("<Rpe><Single>", strip.Items[0].ToolTipText);
            // A key with no macro shows the key itself as the button text.
            Assert.Equal("F2", strip.Items[1].Text);
        }
    }
}
