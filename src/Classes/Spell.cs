namespace SF3Edit.Classes
{
    /// <summary>
    /// A spell id, its display name and the highest level it can be learnt to.
    /// </summary>
    public class Spell
    {
        private int value;
        private string name;
        private int maxlevel;

        public Spell(int id, string text, int maxLevel)
        {
            value = id;
            name = text;
            maxlevel = maxLevel;
        }

        public int Value { get { return value; } }
        public string Name { get { return name; } }
        public int MaxLevel { get { return maxlevel; } }
    }
}
