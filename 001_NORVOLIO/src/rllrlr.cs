using System.IO;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Encrypts text with a password (stored passwords, licence requests, cache keys) and decrypts it
/// again. The result is Base64 of an 8-byte salt followed by the AES-CBC cipher text; key and IV
/// come from the password and the salt. A salted call takes a random salt, so the same text gives
/// a new result each time; an unsalted call takes the salt from the password, so the result can
/// serve as a lookup key.
/// </summary>
internal static class rllrlr
{
	private const int SaltLength = 8;
	private const int Iterations = 1000;

	public static string t(string text, string password, bool salted) => Encrypt(Encoding.UTF8.GetBytes(text), password, salted);

	/// <summary>Encrypts the bytes l with password r (salted), as the old flat results file stores an entry.</summary>
	public static string ll(byte[] l, string r) => Encrypt(l, r, true);

	private static string Encrypt(byte[] plain, string password, bool salted)
	{
		byte[] salt = new byte[SaltLength];
		if (salted)
		{
			using (RandomNumberGenerator random = RandomNumberGenerator.Create())
			{
				random.GetBytes(salt);
			}
		}
		else
		{
			salt = PasswordSalt(password);
		}

		using (Aes aes = Create(password, salt))
		using (MemoryStream output = new MemoryStream())
		{
			output.Write(salt, 0, SaltLength);
			using (CryptoStream crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
			{
				crypto.Write(plain, 0, plain.Length);
			}
			return System.Convert.ToBase64String(output.ToArray());
		}
	}

	/// <summary>
	/// Throws on text that t did not make with this password (bad Base64, wrong length or padding).
	/// </summary>
	public static string rl(string encrypted, string password) => Encoding.UTF8.GetString(rr(encrypted, password));

	/// <summary>As rl, giving the decrypted bytes.</summary>
	public static byte[] rr(string encrypted, string password)
	{
		byte[] data = System.Convert.FromBase64String(encrypted);
		if (data.Length <= SaltLength)
		{
			throw new CryptographicException("Encrypted text is too short");
		}
		byte[] salt = new byte[SaltLength];
		System.Array.Copy(data, salt, SaltLength);

		using (Aes aes = Create(password, salt))
		using (ICryptoTransform decryptor = aes.CreateDecryptor())
		{
			return decryptor.TransformFinalBlock(data, SaltLength, data.Length - SaltLength);
		}
	}

	/// <summary>AES-CBC with key r and IV t: tl encrypts l, tt decrypts it again.</summary>
	public static byte[] tl(byte[] l, byte[] r, byte[] t) => Transform(l, r, t, true);

	public static byte[] tt(byte[] l, byte[] r, byte[] t) => Transform(l, r, t, false);

	private static byte[] Transform(byte[] data, byte[] key, byte[] iv, bool encrypt)
	{
		using (Aes aes = Aes.Create())
		{
			aes.Key = key;
			aes.IV = iv;
			using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
			{
				return transform.TransformFinalBlock(data, 0, data.Length);
			}
		}
	}

	/// <summary>Key r and IV t for tl/tt from password l alone (its salt taken from the password, as unsalted t does); ll asks for a 256-bit key, else 128-bit.</summary>
	public static void l(string l, out byte[] r, out byte[] t, bool ll)
	{
		using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(l, PasswordSalt(l), Iterations))
		{
			r = derive.GetBytes(ll ? 32 : 16);
			t = derive.GetBytes(16);
		}
	}

	private static byte[] PasswordSalt(string password)
	{
		byte[] salt = new byte[SaltLength];
		using (SHA256 sha = SHA256.Create())
		{
			System.Array.Copy(sha.ComputeHash(Encoding.UTF8.GetBytes(password)), salt, SaltLength);
		}
		return salt;
	}

	private static Aes Create(string password, byte[] salt)
	{
		Aes aes = Aes.Create();
		using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(password, salt, Iterations))
		{
			aes.Key = derive.GetBytes(32);
			aes.IV = derive.GetBytes(16);
		}
		return aes;
	}
}
