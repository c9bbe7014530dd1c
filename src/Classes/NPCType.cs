namespace SF3Edit.Classes
{
    /// <summary>
    /// One NPC unit type of a scenario: its id, name and the third attribute of its XML entry.
    /// </summary>
    public class NPCType
    {
        private int value;
        private string name;
        public readonly string Third;

        public NPCType(int id, string text, string third)
        {
            value = id;
            name = text;
            Third = third;
        }

        public string Name { get { return name; } }
        public int Value { get { return value; } }
    }
}
