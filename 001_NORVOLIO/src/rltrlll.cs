using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using NORVOLIO.Networking.RNP;

/// <summary>
/// The RNP session cipher for a RUDI key (RudiClient.Initialise/Authenticate). The secret is the
/// parsed key XORed with the device's hardware id; the stream cipher runs on the secret's hash, and
/// the handshake proves the device holds the same secret: the client sends a random challenge and
/// expects the answer computed here from the secret. A device that derives a different answer is
/// refused (ResponseMismatch). The exact derivation the RUDI firmware uses is not in this program;
/// this one is built from the RNP crypto helpers (CryptoHelpers) that sit beside the cipher.
/// </summary>
internal class rltrlll : RNPCipher
{
    private readonly uint secret;

    public rltrlll(uint secret) : base(CryptoHelpers.HashUInt32(secret))
    {
        this.secret = secret;
    }

    /// <summary>The key as the user enters it, eight hex digits; null for anything else.</summary>
    public static uint? rt(string key)
        => key is { Length: 8 } && uint.TryParse(key, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint value) ? value : null;

    /// <summary>A fresh random challenge and the answer the device must give to it.</summary>
    public void t(out uint challenge, out uint response)
    {
        byte[] random = new byte[4];
        using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
        {
            rng.GetBytes(random);
        }
        challenge = BitConverter.ToUInt32(random, 0);
        byte[] aesKey = CryptoHelpers.HashUInt32(secret).Take(16).ToArray();
        byte[] block = CryptoHelpers.EncryptEcb(CryptoHelpers.HashUInt32(challenge), aesKey);
        // FNV-1 over the encrypted block, from the 32-bit FNV offset basis.
        response = CryptoHelpers.Fnv1Hash(block, 0x811C9DC5u);
    }
}
