/*
 * Holds string-keyed lookup tables for character readings and variant forms, plus a record of
 * where dictionary data lives and how far its loading got. PhoneticDictUnihan keeps twelve tables
 * that are handed in together through Set; its ranking method combines a comma-separated reading
 * list from one table with a frequency string from another to pick the most frequent reading.
 * VariantsDict merges comma lists and related entries from up to six tables into one
 * case-insensitively deduplicated list. DictDataManager only stores paths and status flags that
 * other code fills in through its setters. PininFreq and PininRank carry the intermediate values
 * of the ranking step.
 */
using System.Collections.Generic;
using System.Linq;

namespace PhoneticDictionary
{
    /// <summary>
    /// Wraps a single string-to-string table together with counters and an error-word string; the
    /// table stays null until Dict is assigned.
    /// </summary>
    public class PhoneticDict
    {
        private Dictionary<string, string> _dict;

        public long ElapesMillsec_ReadData;
        public long ElapesMillsec_ConvertData;
        /// <summary>
        /// Only this class can write ErrCount, and its constructor sets it to zero.
        /// </summary>
        public int ErrCount { get; private set; }
        public long ProcNum;
        private string _errStrList = string.Empty;
        /// <summary>
        /// Plain pass-through to _errStrList; it starts as an empty string, but the setter also
        /// accepts null.
        /// </summary>
        public string ErrWordList
        {
            get
            {
                return _errStrList;
            }
            set
            {
                _errStrList = value;
            }
        }

        /// <summary>
        /// The getter and setter pass the same reference in and out without copying, so the holder
        /// and this object share one table.
        /// </summary>
        public Dictionary<string, string> Dict
        {
            get
            {
                return _dict;
            }
            set
            {
                _dict = value;
            }
        }

        /// <summary>
        /// Dict starts as null, so code that reads it has to check for null until a table has been
        /// assigned.
        /// </summary>
        public PhoneticDict()
        {
            _dict = null;
            ErrCount = 0;
            _errStrList = string.Empty;
            ProcNum = 0L;
        }
    }

    /// <summary>
    /// Keeps twelve reading and definition tables keyed by character; only the HanyuPinin and
    /// HanyuPinlu pair is used by the ranking method here.
    /// </summary>
    public class PhoneticDictUnihan
    {
        /// <summary>
        /// All twelve tables are null from construction until Set is called; a null table simply
        /// stays unavailable.
        /// </summary>
        private Dictionary<string, string> _cantonese;
        private Dictionary<string, string> _definition;
        private Dictionary<string, string> _hanyuPinlu;
        private Dictionary<string, string> _hanyuPinin;
        private Dictionary<string, string> _hangul;
        private Dictionary<string, string> _korean;
        private Dictionary<string, string> _japaneseKun;
        private Dictionary<string, string> _japaneseOn;
        private Dictionary<string, string> _mandarin;
        private Dictionary<string, string> _tang;
        private Dictionary<string, string> _vietnamese;
        private Dictionary<string, string> _xhc;

        public long ElapesMillsec_Read;
        public long ElapesMillsec_Convert;
        public int ErrCount { get; private set; }
        public long ProcNum;
        private string _errStrList = string.Empty;
        public string ErrWordList
        {
            get
            {
                return _errStrList;
            }
            set
            {
                _errStrList = value;
            }
        }

        /// <summary>
        /// The table properties have getters only, so Set is the one way to replace a table; each
        /// getter returns the stored reference, which may be null.
        /// </summary>
        public Dictionary<string, string> Cantonese
        {
            get
            {
                return _cantonese;
            }
        }
        public Dictionary<string, string> Definition
        {
            get
            {
                return _definition;
            }
        }
        public Dictionary<string, string> HanyuPinlu
        {
            get
            {
                return _hanyuPinlu;
            }
        }
        public Dictionary<string, string> HanyuPinin
        {
            get
            {
                return _hanyuPinin;
            }
        }
        public Dictionary<string, string> Hangul
        {
            get
            {
                return _hangul;
            }
        }
        public Dictionary<string, string> Korean
        {
            get
            {
                return _korean;
            }
        }
        public Dictionary<string, string> JapaneseKun
        {
            get
            {
                return _japaneseKun;
            }
        }
        public Dictionary<string, string> JapaneseOn
        {
            get
            {
                return _japaneseOn;
            }
        }
        public Dictionary<string, string> Mandarin
        {
            get
            {
                return _mandarin;
            }
        }
        public Dictionary<string, string> Tang
        {
            get
            {
                return _tang;
            }
        }
        public Dictionary<string, string> Vietnamese
        {
            get
            {
                return _vietnamese;
            }
        }
        public Dictionary<string, string> Xhc
        {
            get
            {
                return _xhc;
            }
        }

