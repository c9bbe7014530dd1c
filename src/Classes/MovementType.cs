/*
 * Immutable pair of a numeric id and a display name, as loaded by MovementTypes.
 */
namespace SF3Edit.Classes
{
    public class MovementType
    {
        private int value;
        private string name;

        public MovementType(int id, string text)
        {
            value = id;
            name = text;
        }

        public string Name { get { return name; } }
        public int Value { get { return value; } }
    }
}
