/*
 * Keeps the program's options in an XML file that is read into a typed DataSet as one row of its
 * Settings table, and mirrors them onto the main form's controls. The form-taking constructor
 * writes a default file when none exists, reads it, and calls LoadSettings, which copies each
 * column onto a combo box, text box or check box. SaveSetting changes one column of the first row,
 * adding that row when there is none, and rewrites the whole file. The string constants serve as
 * column names and must match the element names in the default file.
 */
using System;
using System.Data;
using System.IO;

namespace FreeWedge
{
    internal class Settings
    {

        //Buchstaben der Einstellungen
        public const string Comport = "Comport";
        public const string SpecialDevice = "SpecialDevice";
        public const string Baudrate = "Baudrate";
        public const string PrefixOn = "PrefixOn";
        public const string Prefix = "Prefix";
        public const string TranspondertypeOn = "TranspondertypeOn";
        public const string Interfix1On = "Interfix1On";
        public const string Interfix1 = "Interfix1";
        public const string Interfix2On = "Interfix2On";
        public const string Interfix2 = "Interfix2";
        public const string DateTimeOn = "DateTimeOn";
        public const string SuffixOn = "SuffixOn";
        public const string Suffix = "Suffix";
        public const string OnlyNewIdOn = "OnlyNewIdOn";
        public const string AcousticFeedbackOn = "AcousticFeedbackOn";
        public const string PopupBoxOn = "PopupBoxOn";

        //Pfad der Einstellungsdatei
        public static string location = Directory.GetCurrentDirectory() + @"\settings.ini";

        //Wichtigste Variable für die Klasse
        private readonly DataSetSettings dataSet = new DataSetSettings();


        private FormMain formSettings;

        /// <summary>
        /// Leaves the form unset and the dataset empty; the file is not read, so SaveSetting on
        /// such an instance adds a fresh row and writes the file from that row alone.
        /// </summary>
        public Settings()
        {
        }

        public Settings(FormMain formSettings)
        {
            this.formSettings = formSettings;

            if (!File.Exists(location))
            {
                // File.Create returns an open stream, which is disposed at once so the
                // StreamWriter below can open the same file without a sharing conflict.
                File.Create(location).Dispose();
                TextWriter tw = new StreamWriter(location, true);

                tw.WriteLine("<?xml version=\"1.0\" standalone=\"yes\"?>");
                tw.WriteLine("<DataSetSettings xmlns=\"http://tempuri.org/DataSetSettings.xsd\">");
                tw.WriteLine("<Settings>");
                tw.WriteLine("<Comport></Comport>");
                tw.WriteLine("<SpecialDevice></SpecialDevice>");
                // Only Baudrate gets a non-empty default; every On flag starts at 0.
                tw.WriteLine("<Baudrate>19200</Baudrate>");
                tw.WriteLine("<PrefixOn>0</PrefixOn>");
                tw.WriteLine("<Prefix />");
                tw.WriteLine("<TranspondertypeOn>0</TranspondertypeOn>");
                tw.WriteLine("<Interfix1On>0</Interfix1On>");
                tw.WriteLine("<Interfix1 />");
                tw.WriteLine("<Interfix2On>0</Interfix2On>");
                tw.WriteLine("<Interfix2 />");
                tw.WriteLine("<DateTimeOn>0</DateTimeOn>");
                tw.WriteLine("<SuffixOn>0</SuffixOn>");
                tw.WriteLine("<Suffix />");
                tw.WriteLine("<OnlyNewIdOn>0</OnlyNewIdOn>");
                tw.WriteLine("<AcousticFeedbackOn>0</AcousticFeedbackOn>");
                tw.WriteLine("<PopupBoxOn>0</PopupBoxOn>");
                tw.WriteLine("</Settings>");
                tw.WriteLine("</DataSetSettings>");

                tw.Close();
            }

            dataSet.ReadXml(location);
            LoadSettings();
        }

        /// <summary>
        /// Check boxes are only ever set to true here and never cleared, so a flag stored as
        /// anything but "1" leaves its box as it was before the call.
        /// </summary>
        public void LoadSettings()
        {

            try
            {
                DataRow row = dataSet.Settings.Rows[0];

                formSettings.ddlPortnames.SelectedItem = row[Comport].ToString();

                // The nested try blocks let a failure on these two fields pass without skipping
                // the rest of the loading.
                try
                {
                    formSettings.comboBoxSpecialDevice.SelectedItem = row[SpecialDevice].ToString();
                }
                catch (Exception) { }

                try
                {
                    formSettings.txtBaudrate.Text = row[Baudrate].ToString();
                }
                catch { }

                if (Convert.ToString(row[PrefixOn]) == "1")
                {
                    formSettings.chkPrefix.Checked = true;
                }

                formSettings.txtPrefix.Text = row[Prefix].ToString();

                if (Convert.ToString(row[TranspondertypeOn]) == "1")
                {
                    formSettings.chkTranspondertype.Checked = true;
                }

                if (Convert.ToString(row[Interfix1On]) == "1")
                {
                    formSettings.chkInterfix1.Checked = true;
                }

                formSettings.txtInterfix1.Text = row[Interfix1].ToString();

                if (Convert.ToString(row[Interfix2On]) == "1")
                {
                    formSettings.chkInterfix2.Checked = true;
                }

                formSettings.txtInterfix2.Text = row[Interfix2].ToString();

                if (Convert.ToString(row[DateTimeOn]) == "1")
                {
                    formSettings.chkDateTime.Checked = true;
                }

                if (Convert.ToString(row[SuffixOn]) == "1")
                {
                    formSettings.chkSuffix.Checked = true;
                }

                formSettings.txtSuffix.Text = row[Suffix].ToString();

                if (Convert.ToString(row[OnlyNewIdOn]) == "1")
                {
                    formSettings.chkOnlyNewId.Checked = true;
                }

                if (Convert.ToString(row[AcousticFeedbackOn]) == "1")
                {
                    formSettings.chkAcousticFeedback.Checked = true;
                }

                if (Convert.ToString(row[PopupBoxOn]) == "1")
                {
                    formSettings.chkPopupBox.Checked = true;
                }
            }
            catch (Exception)
            {
                // Reached when no row exists or an unguarded assignment throws; fields after the
                // failing one keep their current values, and only the port selection is cleared.
                formSettings.ddlPortnames.SelectedItem = null;
                //keine Einstellungen vorhanden
            }

        }

        /// <summary>
        /// Example: SaveSetting(Settings.PrefixOn, "1") sets that column in the first row and
        /// rewrites the whole file, so the flag is read back on the next start. An unknown column
        /// name makes the indexer throw before anything is written.
        /// </summary>
        public void SaveSetting(string column, string value)
        {
            DataRow row;

            try
            {
                row = dataSet.Settings.Rows[0];
            }
            catch (Exception)
            {
                //No setting exists
                row = dataSet.Settings.NewRow();
                dataSet.Settings.Rows.Add(row);
            }

            row[column] = value;
            dataSet.WriteXml(location);
        }

        private void SaveToFile()
        {
            // Performs the same write as the last step of SaveSetting, without changing any
            // column.
            dataSet.WriteXml(location);
        }

    }
}
