using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace PriroNia
{
    /// <summary>
    /// A document set: the layouts of one .pb1 file, which is this collection written with the
    /// BinaryFormatter.
    /// </summary>
    [Serializable]
    public class PriroNiaDoxCollection : CollectionBase
    {
        bool isDirty;

        public PriroNiaDoc this[int index]
        {
            get { return (PriroNiaDoc)List[index]; }
        }

        public int Add(PriroNiaDoc doc)
        {
            return List.Add(doc);
        }

        /// <summary>
        /// The layout shown in the document combo.
        /// </summary>
        public int SelectedIndex { get; set; }

        /// <summary>
        /// Where the set was last opened from or saved to; empty for a new set.
        /// </summary>
        public string FileNameAndPath { get; set; }

        /// <summary>
        /// True when the set, or any of its layouts, changed since it was opened or saved.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                if (isDirty)
                    return true;
                foreach (PriroNiaDoc doc in List)
                {
                    if (doc.IsDirty)
                        return true;
                }
                return false;
            }
            set
            {
                isDirty = value;
                foreach (PriroNiaDoc doc in List)
                    doc.IsDirty = value;
            }
        }

        /// <summary>
        /// True when the set is stored at path.
        /// </summary>
        public bool IsStoredAt(string path)
        {
            return string.Equals(FileNameAndPath, path, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Writes the set to fileName; on success records the path and clears IsDirty. False when
        /// the file cannot be written.
        /// </summary>
        public bool SaveToFile(string fileName)
        {
            try
            {
                using (FileStream stream = new FileStream(fileName, FileMode.Create))
                {
                    new BinaryFormatter().Serialize(stream, this);
                }
            }
            catch (Exception)
            {
                return false;
            }
            FileNameAndPath = fileName;
            IsDirty = false;
            return true;
        }

        /// <summary>
        /// Reads a set written by SaveToFile. Null when the file is missing or holds no set.
        /// </summary>
        public static PriroNiaDoxCollection LoadFromFile(string fileName)
        {
            PriroNiaDoxCollection dox;
            try
            {
                using (FileStream stream = File.OpenRead(fileName))
                {
                    dox = new BinaryFormatter().Deserialize(stream) as PriroNiaDoxCollection;
                }
            }
            catch (Exception)
            {
                return null;
            }
            if (dox != null)
            {
                dox.FileNameAndPath = fileName;
                dox.IsDirty = false;
            }
            return dox;
        }
    }
}
