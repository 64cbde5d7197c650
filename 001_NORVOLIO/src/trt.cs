/*
 * Keeps the program's persistent settings as typed properties over one keyed store, reached
 * through the lazily created singleton rl. The private constructor loads the main property set,
 * falls back to the backup, and otherwise starts from defaults. After that, every setter writes
 * its value into the store and at once serialises the whole store through Save under saveLock.
 * Licence fields exist in a legacy set and a v6 set; the rr, rt and tl accessors choose between
 * them after MigrateV6Licence has moved a key-format legacy key across. The lll password prefers
 * platform-protected storage and moves an encoded legacy copy into it when read.
 */
using System;

using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;

internal partial class trt
{
	/// <summary>
	/// Marks a value in lttt as produced by EncodePassword. DecodePassword strips exactly this
	/// prefix and returns any value without it unchanged, so changing this text would make existing
	/// encoded values read back in their raw encoded form.
	/// </summary>
	private const string EncodedPasswordPrefix = "FKC141229**:";

	private static readonly Logger Log = LogManager.GetCurrentClassLogger();

	/// <summary>
	/// Set once by the rl getter and never reset, so every caller shares one store.
	/// </summary>
	private static trt instance = null;

	/// <summary>
	/// Cache for PasswordKey. The derivation uses only fixed values, so the cached string is the
	/// same as a fresh computation would give.
	/// </summary>
	private static string passwordKey = null;

	/// <summary>
	/// The first read creates the instance, which runs the whole load-or-recover sequence in the
	/// constructor before returning.
	/// </summary>
	public static trt rl
	{
		get
		{
			if (instance == null)
			{
				instance = new trt();
			}
			return instance;
		}
	}

	/// <summary>
	/// The constructor and InitialiseDefaults replace this with a new instance rather than clearing
	/// it.
	/// </summary>
	private rltrtlr<trt.cl> settings;

	/// <summary>
	/// Guards the constructor's load and every Save. Save takes it again from inside the
	/// constructor's lock, which works because a C# lock is reentrant on the same thread.
	/// </summary>
	private object saveLock;

	/// <summary>
	/// Each Get helper passes its default straight to the store call and returns that result. Each
	/// Set helper writes and then calls Save, so one property assignment costs a full serialise and
	/// write.
	/// </summary>
	private string GetString(trt.cl key, string defaultValue = null)
	{
		return this.settings.lr(key, defaultValue);
	}

	private void SetString(trt.cl key, string value)
	{
		this.settings.lt(key, value);
		this.Save();
	}

	private byte[] GetBytes(trt.cl key, byte[] defaultValue = null)
	{
		return this.settings.rl(key, defaultValue);
	}

	private void SetBytes(trt.cl key, byte[] value)
	{
		this.settings.rr(key, value);
		this.Save();
	}

	private bool GetBool(trt.cl key, bool defaultValue)
	{
		return this.settings.rt(key, defaultValue);
	}

	private void SetBool(trt.cl key, bool value)
	{
		this.settings.tl(key, value);
		this.Save();
	}

	private int GetInt(trt.cl key, int defaultValue)
	{
		return this.settings.tr(key, defaultValue);
	}

	private void SetInt(trt.cl key, int value)
	{
		this.settings.tt(key, value);
		this.Save();
	}

	private double GetDouble(trt.cl key, double defaultValue)
	{
		return this.settings.lll(key, defaultValue);
	}

	private void SetDouble(trt.cl key, double value)
	{
		this.settings.llr(key, value);
		this.Save();
	}

	private DateTime GetDate(trt.cl key, DateTime defaultValue)
	{
		return this.settings.llt(key, defaultValue);
	}

	private void SetDate(trt.cl key, DateTime value)
	{
		this.settings.lrl(key, value);
		this.Save();
	}

	/// <summary>
	/// Blanks the licence fields through their setters, so each assignment saves on its own. lll
	/// goes through the password setter: an empty value gives an empty norvolio, and EncodePassword
	/// returns the empty string unchanged for lttt.
	/// </summary>
	public void ClearLicence()
	{
		this.rrrt = "";
		this.rrrr = "";
		this.rtr = "";
		this.rtt = "";
		this.tll = "";
		this.trlr = "";
		this.lll = "";
		this.trtl = 0;
	}

	/// <summary>
	/// Returns the v6 key when one exists and the legacy key otherwise. Because it goes through
	/// HasV6Licence, a read can trigger a migration and a save.
	/// </summary>
	public string rr
	{
		get
		{
			if (!this.HasV6Licence)
			{
				return this.rrrr;
			}
			return this.rtr;
		}
	}

	public string rt
	{
		get
		{
			if (!this.HasV6Licence)
			{
				return this.rrrt;
			}
			return this.rtt;
		}
	}

	public string tl
	{
		get
		{
			if (!this.HasV6Licence)
			{
				return this.ttrr;
			}
			return this.tll;
		}
		// Writes to whichever set is active. A detail set while there is no v6 licence lands in
		// ttrr, and MigrateV6Licence moves it to tll only when rrrr later holds a key-format key.
		set
		{
			if (this.HasV6Licence)
			{
				this.tll = value;
				return;
			}
			this.ttrr = value;
		}
	}

