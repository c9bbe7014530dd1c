/*
 * Writes the text of a form, of its direct controls and their children, and of menu items two
 * levels deep to a fixed text file. Each item becomes one "Name = \"Text\"" line, with names
 * joined by dots. The file is created, dropping any earlier contents, when the class is first
 * used. It stays open, and each dumpForm call ends with a flush so its lines reach disk.
 */
using System.IO;
using System.Windows.Forms;


namespace SF3Edit.Classes
{
    public static class DumpStrings
    {
        private static FileStream stream = new FileStream(@"C:\sf3edit-english.txt", FileMode.Create);
        private static StreamWriter writer = new StreamWriter(stream);

        public static void dumpForm(Form form)
        { 
            if (form.Text.Length > 0)
                writer.WriteLine(form.Name + " = \"" + form.Text + "\"");         
            
            foreach (Control c in form.Controls)
            {
                // Controls with empty text or the text "0" are skipped, while menu items are
                // written even when empty.
                if (c.Text.Length > 0 && c.Text != "0")
                    writer.WriteLine(form.Name + "." + c.Name + " = \"" + c.Text + "\"");

                if (c.Controls.Count > 0)
                {
                    foreach (Control c2 in c.Controls)
                        if (c2.Text.Length > 0 && c2.Text != "0")
                            writer.WriteLine(form.Name + "." + c.Name + "." + c2.Name + " = \"" + c2.Text + "\"");
                }
                if (c is MenuStrip)
                {
                    MenuStrip ms = (MenuStrip)c;
                    foreach (ToolStripMenuItem tsmi in ms.Items)
                    {
                        writer.WriteLine(form.Name + "." + c.Name + "." + tsmi.Name + " = \"" + tsmi.Text + "\"");
                         foreach (ToolStripItem tsmi2 in tsmi.DropDownItems)
                         {
                             writer.WriteLine(form.Name + "." + c.Name + "." + tsmi.Name + "." + tsmi2.Name + " = \"" + tsmi2.Text + "\"");
                         }

                    }
                }

            }
            writer.Flush();
        }
    }
}
