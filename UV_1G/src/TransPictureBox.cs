/*
 * Draws a picture box image with one colour knocked out. The control's back colour is set to
 * transparent. OnPaint then draws the bitmap using its top-left pixel's colour as a colour key. It
 * falls back to standard PictureBox painting only when no image is set.
 */
using System.Windows.Forms;
using System.Drawing;

namespace UV_1G
{
    public class TransPicturebox : System.Windows.Forms.PictureBox
		{
        private System.ComponentModel.Container components = null;

        public TransPicturebox()
        {
            this.BackColor = Color.Transparent;
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {

            if (Image != null)
            {

                // The cast requires Image to be a Bitmap; any other Image type throws here.
                Bitmap b = (Bitmap)Image;
                System.Drawing.Imaging.ImageAttributes imageAttr = new System.Drawing.Imaging.ImageAttributes(); 
                
                Color cBack = b.GetPixel(0, 0);
                // The low and high keys are both the corner colour, so only pixels of exactly that
                // colour become transparent; for example, a white-cornered picture loses every
                // pure white pixel.
                imageAttr.SetColorKey(b.GetPixel(0, 0), b.GetPixel(0, 0), System.Drawing.Imaging.ColorAdjustType.Default); 
                Rectangle r = new Rectangle(0, 0, b.Width, b.Height);
                // Drawn at the bitmap's own pixel size from the control's top-left corner, so
                // nothing is scaled, and base.OnPaint is not called on this path.
                pe.Graphics.DrawImage(b, r, 0, 0, b.Width, b.Height, GraphicsUnit.Pixel, imageAttr); 
 
            }
            else
            {
                base.OnPaint(pe);
            }

        }
        
       protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
		}
		#endregion
    }
}
