/*
 * Maps one character's record in the loaded save data onto typed properties that an editor can
 * read and assign. The constructor picks the record's start from CurrentFile.scenario, works out
 * the absolute offset of each field once, and caches the equipped items, spells, movement type,
 * magic type and promotion tier. Most other properties go to CurrentFile on every access. Stat
 * properties keep a base byte and an equipped byte in step, and the shared flag
 * Preferences.useEquippedStats decides whether callers see and set totals that include gear or
 * only base values. Item words carry a 0x4000 marker that the broken-flag properties and the gear
 * setters keep intact, while friendship and force values sit in tables shared by all characters
 * and are addressed through Index.
 */
using System;
using System.Windows.Forms;

namespace SF3Edit.Classes
{
    /// <summary>
    /// A Character is bound to the data CurrentFile holds when it is constructed. Its offsets and
    /// its cached item, spell and type objects come from that moment, so a Character built before
    /// another file or scenario is loaded keeps the old offsets and caches. Setters write straight
    /// through to CurrentFile and nothing is buffered here, so an assignment changes the loaded
    /// data at once.
    /// </summary>
    public class Character
    {
        #region Save Locations

        /// <summary>
        /// This is an absolute offset, not one relative to the character record, so the friendship
        /// table sits at the same place whatever CurrentFile.scenario is. Each character's
        /// FriendshipLocations entries are built from it.
        /// </summary>
        private const int FRIENDSHIP_START = 0x5BC;
        /// <summary>
        /// This is the absolute start of the force table, which packs two characters into each
        /// byte: Index / 2 picks the byte and Index % 2 picks the nibble. It does not depend on the
        /// scenario.
        /// </summary>
        private const int FORCE_LOCATION = 0x1BC;

        /// <summary>
        /// Each of these holds an absolute file offset, worked out once in the constructor as
        /// startlocation plus a fixed displacement between 0x00 and 0xAF. They are readonly, so a
        /// Character can never be moved to another record after construction.
        /// </summary>
        private readonly int NameLocation, GenderLocation, ClassLocation, LevelLocation, ExperienceLocation, ControlTypeLocation,
            MaxHPLocation, MaxMPLocation, CurrentHPLocation, CurrentMPLocation,
            AttackLocation, EquippedAttackLocation, DefenseLocation, EquippedDefenseLocation, AgilityLocation,
            EquippedAgilityLocation, LuckLocation, EquippedLuckLocation, MoveLocation, EquippedMoveLocation,
            EquippedCriticalLocation, EquippedCounterLocation,
            MovementTypeLocation, MagicTypeLocation, BaseHPRegenLocation, BaseMPRegenLocation,
            EquippedHPRegenLocation, EquippedMPRegenLocation,
            BaseTurnsLocation, EquippedTurnsLocation, BaseFireResistanceLocation, BaseIceResistanceLocation,
            BaseSparkResistanceLocation, BaseWindResistanceLocation, BaseLightResistanceLocation,
            BaseDarkResistanceLocation, BaseEarthResistanceLocation, FireResistanceLocation, IceResistanceLocation,
            SparkResistanceLocation, WindResistanceLocation, LightResistanceLocation, DarkResistanceLocation,
            EarthResistanceLocation,
            EquippedWeaponLocation, EquippedAccessoryLocation, ItemSlot1Location, ItemSlot2Location,
            ItemSlot3Location, ItemSlot4Location,
            WeaponLevel1Location, WeaponLevel2Location, WeaponLevel3Location, WeaponLevel4Location,
            WeaponExperience1Location, WeaponExperience2Location, WeaponExperience3Location, WeaponExperience4Location,
            Weapon1SpecialAttack1Location, Weapon1SpecialAttack2Location, Weapon1SpecialAttack3Location, Weapon2SpecialAttack1Location,
            Weapon2SpecialAttack2Location, Weapon2SpecialAttack3Location, Weapon3SpecialAttack1Location, Weapon3SpecialAttack2Location,
            Weapon3SpecialAttack3Location, Weapon4SpecialAttack1Location, Weapon4SpecialAttack2Location, Weapon4SpecialAttack3Location,
            ExtraSpecialAttackLocation,
            Spell1Location, Spell1LevelLocation, Spell2Location, Spell2LevelLocation,
            Spell3Location, Spell3LevelLocation, Spell4Location, Spell4LevelLocation, DeadLocation,
            SupportLocation, ResistLocation, CurseLocation, PoisonedLocation, ParalyzedLocation,
            AsleepLocation, IllusionLocation, SilencedLocation, FrozenLocation, ConfusedLocation,
            BerserkLocation, CharmedLocation, KillsLocation, LossesLocation,
            MapLocation, XLocation, YLocation;

        /// <summary>
        /// It is indexed by the other character's Index and holds the byte shared by the pair. It
        /// is public, so other code can read the raw offsets, but Friendship(Character) and
        /// Friendship(Character, int) are the accessors that go through it.
        /// </summary>
        public readonly int[] FriendshipLocations;
        /// <summary>
        /// Each array holds two offsets for one weapon type slot. The getter reads element 0 only,
        /// and the setter writes the same byte to both, so the two copies stay equal only while all
        /// changes go through the WeaponType properties.
        /// </summary>
        private readonly int[] WeaponType1Location, WeaponType2Location, WeaponType3Location, WeaponType4Location;

        #endregion

        /// <summary>
        /// These cached Item objects are filled in the constructor. The Weapon and Accessory
        /// getters and all the stat arithmetic use them, while Item1 to Item4 read the slot words
        /// again from CurrentFile on each get, so only the first two follow later setter calls.
        /// </summary>
        private Item EquippedWeapon, EquippedAccessory, ItemSlot1, ItemSlot2, ItemSlot3, ItemSlot4;
        /// <summary>
        /// Each flag mirrors whether the matching item word carries the 0x4000 marker. The gear and
        /// item setters read these flags to decide whether the marker goes back onto a newly
        /// written word, so they have to be set before any of those setters runs.
        /// </summary>
        private bool EquippedWeaponIsBroken, EquippedAccessoryIsBroken, ItemSlot1IsBroken, ItemSlot2IsBroken, ItemSlot3IsBroken, ItemSlot4IsBroken;
        /// <summary>
        /// The spell objects are cached at construction and replaced by the Spell1 to Spell4
        /// setters. The SpellNLevel properties clamp against these cached objects' MaxLevel, so a
        /// spell byte changed behind this class's back would not move the clamp.
        /// </summary>
        private Spell SpellSlot1, SpellSlot2, SpellSlot3, SpellSlot4;
        /// <summary>
        /// This is the array the caller passed in, not a copy. Class reads Classes[Promotion], so
        /// it needs at least three entries, and the constructor's special case writes into element
        /// 2 of the caller's own array.
        /// </summary>
        public CharacterClass[] Classes;
        /// <summary>
        /// The cached movement type is refreshed only by the MoveType setter, which also writes the
        /// byte.
        /// </summary>
        private MovementType MovementType;
        /// <summary>
        /// The cached magic type is refreshed only by the MagicType setter. The getter never
        /// rereads MagicTypeLocation.
        /// </summary>
        private MagicType CurrentMagicType;

        /// <summary>
        /// Index is the character's position, used for the record offset, the friendship table and
        /// the force nibble. The friendship arrays are 60 long, so Index has to lie between 0 and
        /// 59.
        /// </summary>
        public readonly int Index;
        /// <summary>
        /// Promotion is an index into Classes: 0, 1 or 2 as computed by getPromotion. It is public
        /// and settable, so a caller can change which class entry Class returns without touching
        /// ClassLocation.
        /// </summary>
        public int Promotion;
        /// <summary>
        /// This is the absolute offset of the record's first byte (the name). Besides serving as
        /// the base of every field offset, the Unknown property adds its raw offsets to it.
        /// </summary>
        private int startlocation;

