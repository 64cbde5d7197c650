    /*
     * Helper members shared by the test classes built on ltrrl. They give typed access to
     * norvolio.tr and check that all supplied metadata comes from one camera. Result objects are
     * collected, and images or text are stashed in the int-keyed dictionary eae; trtt later writes
     * that dictionary to disk before calling global::lllr.l. Other helpers turn an aql value and a
     * direction into defocus lists, ask the user about mid-zoom focal lengths, order integers
     * middle-out and write corrected camera properties back to global::trt.rl.lllrr. Small nested
     * data and event-argument classes carry frames, records and state between these steps.
     */
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;

    using NORVOLIO;
    using NORVOLIO.Debugging;
    using NORVOLIO.FoCalDB;
    using NORVOLIO.GUI;

    using TestMsgStrings = NORVOLIO.FoCal.Core.Resources.TestMsgStrings;
    using CommonStrings = NORVOLIO.FoCal.Common.Resources.Strings;
    using ButtonMeanings = NORVOLIO.FoCal.Core.UI3.ButtonMeanings;



    internal abstract partial class ltrrl: IDisposable
    {
        /// <summary>
        /// The `as` cast gives null when norvolio is null or when norvolio.tr is not a T, so
        /// callers must check the result.
        /// </summary>
        protected T trll<T>() where T : rrrltt
        {
            if (norvolio == null)
                return null;

            return norvolio.tr as T;
        }
        
        /// <summary>
        /// Same pattern one level deeper: each hop is null-checked and the final `as` cast yields
        /// null on a type mismatch.
        /// </summary>
        protected T trlr<T>() where T : rrrrlr
        {
            if (norvolio == null)
                return null;

            if (norvolio.tr == null)
                return null;

            return norvolio.tr.rlll as T;
        }
        

        /// <summary>
        /// Passes only if trrl succeeds and the non-empty metadata yields exactly one distinct
        /// rrlltt. Distinctness depends on the equality that rrlltt gives the HashSet. Null items
        /// and items with no camera are skipped. Example: three items from one body give a set of
        /// one, dxy is set and the result is true; two different bodies give a count of 2, lltt is
        /// reported and the result is false. Count() walks the sequence once before the foreach
        /// walks it again.
        /// </summary>
        protected bool trlt(IEnumerable<trlllr> metadata)
        {
            if (!trrl())
                return false;

            if (metadata.Count() == 0)
            {
                tll(TestMsgStrings.lltr);
                return false;
            }

            DateTime? earliest = null;

            var cameras = new HashSet<rrlltt>();

            foreach (var item in metadata)
            {
                if (item == null)
                    continue;

                rrlltt camera = NORVOLIO.FoCalDB.CamInfoHelpers.FromMetadata(item);
                
                if (camera != null)
                {
                    if (!cameras.Contains(camera))
                        cameras.Add(camera);
                }

                if (item.rlrl != null)
                {
                    if (earliest != null)
                    {
                        if (item.rlrl.Value >= earliest.Value)
                        {
                            continue;
                        }
                    }

                    earliest = item.rlrl;
                }
            }

            if (cameras.Count != 1)
            {
                tll(TestMsgStrings.lltt);
                return false;
            }

            dxy = cameras.First();

            return true;
        }

        /// <summary>
        /// Any value other than global::llt.ba.ll from global::llt.l().rlt() reports llrt and
        /// fails.
        /// </summary>
        protected bool trrl()
        {
            if (global::llt.l().rlt() != global::llt.ba.ll)
            {
                tll(TestMsgStrings.llrt);
                return false;
            }

            return true;
        }
        

        /// <summary>
        /// A null from llrrr makes this a no-op; otherwise the found entry's rlrt flag is flipped,
        /// so two calls restore it.
        /// </summary>
        public void trrr(rrrrtr item)
        {
            rrrrtr found = llrrr(item);

            if (found != null)
                found.rlrt = !found.rlrt;
        }
        
        /// <summary>
        /// A null result is only logged and is never added, so results holds no nulls from this
        /// path.
        /// </summary>
        protected void trrt(rrtrll result, ICollection<rrtrll> results)
        {
            if (null == result)
            {
                dxi.WriteText2(rrlrrlt.l(22695), rrlrrlt.l(22706));
                return;
            }

            results.Add(result);

            trtr(result);
        }
        
        /// <summary>
        /// On a null result the target keeps its previous value; otherwise it is replaced before
        /// trtr runs.
        /// </summary>
        protected void trtl(rrtrll result, ref rrtrll target)
        {
            if (null == result)
            {
                dxi.WriteText2(rrlrrlt.l(22673), rrlrrlt.l(22892));
                return;
            }

            target = result;

            trtr(result);
        }

        /// <summary>
        /// The cast requires result to be an rrrrtr, or it throws. Its rr image is copied and
        /// stored under result.rlrr; ttlt keeps only the first image for a key. rlr runs only when
        /// tltl succeeds, otherwise llttr is reported.
        /// </summary>
        private void trtr(rrtrll result)
        {
            var image = (result == null ? null : ((rrrrtr)result).rr) as rlrlll;
            if (image != null)
                ttlt(result.rlrr, new rlrlll(image));

            if (!tltl())
            {
                tll(TestMsgStrings.llttr);
                return;
            }

            rlr();
        }
        

        /// <summary>
        /// Derived tests override this; the base getter defers to FutureAbstract.NotImplemented.
        /// trtt passes it to global::lllr.l.
        /// </summary>
        public virtual rrrrll.TestTypes llll
        {
            get { return FutureAbstract.NotImplemented<rrrrll.TestTypes>(rrlrrlt.l(22851)); }
        }
        
        /// <summary>
        /// Pending entries are written first, each to rrlrtr.tl(key). rlrlll values are saved as
        /// PNG, and a failed save is logged and skipped. Strings go through File.WriteAllText,
        /// whose exceptions propagate and stop the method before lllr.l. Values of other types are
        /// ignored. The outcome of global::lllr.l is cached in ej_ and returned.
        /// </summary>
        public bool trtt(rrlltt camera, rrttlr details, DateTime time)
        {
            var pending = ttlr();

            if (pending != null)
            {
                foreach (var entry in pending)
                {
                    var path = rrlrtr.tl(entry.Key);

                    if (entry.Value is rlrlll)
                    {
                        var image = entry.Value as rlrlll;

                        if (image != null)
                        {
                            try
                            {
                                image.Save(path, rlrlll.SaveFormat.Png);
                            }
                            catch (Exception e)
                            {
                                dxi.Info(rrlrrlt.l(22872) + e.Message);
                            }
                        }
                    }
                    else if (entry.Value is string)
                    {
                        var text = entry.Value as string;

                        File.WriteAllText(path, text);
                    }
                }
            }

            bool saved = global::lllr.l(camera, details, llll, time, TestDescriptor, eac, global::trt.rl.tlrl);

            ej_ = saved;

            return saved;
        }
        

        /// <summary>
        /// Replaces ead with a fresh T; TestDescriptor returns whatever was last created here.
        /// </summary>
        protected void ttll<T>() where T : rltrrtl, new()
        {
            ead = Activator.CreateInstance<T>();
        }
        

        public rltrrtl TestDescriptor
        {
            get { return ead; }
        }
        

        /// <summary>
        /// Returns the live dictionary rather than a copy. It is null until ttlt first runs, which
        /// trtt allows for.
        /// </summary>
        public Dictionary<int, object> ttlr()
        {
            return eae;
        }

        /// <summary>
        /// Creates the dictionary on first use. A repeated key is ignored, so the first image
        /// stored for a key wins. The image reference is stored as given; trtr passes in its own
        /// copy.
        /// </summary>
        public void ttlt(int key, rlrlll image)
        {
            if (eae == null)
                eae = new Dictionary<int, object>();

            if (eae.ContainsKey(key))
                return;

            eae.Add(key, image);
        }
        

        /// <summary>
        /// Every constructor copies its image and EvfData, so a zs owns its copies and disposing it
        /// leaves the sources intact. After Dispose, l is null, so a second call disposes nothing.
        /// </summary>
        internal class zs: IDisposable
        {
            public rlrlll l;
            public tltllr.EvfData r;


            public zs(ltrrl.zs other)
            {
                l = new rlrlll(other.l);
                r = new tltllr.EvfData(other.r);
            }


            public void Dispose()
            {
                if (l != null)
                    l.Dispose();

                l = null;
                r = null;
            }


            /// <summary>
            /// Builds the image with rlrlll.lr from the frame bytes and copies the frame's EvfData.
            /// </summary>
            public zs(tltllr.EvfFrame source)
            {
                l = rlrlll.lr(source.ImageData);
                r = new tltllr.EvfData(source.Data);
            }            

            public zs(rlrlll image, tltllr.EvfData region)
            {
                this.l = new rlrlll(image);
                this.r = new tltllr.EvfData(region);
            }
        }

        /// <summary>
        /// Unlike zs, this keeps the caller's references without copying, so Dispose disposes the
        /// caller's image and t. t stays null when the two-argument constructor is used. Dispose
        /// ends with GC.Collect, forcing a full collection on every call.
        /// </summary>
        protected class zt: IDisposable
        {
            public rlrlll l;
            public tltllr.CaptureRecord r;
            public lttllrt t;



            public zt(rlrlll image, tltllr.CaptureRecord region)
            {
                this.l = image;
                this.r = region;
            }

            public zt(rlrlll image, tltllr.CaptureRecord region, lttllrt data)
            {
                this.l = image;
                this.r = region;
                this.t = data;
            }


            public void Dispose()
            {
                if (l != null)
                {
                    l.Dispose();
                    l = null;
                }

                r = null;

                if (t != null)
                {
                    t.Dispose();
                    t = null;
                }

                GC.Collect();
            }
        }

        /// <summary>
        /// Event payload carrying a single image reference, not a copy.
        /// </summary>
        internal class zx: EventArgs
        {
            public rlrlll l;


            public zx(rlrlll image)
            {
                this.l = image;
            }
        }

        /// <summary>
        /// Event payload carrying a single flag.
        /// </summary>
        internal class zy: EventArgs
        {
            public bool l;


            public zy(bool value)
            {
                this.l = value;
            }
        }


        /// <summary>
        /// Only when AppUtilities.tr() and ttl.r(rltrlr.llr) both hold can a non-zero stored
        /// trt.rl.tlll that differs from test.llrtr.lltr override test.trtl and add a warning line.
        /// Example: stored 5 and test value 3 give trtl = 5 and a Yes/No prompt, where only Yes
        /// returns true. With no warning or no msgBox the result is true. When AppUtilities.tr() is
        /// false, trtl is left untouched.
        /// </summary>
        private bool ttrl(tltlrl test, NORVOLIO.GUI.IMsgBox msgBox)
        {
            StringBuilder message = new StringBuilder();

            if (NORVOLIO.FoCal.Core.AppUtilities.tr())
            {
                if (global::ttl.r(rltrlr.llr))
                {
                    if (global::trt.rl.tlll != 0 && global::trt.rl.tlll != test.llrtr.lltr)
                    {
                        test.trtl = global::trt.rl.tlll;
                        message.AppendLine(string.Format(TestMsgStrings.tltl, test.trtl, test.llrtr.lltr));
                    }
                    else
                        test.trtl = test.llrtr.lltr;
                }
                else
                    test.trtl = test.llrtr.lltr;
            }

            if (message.Length > 0)
            {
                if (msgBox != null)
                    return msgBox.FireMsgBox(string.Format(TestMsgStrings.lrrlt, message), TestMsgStrings.lrrrl, NORVOLIO.GUI.GUIDefs.MsgBoxButtons.YesNo, NORVOLIO.GUI.GUIDefs.MsgBoxIcon.Warning) == NORVOLIO.GUI.GUIDefs.DialogResult.Yes;
            }

            return true;
        }


        /// <summary>
        /// aql r and l give a single None. aql t gives Minimum defocus types and any other aql
        /// gives Maximum. Both directions list Near before Far. An unlisted direction is logged as
        /// critical and throws.
        /// </summary>
        protected static IEnumerable<DefocusTypes> ttrr(rrtrlt.aql type, rrtrlt.DefocusDirections direction)
        {
            var types = new List<DefocusTypes>();

            if (type == rrtrlt.aql.r || type == rrtrlt.aql.l)
            {
                types.Add(DefocusTypes.None);
                return types;
            }

            if (type == rrtrlt.aql.t)
            {
                switch (direction)
                {
                    case rrtrlt.DefocusDirections.TowardsInfinity:
                        types.Add(DefocusTypes.MinimumDefocus_Far);
                        break;

                    case rrtrlt.DefocusDirections.TowardsCamera:
                        types.Add(DefocusTypes.MinimumDefocus_Near);
                        break;

                    case rrtrlt.DefocusDirections.Both:
                        types.Add(DefocusTypes.MinimumDefocus_Near);
                        types.Add(DefocusTypes.MinimumDefocus_Far);
                        break;

                    default:
                        dxi.Critical(rrlrrlt.l(22799) + direction.ToString());
                        throw new Exception(rrlrrlt.l(23017));
                }

                return types;
            }

            switch (direction)
            {
                case rrtrlt.DefocusDirections.TowardsInfinity:
                    types.Add(DefocusTypes.MaximumDefocus_Far);
                    break;

                case rrtrlt.DefocusDirections.TowardsCamera:
                    types.Add(DefocusTypes.MaximumDefocus_Near);
                    break;

                case rrtrlt.DefocusDirections.Both:
                    types.Add(DefocusTypes.MaximumDefocus_Near);
                    types.Add(DefocusTypes.MaximumDefocus_Far);
                    break;

                default:
                    dxi.Critical(rrlrrlt.l(22799) + direction.ToString());
                    throw new Exception(rrlrrlt.l(23017));
            }
            return types;
        }
        
        /// <summary>
        /// Mirrors ttrr but yields tltllr.tll values, with the same order for Both (lr before ll, t
        /// before r) and the same throw on an unlisted direction.
        /// </summary>
        protected static IEnumerable<tltllr.tll> ttrt(rrtrlt.aql type, rrtrlt.DefocusDirections direction)
        {
            var kinds = new List<tltllr.tll>();

            if (type == rrtrlt.aql.r || type == rrtrlt.aql.l)
            {
                kinds.Add(tltllr.tll.l);
                return kinds;
            }

            if (type == rrtrlt.aql.t)
            {
                switch (direction)
                {
                    case rrtrlt.DefocusDirections.TowardsInfinity:
                        kinds.Add(tltllr.tll.ll);
                        break;

                    case rrtrlt.DefocusDirections.TowardsCamera:
                        kinds.Add(tltllr.tll.lr);
                        break;

                    case rrtrlt.DefocusDirections.Both:
                        kinds.Add(tltllr.tll.lr);
                        kinds.Add(tltllr.tll.ll);
                        break;

                    default:
                        dxi.Critical(rrlrrlt.l(23029) + direction.ToString());
                        throw new Exception(rrlrrlt.l(22999));
                }

                return kinds;
            }

            switch (direction)
            {
                case rrtrlt.DefocusDirections.TowardsInfinity:
                    kinds.Add(tltllr.tll.r);
                    break;

                case rrtrlt.DefocusDirections.TowardsCamera:
                    kinds.Add(tltllr.tll.t);
                    break;

                case rrtrlt.DefocusDirections.Both:
                    kinds.Add(tltllr.tll.t);
                    kinds.Add(tltllr.tll.r);
                    break;

                default:
                    dxi.Critical(rrlrrlt.l(23029) + direction.ToString());
                    throw new Exception(rrlrrlt.l(22999));
            }

            return kinds;
        }


        /// <summary>
        /// A null value calls r() reached through dxm, while a value is assigned through tt. A
        /// failing assignment is logged, reported to the user and returns avl.rr; every other path
        /// returns avl.l.
        /// </summary>
        protected tllrrr.avl tttl(double? val)
        {
            if (val == null)
                dxm.lltrl.lrlrl.r();
            else
            {
                try
                {
                    tt.lltrl.lrlrl.lt = new double?(val.Value);
                }
                catch (Exception e)
                {
                    dxi.Error(rrlrrlt.l(22963) + rlttllt.r.r(val) + rrlrrlt.l(22932) + e.Message);
                    tll(string.Format(TestMsgStrings.lrltr, rlttllt.r.r(val)));
                    return tllrrr.avl.rr;
                }
            }

            return tllrrr.avl.l;
        }


        /// <summary>
        /// Returns null without prompting when any argument is 0, when lower equals upper, or when
        /// Classify does not report Mid. Example: a midpoint of 0 returns null immediately.
        /// Otherwise the message is chosen in order: the ttr variant, then the lltltl variant (both
        /// include dxm.llltl), else the plain lltlrt text. Stop sets dyf and returns false; any
        /// other choice returns null. No path returns true.
        /// </summary>
        private bool? tttr(double lower, double upper, double midpoint)
        {
            if (lower == 0 || upper == 0 || midpoint == 0)
                return null;

            if (upper == lower || FocalLengthHelper.Classify(lower, upper, midpoint) != FocalLengthHelper.ZoomPosition.Mid)
                return null;

            string formatted = tlrttt.r.r(midpoint);

            string message;

            if (ttr && !NORVOLIO.FoCal.Core.AppUtilities.rr(dxm) && dxm.lllrl)
                message = string.Format(TestMsgStrings.trt, formatted, dxm.llltl);
            else if (!dxm.rrrrl() && dxm.lllrl)
                message = string.Format(CommonStrings.lltltl, formatted, dxm.llltl);
            else
                message = string.Format(CommonStrings.lltlrt, formatted);

            if (global::rrrr.lrrt.rrtl(message, CommonStrings.lltlrr, global::ltrt.t, rttr.StopContinue, false).l == ButtonMeanings.Stop)
            {
                dyf = true;
                return false;
            }

            return null;
        }


        /// <summary>
        /// Overriding this to true lets tttr use TestMsgStrings.trt when the other two conditions
        /// also hold.
        /// </summary>
        protected virtual bool ttr
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// False unless dxm exists with lllrl set; then dxr, dxq and dxp go to Classify in the
        /// positions where tttr passes lower, upper and midpoint.
        /// </summary>
        protected bool et_
        {
            get
            {
                if (dxm == null || dxm.lllrl == false)
                    return false;

                return FocalLengthHelper.Classify(dxr, dxq, dxp) == FocalLengthHelper.ZoomPosition.Mid;
            }
        }


        /// <summary>
        /// eh_ short-circuits to true, and a null at any hop returns null. The midpoint is the mean
        /// of bounds.l.t and bounds.l.ll, e.g. 24 and 70 give 47, checked against bounds.r. tttr's
        /// answer is not returned; a Stop choice shows up in dyf instead.
        /// </summary>
        protected bool? tttt()
        {
            if (eh_)
                return true;

            rrrrll current = norvolio;

            if (current == null)
                return null;

            rrrltt owner = current.tr;

            if (owner == null)
                return null;

            rrrltt.aot bounds = owner.norvolio();
            
            if (bounds == null || bounds.r == null || bounds.l == null)
                return null;

            double middle = (bounds.l.t + bounds.l.ll) / 2;

            lttttlr<double> range = bounds.r;

            tttr(range.t, range.ll, middle);

            return true;
        }


        /// <summary>
        /// Sorts, takes the middle element, then alternates between the lowest and highest of what
        /// remains. Example: {5,1,3,2,4} sorts to 1..5, so index 2 gives 3, then 1, 5, 2, 4,
        /// producing [3,1,5,2,4]; {1,2,3,4} gives [3,1,4,2]. Duplicates are kept. Null or empty
        /// input returns null, not an empty array.
        /// </summary>
        protected int[] lllll(IEnumerable<int> values)
        {
            if (values == null || values.Count() == 0)
                return null;

            var remaining = new List<int>(values);

            remaining.Sort();

            var ordered = new List<int>();

            int middle = remaining.Count / 2;

            ordered.Add(remaining[middle]);
            remaining.RemoveAt(middle);

            bool takeFirst = true;

            while (remaining.Count > 0)
            {
                int index = takeFirst ? 0 : remaining.Count - 1;

                ordered.Add(remaining[index]);
                remaining.RemoveAt(index);

                takeFirst = !takeFirst;
            }

            return ordered.ToArray();
        }


        /// <summary>
        /// A default return from global::llt.llll means failure; the reason it sets is turned into
        /// user text by global::llt.lr.
        /// </summary>
        protected bool llllr()
        {
            global::llt.ba reason;

            if (global::llt.llll(dxm, out reason) == default)
            {
                tll(global::llt.lr(reason));

                return false;
            }

            return true;
        }


        /// <summary>
        /// Each missing prerequisite logs and fails: the result, dxm, the stored bytes in
        /// trt.rl.lllrr, or bytes that CameraProperties.FromBytes cannot parse. The branch depends
        /// on tt.lllrl, though the update runs on dxm. The point branch truncates coordinates
        /// toward zero (12.7 becomes 12), and a missing point is an error. The other branch treats
        /// a missing tlr as a warning only. Both write the updated bytes back, and only the second
        /// then calls trt.rl.ltr().
        /// </summary>
        protected bool llllt(rrtrll result)
        {
            if (result == null)
            {
                dxi.Error(rrlrrlt.l(22123));
                return false;
            }

            var current = dxm;

            if (current == null)
            {
                dxi.Error(rrlrrlt.l(22105));
                return false;
            }

            var stored = global::trt.rl.lllrr;

            if (stored == null)
            {
                dxi.Error(rrlrrlt.l(22018));
                return false;
            }

            var parsed = tltllr.CameraProperties.FromBytes(stored);

            if (parsed == null)
            {
                dxi.Error(rrlrrlt.l(22241));
                return false;
            }

            if (tt.lllrl)
            {
                var point = result.gnv == null ? null : result.gnv.ltr;

                if (point == null)
                {
                    dxi.Error(rrlrrlt.l(22223));
                    return false;
                }

                tltllr.CameraProperties updated = current.rrrtr(parsed, (int)point.t, (int)point.ll);
                dxi.Success(rrlrrlt.l(22194));

                global::trt.rl.lllrr = updated.rtt();
                return true;
            }
            else
            {
                var position = result.gnv == null ? null : result.gnv.tlr;

                if (position == null)
                {
                    dxi.Warning(rrlrrlt.l(22172));
                    return false;
                }

                tltllr.CameraProperties updated = current.rrrtr(parsed, position.Value);
                dxi.Success(rrlrrlt.l(22194));

                global::trt.rl.lllrr = updated.rtt();
                global::trt.rl.ltr();
                return true;
            }
        }

        /// <summary>
        /// Schedules the action on the thread pool and returns at once without awaiting it, so
        /// exceptions from the action never reach this caller. A token cancelled before the task
        /// starts prevents the action from running.
        /// </summary>
        protected static void lllrl(Action action, int count, CancellationToken token)
        {
            if(action == null)
            {
                return;
            }

            Task.Run(() => action(), token);
        }


        /// <summary>
        /// Needs eaf. It raises ltt with the two-int form of zz, so the receiver sees lt as true.
        /// </summary>
        protected void lllrr()
        {
            if (eaf == null)
            {
                dxi.Error(rrlrrlt.l(22372));
                return;
            }

            ltt(new zz(eaf.rt, eaf.rr));
        }

        /// <summary>
        /// Passes eaf.lr with a null TimeSpan to NotifyTestStateChanged.
        /// </summary>
        private void lllrt()
        {
            if (eaf == null)
            {
                dxi.Error(rrlrrlt.l(22338));
                return;
            }

            NotifyTestStateChanged(eaf.lr, default(TimeSpan?));
        }

        /// <summary>
        /// Runs lllrt through lllrl, so the notification happens on a pool thread and eaf is
        /// checked when the task runs, not when it is scheduled.
        /// </summary>
        protected void llltl(ltttlrl operation)
        {
            lllrl(() => lllrt(), 1, operation.Token);
        }

        /// <summary>
        /// Exactly one of lr or lt is true, depending on the constructor. The single-int form sets
        /// only eag, leaving r and t at 0; the pair form sets r and t, leaving eag at 0.
        /// </summary>
        public class zz: EventArgs
        {
            private enum aaa
            {
                l = 0,

                r = 1
            }


            public int eag;

            public int r, t;

            private aaa ll;
            

            public bool lr
            {
                get { return ll == aaa.l; }
            }

            public bool lt
            {
                get { return ll == aaa.r; }
            }


            public zz(int value)
            {
                eag = value;
                ll = aaa.l;
            }


            public zz(int first, int second)
            {
                this.r = first;
                this.t = second;
                ll = aaa.r;
            }
        }
        
        /// <summary>
        /// Carries two optional TimeSpan values; either may be null.
        /// </summary>
        public class aab: EventArgs
        {
            public TimeSpan? l, r;


            public aab(TimeSpan? first, TimeSpan? second)
            {
                this.l = first;
                this.r = second;
            }
        }
        
        /// <summary>
        /// Carries a single text value.
        /// </summary>
        public class aac: EventArgs
        {
            public string l;


            public aac(string text)
            {
                this.l = text;
            }
        }


        /// <summary>
        /// One static logger shared by every instance and by the static helpers ttrr and ttrt.
        /// </summary>
        private static NORVOLIO.Debugging.Logger dxi = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);


        /// <summary>
        /// The constructor sets rl and lr to true, so the field initializer false for rl only
        /// applies to objects not built through it. tl, lt and tr keep their defaults.
        /// </summary>
        protected class aag
        {
            public int? l;

            public int r;

            public DefocusTypes t;

            public AFTypes ll;

            public bool lr, lt;


            public bool rr = true, rt = true, rl = false, tl = false;


            public rlrlll tr = null;


            public aag(int? number, int step, DefocusTypes defocus, AFTypes autofocus)
            {
                this.l = number;
                this.t = defocus;
                this.r = step;
                this.ll = autofocus;
                this.rl = true;
                this.lr = true;
            }
        }
        
        /// <summary>
        /// Flag bag where every flag starts true except rr.
        /// </summary>
        protected class aah
        {
            public trlrrl l;

            public bool t = true;

            public bool r = true;

            public bool rr = false;

            public bool lr = true;

            public bool lt = true;

            public bool rl = true;

            public bool ll = true;
        }

        /// <summary>
        /// Holds l and t with r starting false.
        /// </summary>
        protected class aai
        {
            public ltrltr.aia l;

            public bool r = false;

            public rlrrlt t;
        }
        

        /// <summary>
        /// Forwards text to tlt unchanged.
        /// </summary>
        private void llltr(string text)
        {
            tlt(text);
        }

        /// <summary>
        /// Formats the number into TestMsgStrings.rrtl before passing it to tlt.
        /// </summary>
        private void llltt(int value)
        {
            tlt(string.Format(TestMsgStrings.rrtl, value));
        }
    }
