using System;
using System.Text;

namespace Welbetor.IA.iPCS.CENTUMVP.HIS.Wrapper.InnerCommon
{
    /// <summary>
    /// Converts between strings and the fixed byte buffers handed to native code.
    /// </summary>
    internal static class DataMarshal
    {
        /// <summary>
        /// Returns the buffer's ASCII text up to the first NUL byte, or the whole buffer where there is none.
        /// </summary>
        public static string ByteArrayToString(byte[] bytes)
        {
            int length = Array.IndexOf(bytes, (byte)0);
            return Encoding.ASCII.GetString(bytes, 0, length < 0 ? bytes.Length : length);
        }

        /// <summary>
        /// Writes the string's ASCII bytes into the buffer from index 0.
        /// </summary>
        public static void StringToByteArray(string value, byte[] bytes)
        {
            Encoding.ASCII.GetBytes(value, 0, value.Length, bytes, 0);
        }
    }
}
