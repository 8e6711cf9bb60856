/*
 * Declares the interface texts that a display language must supply, one abstract string property
 * for each label or message. It also offers a lookup of the available languages by name. A
 * subclass such as Spanish supplies every string, and callers pick one from the dictionary and
 * read its properties.
 */
using System.Collections.Generic;
using System.Text;

namespace FreeWedge
{
    public abstract class Language
    {
        /// <summary>
        /// Builds a new dictionary on each call, so each call returns fresh Language instances. A
        /// name that is not in the table is simply absent. Because this is an instance method, an
        /// existing Language object is needed to reach it.
        /// </summary>
        public Dictionary<string, Language> GetLanguages()
        {
            return new Dictionary<string, Language>()
            {
                {"Spanish", new Spanish()},
            };

        }
        public abstract string Minimize { get; }
        public abstract string Comport { get; }
        public abstract string DeviceInfo { get; }
        public abstract string ConnectedDevice { get; }
        public abstract string Protocol { get; }
        public abstract string none { get; }
        public abstract string Search { get; }
        public abstract string Connect { get; }
        public abstract string Disconnect { get; }
        public abstract string Baudrate { get; }
        public abstract string ConnectToTheComport { get; }
        public abstract string WillShowYouThe { get; }
        public abstract string Data { get; }
        public abstract string UsePrefix { get; }
        public abstract string WedgeTranspondertype { get; }
        public abstract string UseInterfix { get; }
        public abstract string WedgeIdNumber { get; }
        public abstract string WedgeDateTime { get; }
        public abstract string UseSuffix { get; }
        public abstract string Settings { get; }
        public abstract string OnlyNewId { get; }
        public abstract string AcousticFeedback { get; }
        public abstract string PopUpBox { get; }
        public abstract string ComportFound { get; }
        public abstract string ComportCom { get; }
        public abstract string Composedstring { get; }
        public abstract string Network { get; }
        public abstract string Ascii { get; }
        public abstract string Done { get; }
        public abstract string ComIsNotAccesible { get; }
        public abstract string BaudrateInvalid { get; }
        public abstract string ComportNotFound { get; }
       
    }
}