	private bool HasV6Licence
	{
		get
		{
			// Runs the migration before every check, so a key-format key still in the legacy
			// fields counts as v6. The migration returns after one format check unless rrrr passes
			// LicenceKey.IsKeyFormat.
			this.MigrateV6Licence();
			return !string.IsNullOrEmpty(this.rtr);
		}
	}

	public void SetLicence(string name, string key)
	{
		// Example: a key that passes IsKeyFormat fills only rtt and rtr. Any other key fills rrrt
		// and rrrr and blanks the v6 fields, so HasV6Licence finds rtr empty, the migration does
		// not move the key, and rr returns the new legacy key.
		if (LicenceKey.IsKeyFormat(key))
		{
			this.rtt = name;
			this.rtr = key;
		}
		else
		{
			this.rrrt = name;
			this.rrrr = key;
			this.rtr = "";
			this.rtt = "";
			this.tll = "";
		}
		this.Save();
	}

	private void MigrateV6Licence()
	{
		string legacyKey = this.rrrr;
		if (!LicenceKey.IsKeyFormat(legacyKey))
		{
			return;
		}

		trt.Log.Info("Moving the v6 licence to its own settings");

		// Copies the legacy name, key and detail into the v6 fields, then blanks the legacy ones
		// so the key is held in one place. Each assignment saves, and the final Save writes the
		// finished state.
		this.rtr = legacyKey;
		this.rtt = this.rrrt;
		this.tll = this.ttrr;
		this.rrrr = "";
		this.rrrt = "";
		this.ttrr = "";
		this.Save();
	}

	/// <summary>
	/// Snapshots every licence-related value, swaps in a default store, then writes the snapshot
	/// back unless clearLicence is true.
	/// </summary>
	public void ResetToDefaults(bool clearLicence)
	{
		string legacyName = this.rrrt;
		string legacyKey = this.rrrr;
		string v6Key = this.rtr;
		string v6Name = this.rtt;
		string v6Detail = this.tll;
		string licenceText = this.trlr;
		// Reading lll returns the plaintext password and may first move an encoded legacy copy
		// into protected storage. Writing it back below protects it again inside the fresh store.
		string lmsPassword = this.lll;
		int licenceValue = this.trtl;
		string legacyDetail = this.ttrr;
		// InitialiseDefaults saves the empty store at once. The restored values are then saved one
		// setter at a time, followed by a final Save.
		this.InitialiseDefaults();
		if (!clearLicence)
		{
			this.rrrt = legacyName;
			this.rrrr = legacyKey;
			this.rtr = v6Key;
			this.rtt = v6Name;
			this.tll = v6Detail;
			this.trlr = licenceText;
			this.lll = lmsPassword;
			this.trtl = licenceValue;
			this.ttrr = legacyDetail;
		}
		this.Save();
	}

