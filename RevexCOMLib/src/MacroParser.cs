/*
 * Turns a macro text into steps, each an optional label followed by a command in angle brackets,
 * and walks them with a cursor. The constructor strips line breaks, cuts the text after every '>',
 * and types each piece through RevexDataParser.GetCommandType. First must succeed before
 * CurrentStep is read, and Next moves ahead one step. DefinitionWarnings builds fresh localized
 * texts from MUIBase on each read.
 */
namespace RevexCOMLib
{
    using REVEXplusPC_MUI;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// One macro piece: the raw text, the label before its first '&lt;', the command from that
    /// '&lt;' on, and the command's type.
    /// </summary>
    public struct stcMacroStepItem
    {

        public string StepDefinition;
        public string Label;
        public string Command;
        public enRevexCommandType CommandType;

        public stcMacroStepItem(string stepDefinition, string label, string command, enRevexCommandType commandType)
        {
            StepDefinition = stepDefinition;
            Label = label;
            Command = command;
            CommandType = commandType;
        }
    }

    public class MacroParser
    {
        private int _current_step;
        private List<stcMacroStepItem> _macro_steps;
        private string _prime_definition;

        public MacroParser(string macroDefinition)
        {
            // -1 means no step is selected; reading CurrentStep in that state indexes the list at
            // -1.
            _current_step = -1;
            _prime_definition = macroDefinition;
            parseContent();
        }

        public List<stcMacroStepItem> MacroSteps
        {
            get {
                return _macro_steps;
            }
        }

        public List<string> DefinitionWarnings
        {
            get {
                return getDefinitionWarnings();
            }
        }

        public stcMacroStepItem CurrentStep
        {
            get {
                return _macro_steps[_current_step];
            }
        }

        public int CurrentStepIndex
        {
            get {
                return _current_step;
            }
        }

        public bool IsInitialized
        {
            get {
                return (_current_step > -1);
            }
        }

        public bool First()
        {
            if (_macro_steps.Count > 0) {
                _current_step = 0;
                return true;
            }
            _current_step = -1;
            return false;
        }

        /// <summary>
        /// Always increments, even past the end. Example with 2 steps: First gives 0, Next gives 1
        /// (true), and the next Next gives 2 (false).
        /// </summary>
        public bool Next()
        {
            _current_step += 1;
            return _current_step < _macro_steps.Count;
        }

        /// <summary>
        /// Example: "A&lt;Single&gt;B&lt;Id&gt;C" splits into "A&lt;Single&gt;", "B&lt;Id&gt;" and
        /// "C". Every piece but possibly the last ends in '&gt;'.
        /// </summary>
        private void parseContent()
        {
            _prime_definition = _prime_definition.Replace("\r", "").Replace("\n", "");

            int index = -1;
            string def = _prime_definition;

            List<string> cmds = new List<string>();
            while ((index = def.IndexOf(">")) > -1)
            {
                string parsed = def.Substring(0, index + 1);
                def = def.Remove(0, index + 1);
                cmds.Add(parsed);
            }
            if (def != "") cmds.Add(def);

            fillMacroSteps(cmds.ToArray());

        }

        /// <summary>
        /// A piece without '&lt;', such as "C", becomes a label with an empty command and type
        /// unknown. A piece like "abc&gt;" keeps the '&gt;' in its label, so it is marked Invalid
        /// with the whole text as its command.
        /// </summary>
        private void fillMacroSteps(string[] parsedCommands)
        {
            _macro_steps = new List<stcMacroStepItem>();

            foreach (string cmd in parsedCommands)
            {
                int cmdIndex = cmd.IndexOf("<");
                string command = cmdIndex != -1 ? cmd.Substring(cmdIndex, cmd.Length - cmdIndex) : "";
                string label = cmdIndex != -1 ? cmd.Substring(0, cmdIndex) : cmd;
                enRevexCommandType commandType = command == "" ? enRevexCommandType.unknown : RevexDataParser.GetCommandType(command);
                if (label.Contains(">")) {
                    command = label;
                    label = "";
                    commandType = enRevexCommandType.Invalid;
                }
                _macro_steps.Add(new stcMacroStepItem(cmd, label, command, commandType));
            }
        }

        /// <summary>
        /// Adds one unclosed-command warning each time the same bracket repeats without the other
        /// between, as in "&lt;a&lt;b&gt;". It then adds a warning for each Invalid step and for
        /// each label that has no command.
        /// </summary>
        private List<string> getDefinitionWarnings()
        {
            List<string> warns = new List<string>();

            string currentCommandDelimiter = "";
            for (int i = 0; i < _prime_definition.Length; i++)
            {
                string symbol = _prime_definition[i] == '<' || _prime_definition[i] == '>' ? _prime_definition[i].ToString() : "";
                if (symbol != "")
                {
                    if (currentCommandDelimiter == symbol)
                    {
                        warns.Add(string.Format(MUIBase.GetLabel("MACROPARSER_UNCLOSED_COMMAND")));
                    }
                    currentCommandDelimiter = symbol;
                }
            }

            foreach (stcMacroStepItem cmd in _macro_steps)
            {
                if (cmd.CommandType == enRevexCommandType.Invalid)
                    warns.Add(string.Format(MUIBase.GetLabel("MACROPARSER_INVALID_COMMAND"), cmd.Command));

                if (cmd.Command == "" && cmd.Label != "")
                {
                    warns.Add(string.Format(MUIBase.GetLabel("MACROPARSER_WARNING1"), cmd.Label));
                }


            }
            return warns;

        }
    }
}
