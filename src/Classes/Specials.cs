/*
 * Special pairs an id with a display name, and Specials loads these pairs from an embedded XML
 * resource into an array indexed by id. Callers take the populated entries as a list or look one
 * up by id. Both depend on loadXML having run.
 */
using System;
using System.IO;
using System.Xml;
using System.Reflection;

namespace SF3Edit.Classes
{
    /// <summary>
    /// A weapon special attack id and its display name.
    /// </summary>
    public class Special
    {
        private int value;
        private string name;

        public Special(int id, string text)
        {
            value = id;
            name = text;
        }

        public int Value { get { return value; } }
        public string Name { get { return name; } }
    }

    public static class Specials
    {
        /// <summary>
        /// Slots with no XML entry stay null. The list and lookup methods below both rely on that
        /// null to tell empty slots apart.
        /// </summary>
        private static Special[] specials;

        /// <summary>
        /// One table for every scenario: attribute 0 is the hex id (0 to 255), attribute 1 the name.
        /// </summary>
        public static void loadXML()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            Stream stm = asm.GetManifestResourceStream("SF3Edit.Resources.xml.specials.xml");

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;
            XmlReader reader = XmlReader.Create(stm, settings);
            // This places the reader on the first node, which the loop then steps past without
            // looking at it.
            reader.Read();

            specials = new Special[256];

            while (!reader.EOF)
            {
                reader.Read();
                if (reader.HasAttributes)
                {
                    int id = Convert.ToInt32(reader.GetAttribute(0), 16);
                    // A repeated id overwrites the earlier Special in that slot. An id above FF
                    // falls outside the 256 slots and throws IndexOutOfRangeException.
                    specials[id] = new Special(id, reader.GetAttribute(1));
                }
            }

            reader.Close();
            stm.Close();
        }

        public static Special[] getSpecialList()
        {
            // Entries at ids 0 and 5 give the two-element array [specials[0], specials[5]]. Each
            // append reallocates and copies the whole array.
            Special[] list = new Special[0];
            Special[] copy;
            foreach (Special s in specials)
            {
                if (s != null)
                {
                    copy = new Special[list.Length];
                    list.CopyTo(copy, 0);
                    list = new Special[list.Length + 1];
                    copy.CopyTo(list, 0);
                    list[copy.Length] = s;
                }
            }
            return list;
        }

        /// <summary>
        /// An unknown id falls back to entry 0.
        /// </summary>
        public static Special getSpecial(int value)
        {
            // If no entry with id 0 was loaded, the fallback is itself null.
            if (specials[value] != null)
                return specials[value];
            else
                return specials[0];
        }
    }
}
