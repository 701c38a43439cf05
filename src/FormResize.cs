/*
 * Lets the user resize a form by pressing the left button inside a margin band along its client
 * edges and dragging. MouseDown records which allowed edges are under the pointer, the pointer's
 * screen position and the form's bounds. While that drag is active, MouseMove rebuilds the bounds
 * from those three recorded values; otherwise it only sets the cursor shape. MouseUp ends the
 * drag, and because the edge flags combine, a corner moves two edges at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENVEZO
{
    /// <summary>
    /// Lets a borderless window be resized by dragging its edges and corners. It works from the
    /// form's own mouse events, so the form's handlers still run, MouseUp included.
    /// </summary>
    class FormResize
    {
        // サイズ変更を許す辺
        [Flags]
        public enum ResizeDirection
        {
            /// <summary>
            /// Each edge is its own bit, so a corner is a sum such as Left | Top = 3 and every test
            /// uses bitwise AND.
            /// </summary>
            Left = 1,
            Top = 2,
            Right = 4,
            Bottom = 8,
            All = Left | Top | Right | Bottom
        }

        // これより小さくはしない
        private const int MinSize = 16;

        private Form form;
        private ResizeDirection direction;
        private int margin;

        // ドラッグ中の辺（0ならドラッグしていない）
        private ResizeDirection dragEdges;
        /// <summary>
        /// Kept in screen coordinates, since the form itself moves when the left or top edge is
        /// dragged and client coordinates would shift under the pointer.
        /// </summary>
        private Point dragStart;
        /// <summary>
        /// Bounds at press time; each move computes from this fixed start instead of adding up
        /// small steps.
        /// </summary>
        private Rectangle dragBounds;

        public FormResize(Form frm, ResizeDirection dir, int grab)
        {
            form = frm;
            direction = dir;
            margin = grab;

            form.MouseDown += Form_MouseDown;
            form.MouseMove += Form_MouseMove;
            form.MouseUp += Form_MouseUp;
        }

        // ポインタのある辺（許された辺のみ）
        private ResizeDirection EdgesAt(Point p)
        {
            ResizeDirection edges = 0;
            if (p.X < margin) edges |= ResizeDirection.Left;
            if (p.Y < margin) edges |= ResizeDirection.Top;
            // With margin 5 and client width 200, X 0 to 4 counts as Left and 195 to 199 as Right;
            // the final mask drops edges the constructor did not allow.
            if (p.X >= form.ClientSize.Width - margin) edges |= ResizeDirection.Right;
            if (p.Y >= form.ClientSize.Height - margin) edges |= ResizeDirection.Bottom;
            return edges & direction;
        }

        private static Cursor CursorFor(ResizeDirection edges)
        {
            bool h = (edges & (ResizeDirection.Left | ResizeDirection.Right)) != 0;
            bool v = (edges & (ResizeDirection.Top | ResizeDirection.Bottom)) != 0;
            if (h && v)
            {
                // 左上と右下、右上と左下で向きが違う
                bool lt = (edges & ResizeDirection.Left) != 0;
                bool tp = (edges & ResizeDirection.Top) != 0;
                return lt == tp ? Cursors.SizeNWSE : Cursors.SizeNESW;
            }
            if (h) return Cursors.SizeWE;
            if (v) return Cursors.SizeNS;
            return Cursors.Default;
        }

        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            dragEdges = EdgesAt(e.Location);
            dragStart = form.PointToScreen(e.Location);
            dragBounds = form.Bounds;
        }

        private void Form_MouseMove(object sender, MouseEventArgs e)
        {
            // No drag under way or left button not held: only the cursor follows the pointer.
            if (dragEdges == 0 || e.Button != MouseButtons.Left)
            {
                form.Cursor = CursorFor(EdgesAt(e.Location));
                return;
            }

            // 押した位置からの移動量で枠を動かす。左と上は原点ごと動かす
            Point p = form.PointToScreen(e.Location);
            int dx = p.X - dragStart.X;
            int dy = p.Y - dragStart.Y;
            Rectangle r = dragBounds;

            if ((dragEdges & ResizeDirection.Left) != 0)
            {
                // Capping dx keeps the right edge where it was and the width at MinSize or more:
                // width 100 dragged right by 95 gives dx 84, X + 84 and width 16.
                dx = Math.Min(dx, r.Width - MinSize);
                r.X += dx;
                r.Width -= dx;
            }
            if ((dragEdges & ResizeDirection.Right) != 0)
                r.Width = Math.Max(r.Width + dx, MinSize);
            if ((dragEdges & ResizeDirection.Top) != 0)
            {
                dy = Math.Min(dy, r.Height - MinSize);
                r.Y += dy;
                r.Height -= dy;
            }
            if ((dragEdges & ResizeDirection.Bottom) != 0)
                r.Height = Math.Max(r.Height + dy, MinSize);

            form.Bounds = r;
        }

        private void Form_MouseUp(object sender, MouseEventArgs e)
        {
            dragEdges = 0;
        }
    }
}