        /// <summary>
        /// The constructor reads from CurrentFile right away, so a file has to be loaded and
        /// CurrentFile.scenario set before a Character is created. The classes array must have at
        /// least three entries, because the scenario 3 special case writes element 2.
        /// </summary>
        public Character(int charnumber, CharacterClass[] classes)
        {
            Index = charnumber;
            // Scenarios 1 and 2 share one base address, and every other scenario value uses the
            // second one. Records follow each other 0xB0 bytes apart, which matches the field
            // displacements below, running from 0x00 up to 0xAF.
            switch (CurrentFile.scenario)
            {
                case 1:
                case 2:
                    // For example, character 2 in scenario 1 starts at 0x2408 + 2 * 0xB0 = 0x2408
                    // + 0x160 = 0x2568, and the same character in scenario 3 starts at 0x35E8 +
                    // 0x160 = 0x3748.
                    startlocation = 0x2408 + charnumber * 0xB0;
                    break;
                default:
                    startlocation = 0x35E8 + charnumber * 0xB0;
                    break;
            }

            // The assignments are not in file order. Base stats sit at 0x13 to 0x22 and their
            // equipped copies at 0x85 to 0x93, so a maintainer changing one side of a
            // base/equipped pair should check the other.
            NameLocation = startlocation;
            GenderLocation = startlocation + 0x0F;
            ClassLocation = startlocation + 0x78;
            ControlTypeLocation = startlocation + 0x97;
            MaxHPLocation = startlocation + 0x10;
            MaxMPLocation = startlocation + 0x12;
            CurrentHPLocation = startlocation + 0x82;
            CurrentMPLocation = startlocation + 0x84;
            LevelLocation = startlocation + 0x13;
            ExperienceLocation = startlocation + 0x95;
            AttackLocation = startlocation + 0x14;
            DefenseLocation = startlocation + 0x15;
            AgilityLocation = startlocation + 0x16;
            MoveLocation = startlocation + 0x17;
            LuckLocation = startlocation + 0x18;
            EquippedAttackLocation = startlocation + 0x85;
            EquippedDefenseLocation = startlocation + 0x86;
            EquippedAgilityLocation = startlocation + 0x87;
            EquippedMoveLocation = startlocation + 0x88;
            EquippedLuckLocation = startlocation + 0x89;
            EquippedCriticalLocation = startlocation + 0xAA;
            EquippedCounterLocation = startlocation + 0xAB;
            BaseTurnsLocation = startlocation + 0x19;
            EquippedTurnsLocation = startlocation + 0x8A;
            MovementTypeLocation = startlocation + 0x51;
            MagicTypeLocation = startlocation + 0x50;
            MapLocation = startlocation + 0x98;
            XLocation = startlocation + 0x7C;
            YLocation = startlocation + 0x7F;
            BaseHPRegenLocation = startlocation + 0x1A;
            BaseMPRegenLocation = startlocation + 0x1B;
            EquippedHPRegenLocation = startlocation + 0x8B;
            EquippedMPRegenLocation = startlocation + 0x8C;
            Spell1Location = startlocation + 0x24;
            Spell1LevelLocation = startlocation + 0x25;
            Spell2Location = startlocation + 0x26;
            Spell2LevelLocation = startlocation + 0x27;
            Spell3Location = startlocation + 0x28;
            Spell3LevelLocation = startlocation + 0x29;
            Spell4Location = startlocation + 0x2A;
            Spell4LevelLocation = startlocation + 0x2B;
            BaseFireResistanceLocation = startlocation + 0x1D;
            BaseIceResistanceLocation = startlocation + 0x1E;
            BaseSparkResistanceLocation = startlocation + 0x1F;
            BaseWindResistanceLocation = startlocation + 0x20;
            BaseLightResistanceLocation = startlocation + 0x21;
            BaseDarkResistanceLocation = startlocation + 0x22;
            BaseEarthResistanceLocation = startlocation + 0x1C;
            FireResistanceLocation = startlocation + 0x8E;
            IceResistanceLocation = startlocation + 0x8F;
            SparkResistanceLocation = startlocation + 0x90;
            WindResistanceLocation = startlocation + 0x91;
            LightResistanceLocation = startlocation + 0x92;
            DarkResistanceLocation = startlocation + 0x93;
            EarthResistanceLocation = startlocation + 0x8D;
            EquippedWeaponLocation = startlocation + 0x2C;
            EquippedAccessoryLocation = startlocation + 0x2E;
            ItemSlot1Location = startlocation + 0x30;
            ItemSlot2Location = startlocation + 0x32;
            ItemSlot3Location = startlocation + 0x34;
            ItemSlot4Location = startlocation + 0x36;
            WeaponLevel1Location = startlocation + 0x63;
            WeaponLevel2Location = startlocation + 0x67;
            WeaponLevel3Location = startlocation + 0x6B;
            WeaponLevel4Location = startlocation + 0x6F;
            WeaponExperience1Location = startlocation + 0x64;
            WeaponExperience2Location = startlocation + 0x68;
            WeaponExperience3Location = startlocation + 0x6C;
            WeaponExperience4Location = startlocation + 0x70;
            Weapon1SpecialAttack1Location = startlocation + 0x38;
            Weapon1SpecialAttack2Location = startlocation + 0x39;
            Weapon1SpecialAttack3Location = startlocation + 0x3A;
            Weapon2SpecialAttack1Location = startlocation + 0x3B;
            Weapon2SpecialAttack2Location = startlocation + 0x3C;
            Weapon2SpecialAttack3Location = startlocation + 0x3D;
            Weapon3SpecialAttack1Location = startlocation + 0x3E;
            Weapon3SpecialAttack2Location = startlocation + 0x3F;
            Weapon3SpecialAttack3Location = startlocation + 0x40;
            Weapon4SpecialAttack1Location = startlocation + 0x41;
            Weapon4SpecialAttack2Location = startlocation + 0x42;
            Weapon4SpecialAttack3Location = startlocation + 0x43;
            ExtraSpecialAttackLocation = startlocation + 0xAF;
            // Each weapon type has a copy in a block at 0x5A to 0x5D and one at the head of a
            // 4-byte group: type at 0x62, level at 0x63, experience word at 0x64. The next group
            // starts at 0x66, so slot N's type, level and experience sit 4 bytes after slot N-1's.
            WeaponType1Location = new int[] { startlocation + 0x5A, startlocation + 0x62 };
            WeaponType2Location = new int[] { startlocation + 0x5B, startlocation + 0x66 };
            WeaponType3Location = new int[] { startlocation + 0x5C, startlocation + 0x6A };
            WeaponType4Location = new int[] { startlocation + 0x5D, startlocation + 0x6E };
            DeadLocation = startlocation + 0x99;
            SupportLocation = startlocation + 0x9D;
            ResistLocation = startlocation + 0x9C;
            AsleepLocation = startlocation + 0x9E;
            ConfusedLocation = startlocation + 0x9F;
            IllusionLocation = startlocation + 0xA0;
            SilencedLocation = startlocation + 0xA1;
            ParalyzedLocation = startlocation + 0xA2;
            PoisonedLocation = startlocation + 0xA3;
            CharmedLocation = startlocation + 0xA4;
            CurseLocation = startlocation + 0xA6;
            BerserkLocation = startlocation + 0xA8;
            FrozenLocation = startlocation + 0xA9;

            // The 60 slots let any Index from 0 to 59 look up its pair byte with every other
            // character. The table itself starts at FRIENDSHIP_START and is shared by all
            // Character instances.
            FriendshipLocations = new int[60];
            // rowStart equals Index*(Index-1)/2. That is where this member's row starts in a
            // triangular table where each pair of members shares one byte. The pair (a, b) with
            // a < b sits at FRIENDSHIP_START + b*(b-1)/2 + a. For Index 3, rowStart is 6 - 3 = 3,
            // so members 0, 1 and 2 map to offsets 3, 4 and 5.
            int rowStart = (Index * (Index + 1)) / 2 - Index;
            int i;
            for (i = 0; i < Index; i++)
            {
                FriendshipLocations[i] = FRIENDSHIP_START + rowStart + i;
            }
            // The increment skips the slot for this character's own Index, so
            // FriendshipLocations[Index] keeps its default of 0 and is never assigned a table
            // offset.
            i++;
            // This loop covers members with a higher index. Each of their rows holds this member
            // at column Index. For Index 3 and i = 4 the offset is 3*4/2 + 3 = 9. Member 4's first
            // loop gives the same byte for member 3 (rowStart 6 plus i 3), so both sides of a pair
            // read and write one byte.
            for (; i < 60; i++)
            {
                FriendshipLocations[i] = FRIENDSHIP_START + ((i - 1) * i) / 2 + Index;
            }

            // Losses and Kills are given offsets after the friendship loop. Nothing in the
            // constructor reads them, so their position here has no effect on the order of the
            // reads that follow.
            LossesLocation = startlocation + 0x79;
            KillsLocation = startlocation + 0x7A;

            // The raw words are read before any Item objects are built, so the 0x4000 marker can
            // be detected first. The same raw words, marker included, are later handed to
            // Items.getItem.
            int equippedW = CurrentFile.getWord(EquippedWeaponLocation);
            int equippedA = CurrentFile.getWord(EquippedAccessoryLocation);
            int its1 = CurrentFile.getWord(ItemSlot1Location);
            int its2 = CurrentFile.getWord(ItemSlot2Location);
            int its3 = CurrentFile.getWord(ItemSlot3Location);
            int its4 = CurrentFile.getWord(ItemSlot4Location);

            // The test is strict, so a word of exactly 0x4000 counts as not broken. It also leaves
            // that word unchanged in the broken-flag setters, since neither the below-0x4000 nor
            // the above-0x4000 branch matches it.
            if (equippedW > 0x4000)
            {
                // Going through the property sets the private flag and writes the word back. The
                // flag was derived from that same word, so the value written is the one just read
                // and the data stays as it was.
                EquippedWeaponBroken = true;
            }
            else
            {
                EquippedWeaponBroken = false;
            }
            if (equippedA > 0x4000)
            {
                EquippedAccessoryBroken = true;
            }
            else
            {
                EquippedAccessoryBroken = false;
            }
            if (its1 > 0x4000)
            {
                ItemSlot1Broken = true;
            }
            else
            {
                ItemSlot1Broken = false;
            }

            if (its2 > 0x4000)
            {
                ItemSlot2Broken = true;
            }
            else
            {
                ItemSlot2Broken = false;
            }

            if (its3 > 0x4000)
            {
                ItemSlot3Broken = true;
            }
            else
            {
                ItemSlot3Broken = false;
            }

            if (its4 > 0x4000)
            {
                ItemSlot4Broken = true;
            }
            else
            {
                ItemSlot4Broken = false;
            }

            // The cached Item objects are built from the raw words, so a broken item is looked up
            // with 0x4000 added to its value. Weapon and Accessory keep these objects until their
            // setters replace them.
            EquippedWeapon = Items.getItem(equippedW);
            EquippedAccessory = Items.getItem(equippedA);
            ItemSlot1 = Items.getItem(its1);
            ItemSlot2 = Items.getItem(its2);
            ItemSlot3 = Items.getItem(its3);
            ItemSlot4 = Items.getItem(its4);

            // Each spell slot holds one byte naming the spell, and its level sits in the byte
            // right after it: 0x24/0x25, 0x26/0x27, 0x28/0x29 and 0x2A/0x2B.
            SpellSlot1 = Spells.getSpell(CurrentFile.getByte(Spell1Location));
            SpellSlot2 = Spells.getSpell(CurrentFile.getByte(Spell2Location));
            SpellSlot3 = Spells.getSpell(CurrentFile.getByte(Spell3Location));
            SpellSlot4 = Spells.getSpell(CurrentFile.getByte(Spell4Location));

            // Promotion is worked out from the stored class byte, not from the array, so the tier
            // index always comes from the data while the array supplies the class objects for each
            // tier.
            Classes = classes;
            Promotion = getPromotion(CurrentFile.getByte(ClassLocation));

            // Only character index 0x3B, which is 59 and the last slot the friendship table
            // covers, in scenario 3 gets this override. Whatever class byte is stored, it reports
            // tier 2, and that tier's entry in the shared classes array is replaced.
            if (Index == 0x3B && CurrentFile.scenario == 3)
            {
                Classes[2] = new CharacterClass("Soldier", 0, "jane.gif");
                Promotion = 2;
            }

            // The movement and magic types are looked up once here and cached. Later changes must
            // go through MoveType and MagicType, or these caches will differ from the stored
            // bytes.
            MovementType = MovementTypes.getMovementType(CurrentFile.getByte(MovementTypeLocation));
            CurrentMagicType = MagicTypes.getMagicType(CurrentFile.getByte(MagicTypeLocation));
        }

