/*
 * Model class for code "70D" that overrides rtrlt with its own failure message for a rejected
 * microadjustment write.
 */
using NORVOLIO.GCI.Common;
using System.Text;

namespace NORVOLIO.FoCal.Core
{
    internal class llrtrrt : lltlrtr
    {
        public llrtrrt(lllrtrt l) : base(l, "70D")
        {
        }

        /// <summary>
        /// Same layout as the other override, but it names a different custom function number for
        /// the setting.
        /// </summary>
        public override string rtrlt()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("An attempt to set the AF Microadjustment value in the camera has failed.");
            sb.AppendLine();
            sb.AppendLine("The Canon EOS 70D can sometimes fail to respond to the change requested by FoCal, but if you do the following and retry the test it generally fixes the problem:");
            sb.AppendLine();
            sb.AppendLine("Please manually change the AF Microadjustment value (C.Fn II Option 13 on the camera) by one step in any direction, then continue the test.");

            return sb.ToString();
        }
    }
}
