/*
 * Makes a button that acts while held. Pressing the left button turns it flat and red with the
 * deactivate text. Releasing it, or moving the pointer off it while pressed, restores the system
 * look with the activate text and raises Click. MouseEvent fires on both press and release so a
 * listener can react to each edge, and gotMouseDown links the two halves so that a release or
 * leave without a preceding press does nothing. Three raw window-message handlers reproduce the
 * same sequence from button down, move and up messages, using mouse capture to notice the pointer
 * leaving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WBSD_UI
{
    public class PushButton : Button
    {
        /// <summary>
        /// Set on a left press and cleared on release or leave; guards the release path.
        /// </summary>
        private bool gotMouseDown = false;
        private Point lastCursorCoordinates;

        public delegate void MouseEventCb(object sender, MouseEventArgs e);
        public event MouseEventCb MouseEvent;

        public PushButton()
        {
            InitializeComponent();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                if (MouseEvent != null)
                {
                    MouseEvent(this, e);
                }
                this.FlatStyle = FlatStyle.Flat;

                this.BackColor = Color.Red;
                this.Text = Language.GetLanguage().GetText("TXT_BUTTON_DEACTIVATE", true);
                gotMouseDown = true;
            }
        }

        /// <summary>
        /// base.OnMouseUp is not called, so the standard MouseUp event is not raised from here;
        /// Click comes from the explicit OnClick below.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left) && (gotMouseDown == true))
            {
                if (MouseEvent != null)
                {
                    MouseEvent(this, e);
                }
                this.FlatStyle = FlatStyle.System;
                this.BackColor = System.Drawing.SystemColors.Control;
                this.Text = Language.GetLanguage().GetText("TXT_BUTTON_ACTIVATE", true);

                // http://msdn.microsoft.com/en-us/library/system.windows.forms.button.onclick.aspx
                // i dunno why i need to do this when i have a code path that supposedly does this already...
                // but it works when i do it so it gets done.
                OnClick(EventArgs.Empty);

                gotMouseDown = false;
                return;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving the button while pressed counts as a release, so the button cannot stay red.
            // MouseEvent receives synthetic left-button arguments at 0,0, and Click is raised.
            if (gotMouseDown == true)
            {
                //this is inefficient, and maybe it should be looked at how to insert a fake move... but this works
                if (MouseEvent != null)
                {
                    MouseEvent(this, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                }
                this.FlatStyle = FlatStyle.System;
                this.BackColor = System.Drawing.SystemColors.Control;
                this.Text = Language.GetLanguage().GetText("TXT_BUTTON_ACTIVATE", true);

                OnClick(EventArgs.Empty);

                gotMouseDown = false;
            }                
        }

        /// <summary>
        /// Hides Button.Enabled rather than overriding it; both simply read and write base.Enabled.
        /// </summary>
        new public bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        /// <summary>
        /// While the mouse is captured, a move outside the client area releases capture and raises
        /// a release at the pointer position, which ends the press.
        /// </summary>
        int WM_MouseMove_Handler(IntPtr hwnd, uint msg, uint wParam, Int32 lParam, ref bool handled)
        {
            if (this.Capture == true)
            {
                lastCursorCoordinates = Win32.LParamToPoint(lParam);

                if (!this.ClientRectangle.Contains(lastCursorCoordinates))
                {
                    this.Capture = false;
                    OnMouseUp(
                        new MouseEventArgs(MouseButtons.Left, 
                            1, 
                            lastCursorCoordinates.X, lastCursorCoordinates.Y, 
                            0));
                }
            }

            return -1;
        }

        /// <summary>
        /// Captures the mouse so later moves outside the button still arrive here, takes focus and
        /// raises the press; marks the message as handled.
        /// </summary>
        int WM_LButtonDown_Handler(IntPtr hwnd, uint msg, uint wParam, Int32 lParam, ref bool handled)
        {
            this.Capture = true;
            this.Focus();
            lastCursorCoordinates = Win32.LParamToPoint(lParam);
            OnMouseDown(
                new MouseEventArgs(MouseButtons.Left,
                    1, 
                    lastCursorCoordinates.X, lastCursorCoordinates.Y, 
                    0));
            handled = true;
            return 0;
        }

        /// <summary>
        /// Releases capture and raises the release only when the pointer is still inside the client
        /// area; otherwise no release is raised here.
        /// </summary>
        int WM_LButtonUp_Handler(IntPtr hwnd, uint msg, uint wParam, Int32 lParam, ref bool handled)
        {
            this.Capture = false;
            lastCursorCoordinates = Win32.LParamToPoint(lParam);
            if (this.ClientRectangle.Contains(lastCursorCoordinates))
            {
                OnMouseUp(
                    new MouseEventArgs(MouseButtons.Left,
                        1, 
                        lastCursorCoordinates.X, lastCursorCoordinates.Y, 
                        0));
            }

            handled = true;
            return 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
