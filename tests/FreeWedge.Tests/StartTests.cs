/*
 * Checks what FormMain does on its first start after Harness.Clean: the settings file and defaults
 * it writes. It also checks the port list, which shows each file named like a port in
 * Harness.Folder and is rebuilt whenever it is clicked.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FreeWedge.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartWritesTheDefaults()
        {
            Harness.Clean();
            FormMain first = Harness.Start();
            Assert.True(File.Exists(Path.Combine(Harness.Folder, "settings.ini")));
            Assert.Equal("19200", first.txtBaudrate.Text);
            Assert.Equal("0", Harness.Saved("PrefixOn"));
            Harness.Stop(first);
        }

        [Fact]
        public void PortListShowsEachSerialPortAndIsRebuiltOnClick()
        {
            Harness.Clean();
            FormMain empty = Harness.Start();
            // No port exists after Clean, so the list starts empty. A click rebuilds it from the
            // ports present now, sorted, with each shown with the Serial Port suffix.
            Assert.Empty(empty.ddlPortnames.Items);
            File.WriteAllText(Path.Combine(Harness.Folder, "COM7"), "");
            File.WriteAllText(Path.Combine(Harness.Folder, "COM3"), "");
            Harness.MouseClick(empty.ddlPortnames);
            Assert.Equal(new[] { "COM3 | Serial Port ", "COM7 | Serial Port " }, empty.ddlPortnames.Items.Cast<string>());
            Harness.Stop(empty);
        }
    }
}
