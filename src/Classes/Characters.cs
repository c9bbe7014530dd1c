using System;
using System.IO;
using System.Xml;
using System.Reflection;

namespace SF3Edit.Classes
{
    /// <summary>
    /// The force members of the open save, built from characters.xml: three classes a member, in
    /// promotion order, each with its name, class value (hex) and face image.
    /// </summary>
    public static class Characters
    {
        public static Character[] list;

        /// <summary>
        /// CurrentFile.scenario must be set first. Scenario 1 has 20 members (21 with Medion),
        /// scenario 2 has 40, scenario 3 has 59 (60 with Jane) and scenario 4 has 60.
        /// </summary>
        public static void loadXML()
        {
            int count;
            switch (CurrentFile.scenario)
            {
                case 1: count = Preferences.allowMedion ? 21 : 20; break;
                case 2: count = 40; break;
                case 3: count = Preferences.allowJane ? 60 : 59; break;
                default: count = 60; break;
            }

            Assembly asm = Assembly.GetExecutingAssembly();
            Stream stm = asm.GetManifestResourceStream("SF3Edit.Resources.xml.characters.xml");

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;
            XmlReader reader = XmlReader.Create(stm, settings);
            reader.Read();

            CharacterClass[][] classes = new CharacterClass[count][];
            int[] found = new int[count];

            while (!reader.EOF)
            {
                reader.Read();
                if (reader.HasAttributes)
                {
                    // Attribute 0 is the member index, 1 the class name, 2 the hex class value and
                    // 3 the face image.
                    int member = Convert.ToInt32(reader.GetAttribute(0));
                    if (member < count)
                    {
                        if (classes[member] == null)
                        {
                            classes[member] = new CharacterClass[3];
                        }
                        classes[member][found[member]] = new CharacterClass(reader.GetAttribute(1), Convert.ToInt32(reader.GetAttribute(2), 16), reader.GetAttribute(3));
                        found[member]++;
                    }
                }
            }

            reader.Close();
            stm.Close();

            list = new Character[count];
            for (int i = 0; i < count; i++)
            {
                list[i] = new Character(i, classes[i]);
            }
        }

        public static Character get(int index)
        {
            return list[index];
        }
    }
}