        public PhoneticDictUnihan()
        {
            _cantonese = null;
            _definition = null;
            _hanyuPinlu = null;
            _hanyuPinin = null;
            _hangul = null;
            _korean = null;
            _japaneseKun = null;
            _japaneseOn = null;
            _mandarin = null;
            _tang = null;
            _vietnamese = null;
            _xhc = null;

            ErrCount = 0;
            _errStrList = string.Empty;
        }

        /// <summary>
        /// Replaces all twelve references in one call; a null argument clears that table.
        /// GetFirstRankPinin returns an empty string unless both hanyuPinin and hanyuPinlu are
        /// non-null here.
        /// </summary>
        public void Set(Dictionary<string, string> cantonese, Dictionary<string, string> definition, Dictionary<string, string> hanyuPinlu, Dictionary<string, string> hanyuPinin, Dictionary<string, string> hangul, Dictionary<string, string> korean,
                        Dictionary<string, string> japaneseKun, Dictionary<string, string> japaneseOn, Dictionary<string, string> mandarin, Dictionary<string, string> tang, Dictionary<string, string> vietnamese, Dictionary<string, string> xhc)
        {
            _cantonese = cantonese;
            _definition = definition;
            _hanyuPinlu = hanyuPinlu;
            _hanyuPinin = hanyuPinin;
            _hangul = hangul;
            _korean = korean;
            _japaneseKun = japaneseKun;
            _japaneseOn = japaneseOn;
            _mandarin = mandarin;
            _tang = tang;
            _vietnamese = vietnamese;
            _xhc = xhc;
        }

        /// <summary>
        /// Parses a frequency string into a reading-to-count map, e.g. "ab(12) cd(3)" gives {ab:12,
        /// cd:3}; any text between the pairs is ignored.
        /// </summary>
        public static Dictionary<string, int> ConvertToFreq(string data)
        {
            // Each match is word characters followed by digits in parentheses; "pinin" captures
            // the reading and "freq" captures the count.
            System.Text.RegularExpressions.Regex pattern = new System.Text.RegularExpressions.Regex(@"((?<pinin>\w+)\((?<freq>\d+)\))");
            // A string with no pair at all yields null, not an empty map, so callers must expect
            // null.
            if(pattern.IsMatch(data) == false)
            {
                return null;
            }

            System.Text.RegularExpressions.MatchCollection mc = pattern.Matches(data);
            Dictionary<string, int> pADict = new Dictionary<string, int>();

            foreach(System.Text.RegularExpressions.Match match in mc)
            {
                string pinyin = match.Groups["pinin"].Value;
                string query = match.Groups["freq"].Value;
                int freq = 0;

                // TryParse fails for a count larger than int.MaxValue, and such a pair is dropped
                // without notice.
                if(int.TryParse(query, out freq))
                {
                    // Add throws ArgumentException when the same reading appears twice; the
                    // exception leaves this method, and in GetFirstRankPinin_Inner it ends in an
                    // empty result.
                    pADict.Add(pinyin, freq);
                }
            }
            return pADict;
        }
        /// <summary>
        /// Runs the static ranking against this instance's HanyuPinin and HanyuPinlu tables.
        /// </summary>
        public string GetFirstRankPinin(string targetWord, bool multipleMark = false)
        {
            return GetFirstRankPinin_Inner(targetWord, _hanyuPinin, _hanyuPinlu, multipleMark);
        }

