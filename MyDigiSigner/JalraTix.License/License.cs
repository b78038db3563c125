using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace JalraTix.License
{
    /// <summary>
    /// Description : The licence of the program, read from License.lic in the program's folder.
    /// The file carries the licensee, FromDate and ToDate (yyyy-MM-dd) and the maker's RSA SHA-256
    /// signature over them; only the maker's public key is held here.
    /// </summary>
    public class License
    {
        /// <summary>
        /// Every License.lic is checked against this key; replacing it makes all issued files fail.
        /// </summary>
        private const string PublicKey = "<RSAKeyValue><Modulus>qtufVzfqgGBpgZ30A9JnzBHFN0r5TjG3xANxomA7kosqaMX7dW2I7xPTZfGRhQTg0bq/PJHDM1pU4r2GE07imPaNneCB60Phw2xBQ7x+wv2iUIbnJkINoniUAUOdE27muLDRNSSKLWpMxn9uF7dJEmAzVB8hCKtJSSZdMjCz/fN5qwkFTiJRul3HAJs3wCO329T+mFO65rdMGitgnx3vueivdaXUge8Go30hzdIJGPeBjxoWYN+TAQ2KyCqf3sx4j/FLsLhbKN2sCKHhVZtQnBGwztNemiO9GP/z2Abnfl8J5njiMV+deYelkf2ZtpXP9q/PAFh3vU10i/9kgGaQiQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /* NESTED PROPERTIES */
        public string Licensee { get; set; }

        public string FromDate { get; set; }

        public string ToDate { get; set; }

        /// <summary>
        /// Base64 signature over Licensee|FromDate|ToDate.
        /// </summary>
        public string Signature { get; set; }

        /// <summary>
        /// Reads and checks License.lic; throws with the message to show when there is none, it does not check or it has expired.
        /// </summary>
        public License ReadLicense()
        {
            // BaseDirectory rather than the current directory, so the file is found whatever
            // folder the program starts from.
            string licenseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "License.lic");
            if (!File.Exists(licenseFile))
            {
                throw (new Exception("License not found. Please contact to administrator."));
            }

            License license;
            DateTime toDate;
            try
            {
                license = JsonConvert.DeserializeObject<License>(File.ReadAllText(licenseFile));
                // FromDate is parsed only to check its form; it is not compared with today.
                DateTime.ParseExact(license.FromDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                toDate = DateTime.ParseExact(license.ToDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);

                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(PublicKey);
                    // The signed bytes are the strings exactly as in the file, so writing a date
                    // in another form breaks the signature.
                    byte[] data = Encoding.UTF8.GetBytes(license.Licensee + "|" + license.FromDate + "|" + license.ToDate);
                    if (!rsa.VerifyData(data, "SHA256", Convert.FromBase64String(license.Signature)))
                    {
                        throw (new CryptographicException());
                    }
                }
            }
            catch (Exception)
            {
                // A missing field, a bad date, bad base64 or a wrong signature all end in this one
                // message.
                throw (new Exception("License is not valid. Please contact to administrator."));
            }

            // The licence still holds on ToDate itself and fails from the next day.
            if (toDate < DateTime.Now.Date)
            {
                throw (new Exception("License has been expired. Please contact to administrator."));
            }
            return license;
        }
    } //End License
} //End JalraTix.License
