using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SF3Edit;
using SF3Edit.Classes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SF3Edit.Tests
{
    /// <summary>
    /// Builds raw saves in code and opens them the way the main window does.
    /// </summary>
    static class TestSave
    {
        public static readonly int[] Sizes = { 0, 12920, 16264, 24360, 24360 };

        public static int RecordStart(int scenario, int member)
        {
            return (scenario < 3 ? 0x2408 : 0x35E8) + member * 0xB0;
        }

        /// <summary>
        /// A save of the scenario's size: comment "TEST", gold 1234, location 1 (Town), each member named "Member n",
        /// male, level 1.
        /// </summary>
        public static byte[] Raw(int scenario)
        {
            byte[] data = new byte[Sizes[scenario]];
            byte[] comment = System.Text.Encoding.ASCII.GetBytes("TEST");
            comment.CopyTo(data, 0);
            data[0x28 + 2] = 0x04; data[0x28 + 3] = 0xD2;
            data[0x2D] = 0x01;
            int members = (scenario < 3 ? (scenario == 1 ? 21 : 40) : 60);
            for (int i = 0; i < members; i++)
            {
                int start = RecordStart(scenario, i);
                System.Text.Encoding.ASCII.GetBytes("Member " + i).CopyTo(data, start);
                data[start + 0x0F] = 1;
                data[start + 0x13] = 1;
            }
            return data;
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "sf3test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Writes the bytes as a raw save; scenario 4 saves are named SF3_PREM_01.
        /// </summary>
        public static string Write(byte[] data, int scenario, string dir = null)
        {
            string path = Path.Combine(dir ?? NewFolder(), scenario == 4 ? "SF3_PREM_01" : "SF3_SAVE_0" + scenario);
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>
        /// Opens the raw save as File > Open does and returns the main window showing it.
        /// </summary>
        public static frmMain Open(string path)
        {
            frmMain form = new frmMain();
            Assert.Equal(3, CurrentFile.loadFile(path));
            form.initialise();
            return form;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }
    }
}