        /// <summary>
        /// Looks up the comma list of readings for targetWord, attaches a frequency from pinlu to
        /// each reading (zero where none is given), and returns the reading ranked first. Any
        /// exception inside the try block makes it return an empty string.
        /// </summary>
        public static string GetFirstRankPinin_Inner(string targetWord, Dictionary<string, string> pinin, Dictionary<string, string> pinlu, bool multipleMark = false)
        {
            // A missing table gives an empty string rather than an exception.
            if (pinin == null)
            {
                return string.Empty;
            }

            if (pinlu == null)
            {
                return string.Empty;
            }

            string maxPinin = string.Empty;

            try
            {
                // An unknown word returns an empty string; a null targetWord makes ContainsKey
                // throw ArgumentNullException, which the catch also turns into an empty string.
                if (pinin.ContainsKey(targetWord) == false)
                {
                    return string.Empty;
                }


                string pys = pinin[targetWord];
                // RemoveEmptyEntries drops blank pieces, so "a,,b" becomes ["a","b"]; spaces are
                // not trimmed.
                string[] pySplit = pys.Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);

                // With no frequency entry, a single reading returns the stored string unchanged,
                // and several readings return the first one, with "+" appended when multipleMark
                // is set. An empty stored string splits into zero pieces, pySplit[0] then throws,
                // and the catch returns an empty string.
                if (pinlu.ContainsKey(targetWord) == false)
                {
                    if(pySplit.Length == 1)
                    {
                        return pys;
                    }
                    else
                    {
                        if (multipleMark == true)
                        {
                            return pySplit[0] + "+";
                        }
                        else
                        {
                            return pySplit[0];
                        }
                    }

                }

                string pinyinFreq = pinlu[targetWord];

                // If the frequency string holds no pair, pinf is null, the ContainsKey call below
                // throws, and the catch returns an empty string.
                Dictionary<string, int> pinf = ConvertToFreq(pinyinFreq);

                List<PininFreq> pinFreqs = new List<PininFreq>();

                // Readings keep their order from the comma list, and a reading that is missing
                // from the frequency map gets 0, so it can still be ranked.
                for (int i = 0; i < pySplit.Length; i++)
                {
                    if (pinf.ContainsKey(pySplit[i]))
                    {
                        pinFreqs.Add(new PininFreq(pySplit[i], pinf[pySplit[i]]));
                    }
                    else
                    {
                        pinFreqs.Add(new PininFreq(pySplit[i], 0));
                    }
                }

                // A reading's rank is one plus the number of readings with a strictly higher
                // frequency, so tied readings share a rank. For a=5, b=9, c=9 this gives b=1, c=1,
                // a=3, and the sorted list is b, c, a.
                List<PininRank> pRank = pinFreqs.Select(s1 => new
                {
                    s1,
                    higher = pinFreqs.Where(s2 => s2.Freq > s1.Freq)
                })
                .Select(c => new PininRank
                {
                    Pinin = c.s1.Pinin,
                    Freq = c.s1.Freq,
                    Rank = c.higher.Count() + 1
                })
                .OrderBy(s3 => s3.Rank)
                .ToList();

                // OrderBy is stable, so among readings tied at rank 1 the one earliest in the
                // comma list wins; b in the example. The "*" is added when the word has more than
                // one reading, whether or not there is a tie. An empty list leaves maxPinin empty.
                for (int k = 0; k < pRank.Count; k++)
                {
                    if (pRank[k].Rank == 1)
                    {
                        maxPinin = pRank[k].Pinin;
                        if (multipleMark == true && pRank.Count > 1)
                        {
                            maxPinin = maxPinin + "*";
                        }
                        break;
                    }
                }
            }
            catch (System.Exception eX)
            {
                string message = eX.Message;
                // maxPinin is only assigned in the final loop, and nothing after that can throw,
                // so on this path it is still empty.
                return maxPinin;
            }


