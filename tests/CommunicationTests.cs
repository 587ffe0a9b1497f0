/*
 * These tests call COMPortBase's private sendDataToUserInterface as if the port had just read a
 * chunk. They check what reaches the static UserInterfaceDataRecieve event and what
 * blRevexCommunication passes on through OnDataReceived.
 */
using System.Collections.Generic;
using System.Reflection;
using RevexCOMLib;
using Xunit;

namespace REVEXplusPC.Tests
{
    public class CommunicationTests
    {
        // What DataReceived hands on after reading the port: the chunk read, to the buffer and on to the UI.
        private static void receive(COMPortBase port, string action, string chunk)
        {
            // If the private method is renamed, GetMethod returns null and the test fails with a
            // NullReferenceException.
            typeof(COMPortBase).GetMethod("sendDataToUserInterface", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(port, new object[] { action, chunk });
        }

        [Fact]
        public void ThePortPassesOnEveryWholeLineOfAChunkAndSkipsEmptyLines()
        {
            COMPortBase port = new COMPortBase();
            List<string> lines = new List<string>();
            COMPortBase.UserInterfaceDataEventHandler collect = delegate (string action, string message) { lines.Add(message); };
            // The event is static, so the handler is removed in finally; otherwise later tests
            // would keep adding to this list.
            COMPortBase.UserInterfaceDataRecieve += collect;
            try
            {
                // A chunk with no line end is held back, so nothing is passed on yet.
                receive(port, "REVEXdataReceived", "x\tRpe\t0,");
                Assert.Empty(lines);
                // "12…" completes the held line, the empty line between the two breaks is dropped,
                // and the trailing "z" is held again.
                receive(port, "REVEXdataReceived", "12\tOhm\t\t\t\r\n\r\ny\tU\t230\tV\t\t\t\r\nz");
                Assert.Equal(2, lines.Count);
                // A bare line break completes "z" as "z\r\n".
                receive(port, "REVEXdataReceived", "\r\n");
            }
            finally
            {
                COMPortBase.UserInterfaceDataRecieve -= collect;
            }

            Assert.Equal(new[] { "x\tRpe\t0,12\tOhm\t\t\t\r\n", "y\tU\t230\tV\t\t\t\r\n", "z\r\n" }, lines);
        }

        [Fact]
        public void TheLinkPassesOnResultLinesButNotStatusActions()
        {
            using (frmMain form = new frmMain(false, false, false, ""))
            {
                COMPortBase port = new COMPortBase();
                blRevexCommunication link = new blRevexCommunication(port, form);
                List<string> received = new List<string>();
                link.OnDataReceived += delegate (string category, object data) { received.Add(category + ":" + data); };

                // A status action such as DisplayCurrentSettings is not passed on; only the
                // REVEXdataReceived line arrives, prefixed by its action name.
                receive(port, "DisplayCurrentSettings", "a\r\n");
                receive(port, "REVEXdataReceived", "b\r\n");

                Assert.Equal(new[] { "REVEXdataReceived:b\r\n" }, received);
            }
        }
    }
}
