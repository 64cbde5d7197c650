/*
 * Supplies the cryptographic pieces used by RNP. StreamCipher is an RC4-style keystream generator
 * whose Init must run before NextByte. CryptoHelpers wraps SHA-256, two-block AES-128 encryption
 * in CBC and ECB modes, and a 32-bit FNV-1 hash.
 */
using System;
using System.Security.Cryptography;

namespace NORVOLIO.Networking.RNP;

class StreamCipher {
    /// <summary>
    /// A permutation of 0..255 that Init builds. Each NextByte call changes it along with indexI
    /// and indexJ, so the keystream depends on every earlier call.
    /// </summary>
    private byte[] state = new byte[256];
    private int indexI = 0;
    private int indexJ = 0;

    private byte KeyByte( byte[] key, int index ) {
        // The key repeats cyclically. An empty key makes the modulo throw DivideByZeroException.
        return ( key[index % key.Length] );
    }

    public void Init( byte[] key ) {
        for (int i = 0; i < 256; i++) {
            state[i] = (byte)i;
        }

        for (int i = 0, j = 0; i < 256; i++) {
            j = (j + state[i] + KeyByte( key, i )) & 0xFF;
            var temp = state[j];
            state[j] = state[i];
            state[i] = temp;
        }

        indexI = indexJ = 0;
    }

    public byte NextByte() {
        byte swapped;
        indexI = (indexI + 1) & 0xFF;
        var current = state[indexI];
        indexJ = (indexJ + current) & 0xFF;
        state[indexI] = state[indexJ];
        swapped = state[indexI];

        state[indexJ] = current;
        return ( state[(swapped + current) & 0xFF] );
    }
}

static class CryptoHelpers {

    private const uint FnvPrime = 0x1000193u;
    /// <summary>
    /// Writes the value little-endian, so 0x01020304 is hashed as the bytes 04 03 02 01, and
    /// returns the 32-byte digest.
    /// </summary>
    public static byte[] HashUInt32(uint value)
    {
        using (var sha = SHA256.Create()) {
            var bytes = new byte[4];
            bytes[0] = (byte)((value >> 0) & 0xFF);
            bytes[1] = (byte)((value >> 8) & 0xFF);
            bytes[2] = (byte)((value >> 16) & 0xFF);
            bytes[3] = (byte)((value >> 24) & 0xFF);
            return ( sha.ComputeHash( bytes ) );
        }
    }

    public static byte[] Hash(  byte[] data ) {
        using (var sha = SHA256.Create()) {
            return ( sha.ComputeHash( data ) );
        }
    }

    /// <summary>
    /// Encrypts exactly the first 32 bytes of data as two chained 16-byte blocks with no padding,
    /// so data must hold at least 32 bytes. The result is always 32 bytes.
    /// </summary>
    public static byte[] EncryptCbc(byte[] data, byte[] key, byte[] iv) {
        var output = new Byte[32];
        using (Aes aes = Aes.Create()) {
            aes.Mode = CipherMode.CBC;
            aes.KeySize = 128;
            aes.BlockSize = 128;

            aes.Padding = PaddingMode.None;

            aes.Key = key;
            aes.IV = iv;

            ICryptoTransform encryptor = aes.CreateEncryptor();
            encryptor.TransformBlock(data, 0, 16, output, 0);
            encryptor.TransformBlock(data, 16, 16, output, 16);
            return ( output );
        }
    }

    /// <summary>
    /// Uses the same two-block layout as EncryptCbc, but encrypts each block on its own with no IV.
    /// </summary>
    public static byte[] EncryptEcb(byte[] data, byte[] key) {
        var output = new Byte[32];
        using (Aes aes = Aes.Create()) {
            aes.Mode = CipherMode.ECB;
            aes.KeySize = 128;
            aes.BlockSize = 128;

            aes.Padding = PaddingMode.None;

            aes.Key = key;

            ICryptoTransform encryptor = aes.CreateEncryptor();
            encryptor.TransformBlock(data, 0, 16, output, 0);
            encryptor.TransformBlock(data, 16, 16, output, 16);
            return ( output );
        }
    }

    public static uint Fnv1Hash(byte[] data, uint hash) {
        foreach (var value in data)
        {
            // The shifted sum adds hash times (2+16+128+256+2^24), which makes hash equal hash
            // times 0x1000193, wrapping to 32 bits. Multiplying before the XOR is the FNV-1 order.
            hash += (hash << 1) + (hash << 4) + (hash << 7) + (hash << 8) + (hash << 24);
            hash ^= value;
        }
        return hash;
    }
}
