using System;
using System.Text;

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

        /// <summary>
        /// The properties a snapshot holds, in restore order: the two AE modes (only checked on
        /// restore), Av, Tv, exposure compensation, ISO, drive, metering, picture style, white
        /// balance, colour temperature, live view AF system and shutter type.
        /// </summary>
        private static readonly lltlltt[] SnapshotProperties =
        {
            lltlltt.lrrl, lltlltt.lr, lltlltt.l, lltlltt.r, lltlltt.ll, lltlltt.t, lltlltt.lt, lltlltt.rl,
            lltlltt.lrl, lltlltt.rt, lltlltt.tl, lltlltt.lrtrl, lltlltt.rltrt,
        };

        /// <summary>
        /// The settings rrtll stores: the listed properties the camera has, the image format block,
        /// mirror lockup and the two shutter-button AF functions (1804 in rl, 1793 in rr) where they
        /// can be read. AFMA values are added to a snapshot by rrrtr.
        /// </summary>
        private lltlrtr.bjw CaptureSettings()
        {
            lltlrtr.bjw settings = new lltlrtr.bjw();
            foreach (lltlltt property in SnapshotProperties)
            {
                this.AddPropertyValue(property, ref settings);
            }
            if (this.rttr(lltlltt.rtt))
            {
                settings.imi.Add(lltlltt.rtt, this.GetPropertyData(lltlltt.rtt));
            }
            try { settings.lt = this.ttrt; } catch (System.Exception ex) { ijz.Warning("MLU not stored: " + ex.Message); }
            try { settings.rl = this.hx_; } catch (System.Exception ex) { ijz.Info("SBHP custom controls not stored: " + ex.Message); }
            try { settings.rr = this.hw_; } catch (System.Exception ex) { ijz.Info("SBHP custom function not stored: " + ex.Message); }
            return settings;
        }

        /// <summary>
        /// Puts a snapshot back. A changed AE mode has to be set by the user first (the message says
        /// how). Zero Av or Tv codes (unknown) are skipped and Av may land on the nearest value; the
        /// image format, mirror lockup, shutter-button AF and AFMA (TPAD pair, or the single value on
        /// both ends) follow. Any failure is reported in message: FailedToRestoreAll when all were
        /// asked for (restoreAll), otherwise RestoredWithWarnings.
        /// </summary>
        private tltllr.RestoreSettingsResult RestoreSettings(lltlrtr.bjw settings, out String? message, Boolean restoreAll)
        {
            message = this.CheckAEMode(lltlltt.lrrl, settings) ?? this.CheckAEMode(lltlltt.lr, settings);
            if (message != null)
            {
                return tltllr.RestoreSettingsResult.UserAdjustRequired;
            }

            StringBuilder errors = new StringBuilder();
            Boolean restored = true;
            foreach (lltlltt property in SnapshotProperties)
            {
                if (property == lltlltt.lrrl || property == lltlltt.lr)
                {
                    continue;
                }
                Boolean exposure = property == lltlltt.l || property == lltlltt.r;
                restored &= this.RestoreProperty(property, settings, ref errors, exposure, property == lltlltt.l);
            }

            foreach (var block in settings.imi)
            {
                try
                {
                    this.SetImageFormatData(block.Key, block.Value, 2500);
                }
                catch (Exception ex)
                {
                    this.AppendFailure(ref errors, lltlltl.l(block.Key), ex.Message);
                    restored = false;
                }
            }

            restored &= this.RestoreSetting(ref errors, "Mirror Lockup", settings.lt.HasValue, () => this.ttrt = settings.lt.Value);
            restored &= this.RestoreSetting(ref errors, "Shutter Button Custom Controls", settings.rl.HasValue, () => this.hx_ = settings.rl.Value);
            restored &= this.RestoreSetting(ref errors, "Shutter Button AF", settings.rr.HasValue, () => this.hw_ = settings.rr.Value);
            restored &= this.RestoreSetting(ref errors, "AFMA", settings.ll.HasValue || settings.lr.HasValue, () => this.SetTpad(settings.ll, settings.lr));
            restored &= this.RestoreSetting(ref errors, "AFMA", !settings.ll.HasValue && !settings.lr.HasValue && settings.imj.HasValue, () => this.SetTpad(settings.imj, settings.imj));

            if (restored)
            {
                return tltllr.RestoreSettingsResult.OK;
            }
            message = errors.ToString();
            return restoreAll ? tltllr.RestoreSettingsResult.FailedToRestoreAll : tltllr.RestoreSettingsResult.RestoredWithWarnings;
        }

        private Boolean RestoreSetting(ref StringBuilder errors, String name, Boolean stored, Action restore)
        {
            if (!stored)
            {
                return true;
            }
            try
            {
                restore();
                return true;
            }
            catch (Exception ex)
            {
                this.AppendFailure(ref errors, name, ex.Message);
                return false;
            }
        }
    }
}
