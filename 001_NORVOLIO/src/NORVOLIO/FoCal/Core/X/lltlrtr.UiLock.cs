/*
 * Locks and unlocks the camera's UI by sending command lltlltr.rrt (lock) or lltlltr.norvolio
 * (unlock) through lllt, after checking support with rrt. Each direction makes up to ten attempts.
 * 0x2001 is treated as success. 0x2019 is treated as busy: on the first attempt it sends the
 * opposite command once, and on later attempts it waits 250 ms. Any other code returns false.
 * llltr is set to false on a successful lock and true on a successful unlock.
 */
using NORVOLIO.Debugging;
using System;

namespace NORVOLIO.FoCal.Core.X
{
    partial class lltlrtr
    {
        internal Boolean LockUi()
        {
            // An unsupported operation throws rather than returning false.
            if (this.rrt(37147) == false) throw new NotSupportedException();

            for (int attempt = 0; attempt < 10; attempt++)
            {
                ijz.Info($"Requesting UI Lock... (attempt {attempt + 1} of {10})");
                UInt32 result = this.lllt(lltlltr.rrt, new UInt32[1]);
                switch (result)
                {
                    case 0x2001:
                        ijz.Info("Locked OK");
                        this.llltr = false;
                        return true;
                    case 0x2019:
                        if (attempt == 0)
                        {
                            ijz.Info("Reported busy first time round.  This may mean UI is already locked, so unlocking then trying again.");
                            // The unlock reply is ignored, and the loop goes straight to the next
                            // lock attempt without sleeping.
                            this.lllt(lltlltr.norvolio, null);
                        }
                        else
                        {
                            ijz.Info("Device Busy.  Waiting then retrying...");
                            System.Threading.Thread.Sleep(250);
                        }
                        break;
                    // Any unexpected code ends the loop immediately with false.
                    default: ijz.Error($"Failed to Lock, RV={lltlrrt.lt(result)}"); return false;
                }
            }
            ijz.Error("Failed to Lock after multiple attempts.");
            return false;
        }

        /// <summary>
        /// Probes the lock state by sending an unlock. A reply of rllllrl.lllrl is taken to mean
        /// the UI was already unlocked, so the method returns false. Any other reply leads to a
        /// relock, and the method returns true whatever LockUi reports.
        /// </summary>
        internal Boolean CheckUiLocked()
        {
            if (this.rrt(37148) == false) throw new NotSupportedException();
            if (this.lllt(lltlltr.norvolio, new UInt32[1]) == rllllrl.lllrl)
            {
                ijz.Info("UI is unlocked");
                return false;
            }
            ijz.Debug("UI was locked, is now unlocked.  Relocking...");
            this.LockUi();
            ijz.Info("UI is locked");
            return true;
        }

        internal Boolean UnlockUi()
        {
            if (this.rrt(37148) == false) throw new NotSupportedException();

            for (int attempt = 0; attempt < 10; attempt++)
            {
                ijz.Info($"Requesting UI unlock... (attempt {attempt + 1} of {10})");
                UInt32 result = this.lllt(lltlltr.norvolio, new UInt32[1]);
                switch (result)
                {
                    case 0x2001:
                        this.llltr = true;
                        ijz.Info("Unlocked OK");
                        return true;
                    case 0x2019:
                        if (attempt == 0)
                        {
                            ijz.Info("Reported busy first time round.  This may mean UI is already unlocked, so locking then trying again.");
                            // The lock reply is ignored, and the next unlock attempt follows
                            // without sleeping.
                            this.lllt(lltlltr.rrt, null);
                        }
                        else
                        {
                            ijz.Info("Device Busy.  Waiting then retrying...");
                            System.Threading.Thread.Sleep(250);
                        }
                        break;
                    default: ijz.Error($"Failed to unlock, RV={lltlrrt.lt(result)}"); return false;
                }
            }
            // Reached after ten busy replies, the first of which also sent one lock command.
            ijz.Error("Failed to unlock after multiple attempts.");
            return false;
        }
    }
}
