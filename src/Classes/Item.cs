namespace SF3Edit.Classes {
    /// <summary>
    /// One item entry as loaded by Items.loadXML. Values are kept exactly as read and are never
    /// range-checked. Only the seven resistances can change after construction.
    /// </summary>
    public class Item {
        /// <summary>
        /// The item id. It is also the item's index in the Items table and the basis of its slot in
        /// the headquarters inventory bytes.
        /// </summary>
        private int value = 0;
        private int type = 0;
        private int max = 0;
        private int range = 0;
        private int equipable = 0;
        private int equipable2 = 0;
        private int graphics = 0;
        private int effect = 0;
        private int effectvalue = 0;
        private int effect2 = 0;
        private int effectvalue2 = 0;
        private int price = 0;
        private int promotion = 0;
        /// <summary>
        /// wrank and mrank are rank codes. Items gives meaning only to 1, 2 and 3; any other value
        /// yields a bonus of 0.
        /// </summary>
        private int wrank = 0;
        private int mrank = 0;
        /// <summary>
        /// Selects how the spell level grows with weapon level in Items.getItemSpellLevel. Only 1,
        /// 2 or 3 have an effect; any other value gives spell level 0.
        /// </summary>
        private int spelllevel = 0;
        /// <summary>
        /// Spell id. It is resolved through Spells.getSpell on every read of Spell, not stored as
        /// an object.
        /// </summary>
        private int spell = 0;

        // A bunch of attributes for weapons/items
        // Resistances
        private int earthres = 0;
        private int fireres = 0;
        private int iceres = 0;
        private int sparkres = 0;
        private int windres = 0;
        private int darkres = 0;
        private int lightres = 0;

        /// <summary>
        /// typename is the readable type label from the XML. type is the numeric code that all
        /// filtering uses.
        /// </summary>
        private string name = null;
        private string typename = null;

        /// <summary>
        /// Constructor with all parameters.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="name"></param>
        /// <param name="typename"></param>
        /// <param name="type"></param>
        /// <param name="max"></param>
        /// <param name="range"></param>
        /// <param name="equipable"></param>
        /// <param name="price"></param>
        /// <param name="promotion"></param>
        /// <param name="effect"></param>
        /// <param name="effectvalue"></param>
        /// <param name="effect2"></param>
        /// <param name="effectvalue2"></param>
        /// <param name="equipable2"></param>
        /// <param name="graphics"></param>
        public Item(int value, string name, string typename, int type, int max, int range, int equipable,
            int price, int promotion, int effect, int effectvalue, int effect2, int effectvalue2,
            int equipable2, int graphics, int wrank, int mrank, int spelllevel, int spell) {
            // The parameter order follows the XML attribute order, not the field order: equipable2
            // and graphics come after the effect pairs. Nearly all parameters are int, so a
            // reordering still compiles and silently assigns values to the wrong fields.
            this.value = value;
            this.name = name;
            this.typename = typename;
            this.type = type;
            this.max = max;
            this.range = range;
            this.equipable = equipable;
            this.price = price;
            this.promotion = promotion;
            this.effect = effect;
            this.effectvalue = effectvalue;
            this.effect2 = effect2;
            this.effectvalue2 = effectvalue2;
            this.equipable2 = equipable2;
            this.graphics = graphics;
            this.wrank = wrank;
            this.mrank = mrank;
            this.spelllevel = spelllevel;
            this.spell = spell;
        }

        /// <param name="value"></param>
        /// <param name="name"></param>
        /// <param name="typename"></param>
        /// <param name="type"></param>
        public Item(int value, string name, string typename, int type) {
            // Used for XML rows with four or fewer attributes. Every stat stays 0, so all effect
            // getters return 0, Promotion is 0 and Spell looks up spell 0.
            this.value = value;
            this.name = name;
            this.typename = typename;
            this.type = type;
            // Resistances are not in the item XML. They start at 0 here, and Items.loadXML fills
            // them in afterwards through the setters.
            this.darkres = 0;
            this.lightres = 0;
            this.earthres = 0;
            this.fireres = 0;
            this.iceres = 0;
            this.sparkres = 0;
            this.windres = 0;
        }

        /// <summary>
        /// Gets the value of the item.
        /// </summary>
        public int Value { get { return value; } }

        /// <summary>
        /// Gets the type or subtype of the item.
        /// </summary>
        public int Type { get { return type; } }

        /// <summary>
        /// Gets the maximum value assigned to that item.
        /// </summary>
        public int Max { get { return max; } }

        /// <summary>
        /// Gets the range or usable distance of the item.
        /// </summary>
        public int Range { get { return range; } }

        /// <summary>
        /// Gets the equipable characters of that item.
        /// </summary>
        public int Equipable { get { return equipable; } }

        /// <summary>
        /// Gets the price value of the item.
        /// </summary>
        public long Price { get { return price; } }

        /// <summary>
        /// Gets the promotion level needed to equip the item.
        /// </summary>
        public int Promotion { get { return promotion; } }

        /// <summary>
        /// Gets the effect of the item.
        /// </summary>
        public int Effect { get { return effect; } }

        /// <summary>
        /// Gets the effect percent of the item.
        /// </summary>
        public int EffectValue { get { return effectvalue; } }

        /// <summary>
        /// Gets the secondary effect of the item.
        /// </summary>
        public int SecondaryEffect { get { return effectvalue2; } }

        /// <summary>
        /// Gets the secondary equipable characters of that item.
        /// </summary>
        public int Equipable2 { get { return equipable2; } }

        /// <summary>
        /// Gets the graphics for the item.
        /// </summary>
        public int Graphics { get { return graphics; } }

        /// <summary>
        /// Gets the maximum physical attack that the weapon can achieve.
        /// </summary>
        public int WRank { get { return wrank; } }

        /// <summary>
        /// Gets the maximum magic attack that the weapon can achieve.
        /// </summary>
        public int MRank { get { return mrank; } }

        /// <summary>
        /// Gets how fast the weapon gains magic attack.
        /// </summary>
        public int SpellLevel { get { return spelllevel; } }

        /// <summary>
        /// Get the spell known by the item.
        /// </summary>
        public Spell Spell { get { return Spells.getSpell(spell); } }

        /// <summary>
        /// Get the name of the item.
        /// </summary>
        public string Name { get { return name; } }

        /// <summary>
        /// Gets the name of the item type.
        /// </summary>
        public string TypeCode { get { return typename; } }

        // Effect codes: the stat that an item raises by its EffectValue.
        private const int ATTACK = 1, DEFENSE = 2, AGILITY = 3, MOVE = 4, LUCK = 5, CRITICAL = 6,
            COUNTER = 7, HPREGEN = 8, MPREGEN = 9;

        /// <summary>
        /// An item raises at most one stat, because effect holds a single code. For example, effect
        /// 3 with effectvalue 5 gives Agility 5 and 0 for the other eight. An effect outside 1 to 9
        /// makes all nine return 0.
        /// </summary>
        public int Attack { get { return effect == ATTACK ? effectvalue : 0; } }
        public int Defense { get { return effect == DEFENSE ? effectvalue : 0; } }
        public int Agility { get { return effect == AGILITY ? effectvalue : 0; } }
        public int Move { get { return effect == MOVE ? effectvalue : 0; } }
        public int Luck { get { return effect == LUCK ? effectvalue : 0; } }
        public int Critical { get { return effect == CRITICAL ? effectvalue : 0; } }
        public int Counter { get { return effect == COUNTER ? effectvalue : 0; } }
        public int HPRegen { get { return effect == HPREGEN ? effectvalue : 0; } }
        public int MPRegen { get { return effect == MPREGEN ? effectvalue : 0; } }

        /// <summary>
        /// Gets the special attack that the weapon gives, from its secondary effect.
        /// </summary>
        public Special SpecialAttack { get { return Specials.getSpecial(SecondaryEffect); } }

        /// <summary>
        /// Gets the value of earth resistance.
        /// </summary>
        public int EarthRes { get { return this.earthres; } set { this.earthres = value; } }

        /// <summary>
        /// Gets the value of fire resistance.
        /// </summary>
        public int FireRes { get { return this.fireres; } set { this.fireres = value; } }

        /// <summary>
        /// Gets the value of ice resistance.
        /// </summary>
        public int IceRes { get { return this.iceres; } set { this.iceres = value; } }

        /// <summary>
        /// Gets the value of spark resistance.
        /// </summary>
        public int SparkRes { get { return this.sparkres; } set { this.sparkres = value; } }

        /// <summary>
        /// Gets the value of wind resistance.
        /// </summary>
        public int WindRes { get { return this.windres; } set { this.windres = value; } }

        /// <summary>
        /// Gets the value of dark resistance.
        /// </summary>
        public int DarkRes { get { return this.darkres; } set { this.darkres = value; } }

        /// <summary>
        /// Gets the value of light resistance.
        /// </summary>
        public int LightRes { get { return this.lightres; } set { this.lightres = value; } }
    }
}
