using System;
using System.Runtime.InteropServices;

using Xunit;

namespace Welbetor.IA.iPCS.CENTUMVP.HIS.Wrapper.ODEQ.Tests
{
    /// <summary>
    /// Tests of the change-file entry's name, its rejected names and its native layout.
    /// </summary>
    public class OdtChgFileTests
    {
        /// <summary>
        /// A shorter name set after a longer one reads back alone.
        /// </summary>
        [Fact]
        public void FileName_ReadsTheLastNameSet()
        {
            OdtChgFile file = new OdtChgFile();
            Assert.Null(file.FileName);

            file.FileName = "LONGER_GRAPHIC_NAME";
            file.FileName = "SHORT";
            Assert.Equal("SHORT", file.FileName);
        }

        /// <summary>
        /// Null and names of 32 characters or more are rejected; 31 characters, the longest kept with its NUL, read back.
        /// </summary>
        [Fact]
        public void FileName_RejectsNullAndOverlongNames()
        {
            OdtChgFile file = new OdtChgFile();
            Assert.Throws<ArgumentException>(() => file.FileName = null);
            Assert.Throws<ArgumentException>(() => file.FileName = new string('A', 32));

            string longest = new string('B', 31);
            file.FileName = longest;
            Assert.Equal(longest, file.FileName);
        }

        /// <summary>
        /// The id comes first, little-endian, then the NUL-padded name; reading back restores both.
        /// </summary>
        [Fact]
        public void Marshal_WritesIdThenNameBufferAndReadsBack()
        {
            OdtChgFile file = new OdtChgFile();
            file.FileIdNum = 0x01020304;
            file.FileName = "GRAPH01";

            int size = Marshal.SizeOf<OdtChgFile>();
            Assert.Equal(36, size);
            IntPtr native = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(file, native, false);
                byte[] bytes = new byte[size];
                Marshal.Copy(native, bytes, 0, size);

                byte[] expected = new byte[36];
                new byte[] { 4, 3, 2, 1 }.CopyTo(expected, 0);
                new byte[] { 0x47, 0x52, 0x41, 0x50, 0x48, 0x30, 0x31 }.CopyTo(expected, 4);
                Assert.Equal(expected, bytes);

                OdtChgFile back = Marshal.PtrToStructure<OdtChgFile>(native);
                Assert.Equal(file.FileIdNum, back.FileIdNum);
                Assert.Equal("GRAPH01", back.FileName);
            }
            finally
            {
                Marshal.FreeHGlobal(native);
            }
        }

        /// <summary>
        /// Entries set separately with the same id and name are equal and hash alike; id or name tells them apart.
        /// </summary>
        [Fact]
        public void Equality_ComparesIdAndDecodedName()
        {
            OdtChgFile first = new OdtChgFile();
            first.FileIdNum = 7;
            first.FileName = "GRAPH01";
            OdtChgFile second = new OdtChgFile();
            second.FileIdNum = 7;
            second.FileName = "GRAPH01";
            Assert.True(first == second);
            Assert.Equal(first.GetHashCode(), second.GetHashCode());

            second.FileIdNum = 8;
            Assert.True(first != second);
            second.FileIdNum = 7;
            second.FileName = "GRAPH02";
            Assert.True(first != second);
        }
    }
}
