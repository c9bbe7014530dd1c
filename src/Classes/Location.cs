namespace SF3Edit.Classes
{
    /// <summary>
    /// A location id of one scenario, its display name and whether it is a battle map.
    /// </summary>
    public class Location
    {
        private int value;
        private string name;
        public readonly bool isBattle;

        public Location(string text, int id, bool battle)
        {
            name = text;
            value = id;
            isBattle = battle;
        }

        public string Name { get { return name; } }
        public int Value { get { return value; } }
    }
}
