/*
 * Carries one progress report: a maximum, a current value and a message, each settable after
 * construction. wcSynchronizer raises it per table with max 15 and a rising sequence number, and
 * forwards each table's own SyncProgress reports unchanged through SyncProgressFine.
 */
using System;

namespace AldaVio.GlobalDataAccess
{
    public class DALProgressEventArgs: EventArgs
    {
        #region Private Members
        private int _max;
        private int _val;
        private string _message;
        #endregion

        public int max
        {
            get { return _max; }
            set { _max = value; }
        }

        public int val
        {
            get { return _val; }
            set { _val = value; }
        }

        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        
        #region ctor
        public DALProgressEventArgs()
        {
        }
        public DALProgressEventArgs(int max, int val, string mess)
        {
            this.max = max;
            this.val = val;
            this.message = mess;
        }
        #endregion
    }
}
