/*
 * Wraps an ML_Transport with retried, response-checked calls that list storages, count and list
 * objects, fetch object info and data, and stream a partial image transfer in blocks. Each public
 * method runs its transport call through Retry and then compares the response code from the last
 * attempt with 0x2001. A non-OK response is logged and becomes null, while the block transfer
 * throws on failure.
 */
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Threading.Tasks;

namespace NORVOLIO.FoCal.Core.X
{
    class SC_Protocol
    {
        private static readonly Logger _log = LogManager.GetCurrentClassLogger();

        // Constants
        const uint RESP_OK = 0x2001;


        private readonly ML_Transport _transport;

        public SC_Protocol(ML_Transport transport)
        {
            _transport = transport ?? throw new ArgumentNullException("MTP cannot be null");
        }

        /// <summary>
        /// Calls action up to attempts times and returns the first result that checkNotNull
        /// accepts. A throw or a rejected result logs a warning and blocks the thread for ms, even
        /// after the last attempt. With the defaults, a total failure costs five calls plus 2500
        /// ms. After that it returns the last result, or default(T) if every attempt threw.
        /// </summary>
        private T Retry<T>(Func<T> action, Func<T, bool> checkNotNull, int attempts = 5, int ms = 500)
        {
            T ret = default(T);

            for (int i = 0; i < attempts; i++) // Attempts
            {
                try
                {
                    ret = action();
                    if (checkNotNull(ret))
                        return ret;

                    _log.Warning("Action returned null, waiting and retrying (attempt " + (i + 1) + ")...");
                }
                catch (Exception e)
                {
                    _log.Warning("Exception thrown trying action (" + e.Message + "), waiting and retrying (attempt " + (i + 1) + ")...");
                }
                Task.Delay(ms).Wait(); // Wait between each retry
            }
            return ret;
        }

       // Retrieve mapping { storageID: StorageInfo }
        public IDictionary<uint, ML_StorageInfo> GetStorageInfoMap()
        {
            // Get storage ids
            uint resp = 0;
            // The lambda writes resp through its out parameter, so after Retry it holds the code
            // from the last attempt. If no attempt sets it, it stays 0 and fails the check.
            uint[] allStorageIds = Retry(() => _transport.GetStorageIds(out resp), (val) => val != null);

            if (resp != RESP_OK)
            {
                _log.Error("Unexpected repsonse 0x" + resp.ToString("X4") + " from GetStorageIDs");
                return null;
            }
            if (allStorageIds == null)
            {
                _log.Error("Missing storage ID information even though response is OK");
                return null;
            }

            // Get info for each storage id
            Dictionary<uint, ML_StorageInfo> siMap = new Dictionary<uint, ML_StorageInfo>();
            foreach (var storageId in allStorageIds)
            {
                // Resetting resp keeps the previous storage's OK code from passing this check when
                // GetStorageInfo never sets it.
                resp = 0;
                ML_StorageInfo sInfo = Retry(() => _transport.GetStorageInfo(storageId, out resp), (val) => val != null);
                if (resp != RESP_OK)
                {
                    _log.Error("Unexpected repsonse 0x" + resp.ToString("X4") + " from GetStorageInfo for id 0x" + storageId.ToString("X8"));
                    return null;
                }
                // A null info with an OK response skips only that storage, while a non-OK response
                // drops the whole map. A repeated storage ID makes Add throw.
                if (sInfo != null)
                {
                    _log.Info("StorageInfo: " + sInfo.ToString());
                    siMap.Add(storageId, sInfo);
                }
                else
                {
                    _log.Warning("Storage info for 0x" + storageId.ToString("X8") + " is null");
                }
            }

            return siMap;
        }


        public uint? GetNumObjects(uint storageId)
        {
            uint resp = 0;
            uint? ret = Retry(() => _transport.GetNumObjects(storageId, 0, 0, out resp), (val) => val != null);
            if (resp != RESP_OK)
            {
                _log.Error("Unexpected repsonse 0x" + resp.ToString("X4") + " from GetNumObjects for storageId 0x" + storageId.ToString("X8"));
                return null;
            }
            // Even with an OK response this can still be null, when every attempt returned null.
            return ret;
        }

        public uint[] GetObjectHandles(uint storageId)
        {
            uint resp = 0;
            uint[] ret = Retry(() => _transport.GetObjectHandles(storageId, 0, 0, out resp), (val) => val != null);
            if (resp != RESP_OK)
            {
                _log.Error("Unexpected repsonse 0x" + resp.ToString("X4") + " from GetNumObjects for storageId 0x" + storageId.ToString("X8"));
                return null;
            }
            return ret;
        }

        /// <summary>
        /// No response code is checked here, and the method returns null after five failed
        /// attempts.
        /// </summary>
        public ML_ObjectInfo GetObjectInfo(uint objectHandle)
        {
            return Retry(() => _transport.GetObjectInfo(objectHandle), (val) => val != null);
        }

        public byte[] GetObject(uint objectHandle)
        {
            return Retry(() => _transport.GetObject(objectHandle), (val) => val != null);
        }

        public bool EosTransferImagePartial(uint offset, uint numBytes, uint? blockSizeOverride, Stream destination, Action<uint, uint> progressCallback)
        {
            uint transferred = 0;

            // Example: with numBytes 10000 and a block size of 4096, it asks for 4096, 4096 and
            // then 1808 bytes, if each block arrives in full. Shorter blocks just add more
            // iterations.
            uint blockSize = blockSizeOverride ?? (uint)_transport.ReceivedDataBuffSize;
            _log.Info("Transfer block size is " + blockSize + " bytes");
            uint remaining = numBytes;
            do
            {
                uint blockLen = Math.Min(remaining, blockSize);
                byte[] block = null;
                uint transferredBytes = 0;
                // The same offset is passed on every call while transferred advances. A block
                // counts only when the response is OK and the buffer is non-null.
                uint resp = Retry(() => _transport.GetPartialObject(offset, transferred, blockLen, out block, out transferredBytes), (val) => val == RESP_OK && block != null);

                if (block == null || resp != RESP_OK)
                {
                    _log.Error("No data received (response 0x" + resp.ToString("X4") + ")");
                    throw new Exception(@"Transfer failure");
                }

                // Without this check, zero-byte replies would never shrink remaining and the loop
                // would not end. With numBytes 0, the single request asks for 0 bytes, and a
                // zero-byte reply throws here.
                if (transferredBytes == 0u)
                {
                    _log.Error("Camera returned no data at offset " + transferred + " of " + numBytes);
                    throw new Exception(@"Transfer failure");
                }

                if (block.LongLength != transferredBytes)
                {
                    _log.Error("Unexpected data lengths: buffer is " + block.LongLength + ", but transferred is " + transferredBytes);
                    throw new Exception(@"Transfer failure");
                }

                destination.Write((byte[])block, 0, (int)transferredBytes);
                
                transferred += transferredBytes;
                remaining -= transferredBytes;

                progressCallback?.Invoke(transferred, numBytes);
            }
            while (remaining != 0);

            _log.Success("Transfer complete");

            return true;
        }
    }
}
