/*
 * Turns one completed scan into keystrokes for whichever window has focus, built from the options
 * and texts set on the main form. The constructor does all the work in order: it checks the read
 * against the previous one, plays a sound, builds the message, types it and shows a balloon. The
 * last read and the form are static, so every later Send shares them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;
using System.Media;
using WMPLib;


namespace FreeWedge
{
    class Send
    {
        /// <summary>
        /// Holds the last read handled by any instance. It is updated whether or not that read was
        /// blocked, and it starts empty so the first read passes.
        /// </summary>
        public static string previousData = "";
        /// <summary>
        /// Set by the first call given a non-null form; later calls passing null reuse it.
        /// </summary>
        static FormMain formSettings;
        string originalMessage;
        public String message;



        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        static extern int GetWindowThreadProcessId(IntPtr handle, out int processId);

        bool isAbleToScan;


        public Send(FormMain form, Scan scan)
        {
            isAbleToScan = true;
            if (form != null)
            {
                formSettings = form;
            }
            originalMessage = scan.Data;

            // Only a repeat of the immediately preceding read is blocked, so the reads A, B, A all
            // pass. A command with no matching transponder type gives the balloon no title.
            if (previousData == scan.Data && formSettings.chkOnlyNewId.Checked)
            {
                isAbleToScan = false;
                ShowMessageBox(scan.Data, Constants.TransponderTypes.SingleOrDefault(type => type.Indication == scan.Command)?.Type, true);
            }


            // A blocked repeat and an accepted read play different sounds.
            if (formSettings.chkAcousticFeedback.Checked)
            {
                if (!isAbleToScan)
                {
                    WindowsMediaPlayer player = new WindowsMediaPlayer();
                    player.URL = "beep-03.mp3";
                    player.controls.play();
                }
                else
                {

                    WindowsMediaPlayer player = new WindowsMediaPlayer();
                    player.URL = "beep-07.mp3";
                    player.controls.play();
                }
            }
            previousData = scan.Data;

            // Parts are appended as prefix, type, first interfix, data, second interfix, date and
            // time, then suffix. With only prefix "[", interfix ":" and suffix "]" checked, data
            // 123 gives "[:123]".
            if (isAbleToScan)
            {
                message = "";
                if (formSettings.chkPrefix.Checked)
                {
                    message += formSettings.txtPrefix.Text;
                }
                if (formSettings.chkTranspondertype.Checked)
                {
                    try
                    {
                        // If no type matches the command, SingleOrDefault returns null and reading
                        // Type throws. The catch then leaves the type out.
                        message += Constants.TransponderTypes.SingleOrDefault(type => type.Indication == scan.Command).Type;
                    }
                    catch (NullReferenceException) { };
                }
                if (formSettings.chkInterfix1.Checked)
                {
                    message += formSettings.txtInterfix1.Text;
                }
                message += scan.Data;
                if (formSettings.chkInterfix2.Checked)
                {
                    message += formSettings.txtInterfix2.Text;
                }
                if (formSettings.chkDateTime.Checked)
                {
                    message += DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                }
                if (formSettings.chkSuffix.Checked)
                {
                    message += formSettings.txtSuffix.Text;
                }
                SendMessage();
                try
                {
                    // Throws when no type matches, so the balloon is skipped after the message has
                    // already been typed.
                    ShowMessageBox(scan.Data, Constants.TransponderTypes.SingleOrDefault(type => type.Indication == scan.Command).Type, false);
                }
                catch (Exception) { }
            }
        }
        

        public void ShowMessageBox(string text, string title, bool error)
        {

            if (formSettings.chkPopupBox.Checked)
            {
                NotifyIcon n = new NotifyIcon();
                n.Icon = formSettings.Icon;
                if (error)
                {
                    n.BalloonTipIcon = ToolTipIcon.Error;
                }
                else
                {
                    n.BalloonTipIcon = ToolTipIcon.Info;
                }
                
                n.BalloonTipTitle = title;
                n.BalloonTipText = text;
                n.Visible = true;
                n.ShowBalloonTip(1);
                // The icon is hidden and disposed after one second on a separate thread, so the
                // caller does not wait.
                Thread t = new Thread(delegate() { HideIcon(n); });
                t.Start();
            }
        }
        /// <summary>
        /// Runs on its own thread, so the one-second wait does not hold up the caller.
        /// </summary>
        private void HideIcon(NotifyIcon n)
        {
            Thread.Sleep(1000);
            n.Visible = false;
            n.Dispose();
        }
        /// <summary>
        /// Types only when another process owns the foreground window, so a scan never types into
        /// this program's own form. SendWait treats characters such as +, ^, %, ~ and braces as key
        /// codes, so bad key syntax throws and the error box appears instead.
        /// </summary>
        public void SendMessage()
        {
            try
            {
                if (!ApplicationIsActivated())
                {
                    SendKeys.SendWait(message);
                }

            }
            catch (Exception)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Your data is invalid, please check your prefix, interfix or suffix for syntax errors");
            }

        }
        /// <summary>
        /// Compares the process id of the foreground window's owner with this process's id.
        /// </summary>
        public static bool ApplicationIsActivated()
        {
            var activatedHandle = GetForegroundWindow();
            if (activatedHandle == IntPtr.Zero)
            {
                return false;       // No window is currently activated
            }

            var procId = Process.GetCurrentProcess().Id;
            int activeProcId;
            GetWindowThreadProcessId(activatedHandle, out activeProcId);

            return activeProcId == procId;
        }
    }
}
