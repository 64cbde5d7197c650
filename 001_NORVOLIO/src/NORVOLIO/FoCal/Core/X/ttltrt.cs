global using ttltrt = NORVOLIO.FoCal.Core.X.ttltrt;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO;
using NORVOLIO.Debugging;
using NORVOLIO.Extensions;
using NORVOLIO.MTP;

namespace NORVOLIO.FoCal.Core.X
{
    /// <summary>
    /// Saved singleton that holds two maps: thumbprint to body ID, and body ID to camera
    /// thumbprint.
    /// </summary>
    internal class ttltrt : rltrtll
    {
        /// <summary>
        /// lrl reads the maps only from data of version 4 or later. Older data leaves them empty.
        /// </summary>
        private const int SerialisationVersion = 4;
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        private static ttltrt instance = null;
        private Dictionary<string, string> bodyIdsByThumbprint = new Dictionary<string, string>();
        private Dictionary<string, string> thumbprintsByBodyId = new Dictionary<string, string>();

        /// <summary>
        /// Constructs a new instance. This is a singleton class but the constructor is available for
        /// use by the serialiser.
        /// </summary>
        public ttltrt() : base(SerialisationVersion, true)
        {
        }

        /// <summary>
        /// Returns the singleton instance. The instance is only created on the first call to the
        /// property read, and will attempt to load values from the persisted data.
        /// </summary>
        public static ttltrt l
        {
            get
            {
                // This check is not locked. Two threads entering at the same moment could each
                // create and load an instance.
                if (instance == null)
                {
                    instance = new ttltrt();
                    var data = CameraPlatform.Current.ConnectionGuid;

                    if (data != null)
                    {
                        // We have some data to deserialise - if it doesn't deserialise cleanly,
                        // based on the version number or something, we'll just have to abandon it
                        instance.tll(data);
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Updates the values in the map and persists them. If the supplied body ID is null or empty
        /// the existing values are left intact and nothing is updated.
        /// </summary>
        public void Update(string bodyId, string thumbprint, string cameraThumbprint)
        {
            // Don't proceed with the body ID as empty - it makes the singleton class grow unchecked.
            if (string.IsNullOrEmpty(bodyId))
            {
                Log.Warning($"Not updating persistent camera information map as body ID is null or empty");
                return;
            }

            // The two maps are written independently with different values, so they are not
            // inverses of each other. A null thumbprint would make the indexer throw.
            bodyIdsByThumbprint[thumbprint] = bodyId;
            thumbprintsByBodyId[bodyId] = cameraThumbprint;
            // Every update writes the whole map back to storage.
            Persist();
        }

        public string r(string bodyId)
        {
            if (string.IsNullOrEmpty(bodyId))
                return null; // if we don't have a camera, we don't have its thumbprint

            string ret;

            if (thumbprintsByBodyId.TryGetValue(bodyId, out ret))
            {
                return ret;
            }

            return null;
        }

        // Returns the body ID stored for the given thumbprint, or null if there is none.
        public string t(string thumbprint)
        {
            if (string.IsNullOrEmpty(thumbprint))
                return null; // if we don't have a thumbprint, we can't get a camera ID

            string ret;

            if (bodyIdsByThumbprint.TryGetValue(thumbprint, out ret))
            {
                return ret;
            }

            return null;
        }

        /// <summary>
        /// Persists the current contents of the map to the singleton
        /// </summary>
        private void Persist()
        {
            var after = this.rtt();

            // An empty serialisation is not saved, so the stored data stays as it was.
            if (after == null || after.Length == 0)
            {
                Log.Error($"Property serialise was either null or empty");
                return;
            }

            if (after != null)
            {
                CameraPlatform.Current.ConnectionGuid = after;
            }
        }

        protected override void lrl(int l, rltrrrr r)
        {
            if (l >= 4)
            {
                // The read order must match DoSerialisation: thumbprintsByBodyId first, then
                // bodyIdsByThumbprint.
                thumbprintsByBodyId = rltrtll.lr<string, string>(r, () => r.lrrttl(), () => r.lrrttl());
                bodyIdsByThumbprint = rltrtll.lr<string, string>(r, () => r.lrrttl(), () => r.lrrttl());
            }
        }

        protected override void DoSerialisation(rltrrrt l)
        {
            rltrtll.t<string, string>(l, thumbprintsByBodyId, (v) => l.lrrltl(v), (v) => l.lrrltl(v));
            rltrtll.t<string, string>(l, bodyIdsByThumbprint, (v) => l.lrrltl(v), (v) => l.lrrltl(v));
        }
    }
}
