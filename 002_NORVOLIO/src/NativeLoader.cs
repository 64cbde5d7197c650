using System;
using System.Runtime.InteropServices;

internal static class NativeLoader {
    [DllImport("kernel32.dll")]
    private static extern IntPtr LoadLibrary(string libraryName);

    [DllImport("kernel32.dll")]
    private static extern IntPtr GetProcAddress(IntPtr module, string procName);

    public static Delegate GetDelegate<TDelegate>(string libraryName, string procName) {
        try {
            // Any failure, including a zero pointer from a missing function, yields null. Callers
            // must check the result and cast it to TDelegate.
            return Marshal.GetDelegateForFunctionPointer(GetProcAddress(LoadLibrary(libraryName), procName), typeof(TDelegate));
        } catch (Exception) {
            return null;
        }
    }
}
