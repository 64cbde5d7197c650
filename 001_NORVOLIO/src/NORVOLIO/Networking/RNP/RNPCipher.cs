namespace NORVOLIO.Networking.RNP;

/// <summary>
/// Byte-wise stream cipher for an RNP connection: each direction runs its own keystream from the
/// same key, so both ends stay in step as long as every byte sent is also received.
/// </summary>
class RNPCipher
{
    private readonly StreamCipher encryptStream = new StreamCipher();
    private readonly StreamCipher decryptStream = new StreamCipher();

    public RNPCipher( byte[] key )
    {
        encryptStream.Init( key );
        decryptStream.Init( key );
    }

    public byte Encrypt( byte value ) => (byte)( value ^ encryptStream.NextByte() );

    public byte Decrypt( byte value ) => (byte)( value ^ decryptStream.NextByte() );
}
