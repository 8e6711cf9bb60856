/*
 * Drives a FormMain through Harness against Reader instances created for named ports, and checks
 * what each connect, disconnect, search, command-line start and tag read shows in the form, saves
 * through Harness.Saved, shows in dialogs or writes to the reader. Each test starts with
 * Harness.Clean, creates its readers in using blocks so they are disposed at the end, and closes
 * the form with Harness.Stop before leaving those blocks. Dialogs records the messages shown and
 * can supply an answer. reader.Received and reader.Lines show what the form sent to a reader.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FreeWedge.Tests
{
    /// <summary>
    /// Tests that talk to a reader: connect, identify, search, command line and tag reads.
    /// </summary>
    public class ReaderTests
    {
        /// <summary>
        /// Selects the first entry of the port list and presses Connect; tests that create several
        /// ports pick the others by index instead.
        /// </summary>
        private static void Connect(FormMain form)
        {
            form.ddlPortnames.SelectedIndex = 0;
            Harness.Click(form, "btnConnect");
        }

        /// <summary>
        /// Reads the Text of any named control, so it serves both for labels and for the connect
        /// button's caption.
        /// </summary>
        private static string Label(FormMain form, string name)
        {
            return Harness.Get<Control>(form, name).Text;
        }

        [Fact]
        public void ConnectShowsTheReaderAndDisconnectShowsNone()
        {
            Harness.Clean();
            using (new Reader("COM3", "--name LID650"))
            {
                FormMain form = Harness.Start();
                Connect(form);
                Assert.Contains("LID650", Label(form, "lblConnectedDeviceName"));
                Assert.Equal("Ascii", Label(form, "lblProtocolName"));
                Assert.NotNull(Harness.Get<PictureBox>(form, "pictureBoxDevice").BackgroundImage);
                Assert.False(form.ddlPortnames.Enabled || form.comboBoxSpecialDevice.Enabled || form.txtBaudrate.Enabled);
                Assert.Equal("Disconnect", Label(form, "btnConnect"));
                // The chosen port is saved exactly as its list entry, trailing space included.
                Assert.Equal("COM3 | Serial Port ", Harness.Saved("Comport"));

                // The same button toggles: a second click disconnects, re-enables every port
                // control, resets the name to none and blanks the protocol.
                Harness.Click(form, "btnConnect");
                Assert.Equal("none", Label(form, "lblConnectedDeviceName"));
                Assert.Equal("", Label(form, "lblProtocolName"));
                Assert.True(form.ddlPortnames.Enabled && form.comboBoxSpecialDevice.Enabled && form.txtBaudrate.Enabled);
                Assert.Equal("Connect", Label(form, "btnConnect"));
                Harness.Stop(form);
            }
        }

        [Fact]
        public void ConnectErrorsAndTheGr250StartUp()
        {
            Harness.Clean();
            // An empty file named COM2 appears as a port listed before COM3, so the first Connect
            // tries COM2 and fails with the not accessible dialog.
            File.WriteAllText(Path.Combine(Harness.Folder, "COM2"), "");
            using (Dialogs dialogs = new Dialogs())
            using (Reader reader = new Reader("COM3", "--name GR250"))
            {
                FormMain form = Harness.Start();
                Connect(form);
                Assert.True(dialogs.Saw("COM2 is not Accesible"));

                form.ddlPortnames.SelectedIndex = 1;
                // A non-numeric baudrate shows a dialog, but the connect still goes ahead at 19200
                // and the GR250 is identified.
                form.txtBaudrate.Text = "abc";
                Harness.Click(form, "btnConnect");
                Assert.True(dialogs.Saw("The baudrate is invalid"));
                Assert.Equal(19200, FormMain.Port.BaudRate);
                Assert.Contains("GR250", Label(form, "lblConnectedDeviceName"));

                Harness.Click(form, "btnConnect");
                // With GR250 chosen as special device and a valid baudrate, connecting sends the
                // reader a start-up command and saves the choice.
                form.comboBoxSpecialDevice.SelectedItem = "GR250";
                form.txtBaudrate.Text = "19200";
                Harness.Click(form, "btnConnect");
                Assert.Contains("\u001a1V\r", reader.Received);
                Assert.Equal("GR250", Harness.Saved("SpecialDevice"));
                Harness.Stop(form);
            }
        }

        [Fact]
        public void NetworkReaderIsNamedFromItsVersionFrame()
        {
            Harness.Clean();
            // The --network reader switches the protocol label to Network, and the device name
            // comes from the frame the reader answers with.
            using (new Reader("COM3", "--network --name NET1000"))
            {
                FormMain form = Harness.Start();
                Connect(form);
                Assert.Contains("NET1000", Label(form, "lblConnectedDeviceName"));
                Assert.Equal("Network", Label(form, "lblProtocolName"));
                Harness.Stop(form);
            }
        }

        [Fact]
        public void Vl57ReaderGetsItsParametersRewrittenWithTheClock()
        {
            Harness.Clean();
            using (Reader reader = new Reader("COM3", "--name VL57-LID --parameters 00112233445566FF05"))
            using (Reader low = new Reader("COM4", "--name VL57-LID --parameters 001122334455662005"))
            using (new Reader("COM5", "--name VL57-LID --no-parameters"))
            {
                // The ports list as COM3, COM4, COM5, so index 2 is the reader started with
                // --no-parameters and index 1 is the one held in low.
                FormMain form = Harness.Start();
                // A reader that never answers the parameter request fails the first connect.
                form.ddlPortnames.SelectedIndex = 2;
                Harness.Click(form, "btnConnect");
                Assert.Equal("Connect", Label(form, "btnConnect"));
                Assert.True(form.ddlPortnames.Enabled && !FormMain.Port.IsOpen);

                // The clock is read just before and just after connecting, so the clock written
                // into the parameters must match one of the two from its third character on, even
                // if the time moves on during the connect.
                string before = Device.GetCurrentDateTime();
                Connect(form);
                string after = Device.GetCurrentDateTime();
                Assert.Contains("VL57-LID", Label(form, "lblConnectedDeviceName"));
                // The last parameters line the reader logged holds what the form wrote back: its
                // first 19 characters are fixed and the rest is the clock.
                string parameters = reader.Lines.Last(line => line.StartsWith("parameters ")).Substring(11);
                Assert.Equal("c85112233445566DF45", parameters.Substring(0, 19));
                string clock = parameters.Substring(19);
                Assert.True(clock.Substring(2) == before.Substring(2) || clock.Substring(2) == after.Substring(2), clock);

                // A byte below 0x10 after the rewrite keeps both hex digits.
                Harness.Click(form, "btnConnect");
                form.ddlPortnames.SelectedIndex = 1;
                Harness.Click(form, "btnConnect");
                Assert.StartsWith("c851122334455660045", low.Lines.Last(line => line.StartsWith("parameters ")).Substring(11));
                Harness.Stop(form);
            }
        }

        [Fact]
        public void SearchOffersTheAnsweringPortAndSavesYes()
        {
            Harness.Clean();
            using (Dialogs dialogs = new Dialogs())
            using (new Reader("COM3", "--baud 57600"))
            {
                FormMain form = Harness.Start();
                // Connected at 19200, where the reader does not answer: the search disconnects,
                // on the thread that owns the form.
                Connect(form);
                // Records the thread that changes the connect button's caption, which lets the
                // test prove the disconnect during the search ran on the test's own thread.
                Thread relabelledOn = null;
                Harness.Get<Control>(form, "btnConnect").TextChanged += delegate { relabelledOn = Thread.CurrentThread; };
                // Yes accepts the port the search offers.
                dialogs.Answer = DialogResult.Yes;
                Harness.Click(form, "btnSearch");
                // PumpUntil returns true once the found baudrate shows in the text box, and the
                // assert fails if it never does.
                Assert.True(Harness.PumpUntil(() => form.txtBaudrate.Text == "57600"));
                Assert.Equal("Connect", Label(form, "btnConnect"));
                Assert.Same(Thread.CurrentThread, relabelledOn);
                Assert.True(dialogs.Saw("ComPort COM3 with baudrate 57600"));
                // Only the baudrate the reader answers at is offered, and neither 9600 nor 19200
                // appears in any dialog.
                Assert.DoesNotContain(dialogs.Shown, message => message.Contains("baudrate 9600") || message.Contains("baudrate 19200"));
                Assert.Equal("COM3 | Serial Port ", form.ddlPortnames.SelectedItem);
                Assert.Equal("57600", Harness.Saved("Baudrate"));
                Assert.Equal("COM3 | Serial Port ", Harness.Saved("Comport"));
                Harness.Stop(form);
            }
        }

        [Fact]
        public void CommandLineConnectsToTheNamedPort()
        {
            Harness.Clean();
            using (Dialogs dialogs = new Dialogs())
            using (new Reader("COM3", "--name LID650"))
            {
                // COM30 also starts with COM3, so the selection of COM3 shows that the argument is
                // matched against the whole port name.
                File.WriteAllText(Path.Combine(Harness.Folder, "COM30"), "");
                FormMain form = Harness.Start("-COM3");
                Assert.Equal("COM3 | Serial Port ", form.ddlPortnames.SelectedItem);
                Assert.Contains("LID650", Label(form, "lblConnectedDeviceName"));
                // A port that does not exist gives a not-found dialog instead of a connect.
                form.LoadArgs(new[] { "-COM9" });
                Assert.True(dialogs.Saw("The comPort COM9 is not found"));
                Harness.Stop(form);
            }
        }

        [Fact]
        public void AsciiReadIsComposedFromTheTickedOptions()
        {
            Harness.Clean();
            using (Dialogs dialogs = new Dialogs())
            using (Reader reader = new Reader("COM3", "--name LID650"))
            {
                FormMain form = Harness.Start();
                Connect(form);
                form.txtPrefix.Text = "ID";
                form.txtInterfix1.Text = "-";
                form.txtInterfix2.Text = "/";
                form.txtSuffix.Text = "{ENTER}";
                // With every option ticked, the message built for a read holds the prefix,
                // transponder type, both interfixes, date and time, and suffix.
                form.chkPrefix.Checked = form.chkTranspondertype.Checked = form.chkInterfix1.Checked = true;
                form.chkInterfix2.Checked = form.chkDateTime.Checked = form.chkSuffix.Checked = true;

                reader.Read("0123456789");
                Harness.RaiseDataReceived();
                // Send is reached by reflection, and its static previousData holds the id of the
                // read it last handled.
                Type send = typeof(FormMain).Assembly.GetType("FreeWedge.Send");
                Assert.Equal("0123456789", send.GetField("previousData").GetValue(null));
                Assert.Empty(dialogs.Shown);

                Device device = Harness.Get<Device>(form, "currentDevice");
                // A Send built directly from a Scan of the same read exposes the composed message:
                // ID, Trovan Unique, -, the id, /, a millisecond timestamp and a literal {ENTER}.
                object sent = Activator.CreateInstance(send, form, new Scan(Encoding.ASCII.GetBytes("0123456789\r"), Scan.Protocols.Ascii, device));
                Assert.Matches(new Regex(@"^IDTrovan Unique-0123456789/\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}\{ENTER\}$"), Harness.Get<string>(sent, "message"));

                // A lone { in the suffix makes the next read show the invalid data dialog.
                form.txtSuffix.Text = "{";
                reader.Read("9876543210");
                Harness.RaiseDataReceived();
                Assert.True(dialogs.Saw("Your data is invalid, please check your prefix, interfix or suffix for syntax errors"));
                Harness.Stop(form);
            }
        }

        [Fact]
        public void NetworkReadsOnlyNewIdAndAcousticFeedback()
        {
            Harness.Clean();
            using (Reader reader = new Reader("COM3", "--network --name NET1000"))
            {
                FormMain form = Harness.Start();
                Connect(form);
                // Only new id suppresses a read equal to the one just before it, and acoustic
                // feedback writes each sound it plays to the console, which is captured here.
                form.chkOnlyNewId.Checked = form.chkAcousticFeedback.Checked = true;
                StringWriter played = new StringWriter();
                TextWriter console = Console.Out;
                Console.SetOut(played);
                try
                {
                    foreach (string tag in new[] { "200A0B0C0D0E", "200A0B0C0D0E", "2001020304", "200A0B0C0D0E", "33010203040506", "33010203040506" })
                    {
                        reader.Read(tag);
                        Harness.RaiseDataReceived();
                    }
                }
                finally
                {
                    // The console is restored even if a read throws, so later tests write to the
                    // real console again.
                    Console.SetOut(console);
                }
                // A repeat right after the same tag gives null. The fourth tag equals the first
                // but follows a different one, so it is sent again. beep-07 goes with each sent
                // read and beep-03 with each suppressed repeat.
                Assert.Equal(new[] { "0A0B0C0D0E", null, "\u0020\u0001\u0002\u0003\u0004", "0A0B0C0D0E", "010203040506", null }, FormMain.messages);
                Assert.Equal(new[] { "beep-07.mp3", "beep-03.mp3", "beep-07.mp3", "beep-07.mp3", "beep-07.mp3", "beep-03.mp3" },
                    played.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Select(line => line.Split(' ').Last()));
                Harness.Stop(form);
            }
        }
    }
}
