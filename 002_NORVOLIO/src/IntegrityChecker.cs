using System;
using System.Reflection;
using System.Runtime.InteropServices;

internal sealed class IntegrityChecker {
    private const uint ChecksumSectionKey = 2381882584u;
    private const uint CodeSectionKey = 1118119882u;
    private const uint StoredValueCount = 27u;

    internal static unsafe void VerifyImage() {
        Module mod = typeof(IntegrityChecker).Module;
        byte* basePtr = (byte*)(void*)Marshal.GetHINSTANCE(mod);
        // A handle of -1 means no native image backs the module, and the check is skipped.
        if ((nint)basePtr == -1) {
            return;
        }
        string mfqn = mod.FullyQualifiedName;
        // For a module whose name starts with '<', the raw-file offset is read instead of the
        // virtual address.
        bool isDynamic = mfqn.Length > 0 && mfqn[0] == '<';
        byte* ntHeader = basePtr + *(uint*)(basePtr + 0x3C);
        ushort noOfSections = *(ushort*)(ntHeader + 6);
        ushort optionalHeaderSize = *(ushort*)(ntHeader + 20);
        uint* section = (uint*)(ntHeader + 24 + optionalHeaderSize);
        uint hash0 = 766433918u;
        uint hash1 = 5047286u;
        uint hash2 = 1864259015u;
        uint hash3 = 1474998607u;
        uint storedChecksum = 0u;
        for (int i = 0; i < noOfSections; ++i) {
            // The two name words are multiplied together, so each section is matched by a product
            // rather than by its name text.
            uint nameKey = section[0] * section[1];
            section += 2;
            if (nameKey == ChecksumSectionKey || nameKey == CodeSectionKey) {
                uint count = section[0] >> 2;
                uint* data = (uint*)(basePtr + (isDynamic ? section[3] : section[1]));
                if (nameKey == ChecksumSectionKey) {
                    // Two leading words are skipped, and the trailing stored words are excluded
                    // from the hash.
                    data += 2;
                    count -= 2u;
                    count -= StoredValueCount;
                }
                for (uint n = 0u; n < count; ++n) {
                    uint value = *data++;
                    uint next = (hash0 ^ value) + (hash1 + hash2) + hash3;
                    hash0 = hash1;
                    hash1 = hash2;
                    hash2 = hash3;
                    hash3 = next;
                }
                if (nameKey == ChecksumSectionKey) {
                    // Only the last of the stored words is kept as the expected value.
                    for (uint n = 0u; n < StoredValueCount; ++n) {
                        storedChecksum = *data++;
                    }
                }
            }
            // This steps to the next 40-byte header: two name words plus eight more.
            section += 8;
        }
        // Matching sections are hashed in header order, so any changed word alters hash3. FailFast
        // ends the process without running finally blocks.
        if (storedChecksum != hash3) {
            FailTampered();
        }
    }

    internal static void FailTampered() {
        Environment.FailFast(null);
    }
}
