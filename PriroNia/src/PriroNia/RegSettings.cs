using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace PriroNia
{
    /// <summary>
    /// This machine's registration as the activation server last confirmed it, kept in an XML file
    /// in the registration data folder.
    /// </summary>
    public class RegSettings
    {
        public string Key { get; set; }

        /// <summary>
        /// The ####-#### code of this machine; worked out anew at each start.
        /// </summary>
        [XmlIgnore]
        public string MachineID { get; set; }

        /// <summary>
        /// Length of the lease asked for, in seconds (int.MaxValue: unlimited).
        /// </summary>
        public int LeasePeriodInSeconds { get; set; }

        /// <summary>
        /// How many machines the key may be activated on.
        /// </summary>
        public int MaxMIDs { get; set; }

        /// <summary>
        /// The registration code the server sent: the lease expiry.
        /// </summary>
        public string RegCode { get; set; }

        /// <summary>
        /// End of the lease in seconds after 1970-01-01 UTC; 0 when not activated.
        /// </summary>
        public int LeaseExpiration { get; set; }

        public DateTime LastDate { get; set; }

        public static void SaveToFile(string fileName, RegSettings settings)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                new XmlSerializer(typeof(RegSettings)).Serialize(writer, settings);
            }
        }

        /// <summary>
        /// The settings in fileName, or empty settings when there is no such file.
        /// </summary>
        public static RegSettings LoadFromFile(string fileName)
        {
            if (!File.Exists(fileName))
                return new RegSettings();
            using (StreamReader reader = new StreamReader(fileName))
            {
                return (RegSettings)new XmlSerializer(typeof(RegSettings)).Deserialize(reader);
            }
        }

        /// <summary>
        /// One line per setting, for the status text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("Key: " + Key);
            text.AppendLine("Machine ID: " + MachineID);
            text.AppendLine("Lease period: " + LeasePeriodInSeconds);
            text.AppendLine("Registration code: " + RegCode);
            text.AppendLine("Lease expiration: " + LeaseExpiration);
            text.Append("Last date: " + LastDate.ToString("u"));
            return text.ToString();
        }
    }
}
