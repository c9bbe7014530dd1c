using System.Drawing;
using System.Reflection;
using System.IO;

namespace SF3Edit.Classes {

    /// <summary>
    /// CharacterClass is a structure that holds the character class
    /// property value, the string name and the bitmap for the face.
    /// </summary>
    public class CharacterClass {
        private int value = 0;
        private string name = null;
        private Bitmap face = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">The class name, such as Mage</param>
        /// <param name="code">The single byte for the class, such as 7 or 8</param>
        /// <param name="image">The name of the .bmp file for the image.</param>
        public CharacterClass(string text, int code, string image) {
            this.value = code;
            this.name = text;

            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            // image must be the embedded file name with its extension; for example "mage.bmp"
            // resolves to SF3Edit.Resources.images.mage.bmp. An unknown name yields no stream, and
            // the Bitmap construction below then fails.
            string resourceName = "SF3Edit.Resources.images." + image;
            Stream s = executingAssembly.GetManifestResourceStream(resourceName);
            // The stream is left open because a Bitmap built from a stream needs that stream for
            // as long as the bitmap lives.
            this.face = new Bitmap(s);
        }

        /// <summary>
        /// Gets the character class name.
        /// </summary>
        public string Name { get { return name; } }

        /// <summary>
        /// Gets the character class value, such as 07 or 08.
        /// </summary>
        public int Value { get { return value; } }

        /// <summary>
        /// Gets a bitmap representing the character class face.
        /// </summary>
        public Bitmap Face { get { return this.face; } }
    }
}
