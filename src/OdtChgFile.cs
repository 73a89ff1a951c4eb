/*
 * Pairs a numeric file id with a name in a fixed 32-byte buffer laid out sequentially for
 * marshalling; FileName converts between string and buffer through DataMarshal, and equality and
 * hashing both use the id plus the decoded name.
 */
using System;
using System.Runtime.InteropServices;

using Welbetor.IA.iPCS.CENTUMVP.HIS.Wrapper.InnerCommon;

namespace Welbetor.IA.iPCS.CENTUMVP.HIS.Wrapper.ODEQ
{
    [StructLayout(LayoutKind.Sequential)]
    public struct OdtChgFile
    {
        private uint fileIdNum;
        
        /// <summary>
        /// Marshalled inline as exactly EQN_FNAME_LEN bytes, so the setter always allocates an
        /// array of that size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = BkhOdeqConstants.EQN_FNAME_LEN)]
        internal byte[] fileName;

        #region ACCESSOR

        public UInt32 FileIdNum
        {
            get { return fileIdNum; }
            set { fileIdNum = value; }
        }

        public String FileName
        {
            get
            {
                // A default-constructed struct has no buffer, so the name reads as null.
                if (fileName == null)
                {
                    return null;
                }

                return DataMarshal.ByteArrayToString(fileName);
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentException("OdtChgFile.FileName Error : FileName is empty.");
                }
                else if (value.Length >= BkhOdeqConstants.EQN_FNAME_LEN)
                {
                    // Names of 32 or more characters are rejected, leaving room for the
                    // terminating NUL counted in EQN_FNAME_LEN; for example, a name of 31
                    // characters passes.
                    throw new ArgumentException("OdtChgFile.FileName Error : FileName is too long.");
                }

                // A fresh zero-filled array is used each time, so no bytes from a previous longer
                // name remain.
                fileName = new byte[BkhOdeqConstants.EQN_FNAME_LEN];
                DataMarshal.StringToByteArray(value, fileName);
            }
        }

        #endregion ACCESSOR

        #region internal method

        public override int GetHashCode()
        {
            return fileIdNum.GetHashCode()
                ^ (fileName == null ? 0 : DataMarshal.ByteArrayToString(fileName).GetHashCode());
        }

        /// <summary>
        /// Holds for an entry with the same id and the same decoded name, as GetHashCode hashes them.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is OdtChgFile))
            {
                return false;
            }

            OdtChgFile other = (OdtChgFile)obj;
            return fileIdNum == other.fileIdNum && FileName == other.FileName;
        }

        public static bool operator == (OdtChgFile arg1, OdtChgFile arg2)
        {
            return arg1.Equals(arg2);
        }

        public static bool operator != (OdtChgFile arg1, OdtChgFile arg2)
        {
            return (!arg1.Equals(arg2));
        }

        #endregion
    }
}
