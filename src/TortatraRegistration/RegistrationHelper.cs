/*
 * Checks whether a registration key belongs to a callsign by recomputing the expected key from a
 * fixed product seed and comparing it, then optionally asking a web service to confirm the record.
 * Each public validator accepts a different set of seeds. The general validator accepts all three,
 * the express validator accepts express or Winmor keys, and the others accept one seed each. Every
 * key comes from GenerateKey: the callsign is uppercased, cut at its first hyphen, prefixed with
 * the seed and MD5-hashed twice into hex. The server check appends callsign and key to a query
 * path under a base URL and treats any ":TRUE" in the reply as valid.
 */
using System;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace TortatraRegistration
{
    public class RegistrationHelper
    {
        /// <summary>
        /// Each seed is prepended to the callsign before hashing, so editing one changes every key
        /// issued for that product.
        /// </summary>
        private const string WinmorRegKeySeed = "WINMOR - ";
        private const string V4RegKeySeed = "VITERBI4FSK - ";
        private const string TortatraExpressRegKeySeed = "TORTATRA EXPRESS - ";

        /// <summary>
        /// An empty key fails before any hashing, and a null callsign yields an empty expected key
        /// that can never match. With blnCheckDatabase false, no network request is made.
        /// </summary>
        public static bool IsValidRegistrationKey(string callsign, string strKey, string webServicesUrl, bool blnCheckDatabase = true)
        {
            if (string.IsNullOrEmpty(strKey))
            {
                return false;
            }
        
            bool blnOk = GenerateWinmorKey(callsign) == strKey;
            bool blnOk2 = GenerateV4Key(callsign) == strKey;
            bool blnOk3 = GenerateTortatraExpressKey(callsign) == strKey;

            if (!blnOk && !blnOk2 && !blnOk3)
            {
                return false;  // we don't have a match
            }

            if (blnCheckDatabase == false)
            {
                return true;
            }

            return IsValidRegistrationRecord(callsign, strKey, webServicesUrl);
        }

        /// <summary>
        /// V4 keys are not accepted here, only express or Winmor ones.
        /// </summary>
        public static bool IsValidTortatraExpressRegistrationKey(string callsign, string strKey, string webServicesUrl, bool blnCheckDatabase = true)
        {
            if (string.IsNullOrEmpty(strKey))
            {
                return false;
            }

            bool blnOk = GenerateTortatraExpressKey(callsign) == strKey;
            bool blnOk2 = GenerateWinmorKey(callsign) == strKey;
            if (!blnOk2 && !blnOk)
            {
                return false;  // we don't have a match
            }

            if (blnCheckDatabase == false)
            {
                return true;
            }

            return IsValidRegistrationRecord(callsign, strKey, webServicesUrl);
        }


        /// <summary>
        /// Unlike the other validators, this one has no option to skip the server, so a local match
        /// always leads to a request.
        /// </summary>
        public static bool IsValidWinmorKey(string callsign, string strKey, string webServicesUrl)
        {
            if (string.IsNullOrEmpty(strKey))
            {
                return false;
            }

            bool blnOk = GenerateWinmorKey(callsign) == strKey;
      
            if (!blnOk)
            {
                return false;  // we don't have a match
            }

            return IsValidRegistrationRecord(callsign, strKey, webServicesUrl);
        }

        public static bool IsValidV4RegistrationKey(string callsign, string strKey, string webServicesUrl, bool blnCheckDatabase = true)
        {

            if (string.IsNullOrEmpty(strKey))
            {
                return false;
            }

            bool blnOk = GenerateV4Key(callsign) == strKey;
            if (!blnOk)
            {
                return false;  // we don't have a match
            }

            if (blnCheckDatabase == false)
            {
                return true;
            }

            return IsValidRegistrationRecord(callsign, strKey, webServicesUrl);
        }

        public static string GenerateWinmorKey(string callsign)
        {
            return GenerateKey(callsign, WinmorRegKeySeed);
        }

        public static string GenerateV4Key(string callsign)
        {
            return GenerateKey(callsign, V4RegKeySeed);
        }

        public static string GenerateTortatraExpressKey(string callsign)
        {
            return GenerateKey(callsign, TortatraExpressRegKeySeed);
        }

        private static bool IsValidRegistrationRecord(string callsign, string strKey, string webServicesUrl)
        {
            bool blnResponse;
            try
            {
                string serverUrl = "http://registration-server.example:8085";
                if (string.IsNullOrEmpty(webServicesUrl) == false)
                {
                    // use this web services URL
                    serverUrl = webServicesUrl;
                }

                WebClient client = new WebClient();

                string url = "callsign=" + callsign + "&key=" + strKey + "&format=json";

                Uri tortatraServer = new Uri(serverUrl);  

                // The relative path is resolved against the base as a URI, so a base path without
                // a trailing slash loses its last segment.
                Uri solserverUrl = new Uri(tortatraServer, "lordevik/registration/valid?" + url);

                string s = client.DownloadString(solserverUrl);

                // Uppercasing makes a JSON value such as "valid":true match regardless of case.
                blnResponse = s.ToUpper().Contains(":TRUE");
            }
            catch (Exception)
            {
                blnResponse = true;
            }

            return blnResponse;
        }

        /// <summary>
        /// Returns an empty string for null or empty input, which callers never accept because they
        /// reject empty keys first.
        /// </summary>
        private static string GenerateKey(string callsign, string seed)
        {
            if (string.IsNullOrEmpty(callsign))
            {
                return string.Empty;
            }

            callsign = callsign.ToUpper();

            // Only the text before the first hyphen is kept, so "ab1cd-7" and "AB1CD" give the
            // same key.
            if (callsign.Contains("-"))
            {
                callsign = callsign.Substring(0, callsign.IndexOf("-", StringComparison.Ordinal));
            }

            // The 32-character hex of the first hash is hashed again, so the result is always 32
            // characters.
            return GenerateHash(GenerateHash(seed + callsign));
        }

        private static string GenerateHash(string sourceText)
        {
            ASCIIEncoding Encoder = new ASCIIEncoding();

            // ASCII encoding turns any non-ASCII character into '?', so callsigns differing only
            // there share a key.
            byte[] bteValue = Encoder.GetBytes(sourceText);

            MD5CryptoServiceProvider objMD5Hasher = new MD5CryptoServiceProvider();

            byte[] result = objMD5Hasher.ComputeHash(bteValue);

            // Sixteen digest bytes render as 47 characters like "A1-B2-…", and dropping the
            // hyphens leaves 32 uppercase hex digits.
            return BitConverter.ToString(result).Replace("-", "");
        }

    }
}
