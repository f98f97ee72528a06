using System;
using System.IO;
using Help_System;
using ML600_Programming_Tool;
using Quasavel.ML600;
using Xunit;

namespace Quasavel.Tests
{
    /// <summary>
    /// The classes of the ML600 programming tool (017) that need no WPF type at run time: the
    /// instrument list, the parameter memory, the help index lookup, the method help text read
    /// from 016's documentation file and the rows of a table in that text.
    /// </summary>
    public class ProgrammingToolTests
    {
        // Discover: the combo box entry picks its instrument by display name.
        [Fact]
        public void InstrumentListFindsAnInstrumentByItsDisplayName()
        {
            InstrumentList list = new InstrumentList();
            list.Add(new InstrumentInformation("ML600", "bench", "127.0.0.1", "2000", "Bench", "A1", "Bench@127.0.0.1", 0));
            list.Add(new InstrumentInformation("ML600", "lab", "127.0.0.2", "2000", "Lab", "A2", "Lab@127.0.0.2", 1));

            Assert.Equal("A2", list.FindInstrument("Lab@127.0.0.2").InstrumentID);
            Assert.Null(list.FindInstrument("lab@127.0.0.2"));
        }

        // Call a method: the values typed for each parameter are remembered once, in order.
        [Fact]
        public void ParameterMemoryRemembersEachValueOncePerParameter()
        {
            ParameterInputMemory.ParameterMemory memory = new ParameterInputMemory.ParameterMemory();
            memory.Remember("volume", 1, "100");
            memory.Remember("valve", 2, "3");
            memory.Remember("volume", 1, "200");
            memory.Remember("volume", 1, "100");

            Assert.Equal(new[] { "100", "200" }, memory.PreviousValues(1));
            Assert.Equal(new[] { "3" }, memory.PreviousValues("valve"));
            Assert.Empty(memory.PreviousValues(3));
        }

        // Help: the doxygen index beside the program gives the page and anchor of a method. The
        // tool reads it from Application.StartupPath, here the test host's folder, so the test
        // writes it there under a name of its own and deletes it.
        [Fact]
        public void HelpIndexGivesThePageAndAnchorOfAMethod()
        {
            string helpName = "Help" + Guid.NewGuid().ToString("N");
            string index = Path.Combine(System.Windows.Forms.Application.StartupPath, helpName + ".Index.Xml");
            File.WriteAllText(index,
                "<doxygenindex>" +
                "<compound refid=\"class_quasavel_1_1_m_l600_1_1_c_pumps\" kind=\"class\"><name>Quasavel::ML600::CPumps</name>" +
                "<member refid=\"class_quasavel_1_1_m_l600_1_1_c_pumps_1a5f3e0c\" kind=\"function\"><name>InitializeDefault</name></member>" +
                "</compound></doxygenindex>");
            try
            {
                Assert.Equal("class_quasavel_1_1_m_l600_1_1_c_pumps.html#A5F3E0C", DoxygenIndexFile.HelpIndex(helpName + ".chm", "Quasavel.ML600.CPumps", "InitializeDefault"));
                Assert.Equal(string.Empty, DoxygenIndexFile.HelpIndex(helpName + ".chm", "Quasavel.ML600.CPumps", "Prime"));
            }
            finally
            {
                File.Delete(index);
            }
        }

        // Browse methods: the documentation ID the tool builds for an overload with an out
        // HoiResult (by-ref as '@') names a member of 016's documentation file beside its dll.
        // (Description itself shows a WPF message box on a missing file, so it is not run here.)
        [Fact]
        public void MethodLookupNameMatchesTheML600DocumentationFile()
        {
            MethodNode node = new MethodNode();
            node.ObjectType = typeof(CPumps).FullName;
            node.MethodInformation = typeof(CPumps).GetMethod("InitializeDefault", new[] { typeof(Quasavel.Components.TransportLayer.Protocols.HoiResult).MakeByRefType() });

            Assert.Equal("M:Quasavel.ML600.CPumps.InitializeDefault(Quasavel.Components.TransportLayer.Protocols.HoiResult@)", node.XmlLookupName);
            System.Xml.XmlDocument documentation = new System.Xml.XmlDocument();
            documentation.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Quasavel.ML600.xml"));
            Assert.NotNull(documentation.DocumentElement.SelectSingleNode("members/member[@name='" + node.XmlLookupName + "']/summary"));
        }

        // Method help: a table whose text starts with a line break after its opening delimiter
        // keeps its heading row and its data rows.
        [Fact]
        public void HelpTableStartingWithALineBreakKeepsItsRows()
        {
            DynamicTable.TextBlockTable table = new DynamicTable.TextBlockTable("\nPort\tUse\n1\tInput\n2\tOutput\n");

            Assert.Equal(3, table.Rows.Count);
            Assert.Equal(new[] { "Port", "Use" }, table.Rows[0]);
        }
    }
}
