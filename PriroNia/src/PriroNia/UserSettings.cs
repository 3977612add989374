using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;

namespace PriroNia
{
    /// <summary>
    /// The user's choices kept between runs, in an XML file.
    /// </summary>
    public class UserSettings
    {
        /// <summary>
        /// Font of new cells.
        /// </summary>
        [XmlIgnore]
        public Font DefaultFont { get; set; } = new Font("Arial", 8f);

        /// <summary>
        /// DefaultFont as the file holds it, such as "Arial, 8pt, style=Bold".
        /// </summary>
        [Browsable(false)]
        [XmlElement("DefaultFont")]
        public string DefaultFontText
        {
            get { return TypeDescriptor.GetConverter(typeof(Font)).ConvertToInvariantString(DefaultFont); }
            set { DefaultFont = (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromInvariantString(value); }
        }

        public bool AutoRefresh { get; set; }

        /// <summary>
        /// Zoom to the extents when the drawing is refreshed.
        /// </summary>
        public bool ZeOnRefresh { get; set; } = true;

        public bool CopyOperationsIncludeAppearance { get; set; } = true;

        public double TextWidthFitFactor { get; set; } = 1d;

        public double TextHeightFitFactor { get; set; } = 0.6d;

        /// <summary>
        /// 0 inches, otherwise millimetres.
        /// </summary>
        public int UnitOfMeasure { get; set; }

        /// <summary>
        /// Index of the lease period chosen for activation (0 one day ... 4 unlimited).
        /// </summary>
        public int LeaseIndex { get; set; } = 2;

        public static void SaveToFile(string fileName, UserSettings settings)
        {
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                new XmlSerializer(typeof(UserSettings)).Serialize(writer, settings);
            }
        }

        /// <summary>
        /// The settings in fileName, or the defaults when there is no such file yet.
        /// </summary>
        public static UserSettings LoadFromFile(string fileName)
        {
            if (!File.Exists(fileName))
                return new UserSettings();
            using (StreamReader reader = new StreamReader(fileName))
            {
                return (UserSettings)new XmlSerializer(typeof(UserSettings)).Deserialize(reader);
            }
        }
    }
}
