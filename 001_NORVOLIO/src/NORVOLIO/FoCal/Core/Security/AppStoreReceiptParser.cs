/*
 * Extracts in-app purchase entries from a receipt held inside CMS SignedData. Parse peels the
 * outer ASN.1 layers down to the embedded octet string. Attributes enumerates that string's
 * attribute set. FromSet turns each in-app attribute's nested set into a ReceiptInApp, using Text
 * and DateText to decode its values. Any decoding exception along this path, including inside the
 * lazy enumerations, is caught in Parse, and the whole result becomes null.
 */
using System;
using System.Collections.Generic;
using System.Formats.Asn1;
using System.Globalization;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core.Security
{
    public static class AppStoreReceiptParser
    {
        private static readonly Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
        private const string SignedDataOid = "1.2.840.113549.1.7.2";
        private static readonly Asn1Tag ExplicitContextTag0 = new Asn1Tag(TagClass.ContextSpecific, 0, true);
        private const int InAppAttribute = 17;
        private const int ProductIdAttribute = 1702;
        private const int TransactionIdAttribute = 1703;
        private const int PurchaseDateAttribute = 1704;
        private const int OriginalTransactionIdAttribute = 1705;
        private const int ExpiresDateAttribute = 1708;
        private const int CancellationDateAttribute = 1712;

        /// <summary>
        /// Returns null for empty input, a non-SignedData payload or malformed structure, and an
        /// empty list when no in-app attributes exist.
        /// </summary>
        public static IReadOnlyList<ReceiptInApp> Parse(byte[] receipt)
        {
            if (receipt == null || receipt.Length == 0) return null;
            try
            {
                var root = new AsnReader(receipt, AsnEncodingRules.BER) .ReadSequence(); if (root.ReadObjectIdentifier() != SignedDataOid) { Log.Warning("Receipt payload is not CMS SignedData"); return null; }
                // The explicit [0] wrapper holds the SignedData sequence.
                var wrap = root.ReadSequence(ExplicitContextTag0).ReadSequence();

                // Version and digest set are read only to move past them, so the next sequence is
                // the encapsulated content info.
                wrap.ReadInteger();
                wrap.ReadSetOf();
                var ci = wrap.ReadSequence();
                ci.ReadObjectIdentifier();
                // A second explicit [0] wrapper holds the octet string with the receipt's
                // attribute set.
                var content = ci.ReadSequence(ExplicitContextTag0).ReadOctetString();
                var entries = new List<ReceiptInApp>();
                foreach (var (type, payload) in Attributes(content))
                {
                    if (type != InAppAttribute) continue;
                    entries.Add(FromSet(payload));
                }
                return entries;
            }
            catch (Exception ex)
            {
                Log.Warning("Could not parse receipt: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Attribute types missing from the switch are ignored, and a repeated type overwrites the
        /// earlier value because assignments run in order.
        /// </summary>
        private static ReceiptInApp FromSet(byte[] set)
        {
            var e = new ReceiptInApp();
            foreach (var (type, payload) in Attributes(set))
            {
                switch (type)
                {
                    case ProductIdAttribute: e.ProductId = Text(payload); break;
                    case 1703: e.TransactionId = Text(payload); break;
                    case 1705: e.OriginalTransactionId = Text(payload); break;
                    case 1704: e.PurchaseDateUtc = DateText(payload); break;
                    case 1708: e.ExpiresDateUtc = DateText(payload); break;
                    case 1712: e.CancellationDateUtc = DateText(payload); break;
                }
            }
            return e;
        }

        /// <summary>
        /// Lazily yields pairs from a SET OF sequences laid out as type integer, version integer,
        /// then octet-string value, and discards the version; set ordering is not validated.
        /// </summary>
        private static IEnumerable<(int, byte[])> Attributes(byte[] payload)
        {
            var set = new AsnReader(payload, AsnEncodingRules.BER) .ReadSetOf(true);
            while (set.HasData)
            {
                var attr = set.ReadSequence();
                // A type that does not fit in an int becomes -1, which matches no attribute
                // constant.
                if (!attr.TryReadInt32(out var type)) type = -1;
                attr.ReadInteger();
                var value = attr.ReadOctetString();
                yield return (type, value);
            }
        }

        private static string Text(byte[] value)
        {
            // Only universal UTF8String and IA5String values decode; anything else gives null.
            if (value.Length == 0) return null;
            var reader = new AsnReader(value, AsnEncodingRules.BER);
            var tag = reader.PeekTag();
            if (tag.TagClass != TagClass.Universal) return null;
            var number = (UniversalTagNumber)tag.TagValue;
            switch (number)
            {
                case UniversalTagNumber.UTF8String:
                case UniversalTagNumber.IA5String:
                    return reader.ReadCharacterString((UniversalTagNumber)tag.TagValue);
                default: return null;
            }
        }

        private static DateTime? DateText(byte[] payload)
        {
            var text = Text(payload);
            if (string.IsNullOrWhiteSpace(text)) return null;
            // Replacing "Etc/GMT" first keeps the shorter pattern from leaving "Etc/Z"; a trailing
            // " Etc/GMT" becomes " Z", so the time parses as UTC.
            text = text.Replace("Etc/GMT", "Z").Replace("GMT", "Z");
            // AssumeUniversal treats text without an offset as UTC; unparsable text yields null
            // instead of throwing.
            return DateTimeOffset.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var parsed) ? parsed.UtcDateTime : (DateTime?)null;
        }
    }
}
