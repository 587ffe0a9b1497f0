/*
 * These tests check how MacroParser splits a macro into steps, each with a label and a bracketed
 * command, and how it walks them with First and Next. They also check the translated warnings it
 * gives for malformed definitions.
 */
using System.Linq;
using RevexCOMLib;
using Xunit;

namespace REVEXplusPC.Tests
{
    public class MacroParserTests
    {
        public MacroParserTests()
        {
            // Each test gets a new instance, so the warning texts, with {0} filled by the
            // offending text, are loaded again before every test.
            Languages.Load(
                "MACROPARSER_UNCLOSED_COMMAND", "Neuzavreny prikaz", "Unclosed command",
                "MACROPARSER_INVALID_COMMAND", "Neplatny prikaz {0}", "Invalid command {0}",
                "MACROPARSER_WARNING1", "Text bez prikazu {0}", "Text without command {0}");
        }

        [Fact]
        public void SplitsStepsIntoLabelAndCommand()
        {
            // Each step ends at a closing bracket, and the line break between steps is not part of
            // the next step.
            MacroParser macro = new MacroParser("bod 1<Rpe>\r\n<Single>");

            Assert.Equal(new[] { "bod 1<Rpe>", "<Single>" }, macro.MacroSteps.Select(s => s.StepDefinition));
            Assert.True(macro.First());
            Assert.Equal("bod 1", macro.CurrentStep.Label);
            Assert.Equal("<Rpe>", macro.CurrentStep.Command);
            // <Rpe> counts as a setting and <Single> as an action.
            Assert.Equal(enRevexCommandType.Setting, macro.CurrentStep.CommandType);
            Assert.True(macro.Next());
            Assert.Equal(enRevexCommandType.Action, macro.CurrentStep.CommandType);
            Assert.False(macro.Next());
            Assert.Empty(macro.DefinitionWarnings);
        }

        [Fact]
        public void WarnsOfUnclosedInvalidAndTrailingText()
        {
            // A second "<" before the first command is closed gives only the unclosed warning.
            Assert.Equal(new[] { "Unclosed command" }, new MacroParser("<<Start>").DefinitionWarnings);
            Assert.Equal(new[] { "Invalid command Start>" }, new MacroParser("Start>").DefinitionWarnings);
            Assert.Equal(new[] { "Text without command konec" }, new MacroParser("<Start>konec").DefinitionWarnings);
        }

        [Fact]
        public void AnEmptyMacroHasNoFirstStep()
        {
            // An empty macro has no steps, so First returns false.
            Assert.False(new MacroParser("").First());
        }
    }
}
