/*
 * Holds the user options as static fields with their defaults. initialise reads them from
 * config.ini in the working directory, and doWriteConfig writes them all back. Reading matches
 * whole lines exactly, so each line either sets one known value or is ignored. A missing file
 * leaves the defaults.
 */
using System;
using System.IO;

namespace SF3Edit.Classes
{
    public static class Preferences
    {
        public static bool useJPNames = false;
        public static bool autoAssignSpecials = true;
        public static bool useEquippedStats = true;
        public static bool allowRefresh = false;
        public static bool autoLoad = false;
        public static bool allowMedion = false;
        public static bool allowJane = false;
        public static bool allowWeaponLevel3 = true;
        public static int saveSort = 0;
        public static bool saveShowAll = false;
        public static string lastFolder = "";
        public static string lastFile = "";
        public static bool enableDebugging = false;

        public static void initialise()
        {
            try
            {
                StreamReader readstream = File.OpenText("config.ini");
                string readstring = null;

                while ((readstring = readstream.ReadLine()) != null)
                {
                    // Only lines naming the non-default value have a case, because the other value
                    // is already set. The keys and the True/False spelling match what
                    // doWriteConfig writes through bool's ToString.
                    switch (readstring)
                    {
                        case "Use JPNames = True": useJPNames = true; break;
                        case "AutoAssignSpecials = False": autoAssignSpecials = false; break;
                        case "UseEquipedStats = False": useEquippedStats = false; break;
                        case "AllowRefresh = True": allowRefresh = true; break;
                        case "AutoLoad = True": autoLoad = true; break;
                        case "allowMedion = True": allowMedion = true; break;
                        case "allowJane = True": allowJane = true; break;
                        case "enableDebugging = True": enableDebugging = true; break;
                        case "saveShowAll = True": saveShowAll = true; break;
                        case "saveSorting = 1": saveSort = 1; break;
                        case "saveSorting = 2": saveSort = 2; break;
                        case "saveSorting = 3": saveSort = 3; break;
                        case "allowWeaponLevel3 = False": allowWeaponLevel3 = false; break;
                        default:
                            // Substring needs at least 11 characters here, then 13 in the next
                            // test. A shorter unmatched line throws, the outer catch ends reading
                            // there, and later lines keep their defaults.
                            if (readstring.Substring(0, 11) == "LastFile = ")
                                lastFile = readstring.Substring(11);
                            else if (readstring.Substring(0, 13) == "LastFolder = ")
                                lastFolder = readstring.Substring(13);
                            break;
                    }
                }
                readstream.Close();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// FileMode.Create replaces the whole file each time. LastFile comes from
        /// CurrentFile.filename, not the lastFile field, so it records the file open now.
        /// </summary>
        public static void doWriteConfig()
        {
            FileStream configfile = new FileStream("config.ini", FileMode.Create);
            StreamWriter config = new StreamWriter(configfile);
            config.WriteLine("Use JPNames = " + useJPNames);
            config.WriteLine("AutoAssignSpecials = " + autoAssignSpecials);
            config.WriteLine("UseEquipedStats = " + useEquippedStats);
            config.WriteLine("AllowRefresh = " + allowRefresh);
            config.WriteLine("AutoLoad = " + autoLoad);
            config.WriteLine("allowMedion = " + allowMedion);
            config.WriteLine("allowJane = " + allowJane);
            config.WriteLine("allowWeaponLevel3 = " + allowWeaponLevel3);
            config.WriteLine("enableDebugging = " + enableDebugging.ToString());
            config.WriteLine("saveShowAll = " + saveShowAll.ToString());
            // saveSort is written as its number. On reading, only 1 to 3 are matched, and 0 stays
            // the default.
            config.WriteLine("saveSorting = " + saveSort.ToString());
            config.WriteLine("LastFile = " + CurrentFile.filename);
            config.WriteLine("LastFolder = " + lastFolder);
            config.Close();
        }
    }
}
