/*
 * Builds a static table of Item objects from XML resources embedded in the assembly, chosen by
 * CurrentFile.scenario, then answers id lookups and builds filtered item lists for a Character.
 * loadXML must run first, because every other method reads itemlist; it loads the per-scenario
 * item file and then overlays resistances from one shared file. Most list builders put itemlist[0]
 * first and then append matches in ascending id order. The bonus methods turn the character's
 * weapon level for an item's type into a number through rank-specific formulas.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

namespace SF3Edit.Classes {
    public static class Items {
        /// <summary>
        /// Indexed directly by item id; slots for ids missing from the XML stay null.
        /// </summary>
        private static Item[] itemlist; // this variable will host all known information about each item.

        /// <summary>
        /// Read from XML in order to populate an array that holds item
        /// information which can be retrieved easily via Item.getItem
        /// </summary>
        public static bool loadXML() {

            // Scenarios 1 and 2 get 255 slots and 3 and 4 get 300; any other scenario returns
            // false with nothing loaded. Every id in the XML must be below that size, because the
            // first loop does not catch an out-of-range index.
            int scenario = CurrentFile.scenario;
            switch (scenario) {
                case 1: itemlist = new Item[255]; break;
                case 2: itemlist = new Item[255]; break;
                case 3: itemlist = new Item[300]; break;
                case 4: itemlist = new Item[300]; break;
                default: return false;
            }

            Assembly executingAssembly = Assembly.GetExecutingAssembly();

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;

            // Picks the file by scenario number, for example scenario 3 reads
            // "SF3Edit.Resources.xml.items3.xml".
            Stream s = executingAssembly.GetManifestResourceStream("SF3Edit.Resources.xml.items" + scenario.ToString() + ".xml");

            XmlReader reader = XmlReader.Create(s, settings);
            // These reads move past the leading nodes; the loop then reads one node at a time and
            // acts only on nodes that carry attributes.
            reader.Read();
            reader.Read(); // first one probably blank

            int id = 0;
            while (!reader.EOF) {
                reader.Read();
                if (reader.HasAttributes) {
                    // Attribute 0 is the id written in hex, so "1F" becomes slot 31.
                    id = Convert.ToInt32(reader.GetAttribute(0), 16);

                    // A node with more than four attributes is treated as a full record with
                    // attributes 0 to 18, where 15 and 16 are hex; a shorter node sets only id,
                    // name, type name and type, and every other field stays 0.
                    if (reader.AttributeCount > 4) {
                        itemlist[id] = new Item(
                            id,                                      // id
                            reader.GetAttribute(1),                  // name
                            reader.GetAttribute(2),                  // type human
                            Convert.ToInt32(reader.GetAttribute(3)), // type
                            Convert.ToInt32(reader.GetAttribute(4)), // max
                            Convert.ToInt32(reader.GetAttribute(5)), // range
                            Convert.ToInt32(reader.GetAttribute(6)), // equipable
                            Convert.ToInt32(reader.GetAttribute(7)), // price
                            Convert.ToInt32(reader.GetAttribute(8)), // promotion
                            Convert.ToInt32(reader.GetAttribute(9)), // effect
                            Convert.ToInt32(reader.GetAttribute(10)),// effect value
                            Convert.ToInt32(reader.GetAttribute(11)),// secondary effect
                            Convert.ToInt32(reader.GetAttribute(12)),// secondary effect value
                            Convert.ToInt32(reader.GetAttribute(13)),// equipable human
                            Convert.ToInt32(reader.GetAttribute(14)),// graphics
                            Convert.ToInt32(reader.GetAttribute(15), 16), //w-rank caps
                            Convert.ToInt32(reader.GetAttribute(16), 16), // m-rank caps
                            Convert.ToInt32(reader.GetAttribute(17)), // spell level
                            Convert.ToInt32(reader.GetAttribute(18)));// spell

                    } else {
                        itemlist[id] = new Item(
                            id,                                      // id
                            reader.GetAttribute(1),                  // name
                            reader.GetAttribute(2),                  // type human
                            Convert.ToInt32(reader.GetAttribute(3))); // type
                    }
                }
            }
            reader.Close();

            // Load resistances from a separate file.
            XmlTextReader reader2;
            // Resistances come from one file for all scenarios; if opening it throws a
            // NullReferenceException, loadXML returns false even though itemlist is already
            // filled.
            Stream titems2;
            try {
                titems2 = executingAssembly.GetManifestResourceStream("SF3Edit.Resources.xml.resistances.xml");
                reader2 = new XmlTextReader(titems2);
            } catch (NullReferenceException) {
                return false;
            }
            reader2.Read();
            while (!reader2.EOF) {
                reader2.Read();
                if (reader2.HasAttributes) {
                    // Any failure in a row, such as a bad number, an id past the array or an id
                    // with no item, is swallowed and the row is skipped; resistances set before
                    // the failing attribute in that row are kept.
                    try {
                        id = Convert.ToInt32(reader2.GetAttribute(0), 16);
                        itemlist[id].EarthRes = Convert.ToInt32(reader2.GetAttribute(1));
                        itemlist[id].FireRes = Convert.ToInt32(reader2.GetAttribute(2));
                        itemlist[id].IceRes = Convert.ToInt32(reader2.GetAttribute(3));
                        itemlist[id].SparkRes = Convert.ToInt32(reader2.GetAttribute(4));
                        itemlist[id].WindRes = Convert.ToInt32(reader2.GetAttribute(5));
                        itemlist[id].DarkRes = Convert.ToInt32(reader2.GetAttribute(6));
                        itemlist[id].LightRes = Convert.ToInt32(reader2.GetAttribute(7));
                    } catch (Exception) {
                    }
                }
            }
            reader2.Close();

            // Dark Orb should be 30 dark
            if (CurrentFile.scenario == 1) itemlist[125].DarkRes = 30;
            // These scenario 1 overrides run after the resistance file, so they replace whatever
            // it set for those two ids.
            if (CurrentFile.scenario == 1) itemlist[67].DarkRes = 0;
            return true;
        }

        /// <summary>
        /// Values above 16384 have 16384 removed first, so 16400 looks up slot 16, while 16384
        /// itself is not reduced; a null slot or an out-of-range index both return itemlist[0].
        /// </summary>
        public static Item getItem(int value) {
            try {
                if (value > 16384) value -= 16384;
                return itemlist[value] != null ? itemlist[value] : itemlist[0];
            } catch (Exception) {
                return itemlist[0];
            }
        }

        /// <summary>
        /// Checks the character's four weapon-type slots. A type equal to an earlier slot is
        /// skipped, so types {9, 9, 12, 0} are scanned only for 9 and 12 (0 too, unless
        /// WeaponTypes.getWeaponType gives it Value 0), and a type is also skipped when that lookup
        /// has Value 0. For each remaining type, every item of that type whose Promotion does not
        /// exceed the character's is appended after itemlist[0].
        /// </summary>
        public static Item[] getWeapons(Character character) {
            Item[] weapons = new Item[1];
            Item[] temp = new Item[1];

            weapons[0] = itemlist[0];

            int type;
            bool duplicate;
            int[] weps = new Int32[4];
            weps[0] = character.WeaponType1.Value;
            weps[1] = character.WeaponType2.Value;
            weps[2] = character.WeaponType3.Value;
            weps[3] = character.WeaponType4.Value;

            for (int j = 0; j < 4; j++) {
                duplicate = false;
                type = weps[j];
                for (int k = 0; k < j; k++) {
                    if (type == weps[k]) {
                        duplicate = true;
                        break;
                    }
                }
                if (!duplicate && WeaponTypes.getWeaponType(type).Value != 0) {
                    foreach (Item i in itemlist) {
                        if (i != null && i.Type == type && i.Promotion <= character.Promotion) {
                            // Grows the result by one slot per match by copying into a new array,
                            // which keeps the earlier order.
                            temp = new Item[weapons.Length];
                            weapons.CopyTo(temp, 0);
                            weapons = new Item[weapons.Length + 1];
                            temp.CopyTo(weapons, 0);
                            weapons[weapons.Length - 1] = i;
                        }
                    }
                }
            }
            return weapons;
        }

        /// <summary>
        /// Keeps items of type 1 or of type Gender + 1, so Gender 1 allows types 1 and 2, limited
        /// by the character's promotion.
        /// </summary>
        public static Item[] getAccessories(Character character) {
            int promotion = character.Promotion;
            Item[] accessories = new Item[1];
            Item[] temp;
            accessories[0] = itemlist[0];

            foreach (Item i in itemlist) {
                if (i != null && (i.Type == 1 || i.Type == character.Gender + 1) && i.Promotion <= promotion) {
                    temp = new Item[accessories.Length];
                    accessories.CopyTo(temp, 0);
                    accessories = new Item[accessories.Length + 1];
                    temp.CopyTo(accessories, 0);
                    accessories[accessories.Length - 1] = i;
                }
            }
            return accessories;
        }

        /// <summary>
        /// Unlike the other builders, no itemlist[0] placeholder is added; the result is every
        /// non-null item in id order and is empty if none are loaded.
        /// </summary>
        public static Item[] getItemList() {
            Item[] acc = new Item[0];
            Item[] temp = new Item[0];
            foreach (Item i in itemlist) {
                if (i != null) {
                    temp = new Item[acc.Length];
                    acc.CopyTo(temp, 0);
                    acc = new Item[temp.Length + 1];
                    temp.CopyTo(acc, 0);
                    acc[acc.Length - 1] = i;
                }
            }
            return acc;
        }

        /// <summary>
        /// Returns the amount of hit % or damage % caused by the weapon level
        /// and the promotion rank of the character.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="character"></param>
        /// <returns></returns>
        public static int getWeaponLevelBonus(Item item, Character character) {
            // WRank 1 gives level * 3. WRank 2 gives 0, 4, 7, 11 for levels 0 to 3. WRank 3 gives
            // level * 5 except 9 at level 2, so level 3 gives 15. Any other rank gives 0.
            int level = getWeaponLevel(item, character);
            if (item.WRank == 1) return level * 3;
            if (item.WRank == 2) {
                if (level == 1) return 4;
                if (level == 0) return 0;
                return level * 4 - 1;
            } else if (item.WRank == 3) {
                if (level == 2) return 9;
                return level * 5;
            }
            return 0;
        }

        /// <summary>
        /// MRank 1 gives level * 2. MRank 2 gives 0, 3, 5, 8 for levels 0 to 3. MRank 3 gives level
        /// * 3 except 12 at level 3, so level 2 gives 6. Any other rank gives 0.
        /// </summary>
        public static int getWeaponSpellBonus(Item item, Character character) {
            int level = getWeaponLevel(item, character);
            if (item.MRank == 1) return level * 2;
            if (item.MRank == 2) {
                if (level == 1) return 3;
                if (level == 0) return 0;
                return level * 3 - 1;
            } else if (item.MRank == 3) {
                if (level == 3) return 12;
                return level * 3;
            }
            return 0;
        }

        /// <summary>
        /// SpellLevel 1 gives 1 + level. Level 2 gives 1 + (level - 1) floored at 1, so levels 0
        /// and 1 both give 1. Level 3 uses integer division, so level 4 gives 2. Other values give
        /// 0. The result is then capped at the item's spell MaxLevel.
        /// </summary>
        public static int getItemSpellLevel(Item item, Character character) {
            int level = getWeaponLevel(item, character);
            int newlevel = 0;
            switch (item.SpellLevel) {
                case 1: newlevel = 1 + level; break;
                case 2: newlevel = 1 + (level - 1 >= 0 ? level - 1 : 0); break;
                case 3: newlevel = 1 + level / 3; break;
            }
            if (newlevel > item.Spell.MaxLevel)
                newlevel = item.Spell.MaxLevel;
            return newlevel;
        }

        /// <summary>
        /// The checks run in slot order without stopping, so when a type appears in several slots
        /// the last slot's level wins; a type in no slot gives 0.
        /// </summary>
        private static int getWeaponLevel(Item item, Character character) {
            int worklevel = 0;
            if (character.WeaponType1.Value == item.Type) worklevel = character.WeaponLevel1;
            if (character.WeaponType2.Value == item.Type) worklevel = character.WeaponLevel2;
            if (character.WeaponType3.Value == item.Type) worklevel = character.WeaponLevel3;
            if (character.WeaponType4.Value == item.Type) worklevel = character.WeaponLevel4;
            return worklevel;
        }

        /// <summary>
        /// Return all the weapons that the player might want to use.
        /// </summary>
        /// <returns></returns>
        public static Item[] getAllWeapons() {
            // Keeps every item whose type is above 8, after the itemlist[0] entry.
            Item[] weapons = new Item[1];
            Item[] temp = new Item[1];
            weapons[0] = itemlist[0];

            foreach (Item i in itemlist) {
                if (i != null && i.Type > 8) {
                    temp = new Item[weapons.Length];
                    weapons.CopyTo(temp, 0);
                    weapons = new Item[weapons.Length + 1];
                    temp.CopyTo(weapons, 0);
                    weapons[weapons.Length - 1] = i;
                }
            }
            return weapons;
        }

        /// <summary>
        /// Returns all the accessories that the player might want to use.
        /// </summary>
        /// <returns></returns>
        public static Item[] getAllAccessories() {
            // Keeps types 1 to 3, after the itemlist[0] entry.
            Item[] acc = new Item[1];
            Item[] temp = new Item[1];
            acc[0] = itemlist[0];

            foreach (Item i in itemlist) {
                if (i != null && i.Type < 4 && i.Type != 0) {
                    temp = new Item[acc.Length];
                    acc.CopyTo(temp, 0);
                    acc = new Item[acc.Length + 1];
                    temp.CopyTo(acc, 0);
                    acc[acc.Length - 1] = i;
                }
            }
            return acc;
        }

        /// <summary>
        /// Determines where an item in the inventory is stored within the file.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static bool isConsumable(Item item) {
            // Returns true for the ids 0x54 to 0x67, plus 0xf3, 0x11e and 0x128, and false for any
            // other id.
            int value = item.Value;
            if (value == 0x54 || value == 0x55 || value == 0x56 || value == 0x57 || value == 0x58 || value == 0x59
                || value == 0x5a || value == 0x5b || value == 0x5c || value == 0x5d || value == 0x5e || value == 0x5f
                || value == 0x60 || value == 0x61 || value == 0x62 || value == 0x63 || value == 0x64 || value == 0x65
                || value == 0x66 || value == 0x67 || value == 0xf3 || value == 0x11e || value == 0x128)
                return true;
            return false;
        }
    }
}
