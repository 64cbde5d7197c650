namespace NORVOLIO.FoCal.Core.X
{
    partial class lltlrtr
    {
        /// <summary>
        /// Adds the property's current value to the snapshot only when the camera reports it.
        /// Calling it twice for the same property throws, because Dictionary.Add rejects duplicate
        /// keys.
        /// </summary>
        private void AddPropertyValue(lltlltt property, ref lltlrtr.bjw settings)
        {
            if (this.rttl(property))
            {
                settings.imh.Add(property, this.GetUIntProperty(property, 0));
            }
        }
    }
}
