/*
 * Immutable pairing of an integer id with a display name, set once in the constructor and exposed
 * read-only.
 */
namespace SF3Edit.Classes {
    public class WeaponType {
        private int value;
        private string name;

        public WeaponType(int id, string text) {
            value = id;
            name = text;
        }

        public int Value {
            get { return value; }
        }

        public string Name {
            get { return name; }
        }

    }
}
