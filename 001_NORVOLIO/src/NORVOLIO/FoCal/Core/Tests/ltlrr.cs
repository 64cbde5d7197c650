/*
 * Runs a dust-analysis test in one of two modes chosen by t.lrrt: a stored mode that replays saved
 * entries grouped by their llt distance, and a live mode that first screens preview frames and
 * then captures one shot per device-reported distance. The base class drives the calls: llrll
 * checks the device, llrlr prepares the distance list (and in stored mode builds distanceGroups),
 * llrlt runs the test, and llrrl releases the device and passes on any records. Both paths send
 * each image with its distance to the ltrrrr analyser and add one tllltr to r.Records per analysed
 * image. Both also pass large detection counts through CheckDustCount, which raises event l for a
 * yes/no answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCalDB;

namespace NORVOLIO.FoCal.Core.Tests
{
    class ltlrr : ltrrl
    {
        private static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

        public override rrrrll.TestTypes llll
        {
            get
            {
                return rrrrll.TestTypes.DustAnalysis;
            }
        }

        public override bool lllr
        {
            get
            {
                return true;
            }
        }

        protected override bool lllt
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Casts the base ead value to tllltl, giving null when ead holds another type or nothing.
        /// </summary>
        public tllltl r
        {
            get
            {
                return ead as tllltl;
            }
        }

        /// <summary>
        /// Raised with a yw prompt; a false return makes the calling run return tllrrr.avl.rt at
        /// once, while true lets it go on.
        /// </summary>
        public event Func<ltlrr.yw, bool> l;

        /// <summary>
        /// Maps each distinct llt distance of the stored entries to all entries with that distance;
        /// SortedDictionary keeps the keys ascending, so RunStored visits the smallest distance
        /// first. Only llrlr fills it, in stored mode, so llrlr must run before RunStored or the
        /// loop reads a null dictionary.
        /// </summary>
        private SortedDictionary<double, List<trlllr>> distanceGroups;

        /// <summary>
        /// Set once the user accepts a count over 200, so later images in the same run are not
        /// asked about again; llrlt clears it at the start of each run.
        /// </summary>
        private bool largeCountConfirmed;

        /// <summary>
        /// lrrt on this object picks the stored path (aqk.r) or the live path (aqk.l) everywhere in
        /// the class.
        /// </summary>
        public lrtlr t
        {
            get
            {
                return (lrtlr)dxj;
            }
        }

        public ltlrr(tltlrl l) : base(l, Resources.TestMsgStrings.ltlrr, 0.0, new lrtlr(), true)
        {
            // Registers with the base, through rl, a set holding only zr.r.
            HashSet<ltrrl.zr> hashSet = new HashSet<ltrrl.zr>();
            hashSet.Add(ltrrl.zr.r);
            this.rl(hashSet);
        }

        private void SetDistances(List<double> distances)
        {
            // Calls ttll<tllltl>() before writing through r, which reads ead as a tllltl. The
            // distances are narrowed from double to float, so precision beyond float's range is
            // lost.
            this.ttll<tllltl>();
            this.r.Values = distances.ConvertAll<float>((double distance) => (float)distance);
        }

        protected override bool llrll()
        {
            // Stored mode touches no device, so the status check passes at once.
            if (this.t.lrrt == rrtrlt.aqk.r)
            {
                return true;
            }
            try
            {
                HashSet<ltrrl.zu> hashSet = new HashSet<ltrrl.zu>
                {
                    ltrrl.zu.ll,
                    ltrrl.zu.rt,
                    ltrrl.zu.tr
                };
                // The device counts as ready only when lrl accepts all three listed zu states.
                return this.lrl(hashSet, false);
            }
            catch (Exception ex)
            {
                logger.WriteText2("TEST", "Error while checking device status: " + ex.Message.ToString());
                // Any failure is logged, reported through rtt with rlr, and the method falls
                // through to false.
                this.rtt(Resources.TestMsgStrings.rlr, ex);
            }
            return false;
        }

        protected override bool llrlr()
        {
            // Stored mode: groups the t.ll entries by llt, skipping null entries and entries
            // without llt. Example: entries with llt 2.0, 1.0, 2.0 give keys [1.0, 2.0], key 2.0
            // holds two entries, and SetDistances receives [1.0, 2.0].
            if (this.t.lrrt == rrtrlt.aqk.r)
            {
                this.distanceGroups = new SortedDictionary<double, List<trlllr>>();
                using (IEnumerator<trlllr> enumerator = this.t.ll.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        trlllr entry = enumerator.Current;
                        if (entry != null && entry.llt != null)
                        {
                            if (!this.distanceGroups.ContainsKey(entry.llt.Value))
                            {
                                this.distanceGroups.Add(entry.llt.Value, new List<trlllr>());
                            }
                            this.distanceGroups[entry.llt.Value].Add(entry);
                        }
                    }
                }
                this.SetDistances(this.distanceGroups.Keys.ToList<double>());
                return true;
            }
            try
            {
                // en_ is cleared before the device settings are applied.
                this.en_ = false;
                HashSet<ltrrl.zv> hashSet = new HashSet<ltrrl.zv>
                {
                    ltrrl.zv.l,
                    ltrrl.zv.lr,
                    ltrrl.zv.rl,
                    ltrrl.zv.rt,
                    ltrrl.zv.tl,
                    ltrrl.zv.tt,
                    ltrrl.zv.llr
                };
                // The device's distance list is copied in only when rt accepts all seven zv
                // settings; otherwise the method returns false.
                if (this.rt(hashSet))
                {
                    this.SetDistances(dxm.lltrl.lrlrl.tr != null ? dxm.lltrl.lrlrl.tr.ToList<double>() : null);
                    return true;
                }
            }
            catch (Exception ex)
            {
                logger.Critical("Error while configuring device " + ex.Message.ToString());
                this.rtt(Resources.TestMsgStrings.rlr, ex);
            }
            return false;
        }

        protected override tllrrr.avl llrlt()
        {
            // Reset here so the over-200 prompt is shown at most once per run, in either mode.
            this.largeCountConfirmed = false;
            if (this.t.lrrt == rrtrlt.aqk.l)
            {
                return this.RunLive();
            }

            return this.RunStored();
        }

        private tllrrr.avl RunStored()
        {
            this.trr(Resources.TestMsgStrings.rlllt);
            // Needs the global llt state to be ba.ll; otherwise it reports lltl and returns tt
            // before any entry is read.
            if (global::llt.l().rlt() != global::llt.ba.ll)
            {
                this.tll(Resources.TestMsgStrings.lltl);
                return tllrrr.avl.tt;
            }
            // trlt must accept the t.ll entries first; a refusal gives lll.
            if (!this.trlt(this.t.ll))
            {
                return tllrrr.avl.lll;
            }
            int position = 0;
            // Progress starts at 0 of the group count and advances by one before each group is
            // handled.
            this.ltt(new ltrrl.zz(0, this.distanceGroups.Count));
            int recorded = 0;
            foreach (KeyValuePair<double, List<trlllr>> group in this.distanceGroups)
            {
                position++;
                this.ltt(new ltrrl.zz(position, this.distanceGroups.Count));
                // Only the first entry of each distance group is analysed; other entries with the
                // same distance are not.
                trlllr entry = group.Value[0];
                // dyf is checked before loading and again after each record; when set, the run
                // returns rt.
                if (this.dyf)
                {
                    return tllrrr.avl.rt;
                }
                this.trr(string.Format(Resources.TestMsgStrings.rlrlr, rlttllt.r.r(new double?(group.Key))));
                trlrrr store = this.t.lr;
                // A reference is looked up in t.lr only when that store exists, and it is passed
                // to rrlr in options.l with the three flags off.
                trlrrl reference = (store == null) ? null : store.lr(entry);
                ltrrl.aah options = new ltrrl.aah();
                options.l = reference;
                options.r = false;
                options.ll = false;
                options.rl = false;
                ltrrl.zt capture;
                rrtrll loaded = this.rrlr(entry, out capture, options);
                rlrlll image = (capture != null) ? capture.l : null;
                // With no image, the group is skipped when dyg is set; otherwise the whole run
                // ends with tl.
                if (image == null)
                {
                    if (this.dyg)
                    {
                        continue;
                    }
                    return tllrrr.avl.tl;
                }
                // The analyser gets the image, the group's distance, dyf by reference and ShowStep
                // as its step callback. A null result stops the loop but keeps the records already
                // added.
                ltrrrr.aio analysis = new ltrrrr().ll(image, group.Key, ref this.dyf, global::trt.rl.lttl, new ltrrrr.aip(this.ShowStep));
                if (analysis == null)
                {
                    break;
                }
                // The count check uses the image before capture is disposed, because the image
                // comes from capture.l.
                tllrrr.avl check = this.CheckDustCount(analysis, image);
                if (check != tllrrr.avl.l)
                {
                    return check;
                }
                capture.Dispose();
                tllltr result = new tllltr(tllrrt.l());
                result.Image = loaded;
                result.Detection = tllltl.FromPacket(analysis);
                // ll takes the entry's rlrl time converted to UTC when present, and lr takes the
                // current UTC time.
                result.Reference = entry.rllr;
                if (entry.rlrl.HasValue)
                {
                    result.ll = new DateTime?(entry.rlrl.Value.ToUniversalTime());
                }
                result.lr = new DateTime?(DateTime.UtcNow);
                this.r.Records.Add(result);
                recorded++;
                this.tltl();
                this.rlr();
                this.rlr();
                if (this.dyf)
                {
                    return tllrrr.avl.rt;
                }
            }
            // Result: any record gives l; no record gives tl unless dyf was set, then rt. Example:
            // a null analysis at the third group after two records breaks the loop and returns l.
            if (recorded != 0)
            {
                return tllrrr.avl.l;
            }
            if (!this.dyf)
            {
                return tllrrr.avl.tl;
            }
            return tllrrr.avl.rt;
        }

        private tllrrr.avl CheckDustCount(ltrrrr.aio analysis, rlrlll image)
        {
            // Example: 201 detections in analysis.t with no earlier confirmation raise the prompt,
            // while exactly 200 pass without one. The message formats 200 into trtt and appends
            // rrllt on a new line.
            if (!this.largeCountConfirmed && analysis.t.Count > 200)
            {
                if (!this.largeCountConfirmed)
                {
                    ltlrr.yw prompt;
                    prompt.r = Resources.TestMsgStrings.ttll;
                    prompt.l = image;
                    prompt.t = string.Format(Resources.TestMsgStrings.trtt, 200) + "\n" + Resources.TestMsgStrings.rrllt;
                    // A false answer returns rt; a true one marks the count confirmed for the rest
                    // of the run.
                    if (!this.l(prompt))
                    {
                        return tllrrr.avl.rt;
                    }
                    this.largeCountConfirmed = true;
                }
            }
            return tllrrr.avl.l;
        }

        private tllrrr.avl RunLive()
        {
            this.trr(Resources.TestMsgStrings.rlllt);
            this.trr(Resources.TestMsgStrings.ltttt);
            try
            {
                // rrlll(true) on dxm must succeed before any frame is read; a failure is reported
                // through rtt with trrr and gives tl.
                this.dxm.rrlll(true);
            }
            catch (Exception ex)
            {
                this.rtt(Resources.TestMsgStrings.trrr, ex);
                return tllrrr.avl.tl;
            }
            // Sets tt to mode tll.r before screening; the finally block below calls tllr on every
            // way out of the loop.
            this.tt.tllll(tltllr.tll.r);
            this.tlt(Resources.TestMsgStrings.rlrl);
            int accepted = 0;
            int rejected = 0;
            int iterations = 0;
            try
            {
                while (!this.tllt())
                {
                    // A null frame from rr(8000) stops screening, reports llrlt and gives tl.
                    tltllr.EvfFrame frame = this.rr(8000);
                    if (frame == null)
                    {
                        this.tllr();
                        this.tll(Resources.TestMsgStrings.llrlt);
                        return tllrrr.avl.tl;
                    }
                    iterations++;
                    rlrlll image = rlrlll.lr(frame.ImageData);
                    // image.llt is converted through llrrrl(0.3, 0.3, 0.4) into analysisImage,
                    // which is disposed on each pass; image itself is kept for any prompt.
                    ttrlt analysisImage = new llrrrl(0.3, 0.3, 0.4).tltt(image.llt);
                    this.lrt(new ltrrl.zx(image));
                    trttt stats = new trttt(analysisImage);
                    logger.Info("Analysis: " + stats.llr.lll.ToString() + ", " + stats.llr.tt.ToString() + ", " + stats.llr.rt.ToString() + ", " + stats.llr.tl.ToString());
                    // A frame counts as accepted when stats.llr.tl is above 19.0, otherwise as
                    // rejected.
                    if (stats.llr.tl > 19.0)
                    {
                        accepted++;
                    }
                    else
                    {
                        rejected++;
                    }
                    analysisImage.Dispose();
                    // Checked before the rate rules: after 101 frames the user is prompted with
                    // tll; false returns rt, true ends screening and the run goes on.
                    if (iterations > 100)
                    {
                        this.tllr();
                        ltlrr.yw prompt = default(ltlrr.yw);
                        prompt.l = image;
                        prompt.r = Resources.TestMsgStrings.lrrtl;
                        prompt.t = Resources.TestMsgStrings.tll + "\n" + NORVOLIO.FoCal.Common.Resources.Strings.ltlrl;
                        if (!this.l(prompt))
                        {
                            return tllrrr.avl.rt;
                        }
                        break;
                    }
                    // A frame with stats.llr.tt under 10 and stats.llr.rt under 40.0 prompts with
                    // tlr instead, with the same outcomes.
                    if (stats.llr.tt < 10 && stats.llr.rt < 40.0)
                    {
                        this.tllr();
                        ltlrr.yw prompt = default(ltlrr.yw);
                        prompt.l = image;
                        prompt.r = Resources.TestMsgStrings.lrrtl;
                        prompt.t = Resources.TestMsgStrings.tlr + "\n" + NORVOLIO.FoCal.Common.Resources.Strings.ltlrl;
                        if (!this.l(prompt))
                        {
                            return tllrrr.avl.rt;
                        }
                        break;
                    }
                    float rate;
                    // Example: 5 accepted and 6 rejected give rate 1.2; with none accepted the
                    // rate is fixed at 1 to avoid dividing by zero.
                    if (accepted > 0)
                    {
                        rate = (float)rejected / (float)accepted;
                    }
                    else
                    {
                        rate = 1f;
                    }
                    logger.Info("Rejected rate: " + rate.ToString() + " iterations: " + iterations.ToString());
                    // More than 10 frames with rate above 0.9 ends screening with no prompt; 11
                    // frames with none accepted give rate 1 and exit here.
                    if (iterations > 10 && rate > 0.9)
                    {
                        this.tllr();
                        break;
                    }
                    // More than 30 frames with rate below 0.5 prompts with rtt. Example: 31
                    // frames, 21 accepted and 10 rejected give about 0.476.
                    if (iterations > 30 && rate < 0.5)
                    {
                        this.tllr();
                        ltlrr.yw prompt = default(ltlrr.yw);
                        prompt.l = image;
                        prompt.r = Resources.TestMsgStrings.lrrtl;
                        prompt.t = Resources.TestMsgStrings.rtt + "\n" + NORVOLIO.FoCal.Common.Resources.Strings.ltlrl;
                        if (!this.l(prompt))
                        {
                            return tllrrr.avl.rt;
                        }
                        break;
                    }
                }
            }
            finally
            {
                this.tllr();
            }
            this.trr(Resources.TestMsgStrings.rlrtt);
            // When t.tr has a value it is shown as a step number through ShowStep.
            if (this.t.tr != null)
            {
                this.ShowStep(this.t.tr.Value);
            }
            // llr is set to l here, so the guards below depend only on tllt() and on reading the
            // distance list.
            this.llr = tllrrr.avl.l;
            this.ltt(new ltrrl.zz(20));
            List<double> distances = null;
            if (this.llr == tllrrr.avl.l && !this.tllt())
            {
                try
                {
                    // Reading the device's distance list may throw; the catch reports llt and sets
                    // llr to tl, which skips the capture loop.
                    distances = ((dxm.lltrl.lrlrl.tr != null) ? dxm.lltrl.lrlrl.tr.ToList<double>() : null);
                }
                catch
                {
                    this.tll(Resources.TestMsgStrings.llt);
                    this.llr = tllrrr.avl.tl;
                }
            }
            if (distances != null && this.llr == tllrrr.avl.l && !this.tllt())
            {
                // The list is null when the device reports no distances, and the branch is then
                // skipped.
                this.ltt(new ltrrl.zz(0, distances.Count));
                int index = 0;
                while (index < distances.Count && !this.tllt())
                {
                    this.ltt(new ltrrl.zz(index + 1, distances.Count));
                    // Distances are taken from the end of the list: with [1.0, 2.0, 5.0], index 0
                    // captures at 5.0, then 2.0, then 1.0.
                    int position = distances.Count - 1 - index;
                    double distance = distances[position];
                    // Each distance is written to the device's lt before tllt() is checked and the
                    // shot is taken.
                    dxm.lltrl.lrlrl.lt = new double?(distance);
                    if (this.tllt())
                    {
                        return tllrrr.avl.rt;
                    }
                    this.trr(string.Format(NORVOLIO.FoCal.Common.Resources.Strings.llrttr, rlttllt.r.r(new double?(distance))));
                    // One capture per distance with no defocus or AF; any result other than l from
                    // AnalyseCapture ends the run with that result.
                    tltllr.ImageWithInfo shot = this.rltl(DefocusTypes.None, AFTypes.None);
                    tllrrr.avl result = this.AnalyseCapture(shot);
                    if (result != tllrrr.avl.l)
                    {
                        return result;
                    }
                    index++;
                }
            }
            this.trr(Resources.TestMsgStrings.rltlr);
            return tllrrr.avl.l;
        }

        private tllrrr.avl AnalyseCapture(tltllr.ImageWithInfo shot)
        {
            if (shot == null)
            {
                return tllrrr.avl.tl;
            }
            // llllr must pass before the shot is processed; otherwise the result is t.
            if (!this.llllr())
            {
                return tllrrr.avl.t;
            }
            // Built with a null first argument, 0, no defocus or AF, and all five flags false.
            ltrrl.aag args = new ltrrl.aag(null, 0, DefocusTypes.None, AFTypes.None)
            {
                lt = false,
                rl = false,
                lr = false,
                rr = false,
                rt = false
            };
            tllltr record = new tllltr(tllrrt.l());
            ltrrl.zt capture;
            record.Image = this.rllt(shot, args, out capture);
            // The shot is disposed as soon as rllt has turned it into record.Image and the
            // capture.
            shot.Dispose();
            // A stop request after capture releases the capture and gives rt without adding a
            // record.
            if (this.tllt())
            {
                if (capture != null)
                {
                    capture.Dispose();
                }
                return tllrrr.avl.rt;
            }
            rlrlll image = ((capture != null) ? capture.l : null);
            if (image == null)
            {
                logger.Warning(Resources.TestMsgStrings.lrllt);
                if (capture != null)
                {
                    capture.Dispose();
                }
                return tllrrr.avl.tl;
            }
            tltllr.CaptureRecord source = capture.r;
            double? distance;
            // The distance comes from capture.r.MetaData.llt; a null anywhere in that chain logs
            // twrtwr and gives tl, because the analyser needs a distance.
            if (source == null)
            {
                distance = null;
            }
            else
            {
                trlllr entry = source.MetaData;
                if (entry == null)
                {
                    distance = null;
                }
                else
                {
                    distance = entry.llt;
                }
            }
            if (distance == null)
            {
                logger.Error(Resources.TestMsgStrings.twrtwr);
                capture.Dispose();
                return tllrrr.avl.tl;
            }
            ltrrrr.aio analysis = new ltrrrr().ll(image, distance.Value, ref this.dyf, global::trt.rl.lttl, new ltrrrr.aip(this.ShowStep));
            if (analysis == null)
            {
                logger.Error(Resources.TestMsgStrings.rrlr);
                capture.Dispose();
                return tllrrr.avl.tl;
            }
            record.Detection = tllltl.FromPacket(analysis);
            // The capture time and label are copied only when capture.r is present.
            if (capture.r != null)
            {
                record.ll = capture.r.Timestamp;
                record.Reference = capture.r.Label;
            }
            record.lr = new DateTime?(DateTime.UtcNow);
            this.r.Records.Add(record);
            this.tltl();
            this.rlr();
            // The check runs after the record is added, so a declined prompt still leaves this
            // image's record in r.Records. It reads capture.l before capture is disposed.
            tllrrr.avl check = this.CheckDustCount(analysis, capture.l);
            if (check != tllrrr.avl.l)
            {
                return check;
            }
            capture.Dispose();
            // dyf is passed to the analyser by reference, so it may be set during analysis; the
            // result is then rt.
            if (this.dyf)
            {
                return tllrrr.avl.rt;
            }
            return tllrrr.avl.l;
        }

        private void ShowStep(int step)
        {
            // Formats the step number into ltlt and shows it through tlt; used as the analyser's
            // callback and for t.tr after screening.
            this.tlt(string.Format(Resources.TestMsgStrings.ltlt, step));
        }

        protected override bool llrrl()
        {
            if (this.dxm != null)
            {
                try
                {
                    // llrlr is cleared only when rtltl reports true, and tllr runs afterwards;
                    // exceptions are only logged, so closing goes on.
                    if (this.dxm.rtltl())
                    {
                        this.dxm.llrlr = false;
                    }
                    this.tllr();
                }
                catch (Exception ex)
                {
                    logger.WriteText2("testCloseError", "Warning, could not switch back to auto mode:" + ex.Message.ToString());
                }
            }
            // trtt runs only when at least one record exists, and its result becomes the close
            // result; with no records the close returns true.
            if (this.r != null && this.r.Records != null && this.r.Records.Count > 0)
            {
                return this.trtt(this.dxy, global::llll.t(), this.dzn);
            }
            return true;
        }

        protected override rrrrtr llrrr(rrrrtr l)
        {
            throw new NotImplementedException(Resources.TestMsgStrings.llr);
        }

        /// <summary>
        /// Prompt payload for event l: l is the image shown, and r and t are strings; the live
        /// prompts put lrrtl in r and a message followed by ltlrl in t.
        /// </summary>
        internal struct yw
        {
            public rlrlll l;
            public string r;
            public string t;
        }
    }
}
