/*
 * Drives FormMain end to end and checks what lands in settings.ini, on screen and in the tray,
 * reaching private controls by reflection through Harness. Each test first calls Harness.Clean, so
 * it starts from an empty working folder and English texts, then creates forms with Harness.Start
 * and releases them with Harness.Stop. Tests that need minimizing or a window's maximum size start
 * openbox first and kill it in finally. The Spanish test runs Program.Main on its own thread under
 * a Spanish UI culture, with Dialogs answering the message boxes and Reader serving a COM3 entry.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace FreeWedge.Tests
{
    /// <summary>
    /// Settings, the on-screen keyboard, the tray and the Spanish interface.
    /// </summary>
    public class FormsTests
    {
        [Fact]
        public void EachOptionAndTextIsSavedWhenItChangesAndRestored()
        {
            Harness.Clean();
            FormMain form = Harness.Start();
            // boxes[i] and columns[i] pair by position: each check box and the settings.ini column
            // it writes.
            string[] boxes = { "chkPrefix", "chkTranspondertype", "chkInterfix1", "chkInterfix2", "chkDateTime", "chkSuffix", "chkOnlyNewId", "chkAcousticFeedback", "chkPopupBox" };
            string[] columns = { "PrefixOn", "TranspondertypeOn", "Interfix1On", "Interfix2On", "DateTimeOn", "SuffixOn", "OnlyNewIdOn", "AcousticFeedbackOn", "PopupBoxOn" };
            for (int i = 0; i < boxes.Length; i++)
            {
                CheckBoxX box = Harness.Get<CheckBoxX>(form, boxes[i]);
                box.Checked = true;
                // Each change is read back from the file at once, so saving has to happen on every
                // change, not on close.
                Assert.Equal("1", Harness.Saved(columns[i]));
                box.Checked = false;
                Assert.Equal("0", Harness.Saved(columns[i]));
                // Every box is left checked, so the second form below can only show them checked
                // if true was restored.
                box.Checked = true;
            }
            form.txtPrefix.Text = "A";
            form.txtInterfix1.Text = "B";
            form.txtInterfix2.Text = "C";
            // Braced key names such as {TAB} are stored as literal text.
            form.txtSuffix.Text = "{TAB}";
            form.txtBaudrate.Text = "9600";
            Assert.Equal(new[] { "A", "B", "C", "{TAB}", "9600" }, new[] { "Prefix", "Interfix1", "Interfix2", "Suffix", "Baudrate" }.Select(Harness.Saved));
            Harness.Stop(form);

            // A second form on the same folder has nothing to start from but settings.ini.
            FormMain again = Harness.Start();
            Assert.All(boxes, name => Assert.True(Harness.Get<CheckBoxX>(again, name).Checked, name));
            Assert.Equal(new[] { "A", "B", "C", "{TAB}", "9600" }, new[] { again.txtPrefix.Text, again.txtInterfix1.Text, again.txtInterfix2.Text, again.txtSuffix.Text, again.txtBaudrate.Text });
            Harness.Stop(again);
        }

        [Fact]
        public void KeyboardComposesAndDoneOrCloseCopiesIntoTheMainForm()
        {
            Harness.Clean();
            // Each row: the main form's button, the FormMain field holding its keyboard, the text
            // box it fills and the settings column that text is saved to.
            string[][] keyboards =
            {
                new[] { "btnKeyboardPrefix", "formKeyboardPrefix", "txtPrefix", "Prefix" },
                new[] { "btnKeyboardInterfix1", "formKeyboardInterfix1", "txtInterfix1", "Interfix1" },
                new[] { "btnKeyboardInterfix2", "formKeyboardInterfix2", "txtInterfix2", "Interfix2" },
                new[] { "btnKeyboardSuffix", "formKeyboardSuffix", "txtSuffix", "Suffix" },
            };
            using (Process manager = Harness.WindowManager())
            {
                FormMain form = Harness.Start();
                try
                {
                    foreach (string[] names in keyboards)
                    {
                        FormKeyboard keyboard = Harness.Get<FormKeyboard>(form, names[1]);
                        Harness.Click(form, names[0]);
                        Assert.True(keyboard.Visible);
                        // The window manager holds the keyboard to its MaximumSize: Done and the last key must lie inside it.
                        Rectangle client = keyboard.RectangleToScreen(keyboard.ClientRectangle);
                        // client is in screen coordinates, so each key's rectangle is converted
                        // the same way before Contains is checked.
                        Assert.All(new[] { "btnSave", "btnUS" }.Select(name => Harness.Get<Control>(keyboard, name)), key => Assert.True(client.Contains(key.RectangleToScreen(key.ClientRectangle)), key.Name));
                        Harness.Click(keyboard, "btnF5");
                        Harness.Click(keyboard, "btnCR");
                        Harness.Click(keyboard, "btnEnter");
                        // The three keys appended their tokens in click order; Done hides the
                        // keyboard, copies the text into the main box and saves it.
                        Harness.Click(keyboard, "btnSave");
                        Assert.False(keyboard.Visible);
                        Assert.Equal("{F5}<CR>{ENTER}", Harness.Get<TextBox>(form, names[2]).Text);
                        Assert.Equal("{F5}<CR>{ENTER}", Harness.Saved(names[3]));

                        // Reopening starts from the text already composed, so TAB2 yields the
                        // earlier tokens plus {TAB}.
                        Harness.Click(form, names[0]);
                        Harness.Click(keyboard, "btnTAB2");
                        keyboard.Close();
                        // Pumping lets the close run; the assertions then show it was turned into
                        // a hide that still copies the text, leaving the keyboard undisposed.
                        Harness.Pump(50);
                        Assert.False(keyboard.IsDisposed || keyboard.Visible);
                        Assert.Equal("{F5}<CR>{ENTER}{TAB}", Harness.Get<TextBox>(form, names[2]).Text);
                        Harness.Click(form, names[0]);
                        Assert.True(keyboard.Visible);
                        keyboard.Close();
                    }
                    // Only a user's close is cancelled; Windows shutting down closes a keyboard.
                    FormClosingEventArgs shutdown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
                    // OnFormClosing is not public, so it is invoked by reflection to simulate a
                    // close caused by shutdown.
                    typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Harness.Get<FormKeyboard>(form, "formKeyboardPrefix"), new object[] { shutdown });
                    Assert.False(shutdown.Cancel);
                }
                finally
                {
                    // The keyboards outlive the main form. Left behind after the window manager
                    // had focused them, they crashed the Mono test host in a later read test.
                    Array.ForEach(keyboards, names => Harness.Get<FormKeyboard>(form, names[1]).Dispose());
                    Harness.Stop(form);
                    manager.Kill();
                }
            }
        }

        [Fact]
        public void MinimizeHidesToTheTrayAndTheIconBringsItBack()
        {
            Harness.Clean();
            using (Process manager = Harness.WindowManager())
            {
                FormMain form = Harness.Start();
                NotifyIcon icon = Harness.Get<NotifyIcon>(form, "notifyIcon");
                // A tray click cannot come from a user here, so the non-public OnClick is invoked
                // to raise the icon's Click.
                MethodInfo click = typeof(NotifyIcon).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                try
                {
                    // The ribbon's application button is shown as a plain Button with this text,
                    // found by searching the form's controls.
                    Harness.RibbonButton(form, "&Minimize").PerformClick();
                    Harness.Pump(50);
                    Assert.True(icon.Visible && !form.Visible);
                    click.Invoke(icon, new object[] { EventArgs.Empty });
                    // PumpUntil waits up to 3 seconds because showing and hiding go through the
                    // window manager.
                    Assert.True(Harness.PumpUntil(() => form.Visible && !icon.Visible, 3000));

                    // Minimizing by window state, not only through the ribbon button, must also
                    // move the form to the tray.
                    form.WindowState = FormWindowState.Minimized;
                    Assert.True(Harness.PumpUntil(() => icon.Visible && !form.Visible, 3000));
                }
                finally
                {
                    Harness.Stop(form);
                    manager.Kill();
                }
            }
        }

        [Fact]
        public void SpanishInterfaceLanguageShowsSpanishTexts()
        {
            Harness.Clean();
            using (Dialogs dialogs = new Dialogs())
            using (new Reader("COM3", "--network --name NET1000"))
            {
                // Main is private and static, so it is invoked by reflection; -COM9 names a port
                // with no entry in the folder, and the test expects the Spanish port-not-found
                // message, which Dialogs answers so Main can go on.
                Thread program = new Thread(() => typeof(FormMain).Assembly.GetType("FreeWedge.Program")
                    .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { "-COM9" } }));
                // Program reads CurrentUICulture, so setting it on this thread alone switches that
                // form to Spanish.
                program.CurrentUICulture = new CultureInfo("es-ES");
                program.Start();
                Assert.True(dialogs.Saw("No encontrado puerto de comunicación"));
                FormMain form = null;
                // InvokeRequired is true only for a form created on another thread than the
                // test's, which picks the form that Main created.
                Assert.True(Harness.PumpUntil(() => (form = Application.OpenForms.OfType<FormMain>().LastOrDefault(started => started.InvokeRequired)) != null && form.Visible));
                Func<string, string> text = name => Harness.Get<Control>(form, name).Text;

                Assert.Equal(new[] { "Busqueda", "Conectar", "Usar el prefijo", "solamente los ID nuevos", "Datos", "Configuración", "Puerto", "ningúno" },
                    new[] { "btnSearch", "btnConnect", "chkPrefix", "chkOnlyNewId", "groupBoxData", "groupBoxSettings", "labelX1", "lblConnectedDeviceName" }.Select(text));
                Assert.Equal("Información acerca del dispositivo", Harness.Get<RibbonTabItem>(form, "ribbonTabItem2").Text);
                Assert.Equal("Minimizar", Harness.Get<ApplicationButton>(form, "applicationButton1").Text);
                Assert.StartsWith("Conectar" + Environment.NewLine + "Conectar al puerto", Harness.Get<SuperTooltip>(form, "superTooltip").GetToolTip(Harness.Get<Control>(form, "btnConnect")));
                FormKeyboard keyboard = Harness.Get<FormKeyboard>(form, "formKeyboardPrefix");
                Assert.Equal(new[] { "Cadena de caracteres compuesta", "Terminado" }, new[] { "groupBox2", "btnSave" }.Select(name => Harness.Get<Control>(keyboard, name).Text));

                // The form belongs to the program thread, so its controls are changed there
                // through Invoke.
                form.Invoke((MethodInvoker)delegate
                {
                    form.ddlPortnames.SelectedIndex = 0;
                    Harness.Get<Button>(form, "btnConnect").PerformClick();
                });
                // The reader was started with --network, so after connecting the protocol label
                // shows the Spanish name for network.
                Assert.Equal(new[] { "Desconectar", "Red" }, new[] { "btnConnect", "lblProtocolName" }.Select(text));
                form.Invoke((MethodInvoker)delegate { Harness.Get<Button>(form, "btnConnect").PerformClick(); });
                Assert.Equal(new[] { "Conectar", "ningúno" }, new[] { "btnConnect", "lblConnectedDeviceName" }.Select(text));
                // Closing the form ends Application.Run, so Main returns and the thread must end
                // within 5 seconds.
                form.Invoke((MethodInvoker)form.Close);
                Assert.True(program.Join(5000));
            }
        }
    }
}
