/*
 * Loads lookup tables from XML resources embedded in the assembly and serves them to editor code,
 * along with small value types for AI settings, magic types and shop deals. NPCTypes and Spells
 * each pick their resource by CurrentFile.scenario, so loadXML must run after the scenario is set
 * and before any getter, which reads the static arrays it fills. Entries are stored at the index
 * given by their hex id, so ids can have gaps. The list getters return only the filled slots in id
 * order. The single-item getters fall back to entry 0 when a slot is empty.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace SF3Edit.Classes
{
    public static class NPCTypes
    {
        /// <summary>
        /// Indexed directly by NPC id; slots with no XML entry stay null.
        /// </summary>
        private static NPCType[] npcs;

        public static void loadXML()
        {
            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream textStreamReader = _assembly.GetManifestResourceStream("SF3Edit.Resources.xml.npcs" + CurrentFile.scenario + ".xml");

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;
            XmlReader reader = XmlReader.Create(textStreamReader, settings);
            // Moves onto the first node, which the loop's own Read then steps past, so that node
            // is never parsed.
            reader.Read();

            npcs = new NPCType[256];

            while (!reader.EOF)
            {
                reader.Read();
                // Every node with attributes is taken as an entry, whatever its name; attributes
                // are read by position, so their order in the XML matters.
                if (reader.HasAttributes)
                {
                    // Attribute 1 is the id in hex, e.g. "1F" gives 31; it must fall within 0..255
                    // to fit the array.
                    int id = Convert.ToInt16(reader.GetAttribute(1), 16);
                    npcs[id] = new NPCType(id, reader.GetAttribute(0), reader.GetAttribute(2));
                }
            }

            reader.Close();
            textStreamReader.Close();
        }

        /// <summary>
        /// Builds a compact array by growing it one slot at a time, copying the old contents on
        /// each step, so the result holds the non-null entries in ascending id order.
        /// </summary>
        public static NPCType[] getNPCTypesList()
        {
            NPCType[] list = new NPCType[0];
            NPCType[] copy;
            foreach (NPCType n in npcs)
            {
                if (n != null)
                {
                    copy = new NPCType[list.Length];
                    list.CopyTo(copy, 0);
                    list = new NPCType[list.Length + 1];
                    copy.CopyTo(list, 0);
                    list[copy.Length] = n;
                }
            }
            return list;
        }

        public static NPCType getNPCType(int value)
        {
            // An empty slot yields the NPC at id 0 instead of null.
            if (npcs[value] != null)
                return npcs[value];
            else
                return npcs[0];
        }
    }

    class AIType
    {
        private int value;
        private string name;

        public AIType(int id, string text)
        {
            value = id;
            name = text;
        }

        public int Value { get { return value; } }
        public string Name 
        { 
            get 
            {
                // A value of 0 reads as player control; any other value is shown in lowercase hex,
                // e.g. 26 gives "0x1a".
                if (value == 0)
                    return "Player Controlled";
                else
                    return "0x" + value.ToString("x");
            }
        }
    }

    public class MagicType
    {
        private string _Name;
        private int _Value;
        public readonly string Fire;
        public readonly string Ice;
        public readonly string Spark;
        public readonly string Wind;
        public readonly string Dark;
        public readonly string Light;
        public readonly string Earth;

        public MagicType(int value, string name, string fire, string ice, string spark, string wind, string dark, string light, string earth)
        {
            _Value = value;
            _Name = name;
            Fire = fire;
            Ice = ice;
            Spark = spark;
            Wind = wind;
            Dark = dark;
            Light = light;
            Earth = earth;
        }

        public string Name { get { return _Name; } }
        public int Value { get { return _Value; } }
    }

    /// <summary>
    /// Pairs an item with a quantity; Name and Type are read through the item, so item must be set
    /// before they are used.
    /// </summary>
    public class Deal
    {
        public Item item;
        private byte quantity;

        public Deal(Item itm, byte qty)
        {
            item = itm;
            quantity = qty;
        }

        public byte Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public string Name { get { return item.Name; } }
        public int Type { get { return item.Type; } }
    }

    static class Spells
    {
        /// <summary>
        /// spelllist holds only the spells players can use, while enemyspelllist holds every spell.
        /// Both are indexed by spell id.
        /// </summary>
        private static Spell[] spelllist;
        private static Spell[] enemyspelllist;

        public static void loadXML()
        {
            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream textStreamReader = _assembly.GetManifestResourceStream("SF3Edit.Resources.xml.spells" + CurrentFile.scenario + ".xml");

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;
            XmlReader reader = XmlReader.Create(textStreamReader, settings);
            reader.Read();

            //Deternine number of Spells in game
            int numSpells = 0;
            switch (CurrentFile.scenario)
            {
                case 1: numSpells = 47; break;
                case 2: numSpells = 55; break;
                default: numSpells = 71; break;
            }

            // One extra slot lets ids run from 0 through numSpells, e.g. 0..47 in scenario 1.
            spelllist = new Spell[numSpells + 1];
            enemyspelllist = new Spell[numSpells + 1];
            int rowID = 0;

            while (!reader.EOF)
            {
                reader.Read();
                if (reader.HasAttributes)
                {
                    //Read Magic id, Magic Name and Type
                    rowID = Convert.ToInt32(reader.GetAttribute(0), 16);
                    // Attribute 0 is the hex id, 1 the name and 2 a decimal number passed to
                    // Spell.
                    enemyspelllist[rowID] = new Spell(rowID, reader.GetAttribute(1), Convert.ToInt32(reader.GetAttribute(2)));

                    //SpellList only includes Player useable spells
                    if (!Convert.ToBoolean(reader.GetAttribute(3)))
                        spelllist[rowID] = enemyspelllist[rowID];
                }
            }

            reader.Close();
            textStreamReader.Close();
        }

        #region Resistances
        /// <summary>
        /// Resistances are stored as one byte. Values above 100 are taken as negative by
        /// subtracting 256, e.g. 250 gives -6, while 0..100 are kept as they are.
        /// </summary>
        public static int getResistanceValue(int value)
        {
            if (value > 100)
                value -= 256;
            return value;
        }

        /// <summary>
        /// Reverses getResistanceValue: a negative value gets 256 added, so -6 becomes 250 again.
        /// </summary>
        public static byte getResistanceByte(int value)
        {
            if (value < 0)
                value += 256;
            return (byte)value;
        }
        #endregion

        public static Spell[] getSpells()
        {
            Spell[] list = new Spell[0];
            Spell[] copy = new Spell[0];
            foreach (Spell item in spelllist)
            {
                if (item != null)
                {
                    copy = new Spell[list.Length];
                    list.CopyTo(copy, 0);
                    list = new Spell[list.Length + 1];
                    copy.CopyTo(list, 0);
                    list[list.Length - 1] = item;
                }
            }
            return list;
        }

        public static Spell[] getEnemySpells()
        {
            Spell[] list = new Spell[0];
            Spell[] copy = new Spell[0];
            foreach (Spell item in enemyspelllist)
            {
                if (item != null)
                {
                    copy = new Spell[list.Length];
                    list.CopyTo(copy, 0);
                    list = new Spell[list.Length + 1];
                    copy.CopyTo(list, 0);
                    list[list.Length - 1] = item;
                }
            }
            return list;
        }

        public static Spell getSpell(int index)
        {
            // Ids at or beyond the array length, or empty slots, fall back to the spell at id 0.
            if (index < enemyspelllist.Length && enemyspelllist[index] != null)
                return enemyspelllist[index];
            else
                return enemyspelllist[0];
        }
    }
}
