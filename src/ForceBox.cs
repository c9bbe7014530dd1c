using System.Drawing;
using System.Windows.Forms;
using SF3Edit.Classes;

namespace SF3Edit
{
    /// <summary>
    /// A panel of the force roster. It takes a dragged portrait while it holds fewer than
    /// MaxCharacters, and is highlighted while a portrait is over it.
    /// </summary>
    public class ForceBox : FlowLayoutPanel
    {
        public int Force;
        public int MaxCharacters;

        protected override void OnDragEnter(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(FaceBox)) && Controls.Count < MaxCharacters)
            {
                e.Effect = DragDropEffects.Move;
                BackColor = SystemColors.Highlight;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
            base.OnDragEnter(e);
        }

        protected override void OnDragLeave(System.EventArgs e)
        {
            BackColor = SystemColors.ControlLight;
            base.OnDragLeave(e);
        }
    }

    /// <summary>
    /// A member's portrait in the force roster; pressing the mouse on it starts dragging it.
    /// </summary>
    public class FaceBox : PictureBox
    {
        public Character character;

        public FaceBox(Character c)
        {
            character = c;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            DoDragDrop(this, DragDropEffects.Move);
        }
    }
}
