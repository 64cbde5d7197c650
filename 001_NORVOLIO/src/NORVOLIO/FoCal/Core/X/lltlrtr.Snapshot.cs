/*
 * Records, edits, compares and restores camera-setting snapshots. A snapshot carries Name and
 * Source, which identify the body, and a Data string made by bjw.rtt and parsed back by bjw.tll.
 * Each operation parses Data into a fresh bjw before working on it. rrtll captures through
 * CaptureSettings. The rrrtr overloads write the values that RestoreSettings later passes to
 * SetTpad, and rrrtt reads them. rrtlr restores through RestoreSettings, and rrtrl lists
 * differences without writing anything.
 */
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.PortableExecutable;
using System.Text;
using System.Text.Json.Serialization;
using System.Threading;

namespace NORVOLIO.FoCal.Core.X
{
    partial class lltlrtr
    {
        /// <summary>
        /// Returns true when the snapshot lacks the property or a zero is skipped, and false only
        /// when the write throws. Landing on a different value only appends a line to errors and
        /// still returns true.
        /// </summary>
        private Boolean RestoreProperty(lltlltt property, lltlrtr.bjw settings, ref StringBuilder errors, Boolean ignoreZero = false, Boolean allowNearest = false)
        {
            if (settings.imh.TryGetValue(property, out UInt32 value))
            {
                ijz.Info("Setting " + lltlltl.l(property) + " to " + value);
                // RestoreSettings passes ignoreZero for Av and Tv (l and r), so a stored zero code
                // for those is skipped rather than written.
                if (value == 0 && ignoreZero)
                {
                    ijz.Info("Ignoring restore of " + lltlltl.l(property) + " as value is zero");
                    return true;
                }

                UInt32? restoredValue;
                try
                {
                    // With allowNearest, bju.lt is used, and the value the camera actually took
                    // comes back in restoredValue for the comparison below.
                    restoredValue = this.SetUIntProperty(property, value, allowNearest ? lltlrtr.bju.lt : lltlrtr.bju.l, 2500);
                }
                catch (Exception ex)
                {
                    ijz.Error("Failed: " + ex.Message);
                    String propertyName = lltlltl.l(property);
                    // When the value has no display name, the failure line omits it.
                    String valueName = lltlltl.r(property, value);
                    if (String.IsNullOrEmpty(valueName))
                    {
                        this.AppendFailure(ref errors, propertyName, "Failed to set value");
                    }
                    else
                    {
                        this.AppendFailure(ref errors, propertyName, "Failed to set value to " + valueName);
                    }
                    return false;
                }

                if (allowNearest && restoredValue.HasValue && restoredValue.Value != value)
                {
                    // For Av (l), a stored code that tltrtr cannot map is not a standard value, so
                    // landing on a neighbour is expected and is only logged.
                    if (property == lltlltt.l && !new tltrtr().ToValue(value).HasValue)
                    {
                        ijz.Info($"Saved aperture 0x{value:X} isn't a standard value - restored to nearest 0x{restoredValue.Value:X}");
                    }
                    else
                    {
                        String propertyName = lltlltl.l(property);
                        String expectedName = lltlltl.r(property, value);
                        String restoredName = lltlltl.r(property, restoredValue.Value);
                        errors.Append($"- {propertyName} restored but to different value (should be {expectedName} but restored to {restoredName})");
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Each failure is one indented line of the form "  - name: message", which RestoreSettings
        /// returns as the message.
        /// </summary>
        private void AppendFailure(ref StringBuilder errors, String propertyName, String message)
        {
            errors.AppendLine("  - " + propertyName + ": " + message);
        }

        private Byte[] GetPropertyData(lltlltt property)
        {
            // Anything other than llrtttl throws. The raw bytes of its current format are
            // returned.
            llrtttl? data = this.GetPropertyValueObject(property, 2500) as llrtttl;
            if (data == null) throw new Exception("Invalid IF data");
            return data.CurrentFormat.Raw;
        }

        /// <summary>
        /// Get the current settings snapshot so we can restore it later.
        /// </summary>
        /// <returns></returns>
        public tltllr.CameraProperties rrrtr(tltllr.CameraProperties snapshot, Int32 value)
        {
            // Round trip: parse Data, set imj, then serialise back into the same snapshot object,
            // which is both changed in place and returned.
            lltlrtr.bjw settings = new lltlrtr.bjw();
            settings.tll(snapshot.Data);
            settings.imj = value;
            snapshot.Data = settings.rtt();
            return snapshot;
        }

        public tltllr.CameraProperties rrrtr(tltllr.CameraProperties snapshot, Int32 first, Int32 second)
        {
            lltlrtr.bjw settings = new lltlrtr.bjw();
            settings.tll(snapshot.Data);
            // The two-value form sets ll and lr and leaves any stored imj untouched.
            // RestoreSettings uses imj only when neither ll nor lr is set.
            settings.ll = first;
            settings.lr = second;
            snapshot.Data = settings.rtt();
            return snapshot;
        }

        public void rrrtt(tltllr.CameraProperties snapshot, out Int32? value)
        {
            lltlrtr.bjw settings = new lltlrtr.bjw();
            settings.tll(snapshot.Data);
            // Read-only counterpart: the snapshot is parsed but never written back.
            value = settings.imj;
        }

        public void rrrtt(tltllr.CameraProperties snapshot, out Int32? first, out Int32? second)
        {
            lltlrtr.bjw settings = new lltlrtr.bjw();
            settings.tll(snapshot.Data);
            first = settings.ll;
            second = settings.lr;
        }

        /// <summary>
        /// Record the current state of the camera.
        /// </summary>
        /// <returns></returns>
        public tltllr.CameraProperties rrtll()
        {
            tltllr.CameraProperties snapshot = new tltllr.CameraProperties();
            // rrtlr later compares both Name and Source with the body, while rrtrl compares only
            // Source.
            snapshot.Name = this.tltr;
            snapshot.Source = this.tltt;
            lltlrtr.bjw settings = this.CaptureSettings();
            snapshot.Data = settings.rtt();
            return snapshot;
        }

        public tltllr.RestoreSettingsResult rrtlr(tltllr.CameraProperties snapshot, Boolean restoreAll, out String? message)
        {
            message = null;
            // The body check comes before parsing, so a snapshot from another body yields
            // WrongBody even if its Data is corrupt.
            if (this.tltr != snapshot.Name || this.tltt != snapshot.Source) return tltllr.RestoreSettingsResult.WrongBody;

            lltlrtr.bjw settings = new lltlrtr.bjw();
            try
            {
                settings.tll(snapshot.Data);
            }
            catch
            {
                ijz.Error("Failed to deserialised settings data");
                // Any exception from tll is reported as InvalidSettingsString.
                return tltllr.RestoreSettingsResult.InvalidSettingsString;
            }

            // Counter ikb is read with Volatile.Read before and after the restore, so changes made
            // on other threads are seen. If it moved during the restore, the method waits 750 ms
            // before returning.
            Int32 changeCount = Volatile.Read(ref this.ikb);
            tltllr.RestoreSettingsResult result = this.RestoreSettings(settings, out message, restoreAll);
            if (Volatile.Read(ref this.ikb) != changeCount)
            {
                Thread.Sleep(750);
            }
            return result;
        }

        /// <summary>
        /// Compare all settings recorded but do not restore.  Return list of differences.
        /// </summary>
        /// <param name="snapshot"></param>
        /// <returns></returns>
        public IEnumerable<String> rrtrl(tltllr.CameraProperties snapshot)
        {
            // Returns null for a different body ID or unreadable Data; otherwise a list that may
            // be empty.
            List<String> changes;
            if (snapshot.Source != this.tltt)
            {
                ijz.Error("Can't get changed camera props: body ID is different");
                return null;
            }
            lltlrtr.bjw current = this.CaptureSettings();
            lltlrtr.bjw stored = new lltlrtr.bjw();
            try
            {
                stored.tll(snapshot.Data);
            }
            catch
            {
                ijz.Error("Failed to deserialised settings data");
                return null;
            }

            changes = new List<string>();

            // Mirror lockup is nullable; FormatOnOff prints Unknown for a missing value.
            if (stored.lt != current.lt)
            {
                String was = this.FormatOnOff(stored.lt);
                String now = this.FormatOnOff(current.lt);

                String change = $"Mirror Lockup (was {was}, now {now})";
                changes.Add(change);
            }

            // Only the fact of a change is reported here; the values are not shown.
            if (stored.rl != current.rl)
            {
                String change = "Shutter Button Custom Controls setting";
                changes.Add(change);

            }

            if (stored.imh != null && current.imh != null)
            {
                // ignore Av/Tv/EC if we suspect AE Mode changed
                Boolean aeModeChanged = false;
                // An AE-mode change is assumed when either AE-mode property differs and the rt
                // flag of lltrl.lrlrt is false. In that case Av, Tv, exposure compensation and the
                // AE modes themselves are left out of the report.
                if (this.HasValueChanged(lltlltt.lrrl, stored.imh, current.imh) || this.HasValueChanged(lltlltt.lr, stored.imh, current.imh))
                {
                    if (((ttlllt<trtrtl.bbh>)this.lltrl.lrlrt).rt == false)
                    {
                        ijz.Info("Looks like user has changed AE Mode - ignoring Av, Tv and EC settings");
                        aeModeChanged = true;
                    }
                }

                foreach (var item in stored.imh)
                {
                    String name = lltlltl.l(item.Key);
                    // Av and Tv (l and r) are never reported by this loop, whatever aeModeChanged
                    // says.
                    if (item.Key == lltlltt.l || item.Key == lltlltt.r) continue;
                    if (aeModeChanged == true)
                    {
                        // ignore AE mode related settings if we think that's changed with this restore.
                        if (item.Key == lltlltt.lrrl || item.Key == lltlltt.lr || item.Key == lltlltt.l || item.Key == lltlltt.r || item.Key == lltlltt.ll)
                        {
                            ijz.Info($"Ignoring value change for {name} as it looks like user changed AE Mode");
                            continue;
                        }
                    }
                    String storedValue = lltlltl.r(item.Key, item.Value);
                    if (current.imh.TryGetValue(item.Key, out UInt32 currentRaw))
                    {
                        if (item.Value != currentRaw)
                        {
                            String currentValue = lltlltl.r(item.Key, currentRaw);
                            String change;
                            // If either value has no display name, a generic "value has changed"
                            // line is used.
                            if (storedValue == null || currentValue == null)
                            {
                                change = $"{name} value has changed";
                            }
                            else
                            {
                                change = $"{name} (was {storedValue}, now {currentValue})";
                            }
                            if (item.Key == lltlltt.l)
                            {
                                change += " - this may be caused by a change in focal length.";
                            }
                            changes.Add(change);
                        }
                    }
                    else
                    {
                        // The stored property is missing from the freshly captured settings.
                        changes.Add($"{name} (was {storedValue}, current value unknown)");
                    }
                }
            }

            if (stored.imi != null && current.imi != null)
            {
                foreach (var item in stored.imi)
                {
                    // Null stored blocks are skipped.
                    if (item.Value == null) continue;
                    String name = lltlltl.l(item.Key);
                    if (current.imi.TryGetValue(item.Key, out Byte[]? currentData))
                    {
                        // The blocks are compared byte by byte, so any difference in the image
                        // format block is reported.
                        if (item.Value.SequenceEqual(currentData) == false)
                        {
                            String change = $"{name} value has changed";
                            if (item.Key == lltlltt.rtt)
                            {
                                change += " (JPEG/Raw mode)";
                            }
                            changes.Add(change);
                        }
                    }
                    else
                    {
                        changes.Add($"{name} - value is currently unavailable");
                    }

                }
            }

            return changes;
        }

        private String FormatOnOff(Boolean? value)
        {
            if (!value.HasValue) return "Unknown";
            if (value.Value == false) return "Off";
            return "On";
        }

        /// <summary>
        /// True only when both dictionaries hold the key and the values differ. A key missing on
        /// either side counts as unchanged.
        /// </summary>
        private Boolean HasValueChanged(lltlltt property, Dictionary<lltlltt, UInt32> stored, Dictionary<lltlltt, UInt32> current)
        {
            if (stored.TryGetValue(property, out UInt32 a) && current.TryGetValue(property, out UInt32 b))
            {
                if (a != b) return true;
            }
            return false;
        }

        /// <summary>
        /// Description and BodyID are added first, then every pair from settings.l().
        /// Dictionary.Add throws on a duplicate key, and null is returned when Data cannot be
        /// parsed.
        /// </summary>
        public Dictionary<String, String> rrtlt(tltllr.CameraProperties snapshot)
        {
            Dictionary<String, String> result = new Dictionary<string, string>();
            result.Add("Description", snapshot.Name);
            result.Add("BodyID", snapshot.Source);

            lltlrtr.bjw settings = new lltlrtr.bjw();
            try
            {
                settings.tll(snapshot.Data);
            }
            catch
            {
                ijz.Error("Failed to deserialised settings data");
                return null;
            }
            foreach (var item in settings.l())
            {
                result.Add(item.Key, item.Value);
            }

            return result;
        }
    }
}