        #region Character Info

        /// <summary>
        /// The name takes up a fixed 12 bytes starting at the record's first byte.
        /// </summary>
        public string Name
        {
            get { return CurrentFile.getString(NameLocation, 12); }
            set { CurrentFile.setString(NameLocation, 12, value); }
        }

        public int Level
        {
            get { return CurrentFile.getByte(LevelLocation); }
            set { CurrentFile.setByte(LevelLocation, (byte)value); }
        }

        /// <summary>
        /// Experience is kept as a single byte at 0x95, next to ControlTypeLocation at 0x97.
        /// </summary>
        public int Exp
        {
            get { return CurrentFile.getByte(ExperienceLocation); }
            set { CurrentFile.setByte(ExperienceLocation, (byte)value); }
        }

        public int Gender
        {
            get { return CurrentFile.getByte(GenderLocation); }
            set { CurrentFile.setByte(GenderLocation, (byte)value); }
        }

        /// <summary>
        /// The control type byte is passed through as a raw number, with no lookup or range check.
        /// </summary>
        public int ControlType
        {
            get { return CurrentFile.getByte(ControlTypeLocation); }
            set { CurrentFile.setByte(ControlTypeLocation, (byte)value); }
        }

        #endregion

        #region Gear

        /// <summary>
        /// The getter returns the cached Item. The setter swaps the gear and brings every
        /// gear-dependent stored byte in line with the new weapon, and it needs a non-null value,
        /// since it reads value.SpecialAttack and the new item's stats.
        /// </summary>
        public Item Weapon
        {
            get { return EquippedWeapon; }
            set
            {
                // The old weapon's critical and counter bonuses come off before EquippedWeapon
                // changes. After the swap the code can no longer reach the old item to know how
                // much to remove.
                Critical -= EquippedWeapon.Critical;
                Counter -= EquippedWeapon.Counter;
                // With the preference on, every stat getter and setter works on totals that
                // include gear. It is switched off for the swap, whether on or off before. Each
                // self-assignment below then reads only the stored base value and writes base plus
                // the new gear into the equipped byte.
                bool useEquippedStats = Preferences.useEquippedStats;
                Preferences.useEquippedStats = false;
                // The new weapon has to be in place before the self-assignments below. Each setter
                // adds EquippedWeapon's bonuses, so assigning it later would write the old
                // weapon's totals.
                EquippedWeapon = value;

                // With the preference off, Attack = Attack reads the base byte and rewrites it
                // unchanged, then sets the equipped byte to base plus new gear. For example, base
                // 20, new weapon attack 7, accessory 3 and level bonus 2 give an equipped byte of
                // 32.
                Attack = Attack;
                Defense = Defense;
                Agility = Agility;
                Move = Move;
                Luck = Luck;
                Fire = Fire;
                Ice = Ice;
                Spark = Spark;
                Wind = Wind;
                Dark = Dark;
                Light = Light;
                Earth = Earth;
                HPRegen = HPRegen;
                MPRegen = MPRegen;

                // Preferences.useEquippedStats is shared state. It has to be set back to what it
                // was here, or every later stat read would show base values only.
                Preferences.useEquippedStats = useEquippedStats;
                // The broken marker follows the slot, not the item: if the slot was broken, 0x4000
                // is added. For example, new item value 0x0025 with a broken slot is stored as
                // 0x4025, and a value above 0x4000 in a slot that is not broken has the 0x4000
                // taken off.
                int newEquippedW = EquippedWeapon.Value;
                if (EquippedWeaponIsBroken && newEquippedW < 0x4000)
                {
                    newEquippedW += 0x4000;
                }
                else if (!EquippedWeaponIsBroken && newEquippedW > 0x4000)
                {
                    newEquippedW -= 0x4000;
                }
                CurrentFile.setWord(EquippedWeaponLocation, newEquippedW);
                // The weapon's special attack is copied into the extra special byte at 0xAF on
                // each weapon change, which overwrites any value set through ExtraSpecialAttack.
                ExtraSpecialAttack = value.SpecialAttack;
                // The new bonuses are added to the stored bytes, completing the swap. For example,
                // Critical byte 10, old weapon critical 3 and new weapon critical 5 gives 10 - 3 =
                // 7 and then 7 + 5 = 12.
                Critical += EquippedWeapon.Critical;
                Counter += EquippedWeapon.Counter;
            }
        }

        /// <summary>
        /// The accessory follows the same swap as Weapon: old critical and counter off,
        /// useEquippedStats switched off for the rewrites, marker kept. It leaves
        /// ExtraSpecialAttack alone, and it also needs a non-null value.
        /// </summary>
        public Item Accessory
        {
            get { return EquippedAccessory; }
            set
            {
                Critical -= EquippedAccessory.Critical;
                Counter -= EquippedAccessory.Counter;
                bool useEquippedStats = Preferences.useEquippedStats;
                Preferences.useEquippedStats = false;
                EquippedAccessory = value;
                Attack = Attack;
                Defense = Defense;
                Agility = Agility;
                Move = Move;
                Luck = Luck;
                Fire = Fire;
                Ice = Ice;
                Spark = Spark;
                Wind = Wind;
                Dark = Dark;
                Light = Light;
                Earth = Earth;
                HPRegen = HPRegen;
                MPRegen = MPRegen;
                Preferences.useEquippedStats = useEquippedStats;
                int newEquippedA = EquippedAccessory.Value;
                if (EquippedAccessoryIsBroken && newEquippedA < 0x4000)
                {
                    newEquippedA += 0x4000;
                }
                else if (!EquippedAccessoryIsBroken && newEquippedA > 0x4000)
                {
                    newEquippedA -= 0x4000;
                }
                // The critical and counter bytes are written before the accessory word. Neither
                // depends on the other's write, so the order differs from Weapon without changing
                // the result.
                Critical += EquippedAccessory.Critical;
                Counter += EquippedAccessory.Counter;
                CurrentFile.setWord(EquippedAccessoryLocation, newEquippedA);
            }
        }

        /// <summary>
        /// Each weapon slot has three special attack bytes in a row, weapon 1 at 0x38 to 0x3A up to
        /// weapon 4 at 0x41 to 0x43. The getters look the raw byte up through Specials on each
        /// read, and the setters store only value.Value truncated to a byte.
        /// </summary>
        public Special Weapon1Special1
        {
            get { return Specials.getSpecial(CurrentFile.getByte(Weapon1SpecialAttack1Location)); }
            set { CurrentFile.setByte(Weapon1SpecialAttack1Location, (byte)value.Value); }
        }

        public Special Weapon1Special2
        {
            get { return Specials.getSpecial(CurrentFile.getByte(Weapon1SpecialAttack2Location)); }
            set { CurrentFile.setByte(Weapon1SpecialAttack2Location, (byte)value.Value); }
        }

        public Special Weapon1Special3
        {
            get { return Specials.getSpecial(CurrentFile.getByte(Weapon1SpecialAttack3Location)); }
            set { CurrentFile.setByte(Weapon1SpecialAttack3Location, (byte)value.Value); }
        }

