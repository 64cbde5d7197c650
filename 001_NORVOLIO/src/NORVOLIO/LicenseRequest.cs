using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace NORVOLIO
{
    /// <summary>
    /// Abstract raw license request/response 
    /// </summary>
    internal class LicenseRequest
    {
        /// <summary>
        /// Password to be used when encrypting and decrypting license request/responses
        /// </summary>
        public string ComPassword;
        
        /// <summary>
        /// Encrypt data with the current password
        /// </summary>
        /// <param name="s">Data to be encrypted</param>
        /// <returns>Encrypted data</returns>
        protected string EncWithCurrentPassword(string s)
        {
            return rllrlr.t(s, this.ComPassword, true);
        }
        
        /// <summary>
        /// Parse a encrypted license response.  
        /// </summary>
        /// <param name="r">Encrypted license response</param>
        /// <returns>Decrypted license response</returns>
        protected string ParseResponse(string r)
        {
            try
            {
                // When this call fails, the exception is dropped so that a plain reply starting
                // with "ERROR=" is returned as is. Any other reply raises Code=602.
                return rllrlr.rl(r, this.ComPassword);    
            }
            catch (Exception e)
            {
                
            }
            // Ordinal comparison keeps the prefix match independent of the current culture.
            if (r !=null && r.StartsWith("ERROR=", StringComparison.Ordinal))
                return r;
            throw new Exception("Invalid response from the License Server (Code=602)");
        }
        
        /// <summary>
        /// Generate random password and encrypt data 
        /// </summary>
        /// <param name="s">Data to be encrypted</param>
        /// <returns></returns>
        protected string Enc(string s)
        {
            StringBuilder sb = new StringBuilder();
            // Eight letters, each 'A' plus the first byte of a new Guid mod 25. Each call replaces
            // ComPassword, so the reply must be parsed before Enc runs again on this object.
            for (int i = 0; i < 8; i++)
            {
                sb.Append((char)('A' + Guid.NewGuid().ToByteArray()[0] % 25));
            }
            
            this.ComPassword = sb.ToString();

            string cr = rllrlr.t(s, this.ComPassword, true);
            // The two halves of the password wrap the ciphertext swapped, so "ABCDEFGH" gives
            // "EFGH" + cr + "ABCD". The result is URL-escaped.
            return Uri.EscapeDataString(this.ComPassword.Substring(4, 4) + cr + this.ComPassword.Substring(0, 4));
        }
    }
}
