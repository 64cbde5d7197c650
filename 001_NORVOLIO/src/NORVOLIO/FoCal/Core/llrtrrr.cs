/*
 * Model class for code "6D" that overrides rtrlt with its own failure message for a rejected
 * microadjustment write.
 */
using NORVOLIO.GCI.Common;
using System.Text;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtrrr : lltlrtr
    {
        public llrtrrr(lllrtrt l) : base(l, "6D")
        {
        }

        /// <summary>
        /// Returns a five-line text built with AppendLine, so it ends in a newline; the setting
        /// number in it is specific to this model.
        /// </summary>
        public override string rtrlt()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("An attempt to set the AF Microadjustment value in the camera has failed.");
            sb.AppendLine();
            sb.AppendLine("The Canon EOS 6D can sometimes fail to respond to the change requested by FoCal, but if you do the following and retry the test it generally fixes the problem:");
            sb.AppendLine();
            sb.AppendLine("Please manually change the AF Microadjustment value (C.Fn II Option 9 on the camera) by one step in any direction, then continue the test.");

            return sb.ToString();
        }
    }
}