        public Special Weapon2Special1
        {
            get { return Specials.getSpecial(CurrentFile.getByte(Weapon2SpecialAttack1Location)); }
            set { CurrentFile.setByte(Weapon2SpecialAttack1Location, (byte)value.Value); }
        }

        public Special Weapon2Special2
        {
            get { return Specials.getSpecial(CurrentFile.getByte(Weapon2SpecialAttack2Location)); }
            set { CurrentFile.setByte(Weapon2SpecialAttack2Location, (byte)value.Value); }
        }

        public Special Weapon2Special3
        {
            get { return Specials.getSpecial(CurrentFile.getByte(Weapon2SpecialAttack3Location)); }
            set { CurrentFile.setByte(Weapon2SpecialAttack3Location, (byte)value.Value); }
        }
        public Special Weapon3Special1
        {
            get { return Specials.getSpecial(CurrentFile.getByte(Weapon3SpecialAttack1Location)); }
            set { CurrentFile.setByte(Weapon3SpecialAttack1Location, (byte)value.Value); }
        }

        public Special Weapon3Special2
        {
            get { return Specials.getSpecial(CurrentFile.getByte(Weapon3SpecialAttack2Location)); }
            set { CurrentFile.setByte(Weapon3SpecialAttack2Location, (byte)value.Value); }
        }

        public Special Weapon3Special3
        {
            get { return Specials.getSpecial(CurrentFile.getByte(Weapon3SpecialAttack3Location)); }
            set { CurrentFile.setByte(Weapon3SpecialAttack3Location, (byte)value.Value); }
        }
        public Special Weapon4Special1
        {
            get { return Specials.getSpecial(CurrentFile.getByte(Weapon4SpecialAttack1Location)); }
            set { CurrentFile.setByte(Weapon4SpecialAttack1Location, (byte)value.Value); }
        }

        public Special Weapon4Special2
        {
            get { return Specials.getSpecial(CurrentFile.getByte(Weapon4SpecialAttack2Location)); }
            set { CurrentFile.setByte(Weapon4SpecialAttack2Location, (byte)value.Value); }
        }

        public Special Weapon4Special3
        {
            get { return Specials.getSpecial(CurrentFile.getByte(Weapon4SpecialAttack3Location)); }
            set { CurrentFile.setByte(Weapon4SpecialAttack3Location, (byte)value.Value); }
        }

        #endregion

        #region Class

        /// <summary>
        /// Class returns the entry for the current tier from Classes. The setter stores the class
        /// byte and works out the tier again, but it does not put value into Classes, so Class may
        /// then return a different object with the same tier.
        /// </summary>
        public CharacterClass Class
        {
            get { return Classes[Promotion]; }
            set
            {
                // Promotion is computed from the same number that gets written, so the tier and
                // the stored class byte stay in step after the assignment.
                Promotion = getPromotion(value.Value);
                CurrentFile.setByte(ClassLocation, (byte)value.Value);
            }
        }

        /// <summary>
        /// Class numbers are banded into tiers: 0 to 15 give 0, 16 to 65 give 1, and 66 and above
        /// give 2. For example, 15 gives 0, 16 gives 1, 65 gives 1 and 66 gives 2.
        /// </summary>
        private int getPromotion(int classvalue)
        {
            if (classvalue < 16)
            {
                return 0;
            }
            if (classvalue < 66)
            {
                return 1;
            }
            return 2;
        }

        #endregion

        #region Spells

        /// <summary>
        /// The getter returns the spell cached at construction or by the last set. The setter
        /// updates the cache and the stored byte together and needs a non-null value.
        /// </summary>
        public Spell Spell1
        {
            get { return SpellSlot1; }
            set { SpellSlot1 = value; CurrentFile.setByte(Spell1Location, (byte)value.Value); }
        }

        /// <summary>
        /// The stored level is clamped to the current spell's MaxLevel on both read and write. For
        /// example, a stored 5 with MaxLevel 4 reads as 4 but stays 5 in the data until the setter
        /// is used, and setting 6 writes 4.
        /// </summary>
        public int Spell1Level
        {
            get
            {
                int currentlevel = CurrentFile.getByte(Spell1LevelLocation);
                if (currentlevel > Spell1.MaxLevel)
                {
                    return Spell1.MaxLevel;
                }
                return currentlevel;
            }
            set
            {
                if (value > Spell1.MaxLevel)
                {
                    value = Spell1.MaxLevel;
                }
                CurrentFile.setByte(Spell1LevelLocation, (byte)value);
            }
        }

        /// <summary>
        /// Spell2 to Spell4 and their levels repeat Spell1's pattern on their own byte pairs.
        /// </summary>
        public Spell Spell2
        {
            get { return SpellSlot2; }
            set { SpellSlot2 = value; CurrentFile.setByte(Spell2Location, (byte)value.Value); }
        }

        public int Spell2Level
        {
            get
            {
                int currentlevel = CurrentFile.getByte(Spell2LevelLocation);
                if (currentlevel > Spell2.MaxLevel)
                {
                    return Spell2.MaxLevel;
                }
                return currentlevel;
            }
            set
            {
                if (value > Spell2.MaxLevel)
                {
                    value = Spell2.MaxLevel;
                }
                CurrentFile.setByte(Spell2LevelLocation, (byte)value);
            }
        }

        public Spell Spell3
        {
            get { return SpellSlot3; }
            set { SpellSlot3 = value; CurrentFile.setByte(Spell3Location, (byte)value.Value); }
        }

        public int Spell3Level
        {
            get
            {
                int currentlevel = CurrentFile.getByte(Spell3LevelLocation);
                if (currentlevel > Spell3.MaxLevel)
                {
                    return Spell3.MaxLevel;
                }
                return currentlevel;
            }
            set
            {
                if (value > Spell3.MaxLevel)
                {
                    value = Spell3.MaxLevel;
                }
                CurrentFile.setByte(Spell3LevelLocation, (byte)value);
            }
        }

        public Spell Spell4
        {
            get { return SpellSlot4; }
            set { SpellSlot4 = value; CurrentFile.setByte(Spell4Location, (byte)value.Value); }
        }

        public int Spell4Level
        {
            get
            {
                int currentlevel = CurrentFile.getByte(Spell4LevelLocation);
                if (currentlevel > Spell4.MaxLevel)
                {
                    return Spell4.MaxLevel;
                }
                return currentlevel;
            }
            set
            {
                if (value > Spell4.MaxLevel)
                {
                    value = Spell4.MaxLevel;
                }
                CurrentFile.setByte(Spell4LevelLocation, (byte)value);
            }
        }

        #endregion

        #region Items

        /// <summary>
        /// Unlike Weapon, this getter rebuilds the Item from the stored word on each read, marker
        /// included. It does not touch the ItemSlot1 field cached in the constructor.
        /// </summary>
        public Item Item1
        {
            get { return Items.getItem(CurrentFile.getWord(ItemSlot1Location)); }
            set
            {
                // The slot's broken flag decides whether the marker goes back on. For example,
                // with ItemSlot1IsBroken set, value 0x0010 is stored as 0x4010, and with it clear,
                // 0x4010 is stored as 0x0010.
                int newTemp = value.Value;
                if (ItemSlot1IsBroken && newTemp < 0x4000)
                {
                    newTemp += 0x4000;
                }
                else if (!ItemSlot1IsBroken && newTemp > 0x4000)
                {
                    newTemp -= 0x4000;
                }
                CurrentFile.setWord(ItemSlot1Location, newTemp);
            }
        }

        public Item Item2
        {
            get { return Items.getItem(CurrentFile.getWord(ItemSlot2Location)); }
            set
            {
                int newTemp = value.Value;
                if (ItemSlot2IsBroken && newTemp < 0x4000)
                {
                    newTemp += 0x4000;
                }
                else if (!ItemSlot2IsBroken && newTemp > 0x4000)
                {
                    newTemp -= 0x4000;
                }
                CurrentFile.setWord(ItemSlot2Location, newTemp);
            }
        }

        public Item Item3
        {
            get { return Items.getItem(CurrentFile.getWord(ItemSlot3Location)); }
            set
            {
                int newTemp = value.Value;
                if (ItemSlot3IsBroken && newTemp < 0x4000)
                {
                    newTemp += 0x4000;
                }
                else if (!ItemSlot3IsBroken && newTemp > 0x4000)
                {
                    newTemp -= 0x4000;
                }
                CurrentFile.setWord(ItemSlot3Location, newTemp);
            }
        }

        public Item Item4
        {
            get { return Items.getItem(CurrentFile.getWord(ItemSlot4Location)); }
            set
            {
                int newTemp = value.Value;
                if (ItemSlot4IsBroken && newTemp < 0x4000)
                {
                    newTemp += 0x4000;
                }
                else if (!ItemSlot4IsBroken && newTemp > 0x4000)
                {
                    newTemp -= 0x4000;
                }
                CurrentFile.setWord(ItemSlot4Location, newTemp);
            }
        }

        #endregion

        #region Weapons

        #region WeaponType

