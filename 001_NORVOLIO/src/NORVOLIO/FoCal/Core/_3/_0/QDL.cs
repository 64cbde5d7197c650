/*
 * Reads a list of QD summaries from binary: an int32 version tag that must be 1, an int32 count,
 * then that many records in QD's own layout, each with its own version check. ToBytes and
 * FromBytes throw, so the reader constructor is the only way to load one.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace NORVOLIO.FoCal.Core._3._0
{
    class QDL : BinaryProfileObject
    {
        private const int version = 1;

        public List<QD> QDs;
        public QDL()
        {
            QDs = new List<QD>();
        }
        public QDL(BinaryReader reader)
        {
            if (reader.ReadInt32() != version)
                throw new Exception("QCC: Invalid Version");
            int count = reader.ReadInt32();
            QDs = new List<QD>();
            for (int i = 0; i < count; i++)
                QDs.Add(new QD(reader));
        }
        public byte[] ToBytes()
        {
            throw new NotSupportedException();
        }

        public void FromBytes(byte[] bytes)
        {
            throw new NotSupportedException();
        }
    }
}
