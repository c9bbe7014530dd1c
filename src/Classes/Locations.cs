/*
 * Loads four embedded XML resources, one per scenario, and keeps each location twice. A flat table
 * holds scenario n's location v at index v + (n - 1) * 255, and a per-scenario array keeps file
 * order. Lookups take the scenario from CurrentFile.scenario or an argument, and an id with no
 * entry falls back to that scenario's location 0. loadXML must run before any lookup.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Reflection;
using SF3Edit.Classes;

namespace SF3Edit.Classes
{
    public static class Locations
    {
        private static Location[] locations;
        private static Location[] sortedlocations1;
        private static Location[] sortedlocations2;
        private static Location[] sortedlocations3;
        private static Location[] sortedlocations4;
        
        public static void loadXML()
        {
            locations = new Location[1023];
            Location[] templist;
            Location[] tempoldlist;

            Assembly asm = Assembly.GetExecutingAssembly();
            //Clever bit to load loads of files at once
            for (int scenariorun = 0; scenariorun < 4; scenariorun++)
            {
                templist = new Location[0];
                Stream stm = asm.GetManifestResourceStream("SF3Edit.Resources.xml.locations" + (scenariorun + 1) + ".xml");
                XmlTextReader reader = new XmlTextReader(stm);

                reader.Read();
                int prevloc = 0;
                while (!reader.EOF)
                {
                    reader.Read();
                    if (reader.AttributeCount > 1)
                    {
                        // Attribute 1 is the id in hex, attribute 0 the name and attribute 2 a
                        // bool, and only elements with more than one attribute are taken. For
                        // example, scenario 3 id 0x10 goes to 16 + 2 * 255 = 526.
                        prevloc = Convert.ToInt32(reader.GetAttribute(1), 16);
                        locations[prevloc + (scenariorun * 255)] = new Location(reader.GetAttribute(0), prevloc, Convert.ToBoolean(reader.GetAttribute(2)));
                        // The list is rebuilt one element longer per entry, which keeps file
                        // order.
                        tempoldlist = new Location[templist.Length];
                        templist.CopyTo(tempoldlist, 0);
                        templist = new Location[tempoldlist.Length + 1];
                        tempoldlist.CopyTo(templist, 0);
                        templist[tempoldlist.Length] = locations[prevloc + (scenariorun * 255)];
                    }
                }
                reader.Close();
                stm.Close();

                switch (scenariorun)
                {
                    case 0:
                        sortedlocations1 = templist;
                        break;
                    case 1:
                        sortedlocations2 = templist;
                        break;
                    case 2:
                        sortedlocations3 = templist;
                        break;
                    case 3:
                        sortedlocations4 = templist;
                        break;
                }
            }
        }
        public static Location[] getLocationList()
        {
            switch (CurrentFile.scenario)
            {
                case 1: return sortedlocations1;
                case 2: return sortedlocations2;
                case 3: return sortedlocations3;
                case 4: return sortedlocations4;
                // Any other scenario, such as 0 before a load, gets the scenario 4 list.
                default: return sortedlocations4;
            }
        }

        /// <summary>
        /// The fallback slot is the scenario's id 0 entry, which is itself null if the XML has
        /// none.
        /// </summary>
        public static Location getLocation(int value)
        {
            if (locations[value + ((CurrentFile.scenario - 1) * 255)] != null)
                return locations[value + ((CurrentFile.scenario - 1) * 255)];
            else
                return locations[(CurrentFile.scenario - 1) * 255];
        }
        public static Location getLocation(int value, int scenario)
        {
            if (locations[value + ((scenario - 1) * 255)] != null)
                return locations[value + ((scenario - 1) * 255)];
            else
                return locations[(scenario - 1) * 255];
        }
    }

}