        /// <summary>
        /// Changing a weapon type first removes the equipped weapon when it matches the type being
        /// replaced, then writes both stored copies of the type byte.
        /// </summary>
        public WeaponType WeaponType1
        {
            get { return WeaponTypes.getWeaponType(CurrentFile.getByte(WeaponType1Location[0])); }
            set
            {
                // The comparison uses the current type, read before the write below. If it matches
                // the equipped weapon's type, Weapon is set to the item for id 0, which runs the
                // full stat rewrite before the type changes.
                if (WeaponType1.Value == EquippedWeapon.Type)
                {
                    Weapon = Items.getItem(0);
                }
                // Both copies get the same byte. WeaponType1Location[0] at 0x5A is what the getter
                // reads, and [1] at 0x62 heads the slot's level and experience group.
                CurrentFile.setByte(WeaponType1Location[0], (byte)value.Value);
                CurrentFile.setByte(WeaponType1Location[1], (byte)value.Value);
            }
        }

        public WeaponType WeaponType2
        {
            get { return WeaponTypes.getWeaponType(CurrentFile.getByte(WeaponType2Location[0])); }
            set
            {
                if (WeaponType2.Value == EquippedWeapon.Type)
                {
                    Weapon = Items.getItem(0);
                }
                CurrentFile.setByte(WeaponType2Location[0], (byte)value.Value);
                CurrentFile.setByte(WeaponType2Location[1], (byte)value.Value);
            }
        }

        public WeaponType WeaponType3
        {
            get { return WeaponTypes.getWeaponType(CurrentFile.getByte(WeaponType3Location[0])); }
            set
            {
                if (WeaponType3.Value == EquippedWeapon.Type)
                {
                    Weapon = Items.getItem(0);
                }
                CurrentFile.setByte(WeaponType3Location[0], (byte)value.Value);
                CurrentFile.setByte(WeaponType3Location[1], (byte)value.Value);
            }
        }

        public WeaponType WeaponType4
        {
            get { return WeaponTypes.getWeaponType(CurrentFile.getByte(WeaponType4Location[0])); }
            set
            {
                if (WeaponType4.Value == EquippedWeapon.Type)
                {
                    Weapon = Items.getItem(0);
                }
                CurrentFile.setByte(WeaponType4Location[0], (byte)value.Value);
                CurrentFile.setByte(WeaponType4Location[1], (byte)value.Value);
            }
        }

        #endregion

        #region Level

        /// <summary>
        /// Weapon levels are single bytes at 0x63, 0x67, 0x6B and 0x6F, one in each 4-byte weapon
        /// group.
        /// </summary>
        public int WeaponLevel1
        {
            get { return CurrentFile.getByte(WeaponLevel1Location); }
            set { CurrentFile.setByte(WeaponLevel1Location, (byte)value); }
        }

        public int WeaponLevel2
        {
            get { return CurrentFile.getByte(WeaponLevel2Location); }
            set { CurrentFile.setByte(WeaponLevel2Location, (byte)value); }
        }

        public int WeaponLevel3
        {
            get { return CurrentFile.getByte(WeaponLevel3Location); }
            set { CurrentFile.setByte(WeaponLevel3Location, (byte)value); }
        }

        public int WeaponLevel4
        {
            get { return CurrentFile.getByte(WeaponLevel4Location); }
            set { CurrentFile.setByte(WeaponLevel4Location, (byte)value); }
        }

        #endregion

        #region WeaponExp

        /// <summary>
        /// Weapon experience is a word at 0x64, 0x68, 0x6C or 0x70, right after the level byte of
        /// the same group.
        /// </summary>
        public int WeaponExp1
        {
            get { return CurrentFile.getWord(WeaponExperience1Location); }
            set { CurrentFile.setWord(WeaponExperience1Location, value); }
        }

        public int WeaponExp2
        {
            get { return CurrentFile.getWord(WeaponExperience2Location); }
            set { CurrentFile.setWord(WeaponExperience2Location, value); }
        }

        public int WeaponExp3
        {
            get { return CurrentFile.getWord(WeaponExperience3Location); }
            set { CurrentFile.setWord(WeaponExperience3Location, value); }
        }

        public int WeaponExp4
        {
            get { return CurrentFile.getWord(WeaponExperience4Location); }
            set { CurrentFile.setWord(WeaponExperience4Location, value); }
        }

        #endregion

        #endregion

        #region Stats

        /// <summary>
        /// The byte is found from the other character's Index in this character's table. Both
        /// characters' tables point at the same byte for a pair, so a.Friendship(b) and
        /// b.Friendship(a) return the same value.
        /// </summary>
        public int Friendship(Character character)
        {
            return CurrentFile.getByte(FriendshipLocations[character.Index]);
        }

        /// <summary>
        /// Writing through either character of a pair changes the one shared byte, so there is no
        /// separate value for each direction. Value is stored as a single byte.
        /// </summary>
        public void Friendship(Character character, int Value)
        {
            CurrentFile.setByte(FriendshipLocations[character.Index], (byte)Value);
        }

        /// <summary>
        /// HP values are words, while the MP fields just below are single bytes.
        /// </summary>
        public int MaxHP
        {
            get { return CurrentFile.getWord(MaxHPLocation); }
            set { CurrentFile.setWord(MaxHPLocation, value); }
        }

        public int CurrentHP
        {
            get { return CurrentFile.getWord(CurrentHPLocation); }
            set { CurrentFile.setWord(CurrentHPLocation, value); }
        }

        /// <summary>
        /// Max MP is one byte at 0x12, next to the word-sized max HP at 0x10.
        /// </summary>
        public int MaxMP
        {
            get { return CurrentFile.getByte(MaxMPLocation); }
            set
            {
                CurrentFile.setByte(MaxMPLocation, (byte)value);
            }
        }

        public int CurrentMP
        {
            get { return CurrentFile.getByte(CurrentMPLocation); }
            set
            {
                CurrentFile.setByte(CurrentMPLocation, (byte)value);
            }
        }

        /// <summary>
        /// Attack is the only stat that also adds Items.getWeaponLevelBonus for the equipped
        /// weapon. In equipped mode the getter works the total out from the base byte and gear
        /// rather than reading EquippedAttackLocation back.
        /// </summary>
        public int Attack
        {
            get
            {
                if (Preferences.useEquippedStats)
                {
                    return CurrentFile.getByte(AttackLocation) + EquippedWeapon.Attack + EquippedAccessory.Attack
                        + Items.getWeaponLevelBonus(EquippedWeapon, this);
                }
                return CurrentFile.getByte(AttackLocation);
            }
            set
            {
                // In equipped mode the value is a total. The equipped byte gets it capped at 255,
                // and the base byte gets what is left after gear and bonus. For example, 40 with
                // weapon 10, accessory 5 and bonus 3 stores equipped 40 and base 22.
                if (Preferences.useEquippedStats)
                {
                    int newTemp = value > 255 ? 255 : value;
                    CurrentFile.setByte(EquippedAttackLocation, (byte)newTemp);
                    CurrentFile.setByte(AttackLocation, (byte)(value - (EquippedAccessory.Attack + EquippedWeapon.Attack)
                        - Items.getWeaponLevelBonus(EquippedWeapon, this)));
                }
                else
                {
                    // In base mode the value is the base, and the equipped byte gets base plus
                    // gear plus bonus, capped at 255. For example, base 22 with the same gear
                    // gives 40, and base 250 gives 268, which is stored as 255.
                    int newTemp = value + EquippedAccessory.Attack + EquippedWeapon.Attack +
                        Items.getWeaponLevelBonus(EquippedWeapon, this);
                    newTemp = newTemp > 255 ? 255 : newTemp;
                    CurrentFile.setByte(AttackLocation, (byte)value);
                    CurrentFile.setByte(EquippedAttackLocation, (byte)newTemp);
                }
            }
        }

        /// <summary>
        /// Defense and Agility follow Attack's pattern with the 255 cap, but without a weapon level
        /// bonus.
        /// </summary>
        public int Defense
        {
            get
            {
                if (Preferences.useEquippedStats)
                {
                    return CurrentFile.getByte(DefenseLocation) + EquippedWeapon.Defense + EquippedAccessory.Defense;
                }
                return CurrentFile.getByte(DefenseLocation);
            }
            set
            {
                if (Preferences.useEquippedStats)
                {
                    int newTemp = value > 255 ? 255 : value;
                    CurrentFile.setByte(EquippedDefenseLocation, (byte)newTemp);
                    CurrentFile.setByte(DefenseLocation, (byte)(value - (EquippedWeapon.Defense + EquippedAccessory.Defense)));
                }
                else
                {
                    int newTemp = value + EquippedAccessory.Defense + EquippedWeapon.Defense;
                    newTemp = newTemp > 255 ? 255 : newTemp;
                    CurrentFile.setByte(DefenseLocation, (byte)value);
                    CurrentFile.setByte(EquippedDefenseLocation, (byte)newTemp);
                }
            }
        }

        public int Agility
        {
            get
            {
                if (Preferences.useEquippedStats)
                {
                    return CurrentFile.getByte(AgilityLocation) + EquippedWeapon.Agility + EquippedAccessory.Agility;
                }
                return CurrentFile.getByte(AgilityLocation);
            }
            set
            {
                if (Preferences.useEquippedStats)
                {
                    int newTemp = value > 255 ? 255 : value;
                    CurrentFile.setByte(EquippedAgilityLocation, (byte)newTemp);
                    CurrentFile.setByte(AgilityLocation, (byte)(value - (EquippedWeapon.Agility + EquippedAccessory.Agility)));
                }
                else
                {
                    int newTemp = value + EquippedAccessory.Agility + EquippedWeapon.Agility;
                    newTemp = newTemp > 255 ? 255 : newTemp;
                    CurrentFile.setByte(AgilityLocation, (byte)value);
                    CurrentFile.setByte(EquippedAgilityLocation, (byte)newTemp);
                }
            }
        }

