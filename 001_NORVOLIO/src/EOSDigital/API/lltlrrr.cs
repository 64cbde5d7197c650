/*
 * Serializes a pair of lltlrtl tables behind the header word into one byte array, in the same
 * order that lltlrlt reads them back.
 */
namespace EOSDigital.API
{
	internal class lltlrrr
	{
		private lltlrtl values;
		private lltlrtl descriptions;
		public lltlrrr(lltlrtl values, lltlrtl descriptions)
		{
			this.values = values;
			this.descriptions = descriptions;
		
		}
		public byte[] l()
		{
            using (rltrrrl writer = new rltrrrl(1))
            {
                writer.lrrltl(184594741);
                writer.lrrrll(this.values);
                writer.lrrrll(this.descriptions);
                return writer.lrrlrt(true);
            }
		}
	
	}
}
