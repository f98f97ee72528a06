/*
 * Parses the one-line call typed in the command box and helps the user write it. On every edit
 * ParseCurrentText checks the text against the selected method's signature and leaves an error
 * string, empty meaning valid, that decides whether sending is allowed. When sending,
 * ExtractParameters splits the same text and converts each argument to its parameter's type. As
 * the caret moves, FindContextOfCursor classifies its position, and ProcessCursorMovement uses
 * that to highlight the description, show a type tooltip and drive the autocomplete window. All
 * parsing shares one tokenizer, ReadWord.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using ML600HelperToolExtensions;

namespace ML600_Programming_Tool
{
    public partial class MainWindow : INotifyPropertyChanged
    {
        #region Code Parsing
        /// <summary>
        /// Empty means the last parse succeeded. It is null until ParseCurrentText or
        /// ExtractParameters first assigns it, and CommandParseSyntaxError also treats null as an
        /// error.
        /// </summary>
        public string CommandStringErrorText { get; set; }
        public bool CommandParseSyntaxError
        {
            get
            {
                return (CommandStringErrorText != string.Empty);
            }
        }
        /// <summary>
        /// Kind of position the caret is at in the call text, as classified by FindContextOfCursor;
        /// it drives highlighting, tooltips and autocomplete.
        /// </summary>
        enum CursorLocation
        {
            BeforeMethodName,
            MethodName,
            AfterMethodName,
            AfterOpenParenthesis,
            AfterCloseParenthesis,
            OnParameter,
            AfterParameter,
            AfterComma,
            Unknown
        };
        /// <summary>
        /// Previous location, so work is done only when the caret enters a different kind of
        /// position; lost focus resets it to Unknown.
        /// </summary>
        CursorLocation lastCursorLocation = CursorLocation.Unknown;
        /// <summary>
        /// Reads only the text before the caret and sets parameterNumber to the 1-based parameter
        /// there. With the caret at the end: 'Move' gives MethodName; 'Move ' gives
        /// AfterMethodName; 'Move ( ' gives AfterOpenParenthesis with 1; 'Move ( 5' gives
        /// OnParameter with 1; 'Move ( 5, ' gives AfterComma with 2; 'Move ( 5 ' gives
        /// AfterParameter with 2; 'Move ( 5 )' gives AfterCloseParenthesis. Anything other than '('
        /// after the name gives Unknown.
        /// </summary>
        private CursorLocation FindContextOfCursor(string text, int location, ref int parameterNumber)
        {
            parameterNumber = 0;
            if (string.IsNullOrWhiteSpace(text))
            {
                return CursorLocation.BeforeMethodName;
            }

            // location must not exceed the text length.
            string workingString = text.Substring(0, location);
            string word = ReadWord(workingString);
            if (word == string.Empty)
            {
                return CursorLocation.BeforeMethodName;
            }

            workingString = RemoveTextFromBeginning(workingString, word);
            if (workingString == string.Empty)
            {
                return CursorLocation.MethodName;
            }

            char nextCharacter = GetAndRemoveFirstCharacter(ref workingString);
            if (nextCharacter == '\0')
            {
                return CursorLocation.AfterMethodName;
            }

            if (nextCharacter == '(')
            {
                if (string.IsNullOrWhiteSpace(workingString))
                {
                    parameterNumber = 1;
                    return CursorLocation.AfterOpenParenthesis;
                }
            }
            else
            {
                return CursorLocation.Unknown;
            }

            // Each pass consumes one argument and the character after it; when the caret is
            // already past that argument, the counter is incremented again so it points at the
            // next parameter.
            while (true)
            {
                word = ReadWord(workingString);
                if (word == string.Empty)
                {
                    break;
                }

                parameterNumber++;
                workingString = RemoveTextFromBeginning(workingString, word);
                if (workingString == string.Empty)
                {
                    return CursorLocation.OnParameter;
                }

                nextCharacter = GetAndRemoveFirstCharacter(ref workingString);
                if (nextCharacter == '\0')
                {
                    parameterNumber++;
                    return CursorLocation.AfterParameter;
                }

                if (nextCharacter == ',' && string.IsNullOrWhiteSpace(workingString))
                {
                    parameterNumber++;
                    return CursorLocation.AfterComma;
                }

                if (nextCharacter == ')')
                {
                    return CursorLocation.AfterCloseParenthesis;
                }
            }

            if (string.IsNullOrWhiteSpace(workingString))
            {
                parameterNumber = 1;
                return CursorLocation.AfterOpenParenthesis;
            }

            // Reached when no word could be read, for example with 'Move ( )', which returns
            // AfterCloseParenthesis here.
            nextCharacter = GetAndRemoveFirstCharacter(ref workingString);
            if (nextCharacter == ')')
            {
                return CursorLocation.AfterCloseParenthesis;
            }

            return CursorLocation.Unknown;
        }
        /// <summary>
        /// Checks the command text against the selected method's signature, stops at the first
        /// problem and leaves its message in CommandStringErrorText. For Move(int a, int b), 'Move
        /// ( 1, 2 )' passes, 'Move ( 1 2 )' fails with the comma message and 'Move ( 1, 2 ) x'
        /// fails on trailing text. Only the shape is checked here; ExtractParameters converts the
        /// values when sending.
        /// </summary>
        private void ParseCurrentText()
        {
            // Cleared first, so a successful parse leaves the empty string that means no error;
            // with no method selected the text counts as valid.
            CommandStringErrorText = string.Empty;
            StatusMessageClear();
            if (selectedMethod == null)
            {
                return;
            }

            string codeLine = this.CommandToSend.Text;
            ParameterInfo[] parameters = selectedMethod.MethodInformation.GetParameters();

            if (!TextAtBeginning(codeLine, selectedMethod.MethodInformation.Name))
            {
                CommandStringErrorText = this.FormatResource("Method name not found", selectedMethod.MethodInformation.Name);
                return;
            }

            codeLine = RemoveTextFromBeginning(codeLine, selectedMethod.MethodInformation.Name);

            if (!TextAtBeginning(codeLine, "("))
            {
                CommandStringErrorText = this.FormatResource("Expected '(' after", selectedMethod.MethodInformation.Name);
                return;
            }

            codeLine = RemoveTextFromBeginning(codeLine, "(");

            // A quoted string or a {...} block counts as one argument, because ReadWord reads it
            // whole.
            foreach (ParameterInfo parameter in parameters)
            {
                string parameterText = ReadWord(codeLine);
                codeLine = RemoveTextFromBeginning(codeLine, parameterText);
                if (parameterText == string.Empty)
                {
                    CommandStringErrorText = this.GetResource("Expected parameter");
                    return;
                }

                // The last parameter is followed by ')' rather than a comma.
                if (parameter != parameters.Last())
                {
                    char comma = GetAndRemoveFirstCharacter(ref codeLine);
                    if (comma != ',')
                    {
                        CommandStringErrorText = this.GetResource("Expected comma after parameter");
                        return;
                    }
                }
            }

            char closeParenthesis = GetAndRemoveFirstCharacter(ref codeLine);
            if (closeParenthesis != ')')
            {
                CommandStringErrorText = this.GetResource("Expected close parenthesis after parameters");
                return;
            }

            if (codeLine.TrimStart() != string.Empty)
            {
                CommandStringErrorText = this.FormatResource("Unexpected text found at end of call", codeLine);
            }
        }
        /// <summary>
        /// Splits the call into raw argument strings. ReadWord returns an empty word at
        /// punctuation, so commas, parentheses and whitespace are stepped over one character at a
        /// time. Example: 'Move ( 5, "a b" )' gives ["5", "a b"], with the surrounding quotes
        /// stripped.
        /// </summary>
        private string[] ExtractParameterStrings(string command)
        {
            string methodName = ReadWord(command);
            string restOfLine = RemoveTextFromBeginning(command, methodName);
            GetAndRemoveFirstCharacter(ref restOfLine); // remove open parenthesis

            ArrayList parameterList = new ArrayList();
            string nextItem = string.Empty;
            while (restOfLine != string.Empty)
            {
                nextItem = ReadWord(restOfLine);
                if (nextItem == string.Empty)
                {
                    GetAndRemoveFirstCharacter(ref restOfLine);
                }
                else
                {
                    restOfLine = RemoveTextFromBeginning(restOfLine, nextItem);
                    if ((nextItem != ",") && (nextItem != ")"))
                    {
                        if (!string.IsNullOrWhiteSpace(nextItem) && nextItem[0] == '\"')
                        {
                            // Drops the first and last characters, so '"ab"' becomes 'ab'.
                            nextItem = nextItem.Substring(1, nextItem.Length - 2);  // strip quotes.
                        }
                        parameterList.Add(nextItem);
                    }
                }
            }

            string[] returnParameters = new string[parameterList.Count];
            parameterList.CopyTo(returnParameters);

            return returnParameters;
        }

        /// <summary>
        /// Converts each argument string to its parameter's type for MethodInfo.Invoke. ref and out
        /// parameters appear as by-ref types, hence the MakeByRefType checks. Types with a
        /// SpecialParameters definition use its converter, and other types go through
        /// Convert.ChangeType with the invariant culture. Any failure sets CommandStringErrorText
        /// with the 1-based parameter position and returns null.
        /// </summary>
        public object[] ExtractParameters(string command, ParameterInfo[] parameterList)
        {
            CommandStringErrorText = string.Empty;
            string[] parameterStrings = ExtractParameterStrings(command);
            object[] returnObjectValues = new object[parameterList.Count()];

            // Example: for a two-parameter method, 'Move ( 5 )' yields one string and stops here.
            if (parameterStrings.Count() != returnObjectValues.Count())
            {
                CommandStringErrorText = this.GetResource("Mismatch in number of parameters");
                return null;
            }

            int index = 0;
            foreach (ParameterInfo parameterInformation in parameterList)
            {
                try
                {
                    Type parameterType = parameterInformation.ParameterType;
                    if (parameterType == typeof(string) || parameterType == typeof(string).MakeByRefType())
                    {
                        returnObjectValues[index] = parameterStrings[index];
                    }
                    else if (parameterType == typeof(int) || parameterType == typeof(int).MakeByRefType())
                    {
                        // The lowercase copy is used only for the test, so '0X' is also seen as
                        // hex. Convert with base 16 accepts the prefix itself, so the original
                        // string is passed and '0x1A' becomes 26.
                        if (TextAtBeginning(parameterStrings[index].ToLower(), "0x"))
                        {
                            returnObjectValues[index] = Convert.ToInt32(parameterStrings[index], 16);
                        }
                        else
                        {
                            returnObjectValues[index] = Convert.ToInt32(parameterStrings[index]);
                        }
                    }
                    else if (parameterType == typeof(uint) || parameterType == typeof(uint).MakeByRefType())
                    {
                        if (TextAtBeginning(parameterStrings[index].ToLower(), "0x"))
                        {
                            returnObjectValues[index] = Convert.ToUInt32(parameterStrings[index], 16);
                        }
                        else
                        {
                            returnObjectValues[index] = Convert.ToUInt32(parameterStrings[index]);
                        }
                    }
                    else if (parameterType == typeof(ushort) || parameterType == typeof(ushort).MakeByRefType())
                    {
                        if (TextAtBeginning(parameterStrings[index].ToLower(), "0x"))
                        {
                            returnObjectValues[index] = Convert.ToUInt16(parameterStrings[index], 16);
                        }
                        else
                        {
                            returnObjectValues[index] = Convert.ToUInt16(parameterStrings[index]);
                        }
                    }
                    else if (parameterType == typeof(byte) || parameterType == typeof(byte).MakeByRefType())
                    {
                        // Bytes are read as decimal only; a 0x value throws and is reported as a
                        // parameter error.
                        returnObjectValues[index] = Convert.ToByte(parameterStrings[index]);
                    }
                    else if (SpecialParameters.IsSpecialParameter(parameterType))
                    {
                        SpecialParameters.SpecialParameterDefinition parameterDefinition = SpecialParameters.GetDefinition(parameterType);
                        returnObjectValues[index] = parameterDefinition.ToParameter(parameterStrings[index]);
                    }
                    else
                    {
                        try
                        {
                            returnObjectValues[index] = Convert.ChangeType(parameterStrings[index], parameterType, CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                            CommandStringErrorText = this.FormatResource("Parameter of type is not supported", (index + 1).ToString(), parameterType.ToString());
                            return null;
                        }
                    }

                    index++;
                }
                catch (Exception exception)
                {
                    CommandStringErrorText = this.FormatResource("Parameter error:", (index + 1).ToString(), exception.Message);
                    return null;
                }
            }

            return returnObjectValues;
        }

        /// <summary>
        /// Splits an array literal such as '{1, 2, "x"}' into ["1", "2", "x"]. Text that doesn't
        /// start with '{' gives an empty array. Trailing braces are trimmed, then words and the
        /// commas between them are consumed in turn, and TrimQuotes removes the quotes.
        /// </summary>
        public static string[] ExtractArrayParameterElements(string arrayParameter)
        {
            List<string> elements = new List<string>();
            if (GetAndRemoveFirstCharacter(ref arrayParameter) != '{')
            {
                return new string[0];
            }

            arrayParameter = arrayParameter.TrimEnd('}');
            arrayParameter = arrayParameter.Trim();

            while (!string.IsNullOrEmpty(arrayParameter))
            {
                string parameter = ReadWord(arrayParameter);
                if (parameter == "}") { break; }

                elements.Add(TrimQuotes(parameter));
                // The string is trimmed at this point, so the word ReadWord returns starts at
                // index 0 and its length is exactly what to cut.
                arrayParameter = arrayParameter.Substring(parameter.Length);
                arrayParameter = arrayParameter.Trim();

                EatDelimiter(ref arrayParameter, ',');
                arrayParameter = arrayParameter.Trim();

                parameter = ReadWord(arrayParameter);
            }

            return elements.ToArray();
        }
        #endregion

        #region Code Parsing Helpers
        /// <summary>
        /// Leading whitespace is ignored, and StartsWith compares with the current culture's rules.
        /// </summary>
        private static bool TextAtBeginning(string textToCheck, string text)
        {
            return textToCheck.TrimStart().StartsWith(text);
        }

        /// <summary>
        /// Trims leading whitespace and cuts the prefix, or returns the input unchanged when the
        /// prefix isn't there. Example: ('  Move ( 1 )', 'Move') gives ' ( 1 )'.
        /// </summary>
        private static string RemoveTextFromBeginning(string sourceString, string textToRemove)
        {
            if (!TextAtBeginning(sourceString, textToRemove))
            {
                return sourceString;
            }

            string newString = sourceString.TrimStart();
            return newString.Substring(textToRemove.Length);
        }

        /// <summary>
        /// Shared tokenizer. After leading whitespace, a word runs up to the next delimiter, while
        /// a quoted string runs through its closing quote and a '{' block through the first '}'.
        /// Example: for '"a b", 3' the next quote in the rest is at 3, and adding 2 gives length 5,
        /// which returns '"a b"'. Text starting with a delimiter such as ',' or ')' gives an empty
        /// word, which callers use to step over punctuation.
        /// </summary>
        private static string ReadWord(string sourceString)
        {
            if (string.IsNullOrWhiteSpace(sourceString))
            {
                return string.Empty;
            }

            string trimmedString = sourceString.TrimStart();
            char firstCharacter = trimmedString[0];
            char[] delimiters;
            int indexOfDelimiter;
            if ((firstCharacter == '\"') || (firstCharacter == '{'))
            {
                if (firstCharacter == '{')
                {
                    delimiters = new char[] { '}' };
                }
                else
                {
                    delimiters = new char[] { firstCharacter };
                }
                indexOfDelimiter = trimmedString.Substring(1).IndexOfAny(delimiters);
                if (indexOfDelimiter < 0)
                {
                    return trimmedString; // No unquoting end quote
                }

                indexOfDelimiter += 2; // move it just past the end quote
            }
            else
            {
                delimiters = new char[] { ' ', ',', ')', '(', '\r', '\t', '\n', '{', '}' };
                indexOfDelimiter = trimmedString.IndexOfAny(delimiters);
                if (indexOfDelimiter < 0)
                {
                    return trimmedString;
                }
            }

            string returnString = trimmedString.Substring(0, indexOfDelimiter).Trim();
            return returnString;
        }

        /// <summary>
        /// Returns the first non-empty piece between quote characters, so '"x"' gives 'x'; text
        /// made only of quotes is returned as it is.
        /// </summary>
        private static string TrimQuotes(string quotedString)
        {
            if (string.IsNullOrEmpty(quotedString))
            {
                return quotedString;
            }

            string[] quoteString = new string[] { "\"" };
            string[] splits = quotedString.Split(quoteString, StringSplitOptions.RemoveEmptyEntries);
            if (splits.Count() == 0)
            {
                return quotedString;
            }

            return splits[0];
        }

        /// <summary>
        /// Skips leading whitespace; '\0' tells the caller that only whitespace was left.
        /// </summary>
        private static char GetAndRemoveFirstCharacter(ref string sourceString)
        {
            sourceString = sourceString.TrimStart();
            if (sourceString == string.Empty)
            {
                return '\0';
            }

            char characterToReturn = sourceString[0];
            sourceString = sourceString.Substring(1);
            return characterToReturn;
        }

        /// <summary>
        /// Consumes one delimiter after optional whitespace; the string is left trimmed even when
        /// no delimiter is found.
        /// </summary>
        private static bool EatDelimiter(ref string sourceString, char delimiter)
        {
            sourceString = sourceString.TrimStart();
            if (sourceString == string.Empty)
            {
                return false;
            }

            if (sourceString[0] == delimiter)
            {
                sourceString = sourceString.Substring(1);
                return true;
            }

            return false;
        }
        #endregion

        #region Command Text Box Management
        /// <summary>
        /// Reparses on every edit. An error turns the text red, shows the message and disables
        /// sending; a valid call re-enables sending unless a command is still running.
        /// </summary>
        private void CommandTextChanged(object sender, TextChangedEventArgs e)
        {
            ParseCurrentText();
            if (this.CommandParseSyntaxError)
            {
                CommandToSend.Foreground = System.Windows.Media.Brushes.Red;
                StatusMessageShow(CommandStringErrorText);
                SendCommandButton.IsEnabled = false;
            }
            else
            {
                CommandToSend.Foreground = System.Windows.Media.Brushes.Black;
                if (commandRunning)
                {
                    SendCommandButton.IsEnabled = false;
                }
                else
                {
                    SendCommandButton.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Mouse moves call this with userCursorMovement false, which only updates highlighting.
        /// Caret moves and key releases also refresh the type tooltip and the autocomplete window,
        /// whose suggestions are the values previously used for the parameter at the caret.
        /// </summary>
        private void ProcessCursorMovement(int characterPosition, bool userCursorMovement, bool forceUpdateToAutoCompleteWindow)
        {
            int parameterNumber = 0;
            CursorLocation currentLocation = FindContextOfCursor(CommandToSend.Text, characterPosition, ref parameterNumber);
            if (currentLocation != lastCursorLocation)
            {
                HighlightDescriptions(currentLocation, parameterNumber);
            }

            if (!userCursorMovement) { return; }  // Don't pop window up unless the user moved the cursor...

            if ((currentLocation != lastCursorLocation) || forceUpdateToAutoCompleteWindow)
            {
                SetToolTip(characterPosition, currentLocation, parameterNumber);
            }

            bool autoCompleteWindowShown = false;
            if (forceUpdateToAutoCompleteWindow || (lastCursorLocation != currentLocation))
            {
                // Suggestions appear where an argument is being entered: after '(' or a comma, or
                // on an argument.
                if ((currentLocation == CursorLocation.AfterComma) || (currentLocation == CursorLocation.AfterOpenParenthesis) || (currentLocation == CursorLocation.OnParameter))
                {
                    autoCompleteWindow.Populate(ParameterInputMemory.PreviousUsedValues(selectedMethod, parameterNumber));
                    autoCompleteWindow.Show();
                    CommandToSend.Focus();
                    autoCompleteWindowShown = true;
                }
            }

            if (!autoCompleteWindowShown && currentLocation != lastCursorLocation && currentLocation != CursorLocation.OnParameter)
            {
                // Hide when we first enter a parameter, but don't hide again as going from one key to another key
                if (lastCursorLocation == CursorLocation.OnParameter || lastCursorLocation == CursorLocation.AfterOpenParenthesis)
                {
                    autoCompleteWindow.Hide();
                }
            }

            // Keeps the window at the caret's bottom-right corner and filters it by the partial
            // word typed so far.
            if (autoCompleteWindow.IsVisible)
            {
                Point point = MapLocationInCommandToSendToScreen(CommandToSend.GetRectFromCharacterIndex(characterPosition).BottomRight);
                autoCompleteWindow.Left = point.X;
                autoCompleteWindow.Top = point.Y;
                autoCompleteWindow.Owner = this;   // Need this to keep it above main window
                autoCompleteWindow.FilterList(WordBeforeCursor(CommandToSend.Text, characterPosition));
            }

            lastCursorLocation = currentLocation;
        }

        private Point MapLocationInCommandToSendToScreen(Point locationInCommandToSend)
        {
            // Need to translate two different ways for screen position and DIP which the GetRectCharacterIndex retuns.
            var point = CommandToSend.PointToScreen(locationInCommandToSend);
            var source = PresentationSource.FromVisual(this);
            if (source != null)
            {
                // At 150% display scaling M11 is 1.5, so a screen x of 300 becomes 200 in the
                // units Window.Left uses.
                point.X = point.X / source.CompositionTarget.TransformToDevice.M11;
                point.Y = point.Y / source.CompositionTarget.TransformToDevice.M22;
            }

            return point;
        }
        /// <summary>
        /// Returns the last word read from the text before the caret, stepping over punctuation.
        /// With the caret at the end, 'Move ( 5, ab' gives 'ab', while 'Move ( 5, ' gives an empty
        /// string because the final read finds only whitespace.
        /// </summary>
        private string WordBeforeCursor(string text, int location)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return string.Empty;
            }

            string workingString = text.Substring(0, location);
            string word = string.Empty;
            while (workingString != string.Empty)
            {
                word = ReadWord(workingString);
                if (word == string.Empty)
                {
                    GetAndRemoveFirstCharacter(ref workingString);
                }
                else
                {
                    workingString = RemoveTextFromBeginning(workingString, word);
                }
            }

            return word;
        }

        /// <summary>
        /// parameterNumber is 1-based. A position past the last parameter, such as parameter 3
        /// after a second comma in a two-parameter call, throws an index error. That error is
        /// caught and gives an empty string, so no tooltip is shown.
        /// </summary>
        private string ToolTipText(CursorLocation location, int parameterNumber)
        {
            if ((location == CursorLocation.AfterComma) || (location == CursorLocation.AfterOpenParenthesis) || (location == CursorLocation.OnParameter))
            {
                try
                {
                    Type parameterType = selectedMethod.MethodInformation.GetParameters()[parameterNumber - 1].ParameterType;
                    if (parameterType == typeof(string) || parameterType == typeof(string).MakeByRefType())
                    {
                        return this.GetResource("Enter String Tooltip");
                    }

                    if (parameterType == typeof(int) || parameterType == typeof(int).MakeByRefType() || parameterType == typeof(uint) || parameterType == typeof(uint).MakeByRefType() || parameterType == typeof(ushort) || parameterType == typeof(ushort).MakeByRefType())
                    {
                        return this.GetResource("Enter Number Tooltip");
                    }

                    if (parameterType == typeof(byte) || parameterType == typeof(byte).MakeByRefType())
                    {
                        return this.GetResource("Enter Byte Tooltip");
                    }

                    if (SpecialParameters.IsSpecialParameter(parameterType))
                    {
                        SpecialParameters.SpecialParameterDefinition parameterDefinition = SpecialParameters.GetDefinition(parameterType);
                        return parameterDefinition.ToolTip;
                    }
                }
                catch
                {
                    // Nothing to do here!
                }
            }

            return string.Empty;
        }
        /// <summary>
        /// Replaces any open tooltip with one placed 30 units above the character at
        /// characterOffset and closed by a timer after 10 seconds. Empty text only removes the old
        /// tooltip.
        /// </summary>
        private void SetToolTip(int characterOffset, CursorLocation location, int parameterNumber)
        {
            if (CommandToSend.ToolTip != null)
            {
                ToolTip oldToolTip = (ToolTip)CommandToSend.ToolTip;
                oldToolTip.IsOpen = false;
                CommandToSend.ToolTip = null;
            }

            string toolTipText = ToolTipText(location, parameterNumber);
            if (string.IsNullOrEmpty(toolTipText))
            {
                CommandToSend.ToolTip = null;
                return;
            }

            try
            {
                var point = MapLocationInCommandToSendToScreen(CommandToSend.GetRectFromCharacterIndex(characterOffset).TopLeft);
                ToolTip toolTip = new ToolTip();
                toolTip.Placement = System.Windows.Controls.Primitives.PlacementMode.AbsolutePoint;
                toolTip.VerticalOffset = point.Y - 30;
                toolTip.HorizontalOffset = point.X;
                toolTip.Content = toolTipText;
                CommandToSend.ToolTip = toolTip;
                toolTip.IsOpen = true;
                // Enabling starts the timer at once; the Tick handler stops it, so it fires only
                // once.
                System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer
                                                                  {
                                                                      Interval = new TimeSpan(0, 0, 10),
                                                                      IsEnabled = true
                                                                  };

                timer.Tick +=
                  (timerSender, timeArgs) =>
                  {
                      if (toolTip != null)
                      {
                          toolTip.IsOpen = false;
                      }

                      if (timer != null)
                      {
                          timer.Stop();
                      }

                      toolTip = null;
                      timer = null;
                  };
            }
            catch
            {
                // Have to do something here so the app doesn't crash.
            }
        }

        /// <summary>
        /// Clears earlier highlights, then highlights the description, the parameter at
        /// parameterNumber or the return value according to location; Unknown leaves nothing
        /// highlighted.
        /// </summary>
        private void HighlightDescriptions(CursorLocation location, int parameterNumber)
        {
            if (selectedMethodDescription == null)
            {
                return;
            }

            selectedMethodDescription.HighlightsOffUpdate();
            switch (location)
            {
                case CursorLocation.BeforeMethodName:
                case CursorLocation.MethodName:
                case CursorLocation.AfterMethodName:
                    selectedMethodDescription.HighlightDescription = true;
                    break;

                case CursorLocation.AfterOpenParenthesis:
                case CursorLocation.OnParameter:
                case CursorLocation.AfterParameter:
                case CursorLocation.AfterComma:
                    selectedMethodDescription.HighlightParameter(parameterNumber, true);
                    break;

                case CursorLocation.AfterCloseParenthesis:
                    selectedMethodDescription.HighlightReturnValue = true;
                    break;
            }
        }

        /// <summary>
        /// Swaps the word at the caret for an autocomplete choice: the typed part before the caret
        /// stays, the rest of the replacement is inserted, and the word after the caret is dropped.
        /// Example: 'Move ( a|bc, 2 )' with 'abc' keeps 'a', inserts 'bc' and skips the old 'bc',
        /// giving 'Move ( abc, 2 )' with the caret at 10, just after the new word.
        /// </summary>
        public bool ReplaceCurrentWordWith(string replacement)
        {
            int start = CommandToSend.SelectionStart;
            string oldWord = WordBeforeCursor(CommandToSend.Text, start);
            string wordAfterCursor = ReadWord(CommandToSend.Text.Substring(start));
            string newText = RemoveTextFromBeginning(replacement, oldWord);

            string newCommandString = CommandToSend.Text.Substring(0, start);  // Copy the part before the old word
            newCommandString += newText;    // Append the replacement
            newCommandString += CommandToSend.Text.Substring(start + wordAfterCursor.Length);  // Append the rest of this line from just after cursor
            CommandToSend.Text = newCommandString;
            start = start - oldWord.Length;
            start = start + replacement.Length;
            CommandToSend.CaretIndex = start;
            return true;
        }

        private void CommandToSend_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (CommandToSend.IsFocused)
            {
                int offset = CommandToSend.GetCharacterIndexFromPoint(e.GetPosition(CommandToSend), true);
                if (offset <= CommandToSend.Text.Length)
                {
                    // One is added so the character under the pointer falls inside the prefix that
                    // FindContextOfCursor reads. The result is capped at Text.Length.
                    ProcessCursorMovement(Math.Min(offset + 1, CommandToSend.Text.Length), false, false);
                }
            }
        }

        /// <summary>
        /// Resetting to Unknown makes the next caret event count as a change, so highlighting and
        /// suggestions are recomputed when focus returns.
        /// </summary>
        private void CommandToSend_LostFocus(object sender, RoutedEventArgs e)
        {
            autoCompleteWindow.Hide();
            this.lastCursorLocation = CursorLocation.Unknown;
        }

        /// <summary>
        /// Uses the caret position, not the pointer position, and counts as a user movement.
        /// </summary>
        private void CommandToSend_QueryCursor(object sender, System.Windows.Input.QueryCursorEventArgs e)
        {
            int start = CommandToSend.SelectionStart;
            ProcessCursorMovement(start, true, false);
        }

        /// <summary>
        /// Return, Up and Down belong to the visible suggestion list, so they are ignored here
        /// while it is shown. Every other key forces an autocomplete refresh, because the flag
        /// starts true.
        /// </summary>
        private void CommandToSend_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            bool forceUpdateToAutoCompleteWindow = true;

            switch (e.Key)
            {
                case System.Windows.Input.Key.Return:
                case System.Windows.Input.Key.Up:
                case System.Windows.Input.Key.Down:
                    if (autoCompleteWindow.IsVisible)
                    {
                        return;
                    }

                    break;

                case System.Windows.Input.Key.Back:
                    forceUpdateToAutoCompleteWindow = true;
                    break;

                case System.Windows.Input.Key.Right:
                    break;
            }

            int start = CommandToSend.SelectionStart;
            ProcessCursorMovement(start, true, forceUpdateToAutoCompleteWindow);
        }

        private void CommandToSend_PreviewKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // The return, up and down keys are consumed by the main command window when the autocomplete window is visible
            // So we send them to the autocomplete window.  This was the only way I could find to make this work.
            if (autoCompleteWindow.IsVisible)
            {
                switch (e.Key)
                {
                    // For some reason right does not get send into the auto complete window like return, up and down
                    case System.Windows.Input.Key.Right:
                        break;
                    case System.Windows.Input.Key.Return:
                    case System.Windows.Input.Key.Up:
                    case System.Windows.Input.Key.Down:
                        autoCompleteWindow.AutoCompleteListBox.RaiseEvent(e);
                        break;
                    case System.Windows.Input.Key.Escape:
                        if (autoCompleteWindow.IsVisible)
                        {
                            autoCompleteWindow.Hide();
                        }

                        break;
                }
            }
        }
        #endregion

        #region DLL and XML Helpers
        /// <summary>
        /// Returns DLL file name given the base name.
        /// </summary>
        /// <param name="baseName"></param>
        /// <returns></returns>
        private string DLLFileName(string baseName)
        {
            // Relative file name that EnumerateOneType hands to Assembly.LoadFrom.
            return baseName + ".dll";
        }

        /// <summary>
        /// Returns the location of the assembly that holds the given type.
        /// </summary>
        /// <param name="objectType"></param>
        /// <returns></returns>
        private string DLLFileName(Type objectType)
        {
            return System.Reflection.Assembly.GetAssembly(objectType).Location;
        }

        /// <summary>
        /// Returns XML file name given the base name.  Exists for symmetry with DLLFilename
        /// </summary>
        /// <param name="baseName"></param>
        /// <returns></returns>
        private string XMLFileName(string baseName)
        {
            return baseName + ".XML";
        }

        /// <summary>
        /// Returns the base name of the ML600 DLL in the current assembly without extension.  Used 
        /// as base name for creating XML help to dynamically enumerate functions in the reflection code
        /// </summary>
        private static string ML600DLLBaseName
        {
            get
            {
                // Taken from the file of the assembly already loaded for this type, so
                // EnumerateOneType reloads that same file by name.
                return Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetAssembly(typeof(Quasavel.ML600.ML600System)).Location);
            }
        }

        private static string ML600HelpFile
        {
            get
            {
                return @"ML600API.chm";
            }
        }

        /// <summary>
        /// Returns the base name of the DaisyChain DLL in the current assembly without extension.  Used 
        /// as base name for creating XML help to dynamically enumerate functions in the reflection code
        /// </summary>
        private static string DaisyChainBaseName
        {
            get
            {
                return Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetAssembly(typeof(Quasavel.MicroLab.DaisyChain)).Location);
            }
        }

        private static string DaisyChainHelpFile
        {
            get
            {
                // The chain and the instrument nodes use the same help file.
                return @"ML600API.chm";
            }
        }

        /// <summary>
        /// Returns the base name of the Hardware DLL in the current assembly.  Used as base name for
        /// creating XML help to dynamically enumerate functions in the reflection code
        /// </summary>
        private static string HarpAddressBaseName
        {
            get { return Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetAssembly(typeof(Quasavel.Components.TransportLayer.Protocols.HarpAddress)).Location); }
        }
        #endregion
    }
}