            return maxPinin;
        }
    }

    /// <summary>
    /// Gathers the variant forms of a character from up to six tables and returns them as one list
    /// without duplicates.
    /// </summary>
    public class VariantsDict
    {
        /// <summary>
        /// All six tables are null until they are set, and GetData skips any table that is null.
        /// </summary>
        private Dictionary<string, string> _unihan;
        private Dictionary<string, string> _cjkviSimplified;
        private Dictionary<string, string> _cjkvi;
        private Dictionary<string, string> _dypytz;
        private Dictionary<string, string> _hydzd;
        private Dictionary<string, string> _twedu;

        public long ElapesMillsec;
        public int ErrCount { get; private set; }
        public long ProcNum;
        private string _errStrList = string.Empty;
        public string ErrWordList
        {
            get
            {
                return _errStrList;
            }
            set
            {
                _errStrList = value;
            }
        }

        public Dictionary<string, string> Unihan
        {
            get
            {
                return _unihan;
            }
            set
            {
                _unihan = value;
            }
        }

        public Dictionary<string, string> CjkviSimplified
        {
            get
            {
                return _cjkviSimplified;
            }
            set
            {
                _cjkviSimplified = value;
            }
        }

        public Dictionary<string, string> Cjkvi
        {
            get
            {
                return _cjkvi;
            }
            set
            {
                _cjkvi = value;
            }
        }

        public Dictionary<string, string> Dypytz
        {
            get
            {
                return _dypytz;
            }
            set
            {
                _dypytz = value;
            }
        }

        public Dictionary<string, string> Hydzd
        {
            get
            {
                return _hydzd;
            }
            set
            {
                _hydzd = value;
            }
        }

        public Dictionary<string, string> Twedu
        {
            get
            {
                return _twedu;
            }
            set
            {
                _twedu = value;
            }
        }

        public VariantsDict()
        {
            _unihan = null;
            _cjkviSimplified = null;
            _cjkvi = null;
            _dypytz = null;
            _hydzd = null;
            _twedu = null;

            ErrCount = 0;
            _errStrList = string.Empty;
        }

        /// <summary>
        /// Replaces all six references at once; passing null for one excludes that table from
        /// GetData.
        /// </summary>
        public void Set(Dictionary<string, string> unihan, Dictionary<string, string> cjkviSimplified, Dictionary<string, string> cjkvi, Dictionary<string, string> dypytz, Dictionary<string, string> hydzd, Dictionary<string, string> twedu)
        {
            _unihan = unihan;
            _cjkviSimplified = cjkviSimplified;
            _cjkvi = cjkvi;
            _dypytz = dypytz;
            _hydzd = hydzd;
            _twedu = twedu;
        }

        /// <summary>
        /// Goes through the tables in a fixed order, from Unihan to Twedu, and uses each only when
        /// its flag is true and it is non-null. From each table it adds the split direct entry
        /// first and then the GetRelationData list. A null candidate makes ContainsKey throw once
        /// any table is used.
        /// </summary>
        public List<string> GetData(string candidate, bool bUnihan = true, bool bCjkviSimplified = true, bool bCjkvi = true, bool bDypytz = true, bool bHydzd = true, bool bTwedu = true)
        {
            List<string> rList = new List<string>();

            if (bUnihan && _unihan != null)
            {
                if (_unihan.ContainsKey(candidate))
                {
                    // A comma-separated entry such as "x,y" adds two words; empty pieces are
                    // dropped.
                    string[] validWords = _unihan[candidate].Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);
                    rList.AddRange(validWords);
                }

                // GetRelationData is called whether or not candidate is a key, and its list is
                // appended after the direct entries.
                List<string> relationChars = PhoneticDictUtility.GetRelationData(_unihan, candidate);
                rList.AddRange(relationChars);
            }
            if (bCjkviSimplified && _cjkviSimplified != null)
            {
                if (_cjkviSimplified.ContainsKey(candidate))
                {
                    string[] validWords = _cjkviSimplified[candidate].Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);
                    rList.AddRange(validWords);
                }

                List<string> relationChars = PhoneticDictUtility.GetRelationData(_cjkviSimplified, candidate);
                rList.AddRange(relationChars);
            }
            if (bCjkvi && _cjkvi != null)
            {
                if (_cjkvi.ContainsKey(candidate))
                {
                    string[] validWords = _cjkvi[candidate].Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);
                    rList.AddRange(validWords);
                }

                List<string> relationChars = PhoneticDictUtility.GetRelationData(_cjkvi, candidate);
                rList.AddRange(relationChars);
            }
            if (bDypytz && _dypytz != null)
            {
                if (_dypytz.ContainsKey(candidate))
                {
                    string[] validWords = _dypytz[candidate].Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);
                    rList.AddRange(validWords);
                }

                List<string> relationChars = PhoneticDictUtility.GetRelationData(_dypytz, candidate);
                rList.AddRange(relationChars);
            }
            if (bHydzd && _hydzd != null)
            {
                if (_hydzd.ContainsKey(candidate))
                {
                    string[] validWords = _hydzd[candidate].Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);
                    rList.AddRange(validWords);
                }

                List<string> relationChars = PhoneticDictUtility.GetRelationData(_hydzd, candidate);
                rList.AddRange(relationChars);
            }
            if (bTwedu && _twedu != null)
            {
                if (_twedu.ContainsKey(candidate))
                {
                    string[] validWords = _twedu[candidate].Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);
                    rList.AddRange(validWords);
                }

                List<string> relationChars = PhoneticDictUtility.GetRelationData(_twedu, candidate);
                rList.AddRange(relationChars);
            }

            // Entries that differ only in case under the invariant culture collapse into one, e.g.
            // "A" and "a". The result is always a new list, and it is empty when no table was used
            // or nothing matched.
            IEnumerable<string> distinctWords = rList;

            if (rList.Count > 1)
            {
                distinctWords = rList.Distinct(System.StringComparer.InvariantCultureIgnoreCase);
            }

            return distinctWords.ToList<string>();
        }
    }

    /// <summary>
    /// Records the zip path, the unzip destination and the dictionary path, along with status
    /// flags; every value changes only through the public setters.
    /// </summary>
    public class DictDataManager
    {
        private bool _zipDataExist;
        private bool _unZipDataExist;
        private bool _unzipDestinationPathExit;
        private bool _dictDataLoadSuccess;

        /// <summary>
        /// The per-name status maps are allocated only for a multi-dictionary instance and are null
        /// otherwise, so callers have to check IsMultiDict or null before using them.
        /// </summary>
        private Dictionary<string, bool> _unZipDataExistList;
        private Dictionary<string, bool> _dictDataLoadSuccessList;

        private string _zipDataPath;
        private string _unZipDestDataPath;
        private string _dictDataPath;

        /// <summary>
        /// All flags start false and all paths start as empty strings, so a new instance reports
        /// that nothing exists or has loaded.
        /// </summary>
        public DictDataManager(string dictName, bool multiDict = false)
        {
            DictName = dictName;
            _zipDataExist = false;
            _unZipDataExist = false;
            _dictDataLoadSuccess = false;
            _unzipDestinationPathExit = false;
            IsMultiDict = multiDict;
            _zipDataPath = string.Empty;
            _unZipDestDataPath = string.Empty;
            _dictDataPath = string.Empty;

            if (IsMultiDict == true)
            {
                _unZipDataExistList = new Dictionary<string, bool>();
                _dictDataLoadSuccessList = new Dictionary<string, bool>();
            }
            else
            {
                _unZipDataExistList = null;
                _dictDataLoadSuccessList = null;
            }
        }

        public string DictName { get; private set; }

        public bool ZipDataExist
        {
            get
            {
                return _zipDataExist;
            }

            set
            {
                _zipDataExist = value;
            }
        }
        public bool UnZipDataExist
        {
            get
            {
                return _unZipDataExist;
            }

            set
            {
                _unZipDataExist = value;
            }
        }

        /// <summary>
        /// Backed by _unzipDestinationPathExit.
        /// </summary>
        public bool UnzipDestPathExist
        {
            get
            {
                return _unzipDestinationPathExit;
            }

            set
            {
                _unzipDestinationPathExit = value;
            }
        }

        public bool DictDataLoadSuccess
        {
            get
            {
                return _dictDataLoadSuccess;
            }

            set
            {
                _dictDataLoadSuccess = value;
            }
        }

        public bool IsMultiDict { get; private set; } = false;
        public Dictionary<string, bool> UnZipDataExistList
        {
            get
            {
                return _unZipDataExistList;
            }

            set
            {
                _unZipDataExistList = value;
            }
        }
        public Dictionary<string, bool> DictDataLoadSuccessList
        {
            get
            {
                return _dictDataLoadSuccessList;
            }

            set
            {
                _dictDataLoadSuccessList = value;
            }
        }
        public string ZipDataPath
        {
            get
            {
                return _zipDataPath;
            }

            set
            {
                _zipDataPath = value;
            }
        }

        public string UnZipDestPath
        {
            get
            {
                return _unZipDestDataPath;
            }

            set
            {
                _unZipDestDataPath = value;
            }
        }

        public string DictDataPath
        {
            get
            {
                return _dictDataPath;
            }

            set
            {
                _dictDataPath = value;
            }
        }

        /// <summary>
        /// Depends on UnZipDataExist alone; ZipDataExist, DictDataLoadSuccess and the per-name maps
        /// play no part in it.
        /// </summary>
        public bool IsAbleToMakeDict
        {
            get
            {
                return _unZipDataExist;
            }
        }
    }

    /// <summary>
    /// Pairs a reading with its frequency, which is 0 when the frequency string does not mention
    /// the reading.
    /// </summary>
    public class PininFreq
    {
        public string Pinin { get; set; }
        public int Freq { get; set; }

        public PininFreq(string pinin, int freq)
        {
            Pinin = pinin;
            Freq = freq;
        }
    }

    /// <summary>
    /// Rank 1 means that no other reading of the same word has a higher Freq; tied readings share a
    /// rank, so a rank number can be skipped.
    /// </summary>
    public class PininRank
    {
        public string Pinin { get; set; }
        public int Freq { get; set; }
        public int Rank { get; set; }
    }
}
