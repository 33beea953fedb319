/*
 * Draws a semi-transparent gray layer over whatever its parent contains, optionally with a loading
 * picture, and adds a small number-check helper. MyOpaqueLayer turns off background painting and
 * sets WS_EX_TRANSPARENT so the controls beneath stay visible. OnPaint then fills the whole client
 * area with gray at the chosen alpha. The TransparentBG and Alpha properties repaint when changed,
 * switching between tinted and solid gray.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace RalteRen.controls
{
    public static class layoutHelper
    {
        /// <summary>
        /// Returns true when decimal.Parse accepts the text under the current culture. Null, empty,
        /// out-of-range or non-numeric text throws, and the catch turns that into false.
        /// </summary>
        private static bool IsNumber(string _string)
        {
            try
            {
                decimal x = decimal.Parse(_string);
                return true;
            }
            catch
            {
                return false;
            }
        }
        static string strmessage = string.Empty;
    }
}

namespace RalteRen.controls
{
    [ToolboxBitmap(typeof(MyOpaqueLayer))]
    public class MyOpaqueLayer : System.Windows.Forms.Control
    {
        /// <summary>
        /// The parameterless form gives alpha 125 with no loading image.
        /// </summary>
        public MyOpaqueLayer()
            : this(125, false)
        {
        }
       
        #region variable
        private bool _transparentBG = true;
        private int _alpha = 125;
        #endregion

        #region ctor 

        public MyOpaqueLayer(int Alpha, bool IsShowLoadingImage)
        {
            // Opaque stops the control from painting its background, so only OnPaint's gray fill
            // covers the area beneath.
            this.SetStyle(ControlStyles.Opaque, true);            
            this.CreateControl();

            this._alpha = Alpha;

            if (IsShowLoadingImage)
            {
                PictureBox pic = new PictureBox();
                pic.BackColor = Color.White;
                pic.Image = global::RalteRen.controls.Properties.Resources.temp_08091512532821;
                pic.Name = "pictureBox_Loading";
                pic.Size = new System.Drawing.Size(48, 48);
                pic.SizeMode = PictureBoxSizeMode.AutoSize;
                // The centre is computed from the layer's size at construction, before any
                // docking. With Anchor set to None, the picture then moves proportionally as the
                // layer is resized.
                Point p = new Point(this.Location.X + (this.Width - pic.Width) / 2, this.Location.Y + (this.Height - pic.Height) / 2);
                pic.Location = p;
                pic.Anchor = AnchorStyles.None;
                this.Controls.Add(pic);
            }
        }

        #endregion

        #region var

        private System.ComponentModel.IContainer components=new System.ComponentModel.Container();

        #endregion

        #region dispose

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

        #endregion

        #region paint

        protected override void OnPaint(PaintEventArgs e)
        {
            Pen pen;
            SolidBrush brush;
            if (this._transparentBG)
            {
                // Alpha must be 0–255 or FromArgb throws. For example, the default 125 gives gray
                // about 49% opaque (125/255).
                Color fillColor = Color.FromArgb(this._alpha, Color.Gray);
                pen = new Pen(fillColor, 0);
                brush = new SolidBrush(fillColor);
            }
            else
            {
                pen = new Pen(Color.Gray, 0);
                brush = new SolidBrush(Color.Gray);
            }
            // Paint handlers run here, before the fill, so anything they draw ends up beneath the
            // gray.
            base.OnPaint (e);         
           
            float x = this.Size.Width;
            float y = this.Size.Height;

            e.Graphics.DrawRectangle(pen, 0, 0, x, y);
            e.Graphics.FillRectangle(brush, 0, 0, x, y);
            // A new pen and brush are made on every paint, so both are released here.
            pen.Dispose();
            brush.Dispose();
        }

        #endregion

        #region CreateParam
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams createParamsVal = base.CreateParams;
                createParamsVal.ExStyle |= 0x00000020; // WS_EX_TRANSPARENT: the controls below show through the layer
                return createParamsVal;
            }
        }
        #endregion

        #region Property


        [Category("MyOpaqueLayer"), Browsable(true),
        Description("是否使用透明,默认为True")]
        public bool TransparentBG
        {
            set
            {
                this._transparentBG = value;
                // Invalidate forces a repaint so the new mode shows at once.
                this.Invalidate();
            }
            get
            {
                return this._transparentBG;
            }
        }
        [Category("MyOpaqueLayer"), Browsable(true),
        Description("设置透明度")]
        public int Alpha
        {
            set
            {
                this._alpha = value;
                this.Invalidate();
            }
            get
            {
                return this._alpha;
            }
        }

        #endregion
    }
}
