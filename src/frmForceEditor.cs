/*
 * Shows every character's face in panels for each scenario's main and reserve force, plus a panel
 * of unused characters, and lets the user drag faces between them. The constructor tags each panel
 * with a force code, places each face by the character's current Force, then hides the panels that
 * the loaded scenario does not use. A drop moves the face into the target panel and writes that
 * panel's code straight into the Character, so edits apply at once rather than on close.
 */
#region

using System.Drawing;
using System.Windows.Forms;
using SF3Edit.Classes;

#endregion

namespace SF3Edit
{
    public partial class frmForceEditor : Form
    {
        public frmForceEditor()
        {
            InitializeComponent();

            // These codes must match those in the placement switch below: 1–3 for main forces,
            // 9–11 for reserves, and 0 for unused.
            flwSc1Main.Force = 1;
            flwSc2Main.Force = 2;
            flwSc3Main.Force = 3;
            flwSc1Reserve.Force = 9;
            flwSc2Reserve.Force = 10;
            flwSc3Reserve.Force = 11;
            flwUnused.Force = 0;

            FaceBox box;

            foreach (Character c in Characters.list)
            {
                box = new FaceBox(c);
                box.Image = c.Class.Face;
                box.Size = new Size(64, 64);
                box.Margin = new Padding(0);
                box.Cursor = Cursors.Hand;

                switch (c.Force)
                {
                    case 1:
                        flwSc1Main.Controls.Add(box);
                        break;
                    case 2:
                        flwSc2Main.Controls.Add(box);
                        break;
                    case 3:
                        flwSc3Main.Controls.Add(box);
                        break;
                    case 9:
                        flwSc1Reserve.Controls.Add(box);
                        break;
                    case 10:
                        flwSc2Reserve.Controls.Add(box);
                        break;
                    case 11:
                        flwSc3Reserve.Controls.Add(box);
                        break;
                    // Any other Force value lands in the unused panel, but the character keeps
                    // that value until it is dropped somewhere.
                    default:
                        flwUnused.Controls.Add(box);
                        break;
                }
            }

            switch (CurrentFile.scenario)
            {
                // Scenarios 1 and 4 show only the scenario 1 panels. The unused panel moves left
                // into the space the scenario 2 column leaves, and the form shrinks to fit.
                case 1:
                case 4:
                    this.Size = new Size(370, 530);

                    lblSc2Main.Visible = false;
                    lblSc3Main.Visible = false;
                    lblSc2Reserve.Visible = false;
                    lblSc3Reserve.Visible = false;

                    flwSc2Main.Enabled = false;
                    flwSc2Main.Visible = false;
                    flwSc2Reserve.Enabled = false;
                    flwSc2Reserve.Visible = false;
                    flwSc3Main.Enabled = false;
                    flwSc3Main.Visible = false;
                    flwSc3Reserve.Enabled = false;
                    flwSc3Reserve.Visible = false;

                    flwUnused.Left = 208;
                    break;
                // Scenario 2 hides only the scenario 3 column; any other scenario keeps the full
                // designer layout.
                case 2:
                    this.Size = new Size(570, 530);

                    lblSc3Main.Visible = false;
                    lblSc3Reserve.Visible = false;

                    flwSc3Main.Enabled = false;
                    flwSc3Main.Visible = false;
                    flwSc3Reserve.Enabled = false;
                    flwSc3Reserve.Visible = false;

                    flwUnused.Left = 408;
                    break;
            }
        }

        public void onDragDrop(object sender, DragEventArgs e)
        {
            ForceBox panel = (ForceBox) sender;
            // Sets the panel's background back to the designer's ControlLight colour.
            panel.BackColor = SystemColors.ControlLight;

            FaceBox sourcebox = (FaceBox) e.Data.GetData(typeof (FaceBox));
            // Setting Parent takes the face out of its old panel's controls and adds it to this
            // one.
            sourcebox.Parent = panel;
            sourcebox.character.Force = panel.Force;
        }

        private void frmForceEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
