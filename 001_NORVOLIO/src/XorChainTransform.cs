/*
 * Chained XOR stream transform over 4-byte words. Each output word is the input word XORed with
 * the current key, and the key then becomes that word's plaintext in both directions. Example:
 * with key K, plaintext P encrypts to P^K and the next key is P; decrypting P^K with K gives P,
 * and the next key is again P. The output length always equals the input length.
 */
#nullable disable
using System;
using System.Security.Cryptography;

internal class XorChainTransform : ICryptoTransform, IDisposable
{
    public XorChainTransform(uint key, bool encrypting)
    {
        this.key = key;
        this.encrypting = encrypting;
    }

    public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
    {
        for (int i = 0; i < inputCount; i += 4)
        {
            uint num = BitConverter.ToUInt32(inputBuffer, inputOffset + i);
            // BitConverter uses the machine's byte order both for reading and for writing the
            // word.
            byte[] bytes = BitConverter.GetBytes(num ^ this.key);
            // The copy is clipped to the space left in outputBuffer.
            Array.Copy(bytes, 0, outputBuffer, outputOffset + i, Math.Min(bytes.Length, outputBuffer.Length - outputOffset - i));
            if (this.encrypting)
            {
                // When encrypting, the plaintext is the input word.
                this.key = num;
            }
            else
            {
                // When decrypting, the plaintext is the word just produced.
                this.key = BitConverter.ToUInt32(bytes, 0);
            }
        }
        return inputCount;
    }

    public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
    {
        byte[] array = new byte[inputCount];
        this.TransformBlock(inputBuffer, inputOffset, inputCount, array, 0);
        return array;
    }

    public bool CanReuseTransform => true;
    public bool CanTransformMultipleBlocks => true;
    public int InputBlockSize => 4;
    public int OutputBlockSize => 4;

    public void Dispose()
    {
    }

    private uint key;
    private bool encrypting;
}
