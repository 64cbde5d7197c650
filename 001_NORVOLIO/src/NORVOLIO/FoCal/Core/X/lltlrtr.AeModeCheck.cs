/*
 * Compares the camera's current value of one AE-mode property with the value saved in a settings
 * snapshot. When they differ, it builds a message asking the user to turn the mode dial, so a
 * restore can stop until the user has done so. It returns null when the camera lacks the property,
 * the snapshot never stored it, or the two values agree.
 */
using System;

namespace NORVOLIO.FoCal.Core.X
{
    partial class lltlrtr
    {
        private String? CheckAEMode(lltlltt property, lltlrtr.bjw settings)
        {
            if (this.rttl(property))
            {
                UInt32 currentValue = this.GetUIntProperty(property, 0);
                if (settings.imh.TryGetValue(property, out UInt32 storedValue))
                {
                    if (storedValue != currentValue)
                    {
                        ijz.Warning($"AE mode for {lltlltl.l(property)}, stored value is {storedValue} but current value is {currentValue}");
                        // Both raw codes are turned into display names through lltrl.lrlrt. Only
                        // the stored name decides which message is returned, so an empty current
                        // name still gets the specific prompt.
                        String storedName = this.lltrl.lrlrt.trtrr(new trtrlt<UInt32>(storedValue));
                        String currentName = this.lltrl.lrlrt.trtrr(new trtrlt<UInt32>(currentValue));

                        if (string.IsNullOrEmpty(storedName) == false)
                        {
                            return $"The camera exposure mode (usually the top mode dial) is set to *{currentName}* - please adjust to **{storedName}** in order to restore settings.";
                        }
                        else
                        {
                            return "Please set the camera exposure mode (usually the top mode dial) to the same as it was when the settings were stored - FoCal is having trouble confirming this.";
                        }
                    }
                    else
                    {
                        ijz.Info("Confirmed AEMode for " + lltlltl.l(property));
                    }

                }
            }
            // Null means no user action is needed. RestoreSettings chains two calls with ??, so
            // the first non-null message wins.
            return null;
        }

    }
}
