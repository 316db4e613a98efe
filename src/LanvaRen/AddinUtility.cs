/*
 * Builds per-add-in folder paths under the machine-wide common application data folder, with one
 * subfolder per Office host. GetProgramDataPath gives the add-in root, and
 * GetProgramDataPathEachAddin adds a host subfolder picked from a case-insensitive host name. The
 * Check methods build on that path: one creates the folder, and the other two only test whether a
 * file exists. Empty or unknown inputs come back as false and an empty string rather than as
 * exceptions.
 */
using System;

namespace LanvaRen
{
    public static class AddinUtility
    {
        /// <summary>
        /// Host names are compared against the upper-cased input, so "excel", "Excel" and "EXCEL"
        /// all match here.
        /// </summary>
        public const string ExcelName = "EXCEL";
        public const string WordName = "WORD";
        public const string PowerpointName = "POWERPOINT";
        public const string OutlookName = "OUTLOOK";
        public const string CommonName = "COMMON";

        /// <summary>
        /// Folder segments that are actually written into paths, with the casing kept on disk.
        /// </summary>
        private const string excelPath = "Excel";
        private const string wordPath = "Word";
        private const string powerpointPath = "PowerPoint";
        private const string outlookPath = "Outlook";
        private const string commonPath = "Common";

        /// <summary>
        /// Returns the common application data folder plus a fixed subfolder plus the add-in name,
        /// e.g. "...\\Tool" for "Tool"; nothing is checked or created.
        /// </summary>
        public static string GetProgramDataPath(string addin)
        {
            string localData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);

            return localData + "\\ZaltaDor\\" + addin;
        }

        /// <summary>
        /// Returns an empty string for an empty add-in, an empty host name or an unrecognised host,
        /// so callers test for empty instead of catching errors.
        /// </summary>
        public static string GetProgramDataPathEachAddin(string addin, string officeName)
        {
            if (addin == string.Empty)
            {
                return string.Empty;
            }
            if (officeName == string.Empty)
            {
                return string.Empty;
            }

            // Upper-casing is what makes the switch match without regard to case.
            officeName = officeName.ToUpper();

            string path = string.Empty;

            switch (officeName)
            {
                case ExcelName:
                    // E.g. ("Tool", "excel") gives "...\\Tool\\Excel".
                    path = GetProgramDataPath(addin) + "\\" + excelPath;
                    break;
                case WordName:
                    path = GetProgramDataPath(addin) + "\\" + wordPath;
                    break;
                case PowerpointName:
                    path = GetProgramDataPath(addin) + "\\" + powerpointPath;
                    break;
                case OutlookName:
                    path = GetProgramDataPath(addin) + "\\" + outlookPath;
                    break;
                case CommonName:
                    path = GetProgramDataPath(addin) + "\\" + commonPath;
                    break;
                default:
                    path = string.Empty;
                    break;
            }

            return path;
        }

        /// <summary>
        /// Ensures the host folder, plus lowerFolder when given, exists, and returns (true, path)
        /// or (false, "") if the path can't be formed or an IO call throws.
        /// </summary>
        public static Tuple<bool, string> CheckAndMakeProgramDataPath(string addin, string officeName, string lowerFolder = "")
        {

            if (addin == string.Empty)
            {
                return new Tuple<bool, string>(false, string.Empty);
            }
            if (officeName == string.Empty)
            {
                return new Tuple<bool, string>(false, string.Empty);
            }

            string pathExcelConstFilePath = GetProgramDataPathEachAddin(addin, officeName);

            if (pathExcelConstFilePath == string.Empty)
            {
                return new Tuple<bool, string>(false, string.Empty);
            }

            if (lowerFolder != string.Empty)
            {
                pathExcelConstFilePath = pathExcelConstFilePath + "\\" + lowerFolder;
            }

            bool resultProgramData = false;
            try
            {
                if (System.IO.Directory.Exists(pathExcelConstFilePath))
                {
                    resultProgramData = true;
                }
                else
                {
                    // CreateDirectory also creates any missing parent folders, so the add-in root
                    // needs no separate step.
                    System.IO.Directory.CreateDirectory(pathExcelConstFilePath);
                    resultProgramData = true;
                }

                // The returned path is the parent of the folder just ensured: with lowerFolder
                // "Data" it is "...\\Tool\\Excel", and with no lowerFolder it is "...\\Tool".
                pathExcelConstFilePath = System.IO.Path.GetDirectoryName(pathExcelConstFilePath);

            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message);
                return new Tuple<bool, string>(false, string.Empty);
            }

            return new Tuple<bool, string>(resultProgramData, pathExcelConstFilePath);
        }

        /// <summary>
        /// Creates nothing and only tests for the file. The built path is returned even when the
        /// file is missing, so callers can create it there.
        /// </summary>
        public static Tuple< bool, string> CheckAndMakeProgramDataFile(string addin, string officeName, string lowerFolder, string fileName )
        {

            if (addin == string.Empty)
            {
                return new Tuple<bool, string>(false, string.Empty);
            }
            if (officeName == string.Empty)
            {
                return new Tuple<bool, string>(false, string.Empty);
            }

            string path = GetProgramDataPathEachAddin(addin, officeName);

            if (path == string.Empty)
            {
                return new Tuple<bool, string>(false, string.Empty);
            }

            // With an empty fileName the path stays the host folder, and File.Exists is false for
            // a directory.
            if (fileName != string.Empty)
            {
                path = path + "\\" + lowerFolder + "\\" + fileName;
            }

            bool resultProgramData = false;
            try
            {
                if (System.IO.File.Exists(path))
                {
                    resultProgramData = true;
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message);
                return new Tuple<bool, string>(false, string.Empty);
            }

            return new Tuple<bool, string>(resultProgramData, path);
        }



        /// <summary>
        /// Does the same existence test as CheckAndMakeProgramDataFile but returns only the bool.
        /// Nothing is extracted or created here.
        /// </summary>
        public static bool CheckAndMakeProgramData_UnzipFile(string addin, string officeName, string lowerFolder, string fileNameWithExtinsion)
        {

            if (addin == string.Empty)
            {
                return false;
            }
            if (officeName == string.Empty)
            {
                return false;
            }

            string path = GetProgramDataPathEachAddin(addin, officeName);

            if (path == string.Empty)
            {
                return false;
            }

            if (fileNameWithExtinsion != string.Empty)
            {
                path = path + "\\" + lowerFolder + "\\" + fileNameWithExtinsion;
            }

            bool resultProgramData = false;
            try
            {
                if (System.IO.File.Exists(path))
                {
                    resultProgramData = true;
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message);
                return false;
            }

            return resultProgramData;
        }
    }
}
