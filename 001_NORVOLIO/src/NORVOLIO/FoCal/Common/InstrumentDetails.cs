/*
 * Holds an instrument's designator, serial number, technology and country code in readonly fields.
 * The constructor stores the arguments exactly as given, with no checks, so null or empty values
 * are kept.
 */
namespace NORVOLIO.FoCal.Common
{
    internal class InstrumentDetails
    {
        public readonly string Designator;

        public readonly string SerialNumber;

        public readonly string Technology;

        public readonly string CountryCode;

        public InstrumentDetails(string designator, string serialNumber, string technology, string countryCode)
        {
            this.Designator = designator;
            this.SerialNumber = serialNumber;
            this.Technology = technology;
            this.CountryCode = countryCode;
            return;
        }
    }
}
