/*
 * The constructor builds the whole schema, one table and one string column per listed constant, so
 * a new instance can be filled or written at once; the Settings property looks the table up by
 * name on each call instead of keeping a reference to it.
 */
using System.Data;

namespace FreeWedge
{
    /// <summary>
    /// The data set that Settings reads from and writes to settings.ini: one table Settings with a
    /// text column for each setting name.
    /// </summary>
    internal class DataSetSettings : DataSet
    {
        public DataSetSettings()
        {
            DataSetName = "DataSetSettings";
            Namespace = "http://tempuri.org/DataSetSettings.xsd";
            DataTable settings = Tables.Add("Settings");
            // The constants are qualified with the namespace because, inside this class, a bare
            // Settings binds to the Settings property below, not to the Settings class;
            // Columns.Add throws if two constants share a value.
            foreach (string column in new[] {
                FreeWedge.Settings.Comport, FreeWedge.Settings.SpecialDevice, FreeWedge.Settings.Baudrate,
                FreeWedge.Settings.PrefixOn, FreeWedge.Settings.Prefix, FreeWedge.Settings.TranspondertypeOn,
                FreeWedge.Settings.Interfix1On, FreeWedge.Settings.Interfix1, FreeWedge.Settings.Interfix2On,
                FreeWedge.Settings.Interfix2, FreeWedge.Settings.DateTimeOn, FreeWedge.Settings.SuffixOn,
                FreeWedge.Settings.Suffix, FreeWedge.Settings.OnlyNewIdOn, FreeWedge.Settings.AcousticFeedbackOn,
                FreeWedge.Settings.PopupBoxOn })
            {
                settings.Columns.Add(column, typeof(string));
            }
        }

        public DataTable Settings
        {
            get { return Tables["Settings"]; }
        }
    }
}