	/// <summary>
	/// Builds an eight-character key by stepping a mixing index through the alphabet literal, one
	/// character per pass. The result is computed once and cached in passwordKey.
	/// </summary>
	private static string PasswordKey
	{
		get
		{
			if (passwordKey == null)
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder();
				int index = 47;
				for (int i = 0; i < 8; i++)
				{
					// After each pass index is at most 35, so index + index * index stays far
					// below int overflow; only the first pass starts from 47.
					index += index * index;
					index %= "T56789123ABCEJULMNOPQR0VWXYZDFGHIS4K".Length;
					// XOR with i * 3 (0 to 21) can push index past the last position of the
					// literal. The second modulo brings it back into range before the character is
					// read.
					index ^= i * 3;
					index %= "T56789123ABCEJULMNOPQR0VWXYZDFGHIS4K".Length;
					builder.Append("T56789123ABCEJULMNOPQR0VWXYZDFGHIS4K"[index]);
				}
				passwordKey = builder.ToString();
			}
			return passwordKey;
		}
	}

	/// <summary>
	/// Null or empty input is returned as is, with no prefix, so DecodePassword passes it straight
	/// back as well.
	/// </summary>
	private static string EncodePassword(string password)
	{
		if (string.IsNullOrEmpty(password))
		{
			return password;
		}
		return EncodedPasswordPrefix + rllrlr.t(password, PasswordKey, true);
	}

	private static string DecodePassword(string encoded)
	{
		if (string.IsNullOrEmpty(encoded))
		{
			return encoded;
		}
		// Values without the prefix are treated as plain text and returned unchanged.
		if (encoded.StartsWith(EncodedPasswordPrefix))
		{
			// The prefix is 12 characters, so Substring(12) leaves only the part that was produced
			// by rllrlr.t.
			encoded = encoded.Substring(EncodedPasswordPrefix.Length);
			string result;
			try
			{
				result = rllrlr.rl(encoded, PasswordKey);
			}
			catch (Exception ex)
			{
				// A failed decode returns null instead of throwing. lll then reads as no password
				// and moves nothing into protected storage.
				trt.Log.Info("Failed to decode LMS TXNID: " + ex.Message);
				return null;
			}
			return result;
		}
		return encoded;
	}

	public string lll
	{
		get
		{
			string protectedValue = this.norvolio;
			if (!string.IsNullOrEmpty(protectedValue))
			{
				// When protected data exists it takes precedence and lttt is not read at all. A
				// null from UnprotectSecret is logged and returned as is.
				string result = PlatformUtilities.Instance.UnprotectSecret(protectedValue);
				if (result == null)
				{
					trt.Log.Warning("Saved LMS password can't be read on this computer or user account");
				}
				return result;
			}
			string password = trt.DecodePassword(this.lttt);
			// Migration happens on read. A decoded password is protected, and only when that
			// succeeds is it written to norvolio and lttt blanked. If protection gives null, the
			// encoded copy stays where it is.
			string protectedPassword = (string.IsNullOrEmpty(password) ? null : PlatformUtilities.Instance.ProtectSecret(password));
			if (protectedPassword != null)
			{
				trt.Log.Info("Moving the saved LMS password to protected storage");
				this.norvolio = protectedPassword;
				this.lttt = "";
			}
			return password;
		}
		set
		{
			// Prefers protected storage. When the value is empty or ProtectSecret gives null,
			// norvolio is blanked so the getter falls through to the encoded copy in lttt.
			string protectedPassword = (string.IsNullOrEmpty(value) ? null : PlatformUtilities.Instance.ProtectSecret(value));
			if (protectedPassword != null)
			{
				this.norvolio = protectedPassword;
				this.lttt = "";
				return;
			}
			this.norvolio = "";
			this.lttt = trt.EncodePassword(value);
		}
	}

	private trt()
	{
		this.saveLock = new object();
		this.settings = new rltrtlr<trt.cl>();
		lock (this.saveLock)
		{
			// Load order is main data, then backup, then defaults. A null result means there is no
			// main data and skips straight to the backup. Empty or unparseable data is logged and
			// moved aside first.
			byte[] data = PlatformUtilities.Instance.LoadData(NORVOLIO.FoCal.Core.PlatformUtilities.PropertySets.Main);
			if (data != null)
			{
				if (data.Length != 0)
				{
					try
					{
						this.settings.tll(data);
						trt.Log.Info("Properties loaded OK");
						// Returning here leaves the lock with the parsed store in place; this path
						// does not save.
						return;
					}
					catch
					{
						trt.Log.Warning("Error loading properties - file is corrupt");
					}
				}
				else
				{
					trt.Log.Warning("Properties file is empty");
				}
				PlatformUtilities.Instance.MoveCorruptDataAside(NORVOLIO.FoCal.Core.PlatformUtilities.PropertySets.Main);
			}
			byte[] backupData = PlatformUtilities.Instance.LoadBackupData(NORVOLIO.FoCal.Core.PlatformUtilities.PropertySets.Main);
			if (backupData != null && backupData.Length != 0)
			{
				try
				{
					// Starts from a new store rather than the one the failed main load used.
					this.settings = new rltrtlr<trt.cl>();
					this.settings.tll(backupData);
					trt.Log.Info("Properties recovered from backup");
					// Rewrites the main property set from the recovered values, so the next start
					// loads them directly.
					this.Save();
					return;
				}
				catch
				{
					trt.Log.Error("Error loading properties backup");
					// The fresh store is replaced again by InitialiseDefaults below.
					this.settings = new rltrtlr<trt.cl>();
				}
			}
			else if (data != null)
			{
				// This is logged only when main data existed but was unusable. A start with
				// neither main nor backup data goes straight to defaults.
				trt.Log.Error("No properties backup to recover from");
			}
			this.InitialiseDefaults();
		}
	}

	public void InitialiseDefaults()
	{
		trt.Log.Info("Initialising all settings to defaults");
		// A new store discards every value, licence fields included. ResetToDefaults restores
		// those fields afterwards when asked to.
		this.settings = new rltrtlr<trt.cl>();
		this.Save();
	}

    public void Save()
    {
        lock (saveLock)
        {
            // A null or empty serialisation is logged and not written, so the previously saved
            // data stays as it was.
            byte[] data = settings.rtt();
            if (data == null || data.Length == 0)
            {
                Log.Error("Property serialise was either null or empty");
            }
            else
            {
                PlatformUtilities.Instance.SaveData(NORVOLIO.FoCal.Core.PlatformUtilities.PropertySets.Main, data);
            }
        }
    }

	/// <summary>
	/// default(DateTime) equals DateTime.MinValue, the default used by rrr, trr and lllt.
	/// </summary>
	public DateTime llr
	{
		get
		{
			return this.GetDate(trt.cl.trtt, default(DateTime));
		}
		set
		{
			this.SetDate(trt.cl.trtt, value);
		}
	}

	public int llt
	{
		get
		{
			return this.GetInt(trt.cl.ttll, 90);
		}
		set
		{
			this.SetInt(trt.cl.ttll, value);
		}
	}

	public int lrl
	{
		get
		{
			return this.GetInt(trt.cl.ttlr, 12);
		}
		set
		{
			this.SetInt(trt.cl.ttlr, value);
		}
	}

	public bool lrr
	{
		get
		{
			return this.GetBool(trt.cl.ttlt, false);
		}
		set
		{
			this.SetBool(trt.cl.ttlt, value);
		}
	}

	public int lrt
	{
		get
		{
			return this.GetInt(trt.cl.lllrt, 0);
		}
		set
		{
			this.SetInt(trt.cl.lllrt, value);
		}
	}

	public int ltl
	{
		get
		{
			return this.GetInt(trt.cl.llltl, 0);
		}
		set
		{
			this.SetInt(trt.cl.llltl, value);
		}
	}

	/// <summary>Callers that store several values call ltr() to write them out.</summary>
	public void ltr() => Save();

	/// <summary>
	/// Stored as an int under cl.llltr, with 0 as the default.
	/// </summary>
	public int KitWatchMode
	{
		get
		{
			return this.GetInt(trt.cl.llltr, 0);
		}
		set
		{
			this.SetInt(trt.cl.llltr, value);
		}
	}

	public bool ltt
	{
		get
		{
			return this.GetBool(trt.cl.ttrl, true);
		}
		set
		{
			this.SetBool(trt.cl.ttrl, value);
		}
	}

	public int rll
	{
		get
		{
			return this.GetInt(trt.cl.ttrr, 40);
		}
		set
		{
			this.SetInt(trt.cl.ttrr, value);
		}
	}

	public int rlr
	{
		get
		{
			return this.GetInt(trt.cl.ttrt, 70);
		}
		set
		{
			this.SetInt(trt.cl.ttrt, value);
		}
	}

	public string rlt
	{
		get
		{
			return this.GetString(trt.cl.tttl, "");
		}
		set
		{
			this.SetString(trt.cl.tttl, value);
		}
	}

	public bool rrl
	{
		get
		{
			return this.GetBool(trt.cl.tttr, false);
		}
		set
		{
			this.SetBool(trt.cl.tttr, value);
		}
	}

	public DateTime rrr
	{
		get
		{
			return this.GetDate(trt.cl.tttt, DateTime.MinValue);
		}
		set
		{
			this.SetDate(trt.cl.tttt, value);
		}
	}

	public string rrt
	{
		get
		{
			return this.GetString(trt.cl.lllll, null);
		}
		set
		{
			this.SetString(trt.cl.lllll, value);
		}
	}

	/// <summary>
	/// Holds the platform-protected form of the lll password. lll blanks it when protection is
	/// unavailable and falls back to lttt.
	/// </summary>
	public string norvolio
	{
		get
		{
			return this.GetString(trt.cl.llllr, null);
		}
		set
		{
			this.SetString(trt.cl.llllr, value);
		}
	}

	/// <summary>
	/// v6 licence key. HasV6Licence treats any non-empty value here as a v6 licence.
	/// </summary>
	public string rtr
	{
		get
		{
			return this.GetString(trt.cl.llllt, null);
		}
		set
		{
			this.SetString(trt.cl.llllt, value);
		}
	}

	public string rtt
	{
		get
		{
			return this.GetString(trt.cl.lllrl, null);
		}
		set
		{
			this.SetString(trt.cl.lllrl, value);
		}
	}

	/// <summary>
	/// v6 licence detail, returned by tl when a v6 licence exists.
	/// </summary>
	public string tll
	{
		get
		{
			return this.GetString(trt.cl.lllrr, null);
		}
		set
		{
			this.SetString(trt.cl.lllrr, value);
		}
	}

	/// <summary>
	/// The default passed is NORVOLIO.llrrttr.ihy converted with ToString, and it is evaluated on
	/// every read.
	/// </summary>
	public string tlr
	{
		get
		{
			return this.GetString(trt.cl.trtr, NORVOLIO.llrrttr.ihy.ToString());
		}
		set
		{
			this.SetString(trt.cl.trtr, value);
		}
	}

	public bool tlt
	{
		get
		{
			return this.GetBool(trt.cl.trrr, false);
		}
		set
		{
			this.SetBool(trt.cl.trrr, value);
		}
	}

	public bool trl
	{
		get
		{
			return this.GetBool(trt.cl.trrt, false);
		}
		set
		{
			this.SetBool(trt.cl.trrt, value);
		}
	}

	public DateTime trr
	{
		get
		{
			return this.GetDate(trt.cl.trrl, DateTime.MinValue);
		}
		set
		{
			this.SetDate(trt.cl.trrl, value);
		}
	}

	public bool juv
	{
		get
		{
			return this.GetBool(trt.cl.trlt, true);
		}
		set
		{
			this.SetBool(trt.cl.trlt, value);
		}
	}

	public bool ttl
	{
		get
		{
			return this.GetBool(trt.cl.trlr, false);
		}
		set
		{
			this.SetBool(trt.cl.trlr, value);
		}
	}

	public int ttr
	{
		get
		{
			return this.GetInt(trt.cl.trll, 0);
		}
		set
		{
			this.SetInt(trt.cl.trll, value);
		}
	}

	public byte[] ttt
	{
		get
		{
			return this.GetBytes(trt.cl.tltt, null);
		}
		set
		{
			this.SetBytes(trt.cl.tltt, value);
		}
	}

	public string llll
	{
		get
		{
			return this.GetString(trt.cl.tltl, null);
		}
		set
		{
			this.SetString(trt.cl.tltl, value);
		}
	}

	public string lllr
	{
		get
		{
			return this.GetString(trt.cl.tltr, null);
		}
		set
		{
			this.SetString(trt.cl.tltr, value);
		}
	}

	public DateTime lllt
	{
		get
		{
			return this.GetDate(trt.cl.tlrt, DateTime.MinValue);
		}
		set
		{
			this.SetDate(trt.cl.tlrt, value);
		}
	}

	public string llrl
	{
		get
		{
			return this.GetString(trt.cl.tlrr, null);
		}
		set
		{
			this.SetString(trt.cl.tlrr, value);
		}
	}

	public bool llrr
	{
		get
		{
			return this.GetBool(trt.cl.tlrl, true);
		}
		set
		{
			this.SetBool(trt.cl.tlrl, value);
		}
	}

	public bool llrt
	{
		get
		{
			return this.GetBool(trt.cl.tllt, true);
		}
		set
		{
			this.SetBool(trt.cl.tllt, value);
		}
	}

	public string lltl
	{
		get
		{
			return this.GetString(trt.cl.tllr, null);
		}
		set
		{
			this.SetString(trt.cl.tllr, value);
		}
	}

	public int lltr
	{
		get
		{
			return this.GetInt(trt.cl.rttt, 0);
		}
		set
		{
			this.SetInt(trt.cl.rttt, value);
		}
	}

	public string lltt
	{
		get
		{
			return this.GetString(trt.cl.tlll, null);
		}
		set
		{
			this.SetString(trt.cl.tlll, value);
		}
	}

	public int lrll
	{
		get
		{
			return this.GetInt(trt.cl.rttl, 4);
		}
		set
		{
			this.SetInt(trt.cl.rttl, value);
		}
	}

	public int lrlr
	{
		get
		{
			return this.GetInt(trt.cl.rttr, 10);
		}
		set
		{
			this.SetInt(trt.cl.rttr, value);
		}
	}

	public int lrlt
	{
		get
		{
			return this.GetInt(trt.cl.rtrr, 2);
		}
		set
		{
			this.SetInt(trt.cl.rtrr, value);
		}
	}

	public int lrrl
	{
		get
		{
			return this.GetInt(trt.cl.rtrt, 60);
		}
		set
		{
			this.SetInt(trt.cl.rtrt, value);
		}
	}

	public int lrrr
	{
		get
		{
			return this.GetInt(trt.cl.rtrl, 11808);
		}
		set
		{
			this.SetInt(trt.cl.rtrl, value);
		}
	}

	public string lrrt
	{
		get
		{
			return this.GetString(trt.cl.rtlt, "192.168.8.1");
		}
		set
		{
			this.SetString(trt.cl.rtlt, value);
		}
	}

	public bool lrtl
	{
		get
		{
			return this.GetBool(trt.cl.rrtr, true);
		}
		set
		{
			this.SetBool(trt.cl.rrtr, value);
		}
	}

	public bool lrtr
	{
		get
		{
			return this.GetBool(trt.cl.rrtt, false);
		}
		set
		{
			this.SetBool(trt.cl.rrtt, value);
		}
	}

	public bool lrtt
	{
		get
		{
			return this.GetBool(trt.cl.rtll, true);
		}
		set
		{
			this.SetBool(trt.cl.rtll, value);
		}
	}

	public bool ltll
	{
		get
		{
			return this.GetBool(trt.cl.rtlr, false);
		}
		set
		{
			this.SetBool(trt.cl.rtlr, value);
		}
	}

	public bool ltlr
	{
		get
		{
			return this.GetBool(trt.cl.rrtl, false);
		}
		set
		{
			this.SetBool(trt.cl.rrtl, value);
		}
	}

	public int ltlt
	{
		get
		{
			return this.GetInt(trt.cl.rrrt, 0);
		}
		set
		{
			this.SetInt(trt.cl.rrrt, value);
		}
	}

	public bool ltrl
	{
		get
		{
			return this.GetBool(trt.cl.rrrr, false);
		}
		set
		{
			this.SetBool(trt.cl.rrrr, value);
		}
	}

	public bool ltrr
	{
		get
		{
			return this.GetBool(trt.cl.rrrl, false);
		}
		set
		{
			this.SetBool(trt.cl.rrrl, value);
		}
	}

	public string ltrt
	{
		get
		{
			return this.GetString(trt.cl.rrll, null);
		}
		set
		{
			this.SetString(trt.cl.rrll, value);
		}
	}

	/// <summary>
	/// Passes -1 as the default, unlike the neighbouring int settings, which use 0.
	/// </summary>
	public int lttl
	{
		get
		{
			return this.GetInt(trt.cl.rltr, -1);
		}
		set
		{
			this.SetInt(trt.cl.rltr, value);
		}
	}

	public string lttr
	{
		get
		{
			return this.GetString(trt.cl.rltl, null);
		}
		set
		{
			this.SetString(trt.cl.rltl, value);
		}
	}

	/// <summary>
	/// Fallback copy of the lll password, stored encoded or as plain text. lll empties it once the
	/// password has moved to norvolio.
	/// </summary>
	public string lttt
	{
		get
		{
			return this.GetString(trt.cl.l, null);
		}
		set
		{
			this.SetString(trt.cl.l, value);
		}
	}

	public int rlll
	{
		get
		{
			return this.GetInt(trt.cl.r, 0);
		}
		set
		{
			this.SetInt(trt.cl.r, value);
		}
	}

	public bool rllr
	{
		get
		{
			return this.GetBool(trt.cl.lt, false);
		}
		set
		{
			this.SetBool(trt.cl.lt, value);
		}
	}

	public bool rllt
	{
		get
		{
			return this.GetBool(trt.cl.rl, false);
		}
		set
		{
			this.SetBool(trt.cl.rl, value);
		}
	}

	public bool rlrl
	{
		get
		{
			return this.GetBool(trt.cl.rr, false);
		}
		set
		{
			this.SetBool(trt.cl.rr, value);
		}
	}

	public bool rlrr
	{
		get
		{
			return this.GetBool(trt.cl.rt, true);
		}
		set
		{
			this.SetBool(trt.cl.rt, value);
		}
	}

	public int rlrt
	{
		get
		{
			return this.GetInt(trt.cl.tl, 5200);
		}
		set
		{
			this.SetInt(trt.cl.tl, value);
		}
	}

	public double rltl
	{
		get
		{
			return this.GetDouble(trt.cl.tr, 6.0);
		}
		set
		{
			this.SetDouble(trt.cl.tr, value);
		}
	}

	public string rltr
	{
		get
		{
			return this.GetString(trt.cl.tt, null);
		}
		set
		{
			this.SetString(trt.cl.tt, value);
		}
	}

	public bool rltt
	{
		get
		{
			return this.GetBool(trt.cl.lll, false);
		}
		set
		{
			this.SetBool(trt.cl.lll, value);
		}
	}

	public bool rrll
	{
		get
		{
			return this.GetBool(trt.cl.llr, false);
		}
		set
		{
			this.SetBool(trt.cl.llr, value);
		}
	}

	public string rrlr
	{
		get
		{
			return this.GetString(trt.cl.llt, null);
		}
		set
		{
			this.SetString(trt.cl.llt, value);
		}
	}

	public bool rrlt
	{
		get
		{
			return this.GetBool(trt.cl.lrl, false);
		}
		set
		{
			this.SetBool(trt.cl.lrl, value);
		}
	}

	public double rrrl
	{
		get
		{
			return this.GetDouble(trt.cl.lrr, 128.0);
		}
		set
		{
			this.SetDouble(trt.cl.lrr, value);
		}
	}

	/// <summary>
	/// Legacy licence key. MigrateV6Licence moves it to rtr when it passes LicenceKey.IsKeyFormat.
	/// </summary>
	public string rrrr
	{
		get
		{
			return this.GetString(trt.cl.lrt, null);
		}
		set
		{
			this.SetString(trt.cl.lrt, value);
		}
	}

	/// <summary>
	/// Legacy licence name, moved to rtt together with the key.
	/// </summary>
	public string rrrt
	{
		get
		{
			return this.GetString(trt.cl.ltl, null);
		}
		set
		{
			this.SetString(trt.cl.ltl, value);
		}
	}

	public int rrtl
	{
		get
		{
			return this.GetInt(trt.cl.ltr, 0);
		}
		set
		{
			this.SetInt(trt.cl.ltr, value);
		}
	}

	public string rrtr
	{
		get
		{
			return this.GetString(trt.cl.ltt, null);
		}
		set
		{
			this.SetString(trt.cl.ltt, value);
		}
	}

	public bool rrtt
	{
		get
		{
			return this.GetBool(trt.cl.rlrt, false);
		}
		set
		{
			this.SetBool(trt.cl.rlrt, value);
		}
	}

	public string rtll
	{
		get
		{
			return this.GetString(trt.cl.rll, null);
		}
		set
		{
			this.SetString(trt.cl.rll, value);
		}
	}

	public bool rtlr
	{
		get
		{
			return this.GetBool(trt.cl.rlr, false);
		}
		set
		{
			this.SetBool(trt.cl.rlr, value);
		}
	}

	public int rtlt
	{
		get
		{
			return this.GetInt(trt.cl.rrt, 2000);
		}
		set
		{
			this.SetInt(trt.cl.rrt, value);
		}
	}

	public bool rtrl
	{
		get
		{
			return this.GetBool(trt.cl.norvolio, false);
		}
		set
		{
			this.SetBool(trt.cl.norvolio, value);
		}
	}

	public bool rtrr
	{
		get
		{
			return this.GetBool(trt.cl.rtr, false);
		}
		set
		{
			this.SetBool(trt.cl.rtr, value);
		}
	}

	public bool rtrt
	{
		get
		{
			return this.GetBool(trt.cl.rtt, false);
		}
		set
		{
			this.SetBool(trt.cl.rtt, value);
		}
	}

	public bool rttl
	{
		get
		{
			return this.GetBool(trt.cl.tll, false);
		}
		set
		{
			this.SetBool(trt.cl.tll, value);
		}
	}

	public int rttr
	{
		get
		{
			return this.GetInt(trt.cl.tlt, 1);
		}
		set
		{
			this.SetInt(trt.cl.tlt, value);
		}
	}

	public double rttt
	{
		get
		{
			return this.GetDouble(trt.cl.trl, 0.0);
		}
		set
		{
			this.SetDouble(trt.cl.trl, value);
		}
	}

	public int tlll
	{
		get
		{
			return this.GetInt(trt.cl.trr, 0);
		}
		set
		{
			this.SetInt(trt.cl.trr, value);
		}
	}

	public int tllr
	{
		get
		{
			return this.GetInt(trt.cl.trt, 5);
		}
		set
		{
			this.SetInt(trt.cl.trt, value);
		}
	}

	public bool tllt
	{
		get
		{
			return this.GetBool(trt.cl.ttl, false);
		}
		set
		{
			this.SetBool(trt.cl.ttl, value);
		}
	}

	public bool tlrl
	{
		get
		{
			return this.GetBool(trt.cl.ttr, true);
		}
		set
		{
			this.SetBool(trt.cl.ttr, value);
		}
	}

	public bool tlrr
	{
		get
		{
			return this.GetBool(trt.cl.ttt, false);
		}
		set
		{
			this.SetBool(trt.cl.ttt, value);
		}
	}

	public string tlrt
	{
		get
		{
			return this.GetString(trt.cl.llll, null);
		}
		set
		{
			this.SetString(trt.cl.llll, value);
		}
	}

	public bool tltl
	{
		get
		{
			return this.GetBool(trt.cl.lllr, true);
		}
		set
		{
			this.SetBool(trt.cl.lllr, value);
		}
	}

	public DateTime tltr
	{
		get
		{
			return this.GetDate(trt.cl.lllt, default(DateTime));
		}
		set
		{
			this.SetDate(trt.cl.lllt, value);
		}
	}

	public bool tltt
	{
		get
		{
			return this.GetBool(trt.cl.llrl, true);
		}
		set
		{
			this.SetBool(trt.cl.llrl, value);
		}
	}

	public bool trll
	{
		get
		{
			return this.GetBool(trt.cl.llrt, true);
		}
		set
		{
			this.SetBool(trt.cl.llrt, value);
		}
	}

	/// <summary>
	/// Cleared by ClearLicence and carried across by ResetToDefaults along with the other licence
	/// fields.
	/// </summary>
	public string trlr
	{
		get
		{
			return this.GetString(trt.cl.lltl, null);
		}
		set
		{
			this.SetString(trt.cl.lltl, value);
		}
	}

	public bool trlt
	{
		get
		{
			return this.GetBool(trt.cl.lltr, false);
		}
		set
		{
			this.SetBool(trt.cl.lltr, value);
		}
	}

	public bool trrl
	{
		get
		{
			return this.GetBool(trt.cl.lltt, true);
		}
		set
		{
			this.SetBool(trt.cl.lltt, value);
		}
	}

	public bool trrr
	{
		get
		{
			return this.GetBool(trt.cl.lrll, true);
		}
		set
		{
			this.SetBool(trt.cl.lrll, value);
		}
	}

	public string trrt
	{
		get
		{
			return this.GetString(trt.cl.lrlr, null);
		}
		set
		{
			this.SetString(trt.cl.lrlr, value);
		}
	}

	/// <summary>
	/// Set to 0 by ClearLicence, the same value as its default here.
	/// </summary>
	public int trtl
	{
		get
		{
			return this.GetInt(trt.cl.lrlt, 0);
		}
		set
		{
			this.SetInt(trt.cl.lrlt, value);
		}
	}

	public bool trtr
	{
		get
		{
			return this.GetBool(trt.cl.lrrl, false);
		}
		set
		{
			this.SetBool(trt.cl.lrrl, value);
		}
	}

	public bool trtt
	{
		get
		{
			return this.GetBool(trt.cl.lrrt, true);
		}
		set
		{
			this.SetBool(trt.cl.lrrt, value);
		}
	}

	public bool ttll
	{
		get
		{
			return this.GetBool(trt.cl.lrtl, true);
		}
		set
		{
			this.SetBool(trt.cl.lrtl, value);
		}
	}

	public bool ttlr
	{
		get
		{
			return this.GetBool(trt.cl.lrtr, false);
		}
		set
		{
			this.SetBool(trt.cl.lrtr, value);
		}
	}

	public string ttlt
	{
		get
		{
			return this.GetString(trt.cl.lrtt, null);
		}
		set
		{
			this.SetString(trt.cl.lrtt, value);
		}
	}

	public string ttrl
	{
		get
		{
			return this.GetString(trt.cl.ltll, null);
		}
		set
		{
			this.SetString(trt.cl.ltll, value);
		}
	}

	/// <summary>
	/// Legacy licence detail, returned by tl while there is no v6 licence and moved to tll on
	/// migration.
	/// </summary>
	public string ttrr
	{
		get
		{
			return this.GetString(trt.cl.ltlr, null);
		}
		set
		{
			this.SetString(trt.cl.ltlr, value);
		}
	}

	public int ttrt
	{
		get
		{
			return this.GetInt(trt.cl.ltlt, 1000);
		}
		set
		{
			this.SetInt(trt.cl.ltlt, value);
		}
	}

	public bool tttl
	{
		get
		{
			return this.GetBool(trt.cl.ltrl, false);
		}
		set
		{
			this.SetBool(trt.cl.ltrl, value);
		}
	}

	public bool tttr
	{
		get
		{
			return this.GetBool(trt.cl.ltrr, true);
		}
		set
		{
			this.SetBool(trt.cl.ltrr, value);
		}
	}

	public string tttt
	{
		get
		{
			return this.GetString(trt.cl.lttt, null);
		}
		set
		{
			this.SetString(trt.cl.lttt, value);
		}
	}

	public string lllll
	{
		get
		{
			return this.GetString(trt.cl.rlll, null);
		}
		set
		{
			this.SetString(trt.cl.rlll, value);
		}
	}

	public byte[] llllr
	{
		get
		{
			return this.GetBytes(trt.cl.rllr, null);
		}
		set
		{
			this.SetBytes(trt.cl.rllr, value);
		}
	}

	public bool llllt
	{
		get
		{
			return this.GetBool(trt.cl.rlrl, false);
		}
		set
		{
			this.SetBool(trt.cl.rlrl, value);
		}
	}

	public double lllrl
	{
		get
		{
			return this.GetDouble(trt.cl.rlrr, 1.0);
		}
		set
		{
			this.SetDouble(trt.cl.rlrr, value);
		}
	}

	public byte[] lllrr
	{
		get
		{
			return this.GetBytes(trt.cl.rrlr, null);
		}
		set
		{
			this.SetBytes(trt.cl.rrlr, value);
		}
	}

	public byte[] lllrt
	{
		get
		{
			return this.GetBytes(trt.cl.rrlt, null);
		}
		set
		{
			this.SetBytes(trt.cl.rrlt, value);
		}
	}

	/// <summary>
	/// Each property passes one of these members as its store key. Property names and key names do
	/// not correspond: for example, property rtr uses cl.llllt while cl.rtr backs rtrr, so check
	/// the key inside each accessor before changing anything.
	/// </summary>
	private enum cl : ushort
	{
		l = 0,
		r = 1,
		t = 2,
		ll = 3,
		lr = 4,
		lt = 5,
		rl = 6,
		rr = 7,
		rt = 8,
		tl = 10,
		tr = 11,
		tt = 12,
		lll = 13,
		llr = 14,
		llt = 15,
		lrl = 16,
		lrr = 17,
		lrt = 18,
		ltl = 19,
		ltr = 20,
		ltt = 21,
		rll = 22,
		rlr = 23,
		rlt = 24,
		rrl = 25,
		rrr = 26,
		rrt = 27,
		norvolio = 28,
		rtr = 29,
		rtt = 30,
		tll = 31,
		tlr = 32,
		tlt = 33,
		trl = 34,
		trr = 35,
		trt = 36,
		ttl = 38,
		ttr = 39,
		ttt = 40,
		llll = 41,
		lllr = 42,
		lllt = 43,
		llrl = 44,
		llrr = 45,
		llrt = 46,
		lltl = 47,
		lltr = 48,
		lltt = 49,
		lrll = 50,
		lrlr = 51,
		lrlt = 52,
		lrrl = 53,
		lrrr = 54,
		lrrt = 55,
		lrtl = 56,
		lrtr = 57,
		lrtt = 58,
		ltll = 59,
		ltlr = 60,
		ltlt = 61,
		ltrl = 62,
		ltrr = 63,
		ltrt = 65,
		lttl = 66,
		lttr = 67,
		lttt = 68,
		rlll = 69,
		rllr = 70,
		rllt = 71,
		rlrl = 72,
		rlrr = 73,
		rlrt = 74,
		rltl = 75,
		rltr = 76,
		rltt = 77,
		rrll = 78,
		rrlr = 79,
		rrlt = 80,
		rrrl = 81,
		rrrr = 82,
		rrrt = 83,
		rrtl = 84,
		rrtr = 85,
		rrtt = 86,
		rtll = 87,
		rtlr = 88,
		rtlt = 89,
		rtrl = 90,
		rtrr = 91,
		rtrt = 92,
		rttl = 93,
		rttr = 94,
		rttt = 95,
		tlll = 96,
		tllr = 97,
		tllt = 98,
		tlrl = 99,
		tlrr = 101,
		tlrt = 102,
		tltl = 103,
		tltr = 104,
		tltt = 105,
		trll = 106,
		trlr = 107,
		trlt = 108,
		trrl = 109,
		trrr = 110,
		trrt = 111,
		trtl = 112,
		trtr = 113,
		trtt = 114,
		ttll = 115,
		ttlr = 116,
		ttlt = 117,
		ttrl = 118,
		ttrr = 119,
		ttrt = 120,
		tttl = 121,
		tttr = 122,
		tttt = 123,
		lllll = 124,
		llllr = 125,
		llllt = 126,
		lllrl = 127,
		lllrr = 128,
		lllrt = 129,
		llltl = 130,
		llltr = 131
	}
}
