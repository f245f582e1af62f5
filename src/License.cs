using System;
using System.Globalization;
using System.Linq;

namespace LicenseGenerator
{
    public static class License
    {
        public static bool ValidateKey(string key, string tempKey, out DateTime expirationDate)
        {
            expirationDate = DateTime.Now;

            var parts = tempKey.Split('-');
            if (parts.Count() != 3) return false;

            var packSecret = parts[0];
            var packId = parts[1];
            var keySign = parts[2];

            try
            {
                var licenseKeyParts = key.Split('-');

                if (licenseKeyParts.Count() != 6) return false;

                var licenseKey = licenseKeyParts[0];
                var date1 = licenseKeyParts[1];
                var date2 = licenseKeyParts[2];
                var packIdTemp = licenseKeyParts[3];
                var sign1 = licenseKeyParts[4];
                var sign2 = licenseKeyParts[5];

                var sign1Valid =
                    HashMethods.SHA256Hash(
                        HashMethods.SHA256Hash(HashMethods.SHA256Hash(
                            HashMethods.MD5Hash(date2.Substring(2)).ToUpper() +
                            HashMethods.MD5Hash(packIdTemp) +
                            HashMethods.MD5Hash(licenseKey) +
                            HashMethods.MD5Hash(date1.Substring(0, 4))
                        ))).Substring(0, 5).ToUpper();

                var sign2Valid = HashMethods.SHA256Hash(
                    HashMethods.MD5Hash(packIdTemp) +
                    HashMethods.MD5Hash(date2.Substring(2)) +
                    HashMethods.SHA256Hash(
                        HashMethods.SHA256Hash(
                            HashMethods.MD5Hash(date1.Substring(0, 4)).ToUpper() +
                            HashMethods.MD5Hash(licenseKey)))

                ).Substring(0, 5).ToUpper();
                

                if (sign1Valid != sign1 || sign2Valid != sign2) return false;

                expirationDate = LicenseGenerator.License.GetKeyDate(date1, date2);

                if (DateTime.Now > expirationDate)
                {
                    return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static string GenerateLicenseKey(string tempKey, DateTime expirationDate)
        {
            if (!ValidateTempKey(tempKey)) return "";
            var parts = tempKey.Split('-');
            if (parts.Count() != 3) return "";

            var packSecret = parts[0];
            var packId = parts[1];
            var keySign = parts[2];


            var firstPart = HashMethods.SHA256Hash(
                "car_ok" + HashMethods.MD5Hash(packSecret) + HashMethods.SHA256Hash(packSecret)
                ).Substring(0, 5).ToUpper();

            var secondPartDate = Convert.ToInt64(expirationDate.ToString("ddMMyyyy")).ToString("X");

            if (expirationDate.Day < 10) secondPartDate = "0" + secondPartDate;

            var secondPart = secondPartDate.Substring(0, 4);
            var secondPart2 = secondPartDate.Substring(4);

            secondPart += LicenseGenerator.License.GetLetter();

            secondPart2 = LicenseGenerator.License.GetLetter().ToString() + LicenseGenerator.License.GetLetter().ToString() + secondPart2;

            var thirtPart = HashMethods.SHA256Hash(
                "car_car" + HashMethods.SHA256Hash(packId) + HashMethods.MD5Hash(packId)
                ).Substring(0, 5).ToUpper();


            var fourtPart = HashMethods.SHA256Hash(
                HashMethods.SHA256Hash(
                    HashMethods.SHA256Hash(

                            HashMethods.MD5Hash(secondPart2.Substring(2)).ToUpper() +
                            HashMethods.MD5Hash(thirtPart) +
                            HashMethods.MD5Hash(firstPart) +
                            HashMethods.MD5Hash(secondPart.Substring(0, 4))

                        )
                    )
                ).Substring(0, 5).ToUpper();

            var fiftPart = HashMethods.SHA256Hash(
                HashMethods.MD5Hash(thirtPart) +
                HashMethods.MD5Hash(secondPart2.Substring(2)) +
                HashMethods.SHA256Hash(
                    HashMethods.SHA256Hash(
                        HashMethods.MD5Hash(secondPart.Substring(0, 4)).ToUpper() +
                        HashMethods.MD5Hash(firstPart)
                        )
                    )
                ).Substring(0, 5).ToUpper();

            return firstPart + "-" + secondPart + "-" + secondPart2 + "-" + thirtPart + "-" + fourtPart + "-" + fiftPart;
        }

        public static char GetLetter()
        {
            Random rnd = new Random();
            int n = rnd.Next(0, 5);
            return (Char)(65 + n);
        }

        private static bool ValidateTempKey(string key)
        {
            var parts = key.Split('-');
            if (parts.Count() != 3) return false;

            var packSecret = parts[0];
            var packId = parts[1];
            var keySign = parts[2];

            var signed = HashMethods.SHA256Hash(
                        HashMethods.SHA256Hash(
                            HashMethods.MD5Hash(packSecret) + HashMethods.MD5Hash(packSecret)
                            ) +
                        HashMethods.SHA256Hash(
                            HashMethods.MD5Hash(packId).ToUpper() + HashMethods.MD5Hash(packId)
                            )
                        ).Substring(0, 5).ToUpper();

            return keySign == signed;
        }

        public static DateTime GetKeyDate(string date1, string date2)
        {
            try
            {
                var provider = CultureInfo.InvariantCulture;

                var part1 = date1.Substring(0, 4);
                var part2 = date2.Substring(2);

                long number1 = 0;
                long.TryParse(part1 + part2, System.Globalization.NumberStyles.HexNumber, null, out number1);

                var secondPartDate = number1.ToString();

                if (secondPartDate.Length == 7) secondPartDate = "0" + secondPartDate;

                if (secondPartDate.Length != 8) throw new Exception();

                return DateTime.ParseExact(secondPartDate,"ddMMyyyy",provider);
            }
            catch
            {
                return DateTime.Now;
            }
        }

    }
}
