/*
 * Represents one container in a little-endian layout: a 32-bit total length, a 16-bit container
 * type, a 16-bit code, a 32-bit transaction ID, then zero or more 32-bit parameters. Instances
 * come only from CreateCommand, which builds a command block, or from Decode, which parses
 * received bytes. ToArray writes the same layout back out and ToString gives a short form for
 * logs. The header is 12 bytes, so a container with n parameters is 12 + 4n bytes long.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Mac.ICC
{
    public class GenericContainerStructure
    {
        /// <summary>
        /// The underlying type is ushort to match the 16-bit type field that Decode reads and
        /// ToArray writes.
        /// </summary>
        public enum ContainerTypes : ushort
        {
            Undefined = 0,
            CommandBlock = 1,
            DataBlock = 2,
            ResponseBlock = 3,
            EventBlock = 4
        };

        public ContainerTypes ContainerType { get; }
        public ushort Code { get; }
        public uint TransactionID { get; }
        public uint[] Parameters { get; }

        // Hide the default constructor so that only decoded strings or correctly formed container types can be created.
        private GenericContainerStructure(ContainerTypes containerType,
                                          ushort code, uint transactionID,
                                          uint[] parameters)
        {
            ContainerType = containerType;
            Code = code;
            TransactionID = transactionID;
            Parameters = parameters;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // The type prints as a number, the code as four hex digits and each parameter as
            // eight, e.g. a command with code 0x1002, transaction 5 and parameter 1 gives
            // {1,1002,5,(00000001)}.
            sb.Append((ushort)ContainerType); sb.Append(",");
            sb.Append(Code.ToString("X4")); sb.Append(",");
            sb.Append(TransactionID.ToString()); sb.Append(",");
            if (Parameters != null)
                {
                sb.Append("("); sb.Append(string.Join(",", Parameters.Select(x=>x.ToString("X8")))); sb.Append(")");
                }
            else sb.Append("No Params");
            sb.Append("}");
            return sb.ToString();
            }

        public static GenericContainerStructure CreateCommand(ushort opCode,
                                                              uint[] parameters,
                                                              uint transactionID)
        {
            return new GenericContainerStructure(ContainerTypes.CommandBlock, opCode, transactionID, parameters);
        }

        /// <summary>
        /// The coded length must equal the array length exactly or an exception is thrown, while an
        /// unknown type is only logged and kept as Undefined.
        /// </summary>
        public static GenericContainerStructure Decode(byte[] bytes)
        {
            using (var s = new MemoryStream(bytes))
            {
                using (var r = new BinaryReader(s))
                {
                    uint length = r.ReadUInt32();
                    if (bytes.Length != length)
                    {
                        logger.Error($"GCS length is {bytes.Length} but coded length is {length}");
                        throw new Exception("Incorrect GCS length");
                    }
                    ContainerTypes type = ContainerTypes.Undefined;
                    ushort typeRaw = r.ReadUInt16();
                    // Enum.IsDefined accepts the raw ushort because it matches the enum's
                    // underlying type; any value outside 0 to 4 becomes Undefined.
                    if (Enum.IsDefined(typeof(ContainerTypes), typeRaw))
                    {
                        type = (ContainerTypes)typeRaw;
                    }
                    else logger.Error($"Unknown container type: {typeRaw}");
                    ushort code = r.ReadUInt16();
                    uint transactionID = r.ReadUInt32();
                    // Everything after the 12-byte header is parameters and must be a whole number
                    // of 4-byte words, e.g. 20 bytes leaves 8, which is two parameters, while 18
                    // bytes is rejected.
                    int paramsCount = (int)(bytes.Length - 12);
                    if (paramsCount % 4 != 0)
                    {
                        logger.Error($"Param area is {paramsCount} bytes");
                        throw new Exception("Invalid GCS length");
                    }
                    uint[] parms = new uint[paramsCount / 4];
                    for (int i = 0; i < parms.Length; i++)
                    {
                        parms[i] = r.ReadUInt32();
                    }
                    return new GenericContainerStructure(type, code, transactionID, parms);
                }
            }
        }

        public Byte[] ToArray()
        {
            using (var s = new MemoryStream())
            {
                using (var w = new BinaryWriter(s))
                {
                    // A null Parameters array writes no parameter words, giving just the 12-byte
                    // header; the total length is computed first because it is the first field
                    // written.
                    int plength = Parameters == null ? 0 : (Parameters.Length * 4);
                    int length = (12 + plength);
                    w.Write((uint)length);
                    w.Write((ushort)ContainerType);
                    w.Write(Code);
                    w.Write(TransactionID);
                    if (Parameters != null)
                    {
                        foreach (uint p in Parameters)
                        {
                            w.Write(p);
                        }
                    }
                }
                // This runs after the writer is disposed, which works because MemoryStream.ToArray
                // still returns the contents once the stream is closed.
                return s.ToArray();
            }
        }

        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
    }
}
