/*
 * Keeps an undo/redo snapshot of a PriroNiaDoxCollection as binary-serialized bytes in memory.
 * Restore first snapshots the current state, then deserializes the stored bytes into the given
 * DoxState and returns that new snapshot for the opposite direction.
 */
using System;
using System.Windows.Forms;
using GenericUndoRedo;
using PriroNia;

namespace DoxHistory
{
    class DoxMemento : IMemento<DoxEditing.DoxState>
    {
        System.IO.MemoryStream serializedDox;
        DictionarySerializationBinder binder;

        public DoxMemento(PriroNia.PriroNiaDoxCollection c)
        {
            binder = new DictionarySerializationBinder();
            
            // In Plugin mode the constructor returns before any snapshot is made, so serializedDox
            // stays null.
            if (PriroNia.PublicStaticVars.OpMode == OperatingModes.Plugin)
                return;

            serializedDox = new System.IO.MemoryStream();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter 
                = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            try
            {
                formatter.Serialize(serializedDox, c);
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
            }
            // Rewinding lets Restore deserialize from the start of the stream.
            serializedDox.Seek(0, System.IO.SeekOrigin.Begin);
        }
        public IMemento<DoxEditing.DoxState> Restore(DoxEditing.DoxState c)
        {
            // The current collection is captured before it is replaced, so the returned memento
            // can reverse this restore.
            DoxMemento memento = new DoxMemento(c.TheDox);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter =
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

            PriroNiaDoxCollection obj = formatter.Deserialize(serializedDox) as PriroNiaDoxCollection;
            // If the result is not a PriroNiaDoxCollection, TheDox stays unchanged.
            if (obj != null)
            {

                c.TheDox = obj;
            }
            return memento;

        }


    }
}
