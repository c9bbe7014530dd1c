/*
 * Loads weapon types from an embedded XML resource into an array in file order and maps the game's
 * weapon type codes to positions in that array. The lookup uses only position, never the id read
 * from the XML, so the resource order must match the table in getWeaponType.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Reflection;

namespace SF3Edit.Classes
{
    public static class WeaponTypes
    {
        private static WeaponType[] typeslist;

        public static void loadXML()
        {
            //Load types
            Assembly asm = Assembly.GetExecutingAssembly();
            Stream stm;
            XmlReader reader;
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;
            
            stm = asm.GetManifestResourceStream("SF3Edit.Resources.xml.weapontypes.xml");
            reader = XmlReader.Create(stm, settings); reader.Read();

            typeslist = new WeaponType[0];
            while (!reader.EOF)
            {
                reader.Read();
                // With comments and whitespace ignored, every element carrying attributes adds one
                // entry: attribute 0 parsed as a decimal id and attribute 1 as the name. The array
                // is rebuilt one longer each time to keep file order.
                if (reader.HasAttributes)
                {
                    WeaponType[] tempoldlist = new WeaponType[typeslist.Length];
                    typeslist.CopyTo(tempoldlist, 0);
                    typeslist = new WeaponType[tempoldlist.Length + 1];
                    tempoldlist.CopyTo(typeslist, 0);

                    typeslist[typeslist.Length - 1] = new WeaponType(Convert.ToInt32(reader.GetAttribute(0)), reader.GetAttribute(1));
                }
            }
        }

        public static WeaponType[] getWeaponTypes()
        {
            return typeslist;
        }

        /// <summary>
        /// Codes come in runs: 0x0A to 0x0F map to positions 1 to 6, 0x14 to 0x16 to 7 to 9, and so
        /// on up to 0x5A at 28. For example, 0x1F gives position 11. Any other code returns
        /// position 0, so every case resolves only if the resource has at least 29 entries.
        /// </summary>
        public static WeaponType getWeaponType(int value)
        {
            switch (value)
            {
                case 0x0A: return typeslist[1];
                case 0x0B: return typeslist[2];
                case 0x0C: return typeslist[3];
                case 0x0D: return typeslist[4];
                case 0x0E: return typeslist[5];
                case 0x0F: return typeslist[6];

                case 0x14: return typeslist[7];
                case 0x15: return typeslist[8];
                case 0x16: return typeslist[9];

                case 0x1E: return typeslist[10];
                case 0x1F: return typeslist[11];
                case 0x20: return typeslist[12];
                case 0x21: return typeslist[13];

                case 0x32: return typeslist[14];
                case 0x33: return typeslist[15];
                case 0x34: return typeslist[16];

                case 0x3C: return typeslist[17];
                case 0x3D: return typeslist[18];
                case 0x3E: return typeslist[19];
                case 0x3F: return typeslist[20];

                case 0x46: return typeslist[21];
                case 0x47: return typeslist[22];
                case 0x48: return typeslist[23];
                case 0x4A: return typeslist[24];

                case 0x50: return typeslist[25];
                case 0x51: return typeslist[26];
                case 0x52: return typeslist[27];
                case 0x5A: return typeslist[28];
            }
            return typeslist[0];
        }

    }
}
