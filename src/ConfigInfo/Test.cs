/*
 * Declares a byte-packed sequential struct holding an integer id and marshalled text.
 */
namespace ConfigInfo
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct Test
    {
        public int id;
        [MarshalAs(UnmanagedType.AnsiBStr)]
        public byte[] text;
    }
}
