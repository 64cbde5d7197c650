/*
 * Scrambles a command payload by XORing each byte with a running key and returns a new array of
 * the same length. The key starts from a table entry chosen by the XOR of the sequence number's
 * four bytes. At each byte it grows by a header byte, taken from the command code's low byte,
 * times a delta that increments. Because only XOR touches the data, encoding again with the same
 * code and sequence restores the input.
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading.Channels;

namespace BeltaTor.Logitech.Firmware.F710.Updater.Framework.Components
{
    internal class RX0ProMarkII
    {

        public static byte[] EncodeTcpCommand(int commandCode, int sequence, byte[] command)
        {
            var length = command.Length;
            byte checksum = 0;
            // Sequence 0x01020304 folds to 0x04 ^ 0x03 ^ 0x02 ^ 0x01 = 0x04.
            for (int i = 0; i < 4; i++)
                checksum ^= (byte)((sequence >> (i * 8)) & 0xff);
            byte header = one_forty_four[commandCode & 0xff];
            byte encodeKey = six_thirteen[checksum];
            byte deltaKey = 0x60;
            var encodedCommand = new byte[length];
            for (int i = 0; i < length; i++)
            {
                encodeKey = (byte)((encodeKey + (header * deltaKey)) & 0xff);
                // deltaKey is a byte, so it wraps to 0 after 0xFF on long payloads.
                deltaKey++;
                encodedCommand[i] = (byte)(command[i] ^ encodeKey);
            }
            return encodedCommand;
        }

        // placeholder table
        private static byte[] one_forty_four = new byte[256];
        // placeholder table
        private static byte[] six_thirteen = new byte[256];
    }
}
