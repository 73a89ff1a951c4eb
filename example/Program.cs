using System;
using System.Runtime.InteropServices;

namespace Welbetor.IA.iPCS.CENTUMVP.HIS.Wrapper.ODEQ.Example
{
    /// <summary>
    /// Sets a change-file entry from the command line, marshals it to native memory and reads it back.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Takes an id and a file name; returns 1 where the name is rejected.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("usage: example <id> <name>");
                return 2;
            }

            OdtChgFile file = new OdtChgFile();
            file.FileIdNum = UInt32.Parse(args[0]);
            try
            {
                file.FileName = args[1];
            }
            catch (ArgumentException e)
            {
                Console.WriteLine(e.Message);
                return 1;
            }

            Console.WriteLine("id {0}, name {1}", file.FileIdNum, file.FileName);
            int size = Marshal.SizeOf<OdtChgFile>();
            IntPtr native = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(file, native, false);
                byte[] bytes = new byte[size];
                Marshal.Copy(native, bytes, 0, size);
                Console.WriteLine("native size {0}: {1}", size, BitConverter.ToString(bytes).Replace('-', ' '));

                OdtChgFile back = Marshal.PtrToStructure<OdtChgFile>(native);
                Console.WriteLine("read back: id {0}, name {1}, equal {2}", back.FileIdNum, back.FileName, back == file);
            }
            finally
            {
                Marshal.FreeHGlobal(native);
            }

            return 0;
        }
    }
}
