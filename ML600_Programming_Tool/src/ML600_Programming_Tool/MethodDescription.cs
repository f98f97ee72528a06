/*
 * Builds a formatted help text for a MethodNode inside a WPF TextBlock. The layout is the bold
 * method name with its parameter signature, then the description, a Returns section and a
 * Parameters section. Every piece of text is held as a TextSection, which splits $name$ markers
 * into help hyperlinks and ^text^ markers into tables. The constructor only prepares the sections,
 * so nothing appears until UpdateDisplay or one of the highlight members runs. The highlight
 * members change flags on the sections and rebuild the whole TextBlock only when a flag actually
 * changes. Description gives a plain-string version of the same content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using ML600HelperToolExtensions;


namespace ML600_Programming_Tool
{
    class MethodDescription
    {
        #region Fields (1) 

        /// <summary>
        /// Holds one entry per method parameter, in declaration order, numbered from 1.
        /// HighlightParameter finds entries by that number.
        /// </summary>
        private List<ParameterInfo> parameters = new List<ParameterInfo>();

        private TextSection MethodName = new TextSection();

        private TextSection theDescription = new TextSection();

        private TextSection ReturnValue = new TextSection();

        /// <summary>
        /// The placeholder TextBlock is replaced by the control passed to the constructor, and
        /// UpdateDisplay writes into that control.
        /// </summary>
        private System.Windows.Controls.TextBlock control = new System.Windows.Controls.TextBlock();
        #endregion Fields 

        #region TextSection Class (2) 
        /// <summary>
        /// One piece of marked-up text, parsed once into inlines, plus the Bold, Highlight and
        /// LineFeed flags that are applied each time InlineText is read.
        /// </summary>
        public class TextSection
        {
            #region Properties (3) 

            /// <summary>
            /// Gets or sets a value indicating whether [bold].
            /// </summary>
            /// <value><c>true</c> if [bold]; otherwise, <c>false</c>.</value>
            public bool Bold { get; set; }

            /// <summary>
            /// Gets or sets a value indicating whether [highlight].
            /// </summary>
            /// <value><c>true</c> if [highlight]; otherwise, <c>false</c>.</value>
            public bool Highlight { get; set; }

            /// <summary>
            /// Gets or sets a value indicating whether [line feed].
            /// </summary>
            /// <value><c>true</c> if [line feed]; otherwise, <c>false</c>.</value>
            public bool LineFeed { get; set; }

            /// <summary>
            /// Gets the text.
            /// </summary>
            /// <value>The text.</value>
            public string Text
            {
                // Joins only the plain Run pieces, so hyperlink names and tables are left out. For
                // example, "See $Abort$ now" gives "See  now", with two spaces. Text that is only
                // a link gives an empty string.
                get
                {
                    string result = string.Empty;
                    foreach (Inline theInline in Inlines)
                    {
                        Run aRun = theInline as Run;
                        if (aRun != null)
                        {
                            result += aRun.Text;
                        }
                    }

                    return result;
                }
            }
            #endregion Properties 

            #region Properties (2) 

            private List<Inline> Inlines { get; set; }

            /// <summary>
            /// This is the MethodNode stored in each hyperlink's Tag. It is null for sections made
            /// with the parameterless constructor, and links in those sections do nothing when
            /// clicked.
            /// </summary>
            private MethodNode ContainingMethod { get; set; }

            #endregion Properties 

            #region Fields (3) 

            /// <summary>
            /// The start and end markers are the same character, so markers pair up in order. In
            /// "$a$ and $b$", the links are "a" and "b".
            /// </summary>
            private static readonly char StartHyperlinkDelimiter = '$';
            private static readonly char EndHyperlinkDelimiter = '$';

            private static readonly char StartTableDelimiter = '^';
            private static readonly char EndTableDelimiter = '^';

            static System.Windows.Forms.Form helpParent = new System.Windows.Forms.Form();

            #endregion Fields 

            #region Constructors (2) 

            /// <summary>
            /// Initializes a new instance of the <see cref="TextSection"/> class.
            /// </summary>
            public TextSection()
            {
                // Gives a section with a single empty Run, so Text is an empty string and
                // InlineText is never empty.
                Initialize(null, string.Empty);
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="TextSection"/> class.
            /// </summary>
            /// <param name="containingMethod">The containing method.</param>
            /// <param name="_text">The _text.</param>
            public TextSection(MethodNode containingMethod, string _text)
            {
                Initialize(containingMethod, _text);
            }
            #endregion Constructors 

            #region Methods (4) 

            // Private Methods (3) 
            private void Initialize(MethodNode containingMethod, string _text)
            {
                // ContainingMethod must be set before BreakIntoInlines runs, because the
                // hyperlinks read it into their Tag while they are being built.
                ContainingMethod = containingMethod;

                Inlines = BreakIntoInlines(_text);
                // By default each section ends with a newline. Sections that must stay on one
                // line, such as the method name and parameter types, turn this off afterwards.
                LineFeed = true;
                Bold = false;
                Highlight = false;
            }

            /// <summary>
            /// Repeatedly takes the earliest $ or ^ marker. It adds the plain text before the
            /// marker, then a Hyperlink or a table built from the text up to the matching marker,
            /// and continues with what follows. For example, "Call $Init$ first" gives Run("Call
            /// "), a Hyperlink "Init", and Run(" first").
            /// </summary>
            private List<Inline> BreakIntoInlines(string inputText)
            {
                List<Inline> result = new List<Inline>();

                while (inputText.IndexOfAny(new char[2] { StartHyperlinkDelimiter, StartTableDelimiter }) != -1)
                {
                    int startDelimiter = inputText.IndexOfAny(new char[2] { StartHyperlinkDelimiter, StartTableDelimiter });
                    char delimiter = inputText[startDelimiter];

                    string moveToResult = inputText.Substring(0, startDelimiter);
                    string inDelimiters = inputText.Substring(startDelimiter + 1);

                    char endDelimiter;
                    if (delimiter == StartHyperlinkDelimiter)
                    {
                        endDelimiter = EndHyperlinkDelimiter;
                    }
                    else
                    {
                        endDelimiter = EndTableDelimiter;
                    }

                    int endOfDelimiter = inDelimiters.IndexOf(endDelimiter);
                    // If a marker has no partner, parsing stops here. All the remaining text,
                    // including any text before the marker and the marker character itself,
                    // becomes the final plain Run.
                    if (endOfDelimiter == -1)
                    {
                        break;
                    }

                    string newHyperlinkName = inDelimiters.Substring(0, endOfDelimiter);
                    inputText = inDelimiters.Substring(endOfDelimiter + 1);

                    // This Run is added even when it is empty. So "^x^" gives an empty Run, the
                    // table for "x", and another empty Run.
                    result.Add(new Run(moveToResult));

                    if (delimiter == StartHyperlinkDelimiter)
                    {
                        Hyperlink aLink = new Hyperlink(new Run(newHyperlinkName));
                        // TargetName keeps the raw name, which is used both as the link text and
                        // as the lookup key when the link is clicked.
                        aLink.TargetName = newHyperlinkName;
                        aLink.Tag = ContainingMethod;

                        aLink.Click += OnHelpLinkClick;
                        result.Add(aLink);
                    }
                    else
                    {
                        // For ^ markers, the text between the markers is handed unchanged to
                        // DynamicTable.TextBlockTable to build the table.
                        result.Add(new DynamicTable.TextBlockTable(newHyperlinkName));
                    }
                }

                result.Add(new Run(inputText));

                return result;
            }

            /// <summary>
            /// Used for the original links and for their copies made in InlineText. It only acts
            /// when the link's Tag is a MethodNode. It resolves the target through that node's help
            /// file and the link's TargetName, then asks the main window to show that help page.
            /// </summary>
            private static void OnHelpLinkClick(object sender, RoutedEventArgs e)
            {
                Hyperlink aLink = sender as Hyperlink;
                if (aLink != null)
                {
                    MethodNode containingMethod = aLink.Tag as MethodNode;
                    if (containingMethod != null)
                    {
                        string linkTarget = Help_System.DoxygenIndexFile.HelpNamespaceIndex(containingMethod.HelpFileName, aLink.TargetName);
                        MainWindow.TopLevelWindow.ShowHelp(containingMethod.HelpFileName, linkTarget);
                    }
                }
            }

            /// <summary>
            /// Returns a System.String that represents the current System.Object.
            /// </summary>
            /// <returns>
            /// A System.String that represents the current System.Object.
            /// </returns>
            public override string ToString()
            {
                return Text;
            }
            #endregion Methods 

            #region Properties (1) 

            /// <summary>
            /// Gets the inline text.
            /// </summary>
            /// <value>The inline text.</value>
            public List<Inline> InlineText
            {
                // Rebuilds the output on every read. Runs and Hyperlinks are created fresh, and
                // Bold and Highlight are applied to them at read time. A flag change therefore
                // only appears after the control is filled again. Copied links keep their Tag and
                // click handler, so they still open help. Any other inline, such as a table
                // container, is passed on as the same object.
                get
                {
                    List<Inline> result = new List<Inline>();
                    foreach (Inline anInline in Inlines)
                    {
                        Inline newInline;
                        Run aRun = anInline as Run;
                        if (aRun == null)                            
                        {

                            Hyperlink aLink = anInline as Hyperlink;
                            if (aLink != null)
                            {
                                Hyperlink newLink = new Hyperlink(new Run(aLink.TargetName));
                                newLink.TargetName = aLink.TargetName;
                                newLink.Click += OnHelpLinkClick;
                                newLink.Tag = aLink.Tag;
                                newInline = newLink;
                            }
                            else
                            {
                                InlineUIContainer iObj = anInline as InlineUIContainer;

                                newInline = iObj;
                            }
                        }
                        else
                        {
                            newInline = new Run(aRun.Text);
                        }

                        // FontWeights.Heavy is used for bold. The method name is the only section
                        // set to bold here.
                        if (Bold)
                        {
                            newInline.FontWeight = FontWeights.Heavy;
                        }

                        if (Highlight)
                        {
                            // Highlighting changes the text colour to yellow; the background is
                            // not changed.
                            newInline.Foreground = new SolidColorBrush(Colors.Yellow);
                        }

                        result.Add(newInline);
                    }
                    // This trailing newline is what separates stacked sections, such as the
                    // description and each parameter description, in the TextBlock.
                    if (LineFeed)
                    {
                        result.Add(new Run("\n"));
                    }
                    return result;
                }
            }
            #endregion Properties 
        }
        #endregion TextSection Class 

        #region ParameterInfo Class (1) 
        /// <summary>
        /// The two displayed forms of one parameter: TypeSection for the signature line and
        /// Description for the Parameters section.
        /// </summary>
        private class ParameterInfo
        {
            #region Fields (3) 

            public int Number;
            public string Name;
            public TextSection Description;
            public TextSection TypeSection;
            #endregion Fields 

            #region Constructors (1) 

            /// <summary>
            /// number is 1-based. type comes from reflection, and for ref or out parameters its
            /// Name ends in '&amp;'.
            /// </summary>
            public ParameterInfo(int number, string name, string description, Type type, MethodNode containingNode)
            {
                Number = number;
                Name = name;
                Description = new TextSection(containingNode, description);
                string typeString = type.Name;
                if (type.IsByRef)
                {
                    // For example, a ref int parameter named count has type name "Int32&". This
                    // becomes "Int32 ByRef", and the signature shows "Int32 ByRef count".
                    typeString = typeString.TrimEnd('&') + " ByRef";
                }
                if (Name != string.Empty)
                {
                    TypeSection = new TextSection(containingNode, typeString + " " + Name);
                }
                else
                {
                    TypeSection = new TextSection(containingNode, typeString);
                }
                // Keeps every parameter type on the signature line. UpdateDisplay places the
                // separators between them.
                TypeSection.LineFeed = false;
            }
            #endregion Constructors 
        }
        #endregion ParameterInfo Class 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="MethodDescription"/> class.
        /// </summary>
        /// <param name="theNode">The node.</param>
        /// <param name="theControl">The control.</param>
        public MethodDescription(MethodNode theNode, System.Windows.Controls.TextBlock theControl)
        {
            // From here on, the given TextBlock receives all output, but it stays unchanged until
            // UpdateDisplay is called.
            control = theControl;
            MethodName = new TextSection(theNode, theNode.MethodInformation.Name);
            // No line feed, so " (" and the parameters follow the name on the same line.
            MethodName.LineFeed = false;
            MethodName.Bold = true;
            theDescription = new TextSection(theNode, theNode.Description);
            ReturnValue = new TextSection(theNode, theNode.ReturnValueDescription);

            // MethodNode's parameter helpers take 1-based numbers, while GetParameters is 0-based.
            // For two parameters, i = 1 and 2 read array entries 0 and 1.
            int numParameters = theNode.MethodInformation.GetParameters().Count();
            for (int i = 1; i <= numParameters; i++)
            {
                string parameterDescription = theNode.ParameterFullDescription(i);
                parameters.Add(new ParameterInfo(i,
                                                 theNode.ParameterName(i),
                                                 parameterDescription,
                                                 theNode.MethodInformation.GetParameters()[i - 1].ParameterType,
                                                 theNode));
            }
        }
        #endregion Constructors 

        #region Methods (7) 

        // Public Methods (5) 

        /// <summary>
        /// Updates the display.
        /// </summary>
        public void UpdateDisplay()
        {
            // Clears the control and rebuilds its entire content from the sections' current flags,
            // so every call replaces everything shown before.
            control.Inlines.Clear();
            control.Inlines.AddRange(MethodName.InlineText);
            // Signature layout: with no parameters this gives "Name ()". With parameters it gives
            // "Name ( Int32 a, String b )": a leading space, ", " between entries, and a closing "
            // )".
            control.Inlines.Add(" (");
            bool firstValue = true;
            foreach (ParameterInfo aParameter in parameters)
            {
                if (firstValue)
                {
                    firstValue = false;
                    control.Inlines.Add(" ");
                }
                else
                {
                    control.Inlines.Add(", ");
                }
                control.Inlines.AddRange(aParameter.TypeSection.InlineText);
            }
            if (firstValue)
            {
                control.Inlines.Add(")");
            }
            else
            {
                control.Inlines.Add(" )");
            }
            control.Inlines.Add("\n\n");
            control.Inlines.AddRange(theDescription.InlineText);
            // The Returns section is skipped when the return text has no plain-text content. A
            // return description made only of a link is skipped as well.
            if (ReturnValue.ToString() != string.Empty)
            {
                control.Inlines.Add("\n" + Extensions.GetResource(this, "Returns") + ":\n\n");
                control.Inlines.AddRange(ReturnValue.InlineText);
            }
            // The parameter list is shown only when there are parameters and the description text
            // differs from MethodNode.NoDescriptionText. A method without a description therefore
            // shows no parameter details.
            if (parameters.Count() > 0 && theDescription.Text != MethodNode.NoDescriptionText)
            {
                control.Inlines.Add("\n" + Extensions.GetResource(this, "Parameters") + ":\n\n");
                foreach (ParameterInfo aParameter in parameters)
                {
                    control.Inlines.AddRange(aParameter.Description.InlineText);
                    control.Inlines.Add("\n");
                }
            }
        }

        /// <summary>
        /// Turns all highlights off without updating the display.
        /// </summary>
        public void HighlightsOffNoUpdate()
        {
            HighlightsOff(false);
        }

        public void HighlightsOffUpdate()
        {
            HighlightsOff(true);
        }

        /// <summary>
        /// Clears the highlight on the description, the return value and every parameter's two
        /// sections. It redraws only when updateScreen is true, which lets a caller change several
        /// highlights and redraw once.
        /// </summary>
        public void HighlightsOff(bool updateScreen)
        {
                theDescription.Highlight = false;
                ReturnValue.Highlight = false;
                foreach (ParameterInfo aParameter in parameters)
                {
                    aParameter.Description.Highlight = false;
                    aParameter.TypeSection.Highlight = false;
                }

                if (updateScreen)
                {
                    UpdateDisplay();
                }
        }

        /// <summary>
        /// Sets the highlight description.
        /// </summary>
        /// <value>The highlight description.</value>
        public bool HighlightDescription
        {
            // The setter redraws only when the value actually changes, so setting the same value
            // again costs nothing.
            set
            {
                if (theDescription.Highlight != value)
                {
                    theDescription.Highlight = value;
                    UpdateDisplay();
                }
            }
        }

        /// <summary>
        /// Highlights the parameter name and text.
        /// </summary>
        /// <param name="parameterNumber">The parameter number.</param>
        /// <param name="highlightOn">if set to <c>true</c> [highlight].</param>
        public void HighlightParameter(int parameterNumber, bool highlightOn)
        {
            // Searches by the 1-based Number. An unknown number is ignored. The change check reads
            // only the Description flag, and the type section is kept in step with it.
            foreach (ParameterInfo aParameter in parameters)
            {
                if (aParameter.Number == parameterNumber)
                {
                    // Check to see if there is a change being requested
                    if (aParameter.Description.Highlight != highlightOn)
                    {
                        aParameter.Description.Highlight = highlightOn;
                        aParameter.TypeSection.Highlight = highlightOn;
                        UpdateDisplay();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Sets a value indicating whether [highlight return value].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [highlight return value]; otherwise, <c>false</c>.
        /// </value>
        public bool HighlightReturnValue
        {
            set
            {
                if (ReturnValue.Highlight != value)
                {
                    ReturnValue.Highlight = value;
                    UpdateDisplay();
                }
            }
        }
        #endregion Methods 

        #region Properties (1) 

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get
            {
                // Plain-text version built from the Text of each section, so hyperlink names and
                // tables are left out. It uses the same Returns and Parameters rules as
                // UpdateDisplay.
                string result = MethodName.ToString() + "\n" + theDescription;

                if (ReturnValue.ToString() != string.Empty)
                {
                    result += "\n" + Extensions.GetResource(this, "Returns") + ": " + ReturnValue;
                }

                if (parameters.Count() > 0 && theDescription.ToString() != MethodNode.NoDescriptionText)
                {
                    result += "\n" + Extensions.GetResource(this, "Parameters") + ":\n\n";
                    foreach (ParameterInfo aParameter in parameters)
                    {
                        // Parameter descriptions are joined with no separator added here.
                        result += aParameter.Description;
                    }
                }
                return result;
            }
        }
        #endregion Properties 
    }
}
