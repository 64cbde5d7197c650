/*
 * Registry of a fixed set of property objects keyed by property code. Each field is built with its
 * code, most passing an lltlltt value, and the constructor copies them into a dictionary. Incoming
 * value or description bytes are routed by code to the matching object, which parses them. Readers
 * ask whether a value or description has arrived and fetch it. Unknown codes are dropped on
 * update, reported through bis on read, and throw only in rr.
 */
global using llrttlr = NORVOLIO.FoCal.Core.llrttlr;
using System;
using NORVOLIO.GCI.Common;

using System.Collections.Generic;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core
{
    internal class llrttlr
    {
        /// <summary>
        /// Lookup outcome: l means found with data, r means the code is not registered, and t means
        /// registered but nothing received yet.
        /// </summary>
        public enum bis
        {
            l,
            r,
            t
        }

        public lltltll iis = new();

        public lltrllr iit = new();

        public lltltrt iiu = new();

        public lltlttt iiv = new();

        public lltltrl iiw = new();

        public lltltlt iix = new();

        public lltllrl iiy = new(lltlltt.lrltt);

        public llrtttt rt = new(lltlltt.lrrlt);

        public llrtttt tl = new(lltlltt.lttrt);

        public lltltrr tr = new();

        public lltlrtt tt = new();

        public lltltlr lll = new();

        public llrttrr llr = new(lltlltt.lltrt);

        public lltlllr llt = new(lltlltt.lrtrl);

        public lltlllr lrl = new(lltlltt.lrrrl);

        public llrttrt lrr = new(lltlltt.lttll);

        public llrtttl lrt = new(lltlltt.rtt);

        public lltlllr ltl = new(lltlltt.rt);

        public lltlllr ltr = new(lltlltt.rrt);

        public lltlllr ltt = new(lltlltt.lrrt);

        public lltlllr rll = new(lltlltt.rrr);

        public lltllrl rlr = new(lltlltt.rrl);

        public lltlllr rlt = new(lltlltt.lrl);

        public lltlllr rrl = new(lltlltt.tl);

        public lltlllt rrr = new(lltlltt.lrrrt, new uint[2]
        {
        0u,
        1u
        });

        public lltlllr rrt = new(lltlltt.lrrrr);

        public lltllrl norvolio = new(lltlltt.lrr);

        public lltllll rtr = new(lltlltt.trtt);

        public lltlllr rtt = new(lltlltt.ttll);

        public lltlllt tll = new(lltlltt.ltl, null);

        public lltlllt tlr = new(lltlltt.trtr, null);

        public lltllrl tlt = new(lltlltt.ltr);

        public lltlllr trl = new(lltlltt.ltrll);

        public lltllrr trr = new(lltlltt.trrt);

        public lltrlll trt = new();

        public lltlttl ttl = new();

        public lltlttr ttr = new();

        public lltlllr ttt = new(lltlltt.rlrrt);

        public lltlllr llll = new(lltlltt.rlrrr);

        public llrtttr lllr = new(lltlltt.tlrl);

        public lltlllr lllt = new(lltlltt.lltll);

        public lltlllr llrl = new(lltlltt.rltrt);

        public lltlllr llrr = new(lltlltt.ttt);

        public lltlllr llrt = new(lltlltt.trrl);

        /// <summary>
        /// Filled once by the constructor and not changed afterwards in this class.
        /// </summary>
        private Dictionary<lltlltt, llrttlt> properties = new Dictionary<lltlltt, llrttlt>();

        public llrttlr()
        {
            // Dictionary.Add throws on a duplicate key, so two entries sharing a code would make
            // construction fail. Each key comes from the property's tl, which several field types
            // set without a visible argument.
            llrttlt[] array = new llrttlt[44]
            {
                iis,
                iit,
                iiu,
                rt,
                tl,
                tr,
                tt,
                llr,
                llt,
                lrr,
                lrl,
                iiv,
                iiw,
                iix,
                iiy,
                lrt,
                ltl,
                ltr,
                ltt,
                rll,
                rlr,
                rlt,
                rrl,
                rrr,
                rrt,
                lll,
                norvolio,
                rtr,
                rtt,
                tll,
                tlr,
                tlt,
                trl,
                trr,
                trt,
                ttl,
                ttr,
                ttt,
                llll,
                lllr,
                lllt,
                llrl,
                llrr,
                llrt
            };
            foreach (llrttlt property in array)
            {
                properties.Add(property.tl, property);
            }
        }

        /// <summary>
        /// Takes a raw code and casts it to the enum; an unregistered code returns null rather than
        /// throwing.
        /// </summary>
        public llrttlt l(uint l)
        {
            if (properties.TryGetValue((lltlltt)l, out llrttlt value))
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// Routes value bytes to the property, which parses them and raises ValueUpdated; unknown
        /// codes are dropped, with a warning only at model debug level.
        /// </summary>
        public void r(lltlltt l, byte[] r)
        {
            if (!properties.TryGetValue(l, out llrttlt value))
            {
                if (lltlrtr.rlt(lltlrtr.DebugLevels.Model))
                {
                    Log.Warning($"WARNING: Ignoring value update for property {lltlltl.l(l)} ({rrllltl.l(r, 60)})");
                }
            }
            else
            {
                value.tttrl(r);
            }
        }

        /// <summary>
        /// Same routing for description bytes; unlike r, it also logs successful updates at that
        /// debug level.
        /// </summary>
        public void t(lltlltt l, byte[] r)
        {
            if (!properties.TryGetValue(l, out llrttlt value))
            {
                if (lltlrtr.rlt(lltlrtr.DebugLevels.Model))
                {
                    Log.Warning($"WARNING: Ignoring description update for property {lltlltl.l(l)} ({rrllltl.l(r, 60)})");
                }
                return;
            }
            if (lltlrtr.rlt(lltlrtr.DebugLevels.Model))
            {
                Log.Info($"Updating decription for {lltlltl.l(l)} ({rrllltl.l(r, 60)})");
            }
            value.tttrr(r);
        }

        /// <summary>
        /// True once a value has been received for a registered code; false for unknown codes.
        /// </summary>
        public bool ll(lltlltt l)
        {
            if (!properties.TryGetValue(l, out llrttlt value))
            {
                return false;
            }
            return value.tr;
        }

        /// <summary>
        /// Fetches the current value through the out parameter, which stays null unless the result
        /// is bis.l.
        /// </summary>
        public bis lr(lltlltt l, out object r)
        {
            r = null;
            if (!properties.TryGetValue(l, out llrttlt value))
            {
                return bis.r;
            }
            if (!value.tr)
            {
                return bis.t;
            }
            r = value.tttlr();
            return bis.l;
        }

        public bool lt(lltlltt l)
        {
            if (!properties.TryGetValue(l, out llrttlt value))
            {
                return false;
            }
            return value.tt;
        }

        /// <summary>
        /// Description counterpart of lr, checking tt and calling tttlt.
        /// </summary>
        public bis rl(lltlltt l, out object r)
        {
            r = null;
            if (!properties.TryGetValue(l, out llrttlt value))
            {
                return bis.r;
            }
            if (!value.tt)
            {
                return bis.t;
            }
            r = value.tttlt();
            return bis.l;
        }

        /// <summary>
        /// Returns the read-only flag. Unlike the other lookups, an unregistered code throws
        /// ArgumentException instead of returning a default.
        /// </summary>
        public bool rr(lltlltt l)
        {
            if (!properties.TryGetValue(l, out llrttlt value))
            {
                throw new ArgumentException("Proprty doesn't exist: " + lltlltl.l(l));
            }
            return value.lll;
        }
        
        private static Logger Log = LogManager.GetCurrentClassLogger();
    }
}
