using System;

namespace GARBEVEX
{
    /// <summary>
    /// Carries a response code, plus the sequence and record names when given; the short
    /// constructors leave the names null.
    /// </summary>
    public class AbortSeqEventArgs : EventArgs
    {
        int responseCode;
        string seqName;
        string recordName;

        /// <summary>
        /// Only the code is set; SequenceName and RecordName stay null.
        /// </summary>
        public AbortSeqEventArgs(int respCode)
        {
            responseCode = respCode;
        }

        public AbortSeqEventArgs(string seqName, string recName, int respCode)
        {
            this.seqName = seqName;
            this.recordName = recName;
            responseCode = respCode;
        }

        public AbortSeqEventArgs()
        {
        }

        public int ResponseCode
        {
            get
            {
                return responseCode;
            }            
        }

        public string SequenceName
        {
            get
            {
                return seqName;
            }
        }

        public string RecordName
        {
            get
            {
                return recordName;
            }
        }
    }


    /// <summary>
    /// Holds either a number or a sequence name depending on the constructor; the field not set
    /// stays 0 or null.
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
        #region Private Variable
        int intValue;
        string strSequenceName;
        #endregion

        #region Property Methods
        public int GetValue
        {
            get
            {
                return intValue;
            }
            set
            {
                intValue = value;
            }
        }

        public string GetSequenceName
        {
            get
            {
                return strSequenceName;
            }
            set
            {
                strSequenceName = value;
            }
        }
        #endregion

        #region Constructor
        public CustomEventArgs(int value) { intValue = value; }
        public CustomEventArgs(string value) { strSequenceName = value; }

        public CustomEventArgs() { }
        #endregion
    }
}
