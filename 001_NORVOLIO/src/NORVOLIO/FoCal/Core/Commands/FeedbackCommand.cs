/*
 * Publishes two string outputs and no inputs: the mk.r output returns a help string from
 * rltllr.GPSHelpURL, and the mk.t output returns a feedback-form address built with URL-encoded
 * query parameters. The constructor hands the static input and output arrays to the base class
 * before passing the enum types to lll and llr. Each query part is added inside its own try block,
 * so a failure only logs and leaves that part out.
 */
global using llrrl = NORVOLIO.FoCal.Core.Commands.FeedbackCommand;
using System;
using System.Text;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;

namespace NORVOLIO.FoCal.Core.Commands
{
    [rrlrlll("Help")]
    internal class FeedbackCommand : rrrt
    {
        [rrlrllr(t = "Help")]
        public enum mj
        {
            l
        }
        [rrlrllr(t = "Help")]
        public enum mk
        {
            l,
            r,
            t
        }
        
        private const string CommandName = "Help";

        private static readonly Debugging.Logger Log = Debugging.LogManager.GetCurrentClassLogger(null);

        /// <summary>
        /// The static arrays are initialized before this constructor runs, so the base call and the
        /// two generic calls see populated arrays.
        /// </summary>
        public FeedbackCommand() : base(Outputs, Inputs)
        {
            lll<mk>(Outputs);
            llr<mj>(Inputs);
        }
        
        private static rrllrtl[] Inputs
        {
            get
            {
                return inputs;
            }
        }
        
        private static rrllrtr[] Outputs
        {
            get
            {
                return outputs;
            }
        }

        private static readonly rrllrtl[] inputs = new rrllrtl[0];
        /// <summary>
        /// Each binding pairs an mk value with a getter on the instance; mk.l has no binding here.
        /// </summary>
        private static readonly rrllrtr[] outputs = new rrllrtr[]
        {
            SimplePropertyBinding<FeedbackCommand, string>.Create<mk>(mk.r, new Func<FeedbackCommand, Func<string>>(static x => x.GetInfoText), null, null),
            SimplePropertyBinding<FeedbackCommand, string>.Create<mk>(mk.t, new Func<FeedbackCommand, Func<string>>(static x => x.GetFeedbackUrl), null, null)
        };

        private string GetInfoText()
        {
            return rltllr.GPSHelpURL;
        }

        /// <summary>
        /// Parameters are appended in a fixed order (fv, osv, uname, uemail), and only the first is
        /// joined with "?".
        /// </summary>
        private string GetFeedbackUrl()
        {
            StringBuilder url     =     new StringBuilder();

            url.Append("https://blog.example/contact-prfeedback/");

            // Add encoded version string
            try
            {
                // This is appended before the call that may throw, so "?" is always present even
                // when fv ends up empty, and the later "&" pairs stay well-formed.
                url.Append("?fv=");

                string versionString =   PlatformUtilities.Instance.GetAppVersionPlusOSIDString(true);
                
                url.Append(System.Web.HttpUtility.UrlEncode(versionString));
            }
            catch(Exception ex)
            {
                Log.Info("Failed to add FoCal version string to URL for feedback form: " + ex.Message);
            }

            // Add encoded OS version
            try
            {
                url.Append("&osv=");

                string osVersion =   PlatformUtilities.Instance.OSVersionString;
                
                url.Append(System.Web.HttpUtility.UrlEncode(osVersion));
            }
            catch(Exception ex)
            {
                Log.Info("Failed to add OS version string to URL for feedback form: " + ex.Message);
            }

            // A null or empty value adds no uname pair at all, unlike fv and osv, which are always
            // written.
            if(!string.IsNullOrEmpty(trt.rl.rt))
            {
                try
                {
                    url.Append("&uname=");

                    string licenseName  = trt.rl.rt;
                    
                    url.Append(System.Web.HttpUtility.UrlEncode(licenseName));
                }
                catch(Exception ex)
                {
                    Log.Info("Failed to add license name to URL for feedback form: " + ex.Message);
                }
            }

            if(!string.IsNullOrEmpty(trt.rl.trlr))
            {
                try
                {
                    string email = trt.rl.trlr;

                    // A value without "@" is dropped silently and nothing is logged.
                    if(email.Contains("@"))      // Only if email in plausible format
                    {
                        url.Append("&uemail=");
                        
                        url.Append(System.Web.HttpUtility.UrlEncode(email));
                    }
                }
                catch(Exception ex)
                {
                    Log.Info("Failed to add email to URL for feedback form: " + ex.Message);
                }
            }

            return url.ToString();
        }
    }
}
