/*
 * Undo/redo memento that keeps a binary-serialized copy of a document collection and, on restore,
 * swaps the copy into the context while returning a memento of the replaced state.
 */
using PriroNia;
using System.IO;
using System;
using Contracts;
using DevExpress.XtraEditors;
using System.Runtime.Serialization.Formatters.Binary;

namespace UndoRedoMementos
{
    class DoxCollectionMemento : GenericUndoRedo.IMemento<DoxContext>
    {
        /// <summary>
        /// Rewound stream holding the serialized collection; read by Restore.
        /// </summary>
        MemoryStream snapshot;
        PriroNiaPluginBinder binder;

        public DoxCollectionMemento(PriroNiaDoxCollection c)
        {
            binder = new PriroNiaPluginBinder();

            MemoryStream e = new MemoryStream();

            BinaryFormatter f = new BinaryFormatter();

            try
            {
                f.Serialize(e, c);
            }
            catch (Exception E)
            {
                XtraMessageBox.Show(E.Message);
            }

            // Rewinds to the start so Deserialize in Restore reads from the first byte.
            e.Seek(0L, System.IO.SeekOrigin.Begin);

            snapshot = e;
        }

        public GenericUndoRedo.IMemento<DoxContext> Restore(DoxContext c)
        {
            // Captures the current documents before they are overwritten, giving the opposite
            // undo/redo step.
            DoxCollectionMemento f = new DoxCollectionMemento(c.Documents);

            BinaryFormatter Bf = new BinaryFormatter();

            PriroNiaDoxCollection Doxc = Bf.Deserialize(snapshot) as PriroNiaDoxCollection;

            // The collection is replaced only when the snapshot loads as a PriroNiaDoxCollection.
            if (Doxc != null)
            {
                c.Documents = Doxc;
            }

            return f;
        }
    }
}
