/*
 * Copies a byte array into a new struct of type T by marshalling, pinning the array for the copy
 * and releasing the pin even when marshalling throws.
 */
using System.Runtime.InteropServices;

namespace NORVOLIO;

internal static class StructConverter
{

    public static T FromBytes<T>(byte[] bytes) where T : struct
    {
        var result = new T();
        GCHandle gch = GCHandle.Alloc(bytes, GCHandleType.Pinned);
        try
        {
            result = (T)Marshal.PtrToStructure(gch.AddrOfPinnedObject(), typeof(T));
        }
        finally
        {
            gch.Free();
        }
        return result;
    }
}
