/*
 * Records the ML600 operations a user runs interactively as CodeDom statements, shows each one in
 * the main window's chosen language, and later writes them into a complete runnable source file.
 * Connect, discover, disconnect and chain-creation calls set static flags and show a one-line
 * preview, and BuildSourceFile reads those flags to decide which setup and teardown code to emit
 * around the recorded body. Method calls picked in the UI go through ExecutedCommand, which builds
 * a target reference, declares by-ref variables, forms the call and appends it with result
 * comments to the shared calledCommands list. All state is static and persists until
 * ClearCodeGenerationFunctions resets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.CodeDom;
using System.CodeDom.Compiler;

using Microsoft.Win32;
using Microsoft.CSharp;
using System.IO;
using ML600HelperToolExtensions;
using Quasavel.Components.TransportLayer.Discovery;
using Quasavel.MicroLab.Components;
using Quasavel.MicroLab;
using System.Windows.Forms;

namespace ML600_Programming_Tool
{
    /// <summary>
    /// Holds all of its state in static fields, so every caller shares one recording; creating an
    /// instance has no effect.
    /// </summary>
    public class CommandLog
    {
        /// <summary>
        /// Flags set by the Executed methods; BuildSourceFile reads them to choose between emitting
        /// real setup or teardown code and a reminder comment.
        /// </summary>
        private static bool declareDaisyChain = false;
        private static bool connect = false;
        private static bool discover = false;
        private static bool disconnect = false;
        /// <summary>
        /// Index and port from the last interactive connect, written into the generated index and
        /// port variables; ClearCodeGenerationFunctions resets the index but not the address or
        /// port.
        /// </summary>
        private static int connectTarget = 0;
        private static string connectedAddress = "10.10.192.255"; // default to look on local subnet
        private static int connectPort;
        /// <summary>
        /// Evaluated once when the type is first touched and goes through Application.Current, so
        /// the class must not be used before a WPF Application exists. The same name is used by the
        /// declaration in BuildSourceFile and by the index in VariableReference.
        /// </summary>
        private static readonly string instrumentOnChainVariableName = GetResource("InstrumentOnChain Variable");

        /// <summary>
        /// Statements recorded in call order and later copied verbatim into the generated Main; the
        /// list grows with every executed command until it is cleared.
        /// </summary>
        private static List<CodeStatement> calledCommands = new List<CodeStatement>();
        /// <summary>
        /// Names of by-ref variables already declared in the generated code, so a later call with
        /// the same name reassigns the variable instead of declaring it twice.
        /// </summary>
        private static DefinedVariables variableList = new DefinedVariables();
        private class DefinedVariables : System.Collections.Generic.List<string> {
            /// <summary>
            /// Linear exact-match search; an empty list returns false.
            /// </summary>
            public bool AlreadyDefined(string variableName) {
                foreach (string varName in this) {
                    if (varName == variableName)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Routes lookups through the object extension; the empty-string receiver is never read.
        /// Because every text passes through String.Format, resource strings containing literal
        /// braces must escape them even when no args are given.
        /// </summary>
        private static string GetResource(string resourceId, params object[] args)
        {
            string text = string.Empty;
            return text.FormatResource(resourceId, args);
        }
        public CommandLog()
        {
        }
        /// <summary>
        /// Starts a new recording: flags, recorded statements and declared-variable names return to
        /// empty, while connectedAddress and connectPort keep their last values.
        /// </summary>
        public static void ClearCodeGenerationFunctions() {
            // reset to initial state
            declareDaisyChain = false;
            connect = false;
            connectTarget = 0;
            discover = false;
            disconnect = false;

            calledCommands = new List<CodeStatement>();
            variableList = new DefinedVariables();
        }

        /// <summary>
        /// The entry point method is a throwaway target for the shared Add helper; only the
        /// returned assignment is previewed, and the flag makes BuildSourceFile include chain
        /// creation.
        /// </summary>
        public static void ExecuteDeclareDaisyChain() {
            declareDaisyChain = true;
            CodeEntryPointMethod chainSetup = new CodeEntryPointMethod();
            ExecutedCommand(AddNewDaisyChainCommand(ref chainSetup));
        }
        
        #region Methods for creating functioning code snippets

        /// <summary>
        /// Marks discovery for the source file and previews the Discover assignment, built into a
        /// discarded method only to reuse the helper.
        /// </summary>
        public static void ExecutedDiscover() {
            discover = true;

            CodeEntryPointMethod discoverSetup = new CodeEntryPointMethod();
            ExecutedCommand(AddDiscoverCommand(ref discoverSetup));
        }

        /// <summary>
        /// Remembers index, address and port for the generated connect code. Discovery is forced on
        /// as well, because the generated connect indexes the discovered-instruments array, which
        /// only the discover code fills.
        /// </summary>
        public static void ExecutedConnect(int instrumentNumber, string address, int port) {
            connectTarget = instrumentNumber;
            connectedAddress = address;
            connectPort = port;

            connect = true;
            discover = true;

            CodeEntryPointMethod connectSetup = new CodeEntryPointMethod();
            // AddConnectCommand returns an expression that is not one of the statements it adds;
            // that expression, which indexes by the literal instrument number and uses the
            // instrument's own Port, is what the preview shows.
            ExecutedCommand(new CodeExpressionStatement(AddConnectCommand(ref connectSetup)));
        }

        /// <summary>
        /// Previews a new statement wrapping the returned Disconnect call; the statement added to
        /// the discarded method is not reused.
        /// </summary>
        public static void ExecutedDisconnect() {
            disconnect = true;

            CodeEntryPointMethod disconnectSetup = new CodeEntryPointMethod();
            ExecutedCommand(new CodeExpressionStatement(AddDisconnectCommand(ref disconnectSetup)));
        }

        /// <summary>
        /// Renders one statement in the language the main window selects and appends it to the
        /// response list. The provider name from CodeTypeToShow must be a language that CodeDom
        /// recognizes, or CreateProvider fails.
        /// </summary>
        private static void ExecutedCommand(CodeStatement codeExecuted) {
            StringWriter writer = new StringWriter();

            string providerType = MainWindow.TopLevelWindow.CodeTypeToShow();
            CodeDomProvider provider = CodeDomProvider.CreateProvider(providerType);
            provider.GenerateCodeFromStatement(codeExecuted, writer, new CodeGeneratorOptions());

            string codeToDisplay = writer.ToString();

            codeToDisplay = codeToDisplay.TrimEnd('\r');     // trim off line ending, after code is processed

            MainWindow.TopLevelWindow.ShowInResponseList(codeToDisplay);
        }
        #endregion

        /// <summary>
        /// Assembles one compile unit: a namespace with header comments and imports, a single class
        /// holding the chain and discovered-instruments fields, and a Main in this order: chain
        /// creation, discovery, connect, the recorded commands, then disconnect. Each setup or
        /// teardown step is real code when its flag is set and a reminder comment otherwise. The
        /// output language follows the file extension, so a .vb name yields Visual Basic from the
        /// same tree.
        /// </summary>
        public static void BuildSourceFile(string filename) {
            CodeCompileUnit compileUnit = new CodeCompileUnit();
            CodeNamespace nameSpace = new CodeNamespace(GetResource("Code Namespace"));

            // Build initial Block
            BuildInitialBlockComment(ref nameSpace);

            // Build The Using statements
            BuildUsingStatements(ref nameSpace);

            // Build the type declaration
            CodeTypeDeclaration classVariable = new CodeTypeDeclaration(GetResource("Class Name"));

            // Build the entry point
            CodeEntryPointMethod main = new CodeEntryPointMethod();

            // Build The Class member declarations

            // Build the initial block of code
            DeclareClassVariables(ref classVariable);
            declareDaisyChain = true;
            if (declareDaisyChain) {
                AddNewDaisyChainCommand(ref main);
            } else {
                main.Statements.Add(new CodeCommentStatement(GetResource("Need to Initialize the ML600 Chain")));
            }

            // Discovery comes before connect because the connect code reads the array that the
            // discover step assigns.
            if (discover) {
                AddDiscoverCommand(ref main);
            } else {
                main.Statements.Add(new CodeCommentStatement(GetResource("Discovery of instrument excluded")));
            }

            if (connect) {
                AddConnectCommand(ref main);
            } else {
                main.Statements.Add(new CodeCommentStatement(GetResource("Need to do a connect to the device")));
            }

            // Build the body of the code
            main.Statements.Add(BlankLine());
            main.Statements.Add(new CodeCommentStatement(GetResource("Commands invoked interactively by user on ML600...")));
            // The return holder and the instrument index are declared only when commands exist,
            // and ahead of them, because recorded statements assign to the first and index the
            // chain with the second.
            if (calledCommands.Count() > 0) // only write if their are some commands
            {
                main.Statements.Add(BlankLine());
                main.Statements.Add(new CodeCommentStatement(GetResource("Generic Object to hold return value")));
                // Declare generic return value... and assume that it will never be used...
                CodeVariableDeclarationStatement returnValue = new CodeVariableDeclarationStatement();
                // Declared without an initializer; recorded calls that return values assign to it.
                returnValue.Name = GetResource("returnValue");
                returnValue.Type = new CodeTypeReference(typeof(object));  // declare as generic type as only needed to hold object

                main.Statements.Add(returnValue);


                main.Statements.Add(BlankLine());
                main.Statements.Add(new CodeCommentStatement(GetResource("InstrumentOnChain Comment")));
                // Starts at 0, so every recorded Instrument or Device call in the file targets the
                // first ML600 on the chain unless the user edits this value.
                CodeVariableDeclarationStatement instrumentOnChain = new CodeVariableDeclarationStatement(typeof(int), instrumentOnChainVariableName, new CodePrimitiveExpression(0));
                main.Statements.Add(instrumentOnChain);


                // Build the executable commands
                foreach (CodeStatement statement in calledCommands) {
                    main.Statements.Add(statement);
                }
            }

            main.Statements.Add(BlankLine());
            main.Statements.Add(new CodeCommentStatement(GetResource("End of Commands invoked interactively by user on ML600")));

            // write disconnect
            if (disconnect) {
                AddDisconnectCommand(ref main);
            } else {
                main.Statements.Add(new CodeCommentStatement(GetResource("Need to disconnect from instrument")));
            }

            classVariable.Members.Add(main);

            nameSpace.Types.Add(classVariable);
            compileUnit.Namespaces.Add(nameSpace);

            // The outer handler covers opening the file; the inner one covers language lookup and
            // generation, so the writer is still closed. An extension with no CodeDom language
            // reaches the inner handler after the file has already been created or truncated.
            try {
                // Opens with append set to false, so an existing file is overwritten.
                IndentedTextWriter writer = new IndentedTextWriter(new StreamWriter(filename, false));
                try {
                    string fileExtension = System.IO.Path.GetExtension(filename);
                    // Maps an extension such as .cs to its language name; this step fails for an
                    // extension picked through the catch-all filter that no installed provider
                    // claims.
                    string languageBasedOnExtension = CodeDomProvider.GetLanguageFromExtension(fileExtension);

                    using (CodeDomProvider provider = CodeDomProvider.CreateProvider(languageBasedOnExtension)) {
                        provider.GenerateCodeFromCompileUnit(compileUnit, writer, new CodeGeneratorOptions());
                    }
                } catch (Exception error) {
                    // The extension and the error text fill the resource's format placeholders in
                    // that order.
                    System.Windows.MessageBox.Show(GetResource("Unable to generate source for files of type error:", Path.GetExtension(filename), error.Message));
                }
                writer.Close();
            } catch (Exception error) {
                System.Windows.MessageBox.Show(GetResource("Error generating file", filename, error.Message));
            }

        }

        /// <summary>
        /// Copies header comment lines from consecutive resources InitialBlockComment1,
        /// InitialBlockComment2 and so on, stopping at the first missing key, so a gap in the
        /// numbering ends the header. Any exception, such as a resource that is not a string,
        /// silently stops the loop and keeps the lines added so far.
        /// </summary>
        private static void BuildInitialBlockComment(ref CodeNamespace nameSpace) {
            // add the comments at the beginning 
            String key = "InitialBlockComment1";
            int keyCounter = 1;
            try {
                while (System.Windows.Application.Current.TryFindResource(key) != null) {
                    string commentAdd = (string)System.Windows.Application.Current.TryFindResource(key);
                    // A resource holding the two characters backslash and n stands for an empty
                    // comment line.
                    if (commentAdd == @"\n") // Just a line feed
                    {
                        nameSpace.Comments.Add(new CodeCommentStatement(""));
                    } else
                    {
                        nameSpace.Comments.Add(new CodeCommentStatement(commentAdd));
                    }

                    keyCounter++;
                    key = string.Format("InitialBlockComment{0}", keyCounter);
                }
            }
            catch
            { }
        }
 

        /// <summary>
        /// Imports the namespaces the generated Main relies on; DaisyChain is created by its bare
        /// type name and resolves only through these.
        /// </summary>
        private static void BuildUsingStatements(ref CodeNamespace nameSpace) {
            nameSpace.Imports.Add(new CodeNamespaceImport("Quasavel.Components.TransportLayer.Protocols"));
            nameSpace.Imports.Add(new CodeNamespaceImport("Quasavel.MicroLab"));                // for Daisy Chain
            nameSpace.Imports.Add(new CodeNamespaceImport("Quasavel.MicroLab.Components"));     // for DiscoveredInstrument
        }

        public static void GenerateSourceFile_Click(object sender, System.Windows.RoutedEventArgs e) {
            // Look for all installed languages
            CompilerInfo[] allCompilerInfo = CodeDomProvider.GetAllCompilerInfo();
            foreach (CompilerInfo current in allCompilerInfo) {
                try {
                    CodeDomProvider provider = current.CreateProvider();

                    foreach (string extension in current.GetExtensions()) {
                    }

                    foreach (string language in current.GetLanguages()) {
                    }

                } catch {
                }
            }

            // The dialog opens in the executable's folder with a base name taken from the
            // resources.
            Microsoft.Win32.SaveFileDialog saveDialog = new Microsoft.Win32.SaveFileDialog();
            saveDialog.FileName = GetResource("SampleCodeFileBaseName");
            saveDialog.DefaultExt = "cs"; // Default file extension
            saveDialog.InitialDirectory = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

            // Entries for C# and Visual Basic appear only when those providers exist, followed by
            // a catch-all entry, e.g. CSharp |*.cs|VisualBasic |*.vb| and then the catch-all text.
            saveDialog.Filter = AppendFileSaveAsFilter(saveDialog.Filter, "CSharp");
            saveDialog.Filter = AppendFileSaveAsFilter(saveDialog.Filter, "VisualBasic");
            string allString = GetResource("Other File types with CodeDom support|*.*"); // All files
            // The separator is added only after existing entries, so the filter never starts with
            // a bar; the catch-all resource must itself be a description|pattern pair for the
            // filter to be valid.
            if (saveDialog.Filter != string.Empty)
            {
                saveDialog.Filter = saveDialog.Filter + "|" + allString;
            } else
            {
                saveDialog.Filter = allString;
            }

            // Show save file dialog box
            bool? result = saveDialog.ShowDialog();

            // Process save file dialog box results
            if (result.GetValueOrDefault() && result.HasValue) {
                // Save Source Code
                BuildSourceFile(saveDialog.FileName);
            }

        }

        /// <summary>
        /// Appends a 'language |*extension' pair, e.g. an empty filter and CSharp give CSharp
        /// |*.cs; a language with no provider or no extension leaves the filter unchanged.
        /// </summary>
        private static string AppendFileSaveAsFilter(string existingFilter, string language) {
            string extension = ProviderExtension(language);
            if (extension == null) return existingFilter;

            if (existingFilter != string.Empty) existingFilter += "|";

            existingFilter = existingFilter + language + " |*" + extension;

            return existingFilter;
        }

        /// <summary>
        /// Returns the provider's extension with one leading dot, e.g. cs becomes .cs, or null when
        /// the provider cannot be created or has no extension; callers treat null as skipping that
        /// language.
        /// </summary>
        private static string ProviderExtension(string providerName) {
            try {
                CodeDomProvider provider = CodeDomProvider.CreateProvider(providerName);
                string extension = provider.FileExtension;
                if (extension == string.Empty) return null;

                // Makin sure extension starts with a .
                if (extension[0] == '.') return extension;

                return "." + extension;
            } catch {
                return null;
            }
        }

        /// <summary>
        /// Declares the two private static fields the generated Main works through, both
        /// initialized to null. Their names come from the same resource keys that the Add helpers
        /// and VariableReference use, so changing a key renames the declaration and every use
        /// together.
        /// </summary>
        private static void DeclareClassVariables(ref CodeTypeDeclaration classVariable) {
            CodeMemberField chainVariable = new CodeMemberField();
            chainVariable.Attributes = MemberAttributes.Private | MemberAttributes.Static;
            chainVariable.Type = new CodeTypeReference(typeof(DaisyChain));
            chainVariable.Name = GetResource("ml600Chain Variable"); // ml600Chain
            chainVariable.Comments.Add(new CodeCommentStatement(GetResource("Reference to the Chain of ml600s")));
            chainVariable.InitExpression = new CodePrimitiveExpression(null); // set to null at start
            classVariable.Members.Add(chainVariable);

            // keep List of discovered instruments
            CodeMemberField discoveredInstruments = new CodeMemberField();
            discoveredInstruments.Attributes = MemberAttributes.Private | MemberAttributes.Static;
            discoveredInstruments.Type = new CodeTypeReference(typeof(DiscoveredInstrument[]));
            discoveredInstruments.Name = GetResource("DiscoveredInstruments Variable"); // DiscoveredInstruments
            discoveredInstruments.Comments.Add(new CodeCommentStatement(GetResource("Array of instruments that where discovered")));
            discoveredInstruments.InitExpression = new CodePrimitiveExpression(null); // set to null at start
            classVariable.Members.Add(discoveredInstruments);

        }

        /// <summary>
        /// Appends a blank line, a comment and the chain assignment to the given method but returns
        /// only the assignment, which is what the live preview shows. The type is named by a
        /// string, so the generated file depends on the imported namespace to resolve it.
        /// </summary>
        private static CodeStatement AddNewDaisyChainCommand(ref CodeEntryPointMethod function) {
            CodeAssignStatement assignChainAsIs = new CodeAssignStatement(new CodeVariableReferenceExpression(GetResource("ml600Chain Variable")), new CodeObjectCreateExpression("DaisyChain"));
            function.Statements.Add(BlankLine());
            function.Statements.Add(new CodeCommentStatement(GetResource("Create Daisy Chain Object used to reference ML600s")));
            function.Statements.Add(assignChainAsIs);
            
            return assignChainAsIs;
        }

        /// <summary>
        /// Appends a call to Discover with the literal argument 5 on the chain field, assigns the
        /// result to the discovered-instruments field, and returns that assignment for the preview.
        /// </summary>
        private static CodeStatement AddDiscoverCommand(ref CodeEntryPointMethod function) {
            function.Statements.Add(BlankLine());
            function.Statements.Add(new CodeCommentStatement(GetResource("Discover all instruments on local network, waiting 5 seconds for responses")));
            CodeMethodReferenceExpression discover = new CodeMethodReferenceExpression(new CodeVariableReferenceExpression(GetResource("ml600Chain Variable")), "Discover");
            CodeAssignStatement discoveredInstruments = new CodeAssignStatement(new CodeVariableReferenceExpression(GetResource("DiscoveredInstruments Variable")), 
                new CodeMethodInvokeExpression(discover, new CodePrimitiveExpression(5)));
            function.Statements.Add(discoveredInstruments);

            return discoveredInstruments;

        }

        /// <summary>
        /// Emits an index variable set to the last connect target and a port variable set to the
        /// last port, then Connect with the selected discovered instrument's Address and that port,
        /// followed by two comments showing the session's fixed address and port as an alternative.
        /// For target 1 and port 5000 the generated code indexes the array with a variable holding
        /// 1 and passes a variable holding 5000. The returned expression is built separately, with
        /// a literal index and the instrument's Port field, and is not added to the method.
        /// </summary>
        private static CodeExpression AddConnectCommand(ref CodeEntryPointMethod function) {
            function.Statements.Add(BlankLine());
            function.Statements.Add(new CodeCommentStatement(GetResource("Variable indicates which of the Discovered Instruments to use...Needs to be modified")));

            CodeVariableDeclarationStatement instrumentIndex = new CodeVariableDeclarationStatement();
            instrumentIndex.Name = GetResource("instrumentIndex Variable");
            instrumentIndex.Type = new CodeTypeReference(typeof(int));
            instrumentIndex.InitExpression = new CodePrimitiveExpression(connectTarget);
            function.Statements.Add(instrumentIndex);

            function.Statements.Add(BlankLine());
            function.Statements.Add(new CodeCommentStatement(GetResource("Port Variable Initializer Comment")));
            CodeVariableDeclarationStatement connectPortVariable = new CodeVariableDeclarationStatement();
            connectPortVariable.Name = GetResource("Port Variable");
            connectPortVariable.Type = new CodeTypeReference(typeof(int));
            connectPortVariable.InitExpression = new CodePrimitiveExpression(connectPort);
            function.Statements.Add(connectPortVariable);
            
            function.Statements.Add(BlankLine());
            function.Statements.Add(new CodeCommentStatement(GetResource("Connect to instrument")));
            CodeArrayIndexerExpression selectInstrument = new CodeArrayIndexerExpression(
                    new CodeVariableReferenceExpression(GetResource("DiscoveredInstruments Variable")), new CodeVariableReferenceExpression(GetResource("instrumentIndex Variable")));
            CodeFieldReferenceExpression connectHost = new CodeFieldReferenceExpression(selectInstrument, "Address");
            CodeVariableReferenceExpression connectPortField = new CodeVariableReferenceExpression(GetResource("Port Variable"));
            CodeMethodInvokeExpression connect = new CodeMethodInvokeExpression(
                new CodeVariableReferenceExpression(GetResource("ml600Chain Variable")), 
                      "Connect", new CodeExpression[] { connectHost, connectPortField });
                // The expression overload of Statements.Add wraps the call in an expression
                // statement.
                function.Statements.Add(connect);
            // The address and port fill the resource's format placeholders.
            function.Statements.Add(new CodeCommentStatement(GetResource("If always connecting to the same device could replace above with", connectedAddress, connectPort)));
            function.Statements.Add(new CodeCommentStatement(GetResource("and not use the above discovery statements")));
            selectInstrument = new CodeArrayIndexerExpression(
                    new CodeVariableReferenceExpression(GetResource("DiscoveredInstruments Variable")) ,new CodePrimitiveExpression(connectTarget));
            connectHost = new CodeFieldReferenceExpression(selectInstrument, "Address");
            CodeFieldReferenceExpression connectReferenceExpression = new CodeFieldReferenceExpression(selectInstrument, "Port");
                 connect = new CodeMethodInvokeExpression(
                new CodeVariableReferenceExpression(GetResource("ml600Chain Variable")), 
                      "Connect", new CodeExpression[] { connectHost, connectReferenceExpression });


            return connect;
        }     

        /// <summary>
        /// Appends and returns the same parameterless Disconnect call on the chain field.
        /// </summary>
        private static CodeExpression AddDisconnectCommand(ref CodeEntryPointMethod function) {
            function.Statements.Add(BlankLine());
            function.Statements.Add(new CodeCommentStatement(GetResource("Disconnect From instrument")));    
            CodeExpression disconnect = new CodeMethodInvokeExpression(
                new CodeVariableReferenceExpression(GetResource("ml600Chain Variable")), 
                    "Disconnect", new CodeExpression[] { });
            function.Statements.Add(disconnect);

            return disconnect;
        }

        /// <summary>
        /// Falls back to 'parameter' plus the number when the node has no name, e.g. number 2 gives
        /// parameter2. Callers pass the zero-based position plus one, and
        /// BuildReferenceVariableInitializers and BuildParameterList must get the same name for a
        /// position so the declared variable and the passed argument match.
        /// </summary>
        public static string ReferenceParameterName(MethodNode method, int parameterNumber) {
            string referenceName = method.ParameterName(parameterNumber);
            if (String.IsNullOrEmpty(referenceName)) {
                referenceName = @"parameter" + parameterNumber.ToString();
            }
           
            return referenceName;
        }

        #region Methods for Generating User Visible Text of Invocation
        // Methods that build user visible text
        internal static string BuildFunctionCallString(MethodNode method, object[] parametersToUse) {
            // Builds display text such as Run(3, "x", null): arguments are separated by commas,
            // null is written as null, strings are wrapped in double quotes without escaping inner
            // quotes, special types go through their registered ToString delegate, and everything
            // else uses its own ToString.
            string instanceVariableName = method.FieldName;

            string functionCall = method.MethodInformation.Name + "(";

            bool first = true;
            int parameterCounter = 0;
            foreach (Object parameter in parametersToUse) {
                if (first)
                    first = false;
                else
                    functionCall = functionCall + ", ";

                if (parameter == null) {
                    functionCall = functionCall + "null";
                } else if (SpecialParameters.IsSpecialParameter(parameter.GetType())) {
                    var toString = SpecialParameters.GetDefinition(parameter.GetType()).ToString;
                    functionCall = functionCall + toString(parameter);
                } else if (parameter.GetType() == typeof(System.String))
                {
                    functionCall = functionCall + @"""" + parameter.ToString() + @"""";
                } else
                {
                    functionCall = functionCall + parameter.ToString();
                }
                
                parameterCounter++;
            }

            functionCall += ")";
            return functionCall;
        }

        /// <summary>
        /// Chooses the object a recorded call runs on. Instrument gives the chain's ML600s entry at
        /// the instrument index, then its Instrument member and optionally a further field; Device
        /// stops at the ML600s entry; DaisyChain is the chain field itself. Any other kind yields a
        /// variable reference with no name.
        /// </summary>
        private static CodeExpression VariableReference(MethodNode method) {
            if (method.SourceVariableType == MethodNode.SourceReferenceVariableType.Instrument) {
                CodeFieldReferenceExpression instrumentVariable = new CodeFieldReferenceExpression(
                        new CodeArrayIndexerExpression(
                            new CodeFieldReferenceExpression(
                                new CodeVariableReferenceExpression(GetResource("ml600Chain Variable")), "ML600s"), new CodeVariableReferenceExpression(instrumentOnChainVariableName)), "Instrument");
                if (method.FieldName != "") {
                    CodeFieldReferenceExpression fieldVariable = new CodeFieldReferenceExpression(instrumentVariable, method.FieldName);
                    return fieldVariable;
                }
                return instrumentVariable;
            } else if (method.SourceVariableType == MethodNode.SourceReferenceVariableType.Device) {
                return new CodeArrayIndexerExpression(
                        new CodeFieldReferenceExpression(
                            new CodeVariableReferenceExpression(GetResource("ml600Chain Variable")), "ML600s"), new CodeVariableReferenceExpression(instrumentOnChainVariableName));
            } else if (method.SourceVariableType == MethodNode.SourceReferenceVariableType.DaisyChain) {
                return new CodeVariableReferenceExpression(GetResource("ml600Chain Variable"));
            }

            return new CodeVariableReferenceExpression();
        }

        /// <summary>
        /// Records one interactive call. It builds the target and any by-ref variable setup, then
        /// the argument list, then picks the statement form: a getter becomes a property read, a
        /// setter an assignment, anything else a call, with returned values assigned to the shared
        /// return variable. The statement goes into calledCommands after a blank line and an
        /// optional description, is previewed, and is followed by comments for the return value or
        /// exception and for each by-ref result. inputParameters and outputParameters must line up
        /// by position with the method's parameters.
        /// </summary>
        internal static void ExecutedCommand(MethodNode selectedMethod, Object[] inputParameters, Object[] outputParameters, Object returnValue) {
            CodeExpression obj = VariableReference(selectedMethod);

            // Entries stay null for parameters that are not by-ref; only by-ref positions are read
            // later.
            string[] parameterNames = new string[inputParameters.Count()];
            int parameterCounter = 0;
            // Shared with BuildReferenceVariableInitializers so the blank line and preparation
            // comment appear once per call, before the first by-ref setup.
            bool needBlankLine = true;
            BuildReferenceVariableInitializers(selectedMethod, inputParameters, ref parameterNames, ref needBlankLine);
            CodeExpression[] parameters = BuildParameterList(selectedMethod, inputParameters, parameterNames);
            
            // Generate either Method or Property invoking
            // May by invoking property
            CodeExpression functionCall;
            if (selectedMethod.IsProperty) {
                // Drops the four-character accessor prefix, e.g. get_Speed becomes Speed; any
                // arguments are unused for a property read.
                string propertyName = selectedMethod.MethodInformation.Name.Substring(4);
                functionCall = new CodePropertyReferenceExpression(obj, propertyName);
            } else {
                CodeMethodReferenceExpression referenceToMethod = new CodeMethodReferenceExpression(obj, selectedMethod.MethodInformation.Name);
                functionCall = new CodeMethodInvokeExpression(referenceToMethod, parameters); 
            }
            
            CodeStatement clientCode;
            if (selectedMethod.HasReturnValue) {
                // The result goes into the single return variable that BuildSourceFile declares,
                // and each later call overwrites it.
                clientCode = new CodeAssignStatement(new CodeVariableReferenceExpression(GetResource("returnValue")), functionCall);
            } else if (selectedMethod.MethodInformation.IsSpecialName && selectedMethod.MethodInformation.Name.StartsWith("set_")) {
                // A setter is not IsProperty (it takes the value), so it is written as an assignment
                // of its last parameter to the property instead of a call to the accessor.
                clientCode = new CodeAssignStatement(new CodePropertyReferenceExpression(obj, selectedMethod.MethodInformation.Name.Substring(4)), parameters[parameters.Length - 1]);
            } else {
                clientCode = new CodeExpressionStatement(functionCall);
            }

            // Update function call statements list to make a copy of this call in the source file
            calledCommands.Add(BlankLine());
            if (selectedMethod.Description != MethodNode.NoDescriptionText) // No sense printing out no description text...
                calledCommands.Add(new CodeCommentStatement(selectedMethod.Description));
            calledCommands.Add(clientCode);

            // Execute call
            ExecutedCommand(clientCode);


            // Print Return Value if needed...
            if (returnValue != null) {
                // A non-null value is the result when the method returns something, e.g. an Int32
                // of 42 becomes a comment with Int32, the return variable name and == 42;
                // otherwise it is taken as an exception and its text is logged.
                if (selectedMethod.HasReturnValue) {
                    calledCommands.Add(new CodeCommentStatement(returnValue.GetType().Name + " " + GetResource("returnValue") + " == " + returnValue.ToString()));
                } else { // Is an Exception...
                    calledCommands.Add(new CodeCommentStatement(GetResource("Exception Occurred:") + "\n " + returnValue.ToString()));
                }
            }

            // Print Out Reference Returned Values if Needed...
            parameterCounter = 0;
            string value;
            foreach (Object outputParameter in outputParameters) {
                // Output values are matched to parameters by position, so this array must not be
                // longer than the parameter list.
                System.Reflection.ParameterInfo paramterInformation = selectedMethod.MethodInformation.GetParameters()[parameterCounter];
                System.Type parameterType = paramterInformation.ParameterType;
                if (parameterType.IsByRef) {
                    if (outputParameter == null) {
                        value = "null";
                    } else if (SpecialParameters.IsSpecialParameter(outputParameter)) {
                        value = SpecialParameters.GetDefinition(outputParameter).ToString(outputParameter);
                    } else {
                        value = outputParameter.ToString();
                    }
                    // By-ref type names end in an ampersand, e.g. Int32& is shown as Int32.
                    calledCommands.Add(new CodeCommentStatement(parameterType.Name.TrimEnd('&') + " " + parameterNames[parameterCounter].ToString() + " == " + value));
                }
                parameterCounter++;
            }

        }

        /// <summary>
        /// For each by-ref parameter, writes a local holding the input value so the generated call
        /// can pass it with ref or out; out parameters are initialized as well. The first such
        /// parameter triggers the preparation header, and a name already in variableList is
        /// reassigned instead of redeclared.
        /// </summary>
        private static void BuildReferenceVariableInitializers(MethodNode selectedMethod, Object[] inputParameters, ref string[] parameterNames, ref bool needBlankLine) {
            int parameterCounter = 0;
            foreach (Object parameter in inputParameters) {
                System.Type parameterType = selectedMethod.MethodInformation.GetParameters()[parameterCounter].ParameterType;
                if (parameterType.IsByRef) {            // if a reference parameter create it or assign the instance to call to
                    parameterNames[parameterCounter] = ReferenceParameterName(selectedMethod, parameterCounter + 1);
                    if (needBlankLine) {
                        needBlankLine = false;
                        calledCommands.Add(BlankLine()); // make a blank line in the command history...
                        calledCommands.Add(new CodeCommentStatement(GetResource("Prepare for call to", selectedMethod.MethodInformation.Name)));
                    }

                    // See if it is a Special Parameter of a Custom Type
                    CodeExpression parameterInitializer;
                    if (SpecialParameters.IsSpecialParameter(parameter)) {
                        // Special types are rebuilt through their registered object-creation
                        // expression; other values become literals, which CodeDom can render only
                        // for primitives, strings and null.
                        parameterInitializer = SpecialParameters.GetDefinition(parameter).toCodeObjectCreateExpression(parameter);
                    } else {
                        parameterInitializer = new CodePrimitiveExpression(parameter);
                    }
  
                    if (variableList.AlreadyDefined(parameterNames[parameterCounter])) {
                        // Assign To Variable
                        CodeAssignStatement variableAssignment = new CodeAssignStatement(new CodeVariableReferenceExpression(parameterNames[parameterCounter]),
                                parameterInitializer);
                        calledCommands.Add(variableAssignment);
                    } else {
                        // Registered before the declaration is built, so later calls in the same
                        // recording only assign to this variable.
                        variableList.Add(parameterNames[parameterCounter]);
                        // Define and Assign to New Variable
                        string baseTypeName = parameterType.FullName.Remove(parameterType.FullName.Length - 1, 1) ;
                        Type baseType = Type.GetType(baseTypeName);
                        if (baseType == null) { // If it is a string then set type to string...
                            baseType = parameter.GetType();
                        }
                        CodeVariableDeclarationStatement variableAssignment = new CodeVariableDeclarationStatement();
                        variableAssignment.Name = parameterNames[parameterCounter];
                        variableAssignment.Type = new CodeTypeReference(baseType);
                        variableAssignment.InitExpression = parameterInitializer;
                        calledCommands.Add(variableAssignment);
                    }
                } //if (parameterType...

                parameterCounter++;
            }
        }

        /// <summary>
        /// Turns each input into an argument expression in parameter order. By-ref positions become
        /// ref or out references to the variables named by ReferenceParameterName, and those names
        /// are written into the shared array again; other positions become special-type creations
        /// or literals.
        /// </summary>
        private static CodeExpression[] BuildParameterList(MethodNode selectedMethod, Object[] inputParameters, string[] referenceParameterNames) {
            int capacity = (inputParameters.Count());
            CodeExpression[] parameters = new CodeExpression[capacity];
            int parameterCounter = 0;
            foreach (Object parameter in inputParameters) {
                System.Reflection.ParameterInfo paramterInformation = selectedMethod.MethodInformation.GetParameters()[parameterCounter];
                System.Type parameterType = paramterInformation.ParameterType;
                if (parameterType.IsByRef) {
                    referenceParameterNames[parameterCounter] = ReferenceParameterName(selectedMethod, parameterCounter + 1);
                    FieldDirection direction;
                    // IsOut marks out parameters; every other by-ref parameter is passed as ref.
                    if (paramterInformation.IsOut) {
                        direction = FieldDirection.Out;
                    } else {
                        direction = FieldDirection.Ref;
                    }
                    parameters[parameterCounter] = new CodeDirectionExpression(direction, new CodeVariableReferenceExpression(referenceParameterNames[parameterCounter]));
                } else {
                    if (SpecialParameters.IsSpecialParameter(parameter)) {
                        parameters[parameterCounter] = SpecialParameters.GetDefinition(parameter).toCodeObjectCreateExpression(parameter);
                    } else {
                        parameters[parameterCounter] = new CodePrimitiveExpression(parameter);
                    }
                }
                parameterCounter++;
            }
            return parameters;
        }

        /// <summary>
        /// An empty snippet statement is written as an empty line, spacing sections of the
        /// generated Main.
        /// </summary>
        private static CodeStatement BlankLine() {
            return new CodeSnippetStatement("");
        }

        #endregion

    }
}