        /// <summary>
        /// Move and Luck follow the same base/equipped pattern, but neither branch caps the
        /// equipped byte at 255 the way Attack, Defense and Agility do.
        /// </summary>
        public int Move
        {
            get
            {
                if (Preferences.useEquippedStats)
                {
                    return CurrentFile.getByte(MoveLocation) + EquippedWeapon.Move + EquippedAccessory.Move;
                }
                return CurrentFile.getByte(MoveLocation);
            }
            set
            {
                if (Preferences.useEquippedStats)
                {
                    CurrentFile.setByte(EquippedMoveLocation, (byte)value);
                    CurrentFile.setByte(MoveLocation, (byte)(value - (EquippedWeapon.Move + EquippedAccessory.Move)));
                }
                else
                {
                    int newTemp = value + EquippedAccessory.Move + EquippedWeapon.Move;
                    CurrentFile.setByte(MoveLocation, (byte)value);
                    CurrentFile.setByte(EquippedMoveLocation, (byte)newTemp);
                }
            }
        }

        public int Luck
        {
            get
            {
                if (Preferences.useEquippedStats)
                {
                    return CurrentFile.getByte(LuckLocation) + EquippedWeapon.Luck + EquippedAccessory.Luck;
                }
                return CurrentFile.getByte(LuckLocation);
            }
            set
            {
                if (Preferences.useEquippedStats)
                {
                    CurrentFile.setByte(EquippedLuckLocation, (byte)value);
                    CurrentFile.setByte(LuckLocation, (byte)(value - (EquippedWeapon.Luck + EquippedAccessory.Luck)));
                }
                else
                {
                    int newTemp = value + EquippedAccessory.Luck + EquippedWeapon.Luck;
                    CurrentFile.setByte(LuckLocation, (byte)value);
                    CurrentFile.setByte(EquippedLuckLocation, (byte)newTemp);
                }
            }
        }

        /// <summary>
        /// Resistances store bytes that Spells.getResistanceByte and Spells.getResistanceValue
        /// convert to and from the value callers see. In equipped mode the getter adds the gear
        /// resistances to the raw base byte before converting.
        /// </summary>
        public int Fire
        {
            get
            {
                if (Preferences.useEquippedStats)
                {
                    int total = CurrentFile.getByte(BaseFireResistanceLocation) + EquippedWeapon.FireRes + EquippedAccessory.FireRes;
                    return Spells.getResistanceValue(total);
                }
                return Spells.getResistanceValue(CurrentFile.getByte(BaseFireResistanceLocation));
            }
            set
            {
                if (Preferences.useEquippedStats)
                {
                    // In equipped mode the gear is taken off the caller's value before conversion
                    // for the base byte, and the equipped byte gets the caller's value converted
                    // as it is.
                    int newTemp = value - EquippedWeapon.FireRes - EquippedAccessory.FireRes;
                    CurrentFile.setByte(BaseFireResistanceLocation, Spells.getResistanceByte(newTemp));
                    CurrentFile.setByte(FireResistanceLocation, Spells.getResistanceByte(value));
                }
                else
                {
                    // In base mode the caller's value converts into the base byte, and value plus
                    // gear converts into the equipped byte. Ice, Spark, Wind, Dark, Light and
                    // Earth repeat this with their own offsets.
                    int newTemp = value + EquippedWeapon.FireRes + EquippedAccessory.FireRes;
                    CurrentFile.setByte(BaseFireResistanceLocation, Spells.getResistanceByte(value));
                    CurrentFile.setByte(FireResistanceLocation, Spells.getResistanceByte(newTemp));
                }
            }
        }

        public int Ice
        {
            get
            {
                if (Preferences.useEquippedStats)
                {
                    int total = CurrentFile.getByte(BaseIceResistanceLocation) + EquippedWeapon.IceRes + EquippedAccessory.IceRes;
                    return Spells.getResistanceValue(total);
                }
                return Spells.getResistanceValue(CurrentFile.getByte(BaseIceResistanceLocation));
            }
            set
            {
                if (Preferences.useEquippedStats)
                {
                    int newTemp = value - EquippedWeapon.IceRes - EquippedAccessory.IceRes;
                    CurrentFile.setByte(BaseIceResistanceLocation, Spells.getResistanceByte(newTemp));
                    CurrentFile.setByte(IceResistanceLocation, Spells.getResistanceByte(value));
                }
                else
                {
                    int newTemp = value + EquippedWeapon.IceRes + EquippedAccessory.IceRes;
                    CurrentFile.setByte(BaseIceResistanceLocation, Spells.getResistanceByte(value));
                    CurrentFile.setByte(IceResistanceLocation, Spells.getResistanceByte(newTemp));
                }
            }
        }

        public int Spark
        {
            get
            {
                if (Preferences.useEquippedStats)
                {
                    int total = CurrentFile.getByte(BaseSparkResistanceLocation) + EquippedWeapon.SparkRes + EquippedAccessory.SparkRes;
                    return Spells.getResistanceValue(total);
                }
                return Spells.getResistanceValue(CurrentFile.getByte(BaseSparkResistanceLocation));
            }
            set
            {
                if (Preferences.useEquippedStats)
                {
                    int newTemp = value - EquippedWeapon.SparkRes - EquippedAccessory.SparkRes;
                    CurrentFile.setByte(BaseSparkResistanceLocation, Spells.getResistanceByte(newTemp));
                    CurrentFile.setByte(SparkResistanceLocation, Spells.getResistanceByte(value));
                }
                else
                {
                    int newTemp = value + EquippedWeapon.SparkRes + EquippedAccessory.SparkRes;
                    CurrentFile.setByte(BaseSparkResistanceLocation, Spells.getResistanceByte(value));
                    CurrentFile.setByte(SparkResistanceLocation, Spells.getResistanceByte(newTemp));
                }
            }
        }

        public int Wind
        {
            get
            {
                if (Preferences.useEquippedStats)
                {
                    int total = CurrentFile.getByte(BaseWindResistanceLocation) + EquippedWeapon.WindRes + EquippedAccessory.WindRes;
                    return Spells.getResistanceValue(total);
                }
                return Spells.getResistanceValue(CurrentFile.getByte(BaseWindResistanceLocation));
            }
            set
            {
                if (Preferences.useEquippedStats)
                {
                    int newTemp = value - EquippedWeapon.WindRes - EquippedAccessory.WindRes;
                    CurrentFile.setByte(BaseWindResistanceLocation, Spells.getResistanceByte(newTemp));
                    CurrentFile.setByte(WindResistanceLocation, Spells.getResistanceByte(value));
                }
                else
                {
                    int newTemp = value + EquippedWeapon.WindRes + EquippedAccessory.WindRes;
                    CurrentFile.setByte(BaseWindResistanceLocation, Spells.getResistanceByte(value));
                    CurrentFile.setByte(WindResistanceLocation, Spells.getResistanceByte(newTemp));
                }
            }
        }

        public int Dark
        {
            get
            {
                if (Preferences.useEquippedStats)
                {
                    int total = CurrentFile.getByte(BaseDarkResistanceLocation) + EquippedWeapon.DarkRes + EquippedAccessory.DarkRes;
                    return Spells.getResistanceValue(total);
                }
                return Spells.getResistanceValue(CurrentFile.getByte(BaseDarkResistanceLocation));
            }
            set
            {
                if (Preferences.useEquippedStats)
                {
                    int newTemp = value - EquippedWeapon.DarkRes - EquippedAccessory.DarkRes;
                    CurrentFile.setByte(BaseDarkResistanceLocation, Spells.getResistanceByte(newTemp));
                    CurrentFile.setByte(DarkResistanceLocation, Spells.getResistanceByte(value));
                }
                else
                {
                    int newTemp = value + EquippedWeapon.DarkRes + EquippedAccessory.DarkRes;
                    CurrentFile.setByte(BaseDarkResistanceLocation, Spells.getResistanceByte(value));
                    CurrentFile.setByte(DarkResistanceLocation, Spells.getResistanceByte(newTemp));
                }
            }
        }

        public int Light
        {
            get
            {
                if (Preferences.useEquippedStats)
                {
                    int total = CurrentFile.getByte(BaseLightResistanceLocation) + EquippedWeapon.LightRes + EquippedAccessory.LightRes;
                    return Spells.getResistanceValue(total);
                }
                return Spells.getResistanceValue(CurrentFile.getByte(BaseLightResistanceLocation));
            }
            set
            {
                if (Preferences.useEquippedStats)
                {
                    int newTemp = value - EquippedWeapon.LightRes - EquippedAccessory.LightRes;
                    CurrentFile.setByte(BaseLightResistanceLocation, Spells.getResistanceByte(newTemp));
                    CurrentFile.setByte(LightResistanceLocation, Spells.getResistanceByte(value));
                }
                else
                {
                    int newTemp = value + EquippedWeapon.LightRes + EquippedAccessory.LightRes;
                    CurrentFile.setByte(BaseLightResistanceLocation, Spells.getResistanceByte(value));
                    CurrentFile.setByte(LightResistanceLocation, Spells.getResistanceByte(newTemp));
                }
            }
        }

