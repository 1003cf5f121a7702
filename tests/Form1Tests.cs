using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// One window at a time: the device stand-in is one board for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Test_WFA.Tests
{
    // Form1 as Program opens it, on the device stand-in (MCP2221_UNPLUGGED and MCP2221_LOAD_OHMS
    // unset: the board plugged in with a 100 ohm load).
    public class Form1Tests : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly Form1 form;

        public Form1Tests()
        {
            Environment.SetEnvironmentVariable("MCP2221_UNPLUGGED", null);
            Environment.SetEnvironmentVariable("MCP2221_LOAD_OHMS", null);
            form = Open();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("MCP2221_UNPLUGGED", null);
            Environment.SetEnvironmentVariable("MCP2221_LOAD_OHMS", null);
            form.Dispose();
        }

        static Form1 Open()
        {
            Form1 opened = new Form1();
            opened.Show();
            return opened;
        }

        static T Field<T>(Form1 target, string name)
        {
            return (T)typeof(Form1).GetField(name, Private).GetValue(target);
        }

        T Field<T>(string name)
        {
            return Field<T>(form, name);
        }

        [Fact]
        public void StartShowsTheDeviceState()
        {
            Assert.Equal("Device Connected", Field<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
            Assert.Equal("1", Field<Label>("DevConn").Text);

            Environment.SetEnvironmentVariable("MCP2221_UNPLUGGED", "1");
            using (Form1 unplugged = Open())
            {
                Assert.Equal("Device Disconnected", Field<ToolStripStatusLabel>(unplugged, "toolStripStatusLabel1").Text);
                Assert.Equal("0", Field<Label>(unplugged, "DevConn").Text);
            }
        }
    }
}
