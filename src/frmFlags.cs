/*
 * Builds the event flag editor from an embedded XML resource chosen by CurrentFile.scenario. Each
 * category element becomes a scrolling tab with a top-down flow panel, each group a GroupBox with
 * its own flow panel, and each flag a Flag control placed in the latest group and kept in Flags.
 * OK calls WriteFlag on every flag and closes, while Cancel closes without it. The size handler
 * lays the panels and buttons out again on each resize.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using SF3Edit.Classes;
using System.Reflection;

namespace SF3Edit
{
    public partial class frmFlags : Form
    {
        /// <summary>
        /// These four fields hold the most recently created containers, so in the XML a group must
        /// follow a category and a flag must follow a group.
        /// </summary>
        private GroupBox Group;
        private FlowLayoutPanel GroupFlow;
        private TabPage Category;
        private FlowLayoutPanel CategoryFlow;
        Flag[] Flags = new Flag[0];
        Flag[] OldFlags = new Flag[0];

        public frmFlags()
        {
            InitializeComponent();

            // Load Flag Names and Stuff
            Assembly asm = Assembly.GetExecutingAssembly();
            Stream stm = asm.GetManifestResourceStream("SF3Edit.Resources.xml.flags" + CurrentFile.scenario + ".xml");
            XmlReaderSettings settings = new XmlReaderSettings(); 
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;
            XmlReader reader = XmlReader.Create(stm, settings);

            tabCategories.TabPages.Clear();

            // Each node is checked before Read moves on. The reader starts before the first node,
            // whose name is empty, so the first pass matches nothing. Requiring attributes keeps
            // closing category and group tags from opening new containers.
            while (!reader.EOF)
            {
                if (reader.LocalName.Equals("category") && reader.HasAttributes)
                {
                    Category = new TabPage(reader.GetAttribute("name"));
                    Category.AutoScroll = true;
                    CategoryFlow = new FlowLayoutPanel();
                    CategoryFlow.FlowDirection = FlowDirection.TopDown;
                    CategoryFlow.WrapContents = true;
                    CategoryFlow.AutoSize = true;
                    Category.Controls.Add(CategoryFlow);
                    tabCategories.TabPages.Add(Category);
                }
                if (reader.LocalName.Equals("group") && reader.HasAttributes)
                {
                    Group = new GroupBox();
                    Group.AutoSize = true;
                    Group.Padding = new Padding(10, 30, 10, 10);

                    GroupFlow = new FlowLayoutPanel();
                    GroupFlow.Padding = new Padding(10, 30, 10, 10);
                    GroupFlow.AutoSize = true;
                    GroupFlow.WrapContents = true;
                    GroupFlow.BackColor = System.Drawing.Color.Transparent;
                    Group.Controls.Add(GroupFlow);
                    Group.Text = reader.GetAttribute("name");
                    CategoryFlow.Controls.Add(Group);
                }
                if (reader.LocalName.Equals("flag"))
                {
                    OldFlags = new Flag[Flags.Length];
                    Flags.CopyTo(OldFlags, 0);
                    Flags = new Flag[OldFlags.Length + 1];
                    OldFlags.CopyTo(Flags, 0);
                    // Flag gets attribute 1 parsed as hex, attribute 2 as decimal, attribute 0 as
                    // text and attribute 3 as a bool.
                    Flags[OldFlags.Length] = new Flag(Convert.ToInt32(reader.GetAttribute(1), 16), Convert.ToInt32(reader.GetAttribute(2)) , reader.GetAttribute(0), Convert.ToBoolean(reader.GetAttribute(3)));
                    GroupFlow.Controls.Add(Flags[OldFlags.Length]);
                }
                
                reader.Read();
            }
            reader.Close();
            stm.Close();
            // Applies the layout once to the tabs just built, which were added after
            // InitializeComponent set the size.
            frmFlags_SizeChanged(this, new EventArgs());
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            foreach (Flag F in Flags)
            {
               F.WriteFlag();
            }
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps 50 pixels under the tabs for the buttons and sizes each tab's flow panel, each
        /// group and each group's inner panel to the width; this relies on those panels being
        /// Controls[0]. The buttons sit 10 pixels from the bottom right: at 782 by 366, Cancel goes
        /// to (642, 322) and OK to (502, 322).
        /// </summary>
        private void frmFlags_SizeChanged(object sender, EventArgs e)
        {
            Size tclientsize = ClientSize;
            tclientsize.Height -= 50;
            tabCategories.Size = tclientsize;
            foreach (TabPage tp in tabCategories.TabPages)
            {
                tp.Controls[0].Width = tclientsize.Width - 10;
                tp.Controls[0].MaximumSize = new System.Drawing.Size(tclientsize.Width - 30, 6000);
                tp.Controls[0].MinimumSize = new System.Drawing.Size(tclientsize.Width - 30, 0);
                foreach (Control con in tp.Controls[0].Controls)
                {
                    con.MaximumSize = new System.Drawing.Size(tclientsize.Width - 40, 6000);
                    con.MinimumSize = new System.Drawing.Size(tclientsize.Width - 40, 0);
                    con.Width = tclientsize.Width - 40;
                    con.Controls[0].MaximumSize = new System.Drawing.Size(con.ClientSize.Width - 30, 6000);
                    con.Controls[0].MinimumSize = new System.Drawing.Size(con.ClientSize.Width - 30, 0);
                    con.Controls[0].Width = con.ClientSize.Width - 20;
                }
            }
            cmdCancel.Location = new System.Drawing.Point(ClientSize.Width - cmdCancel.Width - 10, ClientSize.Height - cmdCancel.Height - 10);
            cmdOK.Location = new System.Drawing.Point(ClientSize.Width - 20 - (cmdCancel.Width * 2), ClientSize.Height - cmdOK.Height - 10);
        }

        private void frmFlags_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