        public int Earth
        {
            get
            {
                if (Preferences.useEquippedStats)
                {
                    int total = CurrentFile.getByte(BaseEarthResistanceLocation) + EquippedWeapon.EarthRes + EquippedAccessory.EarthRes;
                    return Spells.getResistanceValue(total);
                }
                return Spells.getResistanceValue(CurrentFile.getByte(BaseEarthResistanceLocation));
            }
            set
            {
                if (Preferences.useEquippedStats)
                {
                    int newTemp = value - EquippedWeapon.EarthRes - EquippedAccessory.EarthRes;
                    CurrentFile.setByte(BaseEarthResistanceLocation, Spells.getResistanceByte(newTemp));
                    CurrentFile.setByte(EarthResistanceLocation, Spells.getResistanceByte(value));
                }
                else
                {
                    int newTemp = value + EquippedWeapon.EarthRes + EquippedAccessory.EarthRes;
                    CurrentFile.setByte(BaseEarthResistanceLocation, Spells.getResistanceByte(value));
                    CurrentFile.setByte(EarthResistanceLocation, Spells.getResistanceByte(newTemp));
                }
            }
        }

        /// <summary>
        /// Kills is read and written as a word at 0x7A, and Losses as a single byte at 0x79.
        /// </summary>
        public int Kills
        {
            get { return CurrentFile.getWord(KillsLocation); }
            set
            {
                CurrentFile.setWord(KillsLocation, value);
            }
        }

        public int Losses
        {
            get { return CurrentFile.getByte(LossesLocation); }
            set
            {
                CurrentFile.setByte(LossesLocation, (byte)value);
            }
        }

        /// <summary>
        /// The getter returns the cached flag. The setter reads the current word from CurrentFile,
        /// not from the cached Item, adds or removes the 0x4000 marker, writes it back and only
        /// then updates the flag.
        /// </summary>
        public bool EquippedWeaponBroken
        {
            get { return EquippedWeaponIsBroken; }
            set
            {
                int newTemp = CurrentFile.getWord(EquippedWeaponLocation);
                // For example, stored 0x0030 set to broken becomes 0x4030, and 0x4030 set to not
                // broken becomes 0x0030. Values already on the requested side are written back
                // unchanged.
                if (value && newTemp < 0x4000)
                {
                    newTemp += 0x4000;
                }
                if (!value && newTemp > 0x4000)
                {
                    newTemp -= 0x4000;
                }
                CurrentFile.setWord(EquippedWeaponLocation, newTemp);
                EquippedWeaponIsBroken = value;
            }
        }

        public bool EquippedAccessoryBroken
        {
            get { return EquippedAccessoryIsBroken; }
            set
            {
                int newTemp = CurrentFile.getWord(EquippedAccessoryLocation);
                if (value && newTemp < 0x4000)
                {
                    newTemp += 0x4000;
                }
                if (!value && newTemp > 0x4000)
                {
                    newTemp -= 0x4000;
                }
                CurrentFile.setWord(EquippedAccessoryLocation, newTemp);
                EquippedAccessoryIsBroken = value;
            }
        }

        public bool ItemSlot1Broken
        {
            get { return ItemSlot1IsBroken; }
            set
            {
                int newTemp = CurrentFile.getWord(ItemSlot1Location);
                if (value && newTemp < 0x4000)
                {
                    newTemp += 0x4000;
                }
                if (!value && newTemp > 0x4000)
                {
                    newTemp -= 0x4000;
                }
                CurrentFile.setWord(ItemSlot1Location, newTemp);
                ItemSlot1IsBroken = value;
            }
        }

        public bool ItemSlot2Broken
        {
            get { return ItemSlot2IsBroken; }
            set
            {
                int newTemp = CurrentFile.getWord(ItemSlot2Location);
                if (value && newTemp < 0x4000)
                {
                    newTemp += 0x4000;
                }
                if (!value && newTemp > 0x4000)
                {
                    newTemp -= 0x4000;
                }
                CurrentFile.setWord(ItemSlot2Location, newTemp);
                ItemSlot2IsBroken = value;
            }
        }

        public bool ItemSlot3Broken
        {
            get { return ItemSlot3IsBroken; }
            set
            {
                int newTemp = CurrentFile.getWord(ItemSlot3Location);
                if (value && newTemp < 0x4000)
                {
                    newTemp += 0x4000;
                }
                if (!value && newTemp > 0x4000)
                {
                    newTemp -= 0x4000;
                }
                CurrentFile.setWord(ItemSlot3Location, newTemp);
                ItemSlot3IsBroken = value;
            }
        }

        public bool ItemSlot4Broken
        {
            get { return ItemSlot4IsBroken; }
            set
            {
                int newTemp = CurrentFile.getWord(ItemSlot4Location);
                if (value && newTemp < 0x4000)
                {
                    newTemp += 0x4000;
                }
                if (!value && newTemp > 0x4000)
                {
                    newTemp -= 0x4000;
                }
                CurrentFile.setWord(ItemSlot4Location, newTemp);
                ItemSlot4IsBroken = value;
            }
        }

        /// <summary>
        /// Status flags read any nonzero byte as true and write only 1 or 0, so a stored 2 reads
        /// true, but setting it again stores 1. Poisoned, Cursed, Asleep and the others below
        /// repeat this on their own bytes.
        /// </summary>
        public bool Paralyzed
        {
            get { if (CurrentFile.getByte(ParalyzedLocation) > 0) { return true; } return false; }
            set
            {
                if (value)
                {
                    CurrentFile.setByte(ParalyzedLocation, 1);
                }
                else
                {
                    CurrentFile.setByte(ParalyzedLocation, 0);
                }
            }
        }

        public bool Poisoned
        {
            get { if (CurrentFile.getByte(PoisonedLocation) > 0) { return true; } return false; }
            set
            {
                if (value)
                {
                    CurrentFile.setByte(PoisonedLocation, 1);
                }
                else
                {
                    CurrentFile.setByte(PoisonedLocation, 0);
                }
            }
        }

        public bool Cursed
        {
            get { if (CurrentFile.getByte(CurseLocation) > 0) { return true; } return false; }
            set
            {
                if (value)
                {
                    CurrentFile.setByte(CurseLocation, 1);
                }
                else
                {
                    CurrentFile.setByte(CurseLocation, 0);
                }
            }
        }

        public bool Asleep
        {
            get { if (CurrentFile.getByte(AsleepLocation) > 0) { return true; } return false; }
            set
            {
                if (value)
                {
                    CurrentFile.setByte(AsleepLocation, 1);
                }
                else
                {
                    CurrentFile.setByte(AsleepLocation, 0);
                }
            }
        }

        public bool Silenced
        {
            get { if (CurrentFile.getByte(SilencedLocation) > 0) { return true; } return false; }
            set
            {
                if (value)
                {
                    CurrentFile.setByte(SilencedLocation, 1);
                }
                else
                {
                    CurrentFile.setByte(SilencedLocation, 0);
                }
            }
        }

        public bool Confused
        {
            get { if (CurrentFile.getByte(ConfusedLocation) > 0) { return true; } return false; }
            set
            {
                if (value)
                {
                    CurrentFile.setByte(ConfusedLocation, 1);
                }
                else
                {
                    CurrentFile.setByte(ConfusedLocation, 0);
                }
            }
        }

        public bool Illusion
        {
            get { if (CurrentFile.getByte(IllusionLocation) > 0) { return true; } return false; }
            set
            {
                if (value)
                {
                    CurrentFile.setByte(IllusionLocation, 1);
                }
                else
                {
                    CurrentFile.setByte(IllusionLocation, 0);
                }
            }
        }

        public bool Berserk
        {
            get { if (CurrentFile.getByte(BerserkLocation) > 0) { return true; } return false; }
            set
            {
                if (value)
                {
                    CurrentFile.setByte(BerserkLocation, 1);
                }
                else
                {
                    CurrentFile.setByte(BerserkLocation, 0);
                }
            }
        }

        public bool Charmed
        {
            get { if (CurrentFile.getByte(CharmedLocation) > 0) { return true; } return false; }
            set
            {
                if (value)
                {
                    CurrentFile.setByte(CharmedLocation, 1);
                }
                else
                {
                    CurrentFile.setByte(CharmedLocation, 0);
                }
            }
        }

        public bool Frozen
        {
            get { if (CurrentFile.getByte(FrozenLocation) > 0) { return true; } return false; }
            set
            {
                if (value)
                {
                    CurrentFile.setByte(FrozenLocation, 1);
                }
                else
                {
                    CurrentFile.setByte(FrozenLocation, 0);
                }
            }
        }

        public bool Dead
        {
            get { if (CurrentFile.getByte(DeadLocation) > 0) { return true; } return false; }
            set
            {
                if (value)
                {
                    CurrentFile.setByte(DeadLocation, 1);
                }
                else
                {
                    CurrentFile.setByte(DeadLocation, 0);
                }
            }
        }

