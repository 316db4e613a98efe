/*
 * Holds relative folder and file names for the phonetic dictionaries (CMU, UniHan, CJKVI) and
 * plain folder names for other features. A zip archive name and the file names expected inside it
 * sit beside each dictionary folder.
 */
using System.IO.Compression;

namespace LanvaRen
{
    public static class ZaltaDorPath
    {
        public const string PhoneticMain = "Phonetic";
        public const string PhoneticCommonDict = "Dict";

        //cmu dict
        public const string PhoneticCommonDictMyCmu = @"Dict\CmuDict\my_cmu\";
        /// <summary>
        /// Directory paths end in a backslash, so a file name constant such as the zip or unzipped
        /// dictionary name can be appended directly to build a full relative path.
        /// </summary>
        public const string PhoneticCommonDictCmu = @"Dict\CmuDict\";
        public const string PhoneticCommonDictCmuZip = @"cmudict-master.zip";
        public const string PhoneticCommonDictCmuDataUnZip = @"cmudict.dict";

        //UniHan Dict
        public const string PhoneticCommonDictMyUniHan = @"Dict\UniHan\my_unihan\";

        public const string PhoneticCommonDictUniHan = @"Dict\UniHan\";
        public const string PhoneticCommonDictUniHanZip = @"UniHan.zip";
        public const string PhoneticCommonDictUniHanUnZip_Reading = @"Unihan_Readings.txt";
        public const string PhoneticCommonDictUniHanUnZip_Variants = @"Unihan_Variants.txt";

        //CJKVI
        public const string PhoneticCommonDictMyCjkvi = @"Dict\Cjkvi\my_cjkvi\";

        public const string PhoneticCommonDictCjkvi = @"Dict\Cjkvi\";
        public const string PhoneticCommonDictCjkviZip = @"cjkvi-variants-master.zip";
        public const string PhoneticCommonDictCjkviUnZip_Reading = @"Unihan_Readings.txt";
        public const string PhoneticCommonDictCjkvjUnZip_Variants = @"Unihan_Variants.txt";

        /// <summary>
        /// These are bare folder names with no separators, unlike the Dict paths above.
        /// </summary>
        public const string CodeCipherMain = "CodeCipher";
        public const string TravelChargeMain = "TravelCharge";
        public const string TravelChargeSub_CardData = "CardData";
        public const string TravelChargeSub_Setting = "Setting";
        public const string TravelChargeSub_StationData = "StationData";
    }
}
