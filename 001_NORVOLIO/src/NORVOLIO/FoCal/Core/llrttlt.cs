/*
 * Abstract base for one camera property identified by a code. Subclasses parse raw value and
 * description bytes in tttrl and tttrr, store the result, then call l or r. Those mark the value
 * or description as present and raise ValueUpdated or DescriptionUpdated. Readers check tr and tt
 * before calling tttlr and tttlt, and ttttr renders both as an HTML fragment.
 */
global using llrttlt = NORVOLIO.FoCal.Core.llrttlt;
using System;
using System.Threading;
using NORVOLIO.GCI.Common;

using System.Text;

namespace NORVOLIO.FoCal.Core
{
    internal abstract class llrttlt
    {
        private lltlltt propertyCode;

        /// <summary>
        /// Both flags start false and only change to true; nothing in this class clears them.
        /// </summary>
        private bool hasValue;

        private bool hasDescription;

        private Action valueUpdatedHandlers;

        private Action descriptionUpdatedHandlers;

        public lltlltt tl
        {
            get
            {
                return propertyCode;
            }
            set
            {
                propertyCode = value;
            }
        }

        public bool tr
        {
            get
            {
                return hasValue;
            }
            private set
            {
                hasValue = value;
            }
        }

        public bool tt
        {
            get
            {
                return hasDescription;
            }
            private set
            {
                hasDescription = value;
            }
        }

        /// <summary>
        /// Read-only flag. It starts true, and a subclass may clear it, as llrttrl does while
        /// parsing a description.
        /// </summary>
        public bool lll => rl;

        protected bool rl = true;

        public llrttlt(lltlltt l)
        {
            tl = l;
        }

        /// <summary>
        /// Called by subclasses after storing a parsed value; the flag is set before handlers run,
        /// so a handler reading tr sees true.
        /// </summary>
        protected void l(bool l = true)
        {
            if (lltlrtr.rlt(lltlrtr.DebugLevels.Model))
            {
                Log.Info("Property value updated for " + lltlltl.l(tl));
            }
            tr = true;
            if (this.valueUpdatedHandlers != null)
            {
                this.valueUpdatedHandlers();
            }
        }

        /// <summary>
        /// The compare-exchange loop retries until the combined delegate is swapped in with no
        /// other thread's change in between.
        /// </summary>
        public event Action ValueUpdated
        {
            add
            {
                Action action = this.valueUpdatedHandlers;
                Action action2;
                do
                {
                    action2 = action;
                    Action value2 = (Action)Delegate.Combine(action2, value);
                    action = Interlocked.CompareExchange(ref this.valueUpdatedHandlers, value2, action2);
                }
                while (action != action2);
            }
            remove
            {
                Action action = this.valueUpdatedHandlers;
                Action action2;
                do
                {
                    action2 = action;
                    Action value2 = (Action)Delegate.Remove(action2, value);
                    action = Interlocked.CompareExchange(ref this.valueUpdatedHandlers, value2, action2);
                }
                while (action != action2);
            }
        }

        /// <summary>
        /// Description counterpart of l: sets tt before invoking the DescriptionUpdated handlers.
        /// </summary>
        protected void r()
        {
            if (lltlrtr.rlt(lltlrtr.DebugLevels.Model))
            {
                Log.Info("Property description updated for " + lltlltl.l(tl));
            }
            tt = true;
            if (this.descriptionUpdatedHandlers != null)
            {
                this.descriptionUpdatedHandlers();
            }
        }

        public event Action DescriptionUpdated
        {
            add
            {
                Action action = this.descriptionUpdatedHandlers;
                Action action2;
                do
                {
                    action2 = action;
                    Action value2 = (Action)Delegate.Combine(action2, value);
                    action = Interlocked.CompareExchange(ref this.descriptionUpdatedHandlers, value2, action2);
                }
                while (action != action2);
            }
            remove
            {
                Action action = this.descriptionUpdatedHandlers;
                Action action2;
                do
                {
                    action2 = action;
                    Action value2 = (Action)Delegate.Remove(action2, value);
                    action = Interlocked.CompareExchange(ref this.descriptionUpdatedHandlers, value2, action2);
                }
                while (action != action2);
            }
        }

        public abstract object tttlr();

        public abstract object tttlt();

        public abstract void tttrl(byte[] l);

        public abstract void tttrr(byte[] l);

        /// <summary>
        /// Text form of the value shown by ttttr; the base has none, so the paragraph is empty.
        /// </summary>
        public virtual string tttrt()
        {
            return null;
        }

        /// <summary>
        /// Description lines shown as a list by ttttr; null selects the fallback text.
        /// </summary>
        public virtual string[] ttttl()
        {
            return null;
        }

        /// <summary>
        /// Builds a Value heading with the tttrt text, then a Description heading with the
        /// read-only flag ("Yes" when rl is true), followed by either a bullet list from ttttl or
        /// the fallback text.
        /// </summary>
        public virtual string ttttr()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<h2>Value</h2>");
            stringBuilder.Append("<p>");
            stringBuilder.Append(tttrt());
            stringBuilder.Append("</p>");
            stringBuilder.Append("<h2>Description</h2>");
            stringBuilder.Append("<p>Read Only:");
            stringBuilder.Append((!rl) ? "No" : "Yes");
            stringBuilder.Append("</p>");
            string[] array = ttttl();
            if (array != null)
            {
                stringBuilder.Append("<ul>");
                string[] value = array;
                foreach (string value2 in value)
                {
                    stringBuilder.Append("<li>");
                    stringBuilder.Append(value2);
                    stringBuilder.Append("</li>");
                }
                stringBuilder.Append("</ul>");
            }
            else
            {
                stringBuilder.Append("No description available");
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Reads four bytes as a little-endian unsigned integer: {0x01, 0x02, 0x00, 0x00} gives
        /// 0x0201 = 513. It needs at least four bytes and ignores any extra.
        /// </summary>
        protected uint t(byte[] l)
        {
            return (uint)(l[0] + (l[1] << 8) + (l[2] << 16) + (l[3] << 24));
        }

        /// <summary>
        /// Maps each byte to the character with the same code and stops at the first zero byte;
        /// {0x41, 0x42, 0x00, 0x43} gives "AB". Without a zero, the whole array is used.
        /// </summary>
        protected static string ll(byte[] l)
        {
            StringBuilder stringBuilder = new StringBuilder();
            byte[] array = l;
            foreach (byte b in array)
            {
                if (b == 0)
                {
                    break;
                }
                stringBuilder.Append((char)b);
            }
            return stringBuilder.ToString();
        }

        private static readonly NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    }
}