        /// <summary>
        /// The force value is four bits. Odd indices use the high nibble of byte FORCE_LOCATION +
        /// Index / 2, and even indices use the low nibble of the same byte.
        /// </summary>
        public int Force
        {
            get
            {
                // For example, Index 5 reads byte FORCE_LOCATION + 2, and being odd takes loc >>
                // 4, so a byte of 0x73 gives 7. Index 4 shares that byte and takes loc % 0x10,
                // which is 3.
                int loc = CurrentFile.getByte(FORCE_LOCATION + Index / 2);
                if (Index % 2 == 1)
                {
                    return loc >> 4;
                }
                return loc % 0x10;
            }
            set
            {
                int loc = CurrentFile.getByte(FORCE_LOCATION + Index / 2);
                // The setter keeps the neighbour's nibble and replaces this one. For Index 5, byte
                // 0x73 and value 9 give 0x03 + 0x90 = 0x93. The value must be 0 to 15, since
                // anything larger would spill into the other character's nibble.
                int newLoc = Index % 2 == 1 ? loc % 0x10 + (value << 4) : ((loc >> 4) << 4) + value;
                CurrentFile.setByte(FORCE_LOCATION + Index / 2, (byte)newLoc);
            }
        }

        /// <summary>
        /// The setter updates the cached type first and then stores its Value byte, so the getter
        /// and the stored byte agree after an assignment.
        /// </summary>
        public MovementType MoveType
        {
            get { return this.MovementType; }
            set
            {
                this.MovementType = value;
                CurrentFile.setByte(MovementTypeLocation, (byte)this.MovementType.Value);
            }
        }

        /// <summary>
        /// Support and Resist are flags with the same nonzero-reads-true, write-1-or-0 handling as
        /// the status flags above.
        /// </summary>
        public bool Support
        {
            get { if (CurrentFile.getByte(SupportLocation) > 0) { return true; } return false; }
            set
            {
                if (value)
                {
                    CurrentFile.setByte(SupportLocation, 1);
                }
                else
                {
                    CurrentFile.setByte(SupportLocation, 0);
                }
            }
        }

        public bool Resist
        {
            get { if (CurrentFile.getByte(ResistLocation) > 0) { return true; } return false; }
            set
            {
                if (value)
                {
                    CurrentFile.setByte(ResistLocation, 1);
                }
                else
                {
                    CurrentFile.setByte(ResistLocation, 0);
                }
            }
        }

        /// <summary>
        /// Critical exists only as the equipped byte at 0xAA, with no base copy. The Weapon and
        /// Accessory setters move it by the items' critical bonuses, and the getter returns the
        /// byte held to the range 0 to 255.
        /// </summary>
        public int Critical
        {
            get
            {
                int temp = CurrentFile.getByte(EquippedCriticalLocation);
                if (temp >= 0)
                {
                    if (temp <= 255)
                    {
                        return temp;
                    }
                    return 255;
                }
                return 0;
            }
            set
            {
                // The setter stores a cast byte as it is. Weapon and Accessory setters call it
                // twice per swap, once to remove the old bonus and once to add the new one.
                CurrentFile.setByte(EquippedCriticalLocation, (byte)value);
            }
        }

        public int Counter
        {
            get
            {
                int temp = CurrentFile.getByte(EquippedCounterLocation);
                if (temp >= 0)
                {
                    if (temp <= 255)
                    {
                        return temp;
                    }
                    return 255;
                }
                return 0;
            }
            set
            {
                CurrentFile.setByte(EquippedCounterLocation, (byte)value);
            }
        }

        /// <summary>
        /// The map number is read-only here and has no setter.
        /// </summary>
        public int Map
        {
            get
            {
                return CurrentFile.getByte(MapLocation);
            }
        }

        /// <summary>
        /// X is three bytes combined most significant first. For example, bytes 0x01, 0x02 and 0x03
        /// give 0x010203, which is 66051. Y at 0x7F uses the same layout, ending just before the
        /// class byte at 0x78 comes back into view only through different fields.
        /// </summary>
        public int X
        {
            get
            {
                int first = CurrentFile.getByte(XLocation);
                int middle = CurrentFile.getByte(XLocation + 1);
                int last = CurrentFile.getByte(XLocation + 2);
                return first * 0x10000 + middle * 0x100 + last;
            }
        }

        public int Y
        {
            get
            {
                int first = CurrentFile.getByte(YLocation);
                int middle = CurrentFile.getByte(YLocation + 1);
                int last = CurrentFile.getByte(YLocation + 2);
                return first * 0x10000 + middle * 0x100 + last;
            }
        }

        #endregion

        #region Regen

        /// <summary>
        /// Regen uses the Weapon and Accessory properties, which return the same cached items as
        /// EquippedWeapon and EquippedAccessory. Neither branch caps the equipped byte at 255.
        /// </summary>
        public int HPRegen
        {
            get
            {
                if (Preferences.useEquippedStats)
                {
                    return CurrentFile.getByte(BaseHPRegenLocation) + Weapon.HPRegen + Accessory.HPRegen;
                }
                return CurrentFile.getByte(BaseHPRegenLocation);
            }
            set
            {
                if (Preferences.useEquippedStats)
                {
                    // In equipped mode, for example, total 6 with weapon regen 2 and accessory
                    // regen 1 stores base 3 and equipped 6. In base mode, value 3 stores base 3
                    // and equipped 6.
                    int newTemp = value - Weapon.HPRegen - Accessory.HPRegen;
                    CurrentFile.setByte(BaseHPRegenLocation, (byte)newTemp);
                    CurrentFile.setByte(EquippedHPRegenLocation, (byte)value);
                }
                else
                {
                    int newTemp = value + Weapon.HPRegen + Accessory.HPRegen;
                    CurrentFile.setByte(BaseHPRegenLocation, (byte)value);
                    CurrentFile.setByte(EquippedHPRegenLocation, (byte)newTemp);
                }
            }
        }

        public int MPRegen
        {
            get
            {
                if (Preferences.useEquippedStats)
                {
                    return CurrentFile.getByte(BaseMPRegenLocation) + Weapon.MPRegen + Accessory.MPRegen;
                }
                return CurrentFile.getByte(BaseMPRegenLocation);
            }
            set
            {
                if (Preferences.useEquippedStats)
                {
                    int newTemp = value - Weapon.MPRegen - Accessory.MPRegen;
                    CurrentFile.setByte(BaseMPRegenLocation, (byte)newTemp);
                    CurrentFile.setByte(EquippedMPRegenLocation, (byte)value);
                }
                else
                {
                    int newTemp = value + Weapon.MPRegen + Accessory.MPRegen;
                    CurrentFile.setByte(BaseMPRegenLocation, (byte)value);
                    CurrentFile.setByte(EquippedMPRegenLocation, (byte)newTemp);
                }
            }
        }

        #endregion

        #region Magic

        /// <summary>
        /// The extra special attack is read fresh from 0xAF on each get. The Weapon setter
        /// overwrites it with the new weapon's special attack.
        /// </summary>
        public Special ExtraSpecialAttack
        {
            get
            {
                return Specials.getSpecial(CurrentFile.getByte(ExtraSpecialAttackLocation));
            }
            set
            {
                CurrentFile.setByte(ExtraSpecialAttackLocation, (byte)value.Value);
            }
        }

        /// <summary>
        /// The setter stores the byte and then looks the type up again by value through MagicTypes,
        /// so the cache holds the looked-up object rather than the one passed in.
        /// </summary>
        public MagicType MagicType
        {
            get { return CurrentMagicType; }
            set
            {
                CurrentFile.setByte(MagicTypeLocation, (byte)value.Value);
                CurrentMagicType = MagicTypes.getMagicType(value.Value);
            }
        }

        /// <summary>
        /// Turns reads only the base byte at 0x19. The setter writes the same value to the base and
        /// equipped bytes, with no gear added to either.
        /// </summary>
        public int Turns
        {
            get { return CurrentFile.getByte(BaseTurnsLocation); }
            set
            {
                CurrentFile.setByte(BaseTurnsLocation, (byte)value);
                CurrentFile.setByte(EquippedTurnsLocation, (byte)value);
            }
        }

        /// <summary>
        /// The raw record bytes at these displacements are listed for display, each as hex offset
        /// and hex value on its own line. Offsets 0xA9, 0xAA, 0xAB and 0xAF are also used by
        /// Frozen, Critical, Counter and ExtraSpecialAttack, so their bytes show up here too.
        /// </summary>
        public string Unknown
        {
            get
            {
                string toReturn = "";
                int[] unknownFields = new int[] { 0xC, 0xD, 0xE, 0x23, 0x47, 0x48, 0x49, 0x52, 0x53, 0x54, 0x55, 0x56, 0x57, 0x58, 0x59, 0x5E, 0x5F, 0x60, 0x61, 0x76, 0x77, 0x94, 0x96, 0x9A, 0x9B, 0xA9, 0xAA, 0xAB, 0xAC, 0xAD, 0xAE, 0xAF };
                foreach (int i in unknownFields)
                {
                    // Each line is built as offset, colon, value in lowercase hex with no padding,
                    // ending in a CRLF. For example, offset 0xC holding 5 adds "c: 5" and a line
                    // break.
                    toReturn += i.ToString("x") + ": " + CurrentFile.getByte(startlocation + i).ToString("x") + "\r\n";
                }
                return toReturn;
            }
        }

        #endregion
    }
}
