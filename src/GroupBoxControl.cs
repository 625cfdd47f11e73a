/*
 * Draws a Panel as a group box with its own header, border, optional image and background, in one
 * of two looks chosen by the modern-style flag and by whether a form encloses the control.
 * Property setters store a value and call Invalidate, so every visual change goes through
 * OnPaintBackground. That method either fills a rounded path with a diagonal gradient laid out
 * over the enclosing form and adds a header band, or fills with a flat colour and draws a framed
 * border with a shadowed caption. On an OsForm, OnParentChanged subscribes to the form's
 * colour-change event, and GradientColorChangedEvent copies the form's gradient and border colours
 * into the fields. OnResize rescales the header font from values on Program.foForm and rebuilds
 * the clipping Region.
 */
using System;
using Ber.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// GroupBox inerit Panel that creates a Panel GroupBox, supporting 
    /// all the positioning options the .NET Framework supports. In addition
    /// it allows creation of a nested header that with its own
    /// font, border and gradient drawing. Wish it had a better name 
    /// (clash with WinForms and Control name)
    /// </summary>
    public class GroupBoxControl : Panel
    {
        #region Globális Class Members

        //Implement the default value solution using attributes.
        //This is the recommended way from Microsoft.

        //Note you could also define a constant and use the constants
        //instead of the duplicated values.

        //Set default for all properties.

        /// <summary>
        /// Enum that displayes header position options.
        /// </summary>
        public enum HeaderPositioning { Left, Right, Center }

        /// <summary>
        /// Groupbox lekrerekítésének mértéke
        /// </summary>
        private int roundCornerRadius = 1;

        private System.ComponentModel.IContainer components;

        #region Globális Class Members

        /// <summary>
        /// Pen width for the outer frame in both styles; the retro caption outline does not use it
        /// and draws with a 1-pixel pen.
        /// </summary>
        int _borderWidth = 1;

        /// <summary>
        /// Sets the border width.
        /// </summary>
        [DefaultValue(1)]
        public int BorderWidth
        {
            get { return _borderWidth; }
            set
            {
                _borderWidth = value;
                Invalidate();
            }
        }

        #endregion

        #region Globális Image Members

        /// <summary>
        /// Gets or sets image to use.
        /// </summary>
        private Image _image;
        /// <summary>
        /// Gets or sets image to use.
        /// </summary>
        public Image Image
        {
            get
            {
                return _image;
            }
            set
            {
                _image = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Drawn unscaled at this point in control coordinates, after the frame and before the
        /// header, in both styles, so a header can cover the image.
        /// </summary>
        private Point _imageLocation = new Point(4, 4);

        /// <summary>
        /// kép elhelyzése
        /// </summary>
        [DefaultValue("4,4")]
        public Point ImageLocation
        {
            get { return _imageLocation; }
            set
            {
                _imageLocation = value;
                Invalidate();
            }
        }

        #endregion

        #region Globális Gradient Members

        /// <summary>
        /// Drawn with alpha 180 in both styles; GradientColorChangedEvent overwrites it with the
        /// OsForm's border colour.
        /// </summary>
        private Color _borderColor = Color.Gray;

        /// <summary>
        /// A panel keretének színe
        /// </summary>
        [DefaultValue("Color.Gray")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Modern style fills with it only when ParentBackgroundColor is off or the form is not an
        /// OsForm; retro style uses it for the whole flat background and the caption box fill.
        /// </summary>
        private Color _gradientStartColor = Color.White;

        /// <summary>
        /// Gets or sets control gradient's start color.
        /// </summary>
        [DefaultValue("Color.White")]
        public Color GradientStartColor
        {
            get { return _gradientStartColor; }
            set
            {
                // Outside info-box mode the value is stored as given. In info-box mode the value
                // is discarded and both gradient fields are re-read from the enclosing OsForm with
                // start and end swapped, or reset to White and Control on any other form; with no
                // parent only the repaint happens.
                if (!_isInfoBox)
                    _gradientStartColor = value;
                else
                {
                    if (Parent != null)
                        if (FindForm() is OsForm)
                        {
                            _gradientEndColor = ((OsForm)FindForm()).GradientStartColor;
                            _gradientStartColor = ((OsForm)FindForm()).GradientEndColor;
                        }
                        else
                        {
                            _gradientEndColor = SystemColors.Control;
                            _gradientStartColor = Color.White;
                        }
                }
                Invalidate();
            }
        }


        private Color _gradientEndColor = SystemColors.Control;

        /// <summary>
        /// Gets or sets control gradient's end color.
        /// </summary>
        [DefaultValue("SystemColors.Control")]
        public Color GradientEndColor
        {
            get { return _gradientEndColor; }
            set
            {
                // Same rule as GradientStartColor: in info-box mode the given value is ignored and
                // both ends are re-derived together.
                if (!_isInfoBox)
                    _gradientEndColor = value;
                else
                {
                    if (Parent != null)
                        if (FindForm() is OsForm)
                        {
                            _gradientEndColor = ((OsForm)FindForm()).GradientStartColor;
                            _gradientStartColor = ((OsForm)FindForm()).GradientEndColor;
                        }
                        else
                        {
                            _gradientEndColor = SystemColors.Control;
                            _gradientStartColor = Color.White;
                        }
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Only the modern style reads this: when true the fill uses the OsForm's own gradient
        /// colours, or the local fields when the form is not an OsForm.
        /// </summary>
        private bool _ParentBackgroundColor = true;

        /// <summary>
        /// Ha true akkor a háttérszínt a szülőtől örökli false esetén a GradientStartColor-t és az EndColor-t használja
        /// </summary>
        [DefaultValue(true)]
        public Boolean ParentBackgroundColor
        {
            get { return _ParentBackgroundColor; }
            set { _ParentBackgroundColor = value; Invalidate(); }
        }

        #endregion

        #region Globális HeaderText Members

        /// <summary>
        /// An empty string suppresses the header in both styles and stops MinimumSize from being
        /// recomputed during painting.
        /// </summary>
        private string _headerText = "GroupBoxHeader";
        /// <summary>
        /// Gets or sets text to display in header.
        /// </summary>
        [DefaultValue("GroupBoxHeader")]
        public string HeaderText
        {
            get
            {
                return _headerText;
            }
            set
            {
                _headerText = value;
                Invalidate();
            }
        }

        private Boolean _headerBoxFill = false;

        [DefaultValue("False")]
        public Boolean HeaderBoxFill
        {
            get { return _headerBoxFill; }
            set
            {
                // The value is stored only when the application-wide ModernStyle setting is on,
                // not this control's own ModernStyle; otherwise it stays false and the header band
                // keeps its text-sized width.
                if (Settings.Default.ModernStyle)
                    _headerBoxFill = value;
                Invalidate();
            }
        }

        #endregion

        #region Globális Rekercanted Members

        /// <summary>
        /// Starts from the application setting; the constructor reads the same setting again after
        /// InitializeComponent.
        /// </summary>
        private Boolean _modernStyle = Settings.Default.ModernStyle;

        /// <summary>
        /// A groupbox szögletessége 
        /// </summary>
        [DefaultValue("False")]
        public Boolean ModernStyle
        {
            get { return _modernStyle; }
            set
            {
                _modernStyle = value;
                // Clips the control to the rounded outline. Turning the flag off does not reset
                // Region here; the rectangular Region returns on the next OnResize or
                // OnParentChanged.
                if (value)
                    this.Region = new Region(GetRoundPath(new Rectangle(0, 0, this.Width, this.Height), Math.Min(Math.Min(roundCornerRadius, this.Width - 2), this.Height - 2)));
                // With a parent, the gradient is taken from the enclosing OsForm with start and
                // end swapped, or reset to White and Control otherwise; with no parent the fields
                // keep their values.
                if (Parent != null)
                    if (FindForm() is OsForm)
                    {
                        _gradientEndColor = ((OsForm)FindForm()).GradientStartColor;
                        _gradientStartColor = ((OsForm)FindForm()).GradientEndColor;
                    }
                    else
                    {
                        _gradientEndColor = SystemColors.Control;
                        _gradientStartColor = Color.White;
                    }
                Invalidate();
            }
        }

        private bool _isInfoBox = false;

        /// <summary>
        /// Ha true akkor információs dobozként jelenik meg rögzített színekkel, fejléc pozícióval és betűtípussal
        /// </summary>
        [DefaultValue("False")]
        public Boolean IsInfoBox
        {
            get { return _isInfoBox; }
            set
            {
                // Turning the mode on fixes header colour, gradient, header position and the
                // control's Font, not HeaderFont; turning it off only clears the flag and leaves
                // those values as they were. The values go straight into the fields, so none of
                // the setter rules apply.
                if (value)
                {
                    _headerColor = Color.PaleTurquoise;
                    _gradientStartColor = Color.Gray;
                    _gradientEndColor = Color.White;
                    _headerPosition = HeaderPositioning.Left;
                    Font = new Font("Verdana", 8.25f, FontStyle.Italic);
                }
                _isInfoBox = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Width adds horizontal space around the caption and Height vertical space; both feed the
        /// header geometry and, in retro style, the caption font size.
        /// </summary>
        private Size _headerMargin = new Size(0, 1);
        /// <summary>
        /// Gets padding of header. Determines how large surounding box of header
        /// should be. Defaults to (0,1).
        /// </summary>
        [DefaultValue("0;1")]
        public Size HeaderMargin
        {
            get
            {
                return _headerMargin;
            }
            set
            {
                _headerMargin = value;
                Invalidate();
            }
        }

        private HeaderPositioning _headerPosition = HeaderPositioning.Left;
        /// <summary>
        /// Gets or sets header position. By default: left.
        /// </summary>
        [DefaultValue("HeaderPosition.Left")]
        public HeaderPositioning HeaderPosition
        {
            get
            {
                return _headerPosition;
            }
            set
            {
                // While IsInfoBox is true the new position is dropped silently and no repaint is
                // requested.
                if (!_isInfoBox)
                {
                    _headerPosition = value;
                    Invalidate();
                }
            }
        }

        private Font _headerFont = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        /// <summary>
        /// eredetiMeret keeps the size last given through HeaderFont; OnResize scales from it
        /// rather than from the current font, so repeated resizes do not compound. Example: a base
        /// of 9.75 at scale 1.2 gives 11.7 after every resize at that scale, not 11.7 and then
        /// 14.04.
        /// </summary>
        private Single eredetiMeret = 9.75f;
        /// <summary>
        /// Gets or sets font used in header.
        /// By default:Verdana 9.75f Bold.
        /// </summary>
        [DefaultValue("Verdana; 9.75F")]
        public Font HeaderFont
        {
            get
            {
                return _headerFont;
            }
            set
            {
                // A null value is ignored, though the control still repaints.
                if (value != null)
                {
                    _headerFont = value;
                    eredetiMeret = _headerFont.Size;
                }
                Invalidate();
            }
        }

        [Browsable(false)]
        public override Color BackColor
        {
            get
            {
                // BackColor has no setter here; all background painting comes from the gradient fields, so the
                // controls inside (whose ambient BackColor this is) show that painting through.
                return Color.Transparent;
            }
        }
        private Color _headerColor = Color.Black;

        /// <summary>
        /// Gets or sets header color, default is Black.
        /// </summary>
        [DefaultValue("Color.Black")]
        public Color HeaderColor
        {
            get
            {
                return _headerColor;
            }
            set
            {
                // Ignored in info-box mode, where the header colour stays PaleTurquoise.
                if (!_isInfoBox)
                {
                    _headerColor = value;
                    Invalidate();
                }
            }
        }
        #endregion

        #endregion

        #region Globális Class Members

        /// <summary>
        /// Returns the first Form among the ancestors, or null when the control is not on a form;
        /// with null the paint path uses the retro branch even in modern style.
        /// </summary>
        private System.Windows.Forms.Form ParentOsForm
        {
            get
            {
                // The local name hides the Parent property, so the loop advances only the local.
                Control Parent = this.Parent;
                while (!(Parent is Form) && Parent != null)
                {
                    Parent = Parent.Parent;
                }
                return (Form)Parent;
            }
        }

        #endregion

        /// <summary>
        /// Constructor. inicializálza a Groupbox erteit
        /// </summary>
        public GroupBoxControl()
        {
            // Double buffering, painting only in WM_PAINT and user painting keep the custom
            // drawing from flickering; ResizeRedraw repaints the whole control on every size
            // change, which the centred and right-aligned header positions depend on.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, false);

            InitializeComponent();
            // Any exception inside this block is discarded, leaving the field initialisers'
            // colours and style.
            try
            {
                if (Parent != null)
                    if (FindForm() is OsForm)
                    {
                        _gradientEndColor = ((OsForm)FindForm()).GradientStartColor;
                        _gradientStartColor = ((OsForm)FindForm()).GradientEndColor;
                    }
                    else
                    {
                        _gradientEndColor = SystemColors.ControlLight;
                        _gradientStartColor = Color.White;
                    }
                _modernStyle = Settings.Default.ModernStyle;
            }
            catch { }

        }

        #region Globális Methods

        /// <summary>
        /// Adds four quarter arcs, one per corner, each in a depth-by-depth box, so depth is the
        /// arc diameter; consecutive arcs are joined by straight edges and the last line runs up
        /// the left side to depth/2 below the top. A depth of zero or less returns an empty path,
        /// so callers then fill and draw nothing. Callers clamp depth to Width-2 and Height-2, so
        /// the default radius of 1 gives one-pixel corners.
        /// </summary>
        private GraphicsPath GetRoundPath(Rectangle r, int depth)
        {
            GraphicsPath graphPath = new GraphicsPath();
            if (depth > 0)
            {
                graphPath.AddArc(r.X, r.Y, depth, depth, 180, 90);
                graphPath.AddArc(r.X + r.Width - depth, r.Y, depth, depth, 270, 90);
                graphPath.AddArc(r.X + r.Width - depth, r.Y + r.Height - depth, depth, depth, 0, 90);
                graphPath.AddArc(r.X, r.Y + r.Height - depth, depth, depth, 90, 90);
                graphPath.AddLine(r.X, r.Y + r.Height - depth, r.X, r.Y + depth / 2);
            }
            return graphPath;
        }

        /// <summary>
        /// Returns a rectangle starting at rect's top-left with width rect.Right and height
        /// rect.Top + 2; callers pass a top of 0, so the result is a 2-pixel-high band. Example: X
        /// 16 and Width 80 give a band from x 16 to 112.
        /// </summary>
        private GraphicsPath GroupBoxHeader(Rectangle rect)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(new Rectangle(rect.Left, rect.Top, rect.Right, rect.Top + 2));
            path.CloseFigure();
            return path;
        }

        #region Override Methods

        /// <summary>
        /// Átméretezés esetén meghívodó metódus
        /// </summary>
        /// <param name="eventargs"></param>
        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);

            // Runs only when Program.foForm exists; the header font is then recreated at
            // eredetiMeret times the average of the width and height ratios of mostaniMeret to
            // eredetiMeret on that form, times dpiArany. Example: ratios 1.2 and 1.0 average 1.1,
            // and with dpiArany 1 a base of 9.75 becomes about 10.73.
            if (Program.foForm != null)
            {
                Single relWidth = (float)Program.foForm.mostaniMeret.Width / (float)Program.foForm.eredetiMeret.Width;
                Single relHeigth = (float)Program.foForm.mostaniMeret.Height / (float)Program.foForm.eredetiMeret.Height;
                Single relSize = (relWidth + relHeigth) / 2;

                _headerFont = new Font(_headerFont.FontFamily, (float)(Program.foForm.dpiArany * relSize * eredetiMeret), _headerFont.Style);
            }

            // The Region is rebuilt on every resize because it is sized from Width and Height; the
            // rectangular case clips to ClientRectangle.
            if (_modernStyle)
                this.Region = new Region(GetRoundPath(new Rectangle(0, 0, this.Width, this.Height), Math.Min(Math.Min(roundCornerRadius, this.Width - 2), this.Height - 2)));
            else
                this.Region = new Region(this.ClientRectangle);
        }

        /// <summary>
        /// A control új szülőt kap ekkor meghívódó metódus
        /// </summary>
        /// <param name="e"></param>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // Subscribes whenever the new parent chain ends in an OsForm, so later colour changes
            // on that form repaint this box.
            if (FindForm() is OsForm)
                ((OsForm)FindForm()).GradientColorChangedEvent += GradientColorChangedEvent;
            if (_modernStyle)
                this.Region = new Region(GetRoundPath(new Rectangle(0, 0, this.Width, this.Height), Math.Min(Math.Min(roundCornerRadius, this.Width - 2), this.Height - 2)));
            else
                this.Region = new Region(this.ClientRectangle);
        }

        private void GradientColorChangedEvent()
        {
            if (!(FindForm() is OsForm))
                return;
            // Modern style stores the form's gradient reversed, matching the ModernStyle setter,
            // while retro style copies it as is; the border colour follows the form in both
            // styles.
            if (_modernStyle)
            {
                _gradientEndColor = (FindForm() as OsForm).GradientStartColor;
                _gradientStartColor = (FindForm() as OsForm).GradientEndColor;
            }
            else
            {
                _gradientStartColor = (FindForm() as OsForm).GradientStartColor;
                _gradientEndColor = (FindForm() as OsForm).GradientEndColor;
            }
            _borderColor = (FindForm() as OsForm).BorderColor;
            Invalidate();
        }

        /// <summary>
        /// Override OnPaintBackground. Uses width,height,margin,cornerRadius, colours and fonts defined
        /// as properties for drawing the control.
        /// </summary>
        /// <param name="e">PaintEventArgs</param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The modern look needs an enclosing form to lay out its gradient; without one the
            // retro branch draws instead, even when the flag is on.
            if (_modernStyle && ParentOsForm != null)
            {
                #region Modern Stílus

                // Corner depth is the radius clamped to Width-2 and Height-2, so at 2 pixels or
                // less the path is empty.
                int r = Math.Min(Math.Min(roundCornerRadius, this.Width - 2), this.Height - 2);

                if (this.Width > 1 && this.Height > 1)
                {
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                    #region Keret Kirajzolása

                    // The outline uses Width-1 and Height-1 so its right and bottom edges fall
                    // inside the control.
                    Rectangle region = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
                    // The brush rectangle is shifted by minus Location and sized like the form, so
                    // the gradient is laid out as if over the whole form and this box shows its
                    // own slice; Location is relative to the direct parent, so the slice lines up
                    // exactly when that parent is the form. Forms with no MdiParent get 200 extra
                    // pixels of height.
                    Rectangle shiftedRegion = new Rectangle((0 - this.Location.X), (0 - this.Location.Y), ParentOsForm.Width, ParentOsForm.Height + (ParentOsForm.MdiParent == null ? 200 : 0));

                    GraphicsPath path = GetRoundPath(region, r);
                    LinearGradientBrush backgroundBrush;

                    if (_ParentBackgroundColor)
                        backgroundBrush = new LinearGradientBrush(shiftedRegion, ParentOsForm is OsForm ? ((OsForm)ParentOsForm).GradientStartColor : _gradientStartColor, ParentOsForm is OsForm ? ((OsForm)ParentOsForm).GradientEndColor : _gradientEndColor, LinearGradientMode.BackwardDiagonal);
                    else
                        backgroundBrush = new LinearGradientBrush(shiftedRegion, _gradientStartColor, _gradientEndColor, LinearGradientMode.BackwardDiagonal);

                    e.Graphics.FillPath(backgroundBrush, path);

                    // Alpha 180 lets the border blend with the fill beneath it.
                    e.Graphics.DrawPath(new Pen(Color.FromArgb(180, _borderColor), _borderWidth), path);

                    if (_image != null)
                    {
                        e.Graphics.DrawImageUnscaled(_image, _imageLocation);
                    }

                    #endregion

                    #region Felirat Kirajzolása

                    if (_headerText != "")
                    {
                        // MinimumSize is rewritten on every paint while the header text is
                        // non-empty, so a value set elsewhere does not persist: with HeaderBoxFill
                        // it becomes text width plus two text heights plus five horizontal
                        // margins, by text height plus one vertical margin; otherwise it is the
                        // bounds of the header band path.
                        Size messureString = Size.Round(e.Graphics.MeasureString(_headerText, _headerFont));

                        #region Policy Fejléc Kirajzolása

                        // The header band starts one text height plus twice the horizontal margin
                        // from the left; its width is the text width plus one margin, or with
                        // HeaderBoxFill the control width minus that inset on both sides. Example:
                        // text 80x16, margin (0,1), Width 250: inset 16, band 80 wide and 18 high,
                        // or 218 wide when filled.
                        Rectangle headerRegion = new Rectangle(messureString.Height + _headerMargin.Width + _headerMargin.Width, 0, _headerBoxFill ? this.Width - (messureString.Height + _headerMargin.Width + _headerMargin.Width) * 2 : messureString.Width + _headerMargin.Width, (messureString.Height + _headerMargin.Height + _headerMargin.Height));
                        Size loc;

                        // Only loc.Width places the band; headerRegion's own X is not used. With
                        // the numbers above: Center gives (250-80)/2 = 85, Right gives 250-80-16 =
                        // 154, Left gives 16.
                        if (HeaderPosition == HeaderPositioning.Center)
                        {
                            loc = new Size((this.Size.Width - headerRegion.Width) / 2, 0);

                        }

                        else if (HeaderPosition == HeaderPositioning.Right)
                        {
                            loc = new Size(this.Size.Width - headerRegion.Width - (messureString.Height + _headerMargin.Width + _headerMargin.Width), 0);
                        }
                        else
                        {
                            loc = new Size(messureString.Height + _headerMargin.Width + _headerMargin.Width, 0);
                        }

                        Rectangle kirajHeaderRegion = new Rectangle(new Point(loc.Width, 0), headerRegion.Size);
                        GraphicsPath headerPath = GroupBoxHeader(kirajHeaderRegion);

                        // Both gradient colours come from the same setting, so the band is a solid
                        // fill; the brush rectangle reaches one band height further left and is
                        // 2000 pixels wider outside MDI children.
                        LinearGradientBrush backgroundBrush2 = new LinearGradientBrush(new Rectangle(new Point(kirajHeaderRegion.X - kirajHeaderRegion.Height, kirajHeaderRegion.Y), new Size((ParentOsForm.MdiParent == null ? 2000 : 0) + kirajHeaderRegion.Width + 2 * kirajHeaderRegion.Height, kirajHeaderRegion.Height + kirajHeaderRegion.Height / 2)), Settings.Default.GroupboxHeaderColor, Settings.Default.GroupboxHeaderColor, LinearGradientMode.Vertical);
                        e.Graphics.FillPath(backgroundBrush2, headerPath);

                        e.Graphics.DrawPath(new Pen(Color.FromArgb(180, _borderColor), _borderWidth), headerPath);

                        #endregion

                        #region Szöveg kirajzolása

                        // The text starts at the band's left edge, one pixel plus the vertical
                        // margin below the top.
                        e.Graphics.DrawString(_headerText, _headerFont, new SolidBrush(_headerColor), loc.Width, loc.Height + _headerMargin.Height + 1, StringFormat.GenericDefault);

                        #endregion

                        //Keret minimum méretének beállítása
                        this.MinimumSize = _headerBoxFill ? new Size(messureString.Width + (messureString.Height + messureString.Height + _headerMargin.Width + _headerMargin.Width + _headerMargin.Width + _headerMargin.Width + _headerMargin.Width), messureString.Height + _headerMargin.Height) : Rectangle.Round(headerPath.GetBounds()).Size;
                    }
                    #endregion
                }
                #endregion
            }
            else if (this.Width > 1 && this.Height > 1)
            {
                #region Retro Stílus
                int r = Math.Min(Math.Min(roundCornerRadius, this.Width - 2), this.Height - 2);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                // Retro captions ignore HeaderFont's size: the size is the control's Font size
                // plus the average of the header margin's width and height, or plus 1 when that
                // average is 0. Example: Font 8.25 with margin (0,1) gives 8.75; with margin (0,0)
                // it gives 9.25.
                Size messureString = Size.Round(e.Graphics.MeasureString(_headerText, new Font(_headerFont.FontFamily, this.Font.Size + ((_headerMargin.Width + _headerMargin.Height) / 2f == 0f ? 1f : (_headerMargin.Width + _headerMargin.Height) / 2f), _headerFont.Style)));

                // Covers one pixel beyond the client area on the top and left with the flat start
                // colour; this style uses no gradient.
                Rectangle fullRegion = new Rectangle((this.ClientRectangle.X - 1), (this.ClientRectangle.Y - 1), this.ClientRectangle.Width + 1, this.ClientRectangle.Height + 1);
                e.Graphics.FillRectangle(new SolidBrush(_gradientStartColor), fullRegion);

                #region Negyszög Rajzolása

                // The frame is moved down by Margin.Vertical + Margin.Top + the header margin
                // height + 1 and shortened by twice Margin.Vertical plus the header margin height
                // + 1. Example: Margin 3 on all sides, header margin (0,1), size 250x150: x 3, y
                // 11, 244 wide and 136 high.
                Rectangle regionNegyszog = new Rectangle((this.ClientRectangle.X) + this.Margin.Left, (this.ClientRectangle.Y) + this.Margin.Vertical + this.Margin.Top + _headerMargin.Height + 1, (this.ClientRectangle.Width - this.Margin.Horizontal), (this.ClientRectangle.Height - this.Margin.Vertical - this.Margin.Vertical - _headerMargin.Height - 1));

                GraphicsPath path = GetRoundPath(regionNegyszog, r);

                e.Graphics.DrawPath(new Pen(Color.FromArgb(180, _borderColor), _borderWidth), path);

                if (_image != null)
                {
                    e.Graphics.DrawImageUnscaled(_image, _imageLocation);
                }

                #endregion

                #region Felirat Rajzolása

                // Inside this block MinimumSize is reset on every paint to the caption box plus
                // the radius, the margins and the header margin in each direction.
                if (_headerText != "")
                {
                    #region Policy Címkeret Kirajzolása

                    // The caption box is sized to the measured caption; its left inset is half the
                    // radius in integer division, so 0 at the default radius of 1, plus Margin.Top
                    // and the header margin width.
                    Rectangle headerRegion = new Rectangle(new Point(roundCornerRadius / 2 + this.Margin.Top + _headerMargin.Width, 1), messureString);
                    Size loc;

                    if (HeaderPosition == HeaderPositioning.Center)
                    {
                        loc = new Size((this.Size.Width - headerRegion.Width) / 2, 1);

                    }

                    else if (HeaderPosition == HeaderPositioning.Right)
                    {
                        // Right alignment keeps the same inset from the right edge that Left keeps
                        // from the left.
                        loc = new Size(this.Size.Width - headerRegion.Width - (roundCornerRadius / 2 + this.Margin.Top + _headerMargin.Width), 1);
                    }
                    else
                    {
                        loc = new Size(roundCornerRadius / 2 + this.Margin.Top + _headerMargin.Width, 1);
                    }
                    // The box keeps y = 1 from loc; the caption is placed at loc plus the header
                    // margin and Margin.Left, with a black copy drawn first one pixel right and
                    // one pixel up as a shadow.
                    Rectangle kirajHeaderRegion = new Rectangle(new Point(loc.Width, loc.Height), headerRegion.Size);

                    // Depth r/2 uses integer division, so the default radius gives depth 0 and an
                    // empty path, and neither the fill nor the 1-pixel outline that follows draws
                    // anything.
                    GraphicsPath headerPath = GetRoundPath(kirajHeaderRegion, r / 2);
                    e.Graphics.FillPath(new SolidBrush(_gradientStartColor), headerPath);

                    e.Graphics.DrawPath(new Pen(Color.FromArgb(180, _borderColor)), headerPath);

                    #endregion

                    #region Szöveg kirajzolása
                    //árnyékszöveg
                    e.Graphics.DrawString(_headerText, new Font(_headerFont.FontFamily, this.Font.Size + ((_headerMargin.Width + _headerMargin.Height) / 2f == 0f ? 1f : (_headerMargin.Width + _headerMargin.Height) / 2f), _headerFont.Style), new SolidBrush(Color.Black), loc.Width + _headerMargin.Width + this.Margin.Left + 1, loc.Height + _headerMargin.Height + this.Margin.Top / 2 - 1, StringFormat.GenericDefault);
                    //felső szöveg
                    e.Graphics.DrawString(_headerText, new Font(_headerFont.FontFamily, this.Font.Size + ((_headerMargin.Width + _headerMargin.Height) / 2f == 0f ? 1f : (_headerMargin.Width + _headerMargin.Height) / 2f), _headerFont.Style), new SolidBrush(_headerColor), loc.Width + _headerMargin.Width + this.Margin.Left, loc.Height + _headerMargin.Height + this.Margin.Top / 2, StringFormat.GenericDefault);

                    #endregion


                    //Keret minimum méretének beállítása
                    this.MinimumSize = new Size(kirajHeaderRegion.Size.Width + roundCornerRadius + this.Margin.Horizontal + _headerMargin.Width, kirajHeaderRegion.Height + roundCornerRadius + this.Margin.Vertical + _headerMargin.Height);
                }
                #endregion

                #endregion
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            Size = new Size(250, 150);

            ResumeLayout(false);

        }

        #endregion
    }
}
