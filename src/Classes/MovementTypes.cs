/*
 * Loads movement types from an embedded XML resource into a 16-slot table indexed by id. They are
 * served as a compact list in id order, or by id with entry 1 as the fallback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Reflection;

namespace SF3Edit.Classes
{
    class MovementTypes
    {
        private static MovementType[] types = new MovementType[16];

        public static void loadXML()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            Stream stm = asm.GetManifestResourceStream("SF3Edit.Resources.xml.movementtypes.xml");
            XmlTextReader reader = new XmlTextReader(stm);

            reader.Read();
            while (!reader.EOF)
            {
                reader.Read();
                if (reader.AttributeCount > 1)
                {
                    // Attribute 0 is the id in hex and must be below 16, the table size; a
                    // repeated id replaces the earlier entry.
                    int value = Convert.ToInt32(reader.GetAttribute(0), 16);
                    types[value] = new MovementType(value, reader.GetAttribute(1));
                }
            }
        }

        public static MovementType[] getMovementTypeList()
        {
            MovementType[] templist;
            MovementType[] returnlist = new MovementType[0];
            // Empty slots are left out, so list position and id differ when the ids have gaps.
            foreach (MovementType movement in types)
                if (movement != null)
                {
                    templist = new MovementType[returnlist.Length];
                    returnlist.CopyTo(templist, 0);
                    returnlist = new MovementType[templist.Length + 1];
                    templist.CopyTo(returnlist, 0);

                    returnlist[templist.Length] = movement;
                }
            return returnlist;
        }

        /// <summary>
        /// Ids with no entry return entry 1, and so do ids outside 0 to 15, whose indexing throws.
        /// </summary>
        public static MovementType getMovementType(int value)
        {
            try
            {
                return (types[value] != null) ? types[value] : types[1];
            }
            catch (Exception)
            {
                return types[1];
            }
        }



    }
}
