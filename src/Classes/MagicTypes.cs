/*
 * Loads the magic type table from an XML resource embedded in the assembly into an array indexed
 * by id. Callers then read it back as a compacted list or look up one id. loadXML must run first,
 * because both readers use the array it allocates, and calling it again replaces the whole table.
 */
using System;
using System.IO;
using System.Xml;
using System.Reflection;

namespace SF3Edit.Classes
{
    public static class MagicTypes
    {
        private static MagicType[] types;

        /// <summary>
        /// Attribute 0 is the hex id, 1 the name, then the bonus texts for fire, ice, spark, wind,
        /// dark, light and earth.
        /// </summary>
        public static void loadXML()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            Stream stm = asm.GetManifestResourceStream("SF3Edit.Resources.xml.magictypes.xml");

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;
            XmlReader reader = XmlReader.Create(stm, settings);
            reader.Read();

            // There is one slot for each byte id. An id above FF indexes past the end and throws
            // IndexOutOfRangeException. A repeated id keeps the later entry.
            types = new MagicType[256];

            while (!reader.EOF)
            {
                reader.Read();
                if (reader.HasAttributes)
                {
                    // The id is hexadecimal text, so "1A" gives 26.
                    int id = Convert.ToInt32(reader.GetAttribute(0), 16);
                    types[id] = new MagicType(id, reader.GetAttribute(1), reader.GetAttribute(2), reader.GetAttribute(3),
                        reader.GetAttribute(4), reader.GetAttribute(5), reader.GetAttribute(6), reader.GetAttribute(7),
                        reader.GetAttribute(8));
                }
            }

            reader.Close();
            stm.Close();
        }

        public static MagicType[] getMagicTypeList()
        {
            // The list grows by one element for each non-null slot, so it stays in ascending id
            // order. It is an empty array, not null, when nothing was loaded.
            MagicType[] list = new MagicType[0];
            MagicType[] copy;
            foreach (MagicType m in types)
            {
                if (m != null)
                {
                    copy = new MagicType[list.Length];
                    list.CopyTo(copy, 0);
                    list = new MagicType[list.Length + 1];
                    copy.CopyTo(list, 0);
                    list[copy.Length] = m;
                }
            }
            return list;
        }

        /// <summary>
        /// An unknown id falls back to entry 0.
        /// </summary>
        public static MagicType getMagicType(int value)
        {
            // Any value outside 0 to 255 throws before the fallback is reached.
            if (types[value] != null)
                return types[value];
            else
                return types[0];
        }
    }
}
