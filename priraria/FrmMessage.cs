/*
 * Builds and shows a right-to-left message window with a white message area (label plus optional
 * icon) and six hidden button panels that share one spot near the bottom-right. Each constructor
 * runs InitializeComponent, fills the label and caption, then picks the icon and its system sound,
 * shows one button panel, and in some overloads also sets a default button by tab order, a label
 * font and colour, or an alignment or reading option. configureFormSize is called last in every
 * constructor, because it measures the label as the earlier steps left it. A button click writes
 * its DialogResult into the static FarsiMessagbox.result and then calls Close.
 * FrmMessage_FormClosing cancels any close while that value is still None, so that one shared
 * field both carries the answer out and decides whether the window may close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace priraria
{
    /// <summary>
    /// A right-to-left message dialog. Its result is reported through FarsiMessagbox.result rather
    /// than through the form's DialogResult.
    /// </summary>
    class FrmMessage : Form
    {
        #region C O N T R O L S

        /// <summary>
        /// The six button panels all use the designer location (318, 86), the same 240-pixel width
        /// and a Bottom|Right anchor, and all start hidden. Each constructor reveals at most one of
        /// them, so the sets never overlap on screen.
        /// </summary>
        private Panel pnlok;
        /// <summary>
        /// Holds the message text. The designer sets AutoEllipsis, MiddleRight alignment and a 474
        /// by 24 size; configureFormSize later turns AutoSize on and moves the label.
        /// </summary>
        private Label lblmessage;
        /// <summary>
        /// The only button in pnlok. The designer also makes it the form's AcceptButton.
        /// </summary>
        private Button btnok1;
        /// <summary>
        /// Holds btnabort1, btnretry1 and btncancel1 at X 3, 84 and 165. It is shown for
        /// FMessageBoxButtons.AbortRetryIgnore.
        /// </summary>
        private Panel pnlretryignorcancel;
        /// <summary>
        /// Button1 of the AbortRetryIgnore set; the designer gives it TabIndex 0.
        /// </summary>
        private Button btnabort1;
        /// <summary>
        /// Holds btnok2 and btnokcancel2 for the OK/Cancel set.
        /// </summary>
        private Panel pnlokcancel;
        private Button btnok2;
        /// <summary>
        /// Holds btnretry3 and btncancel3 for the Retry/Cancel set.
        /// </summary>
        private Panel pnlretrycancel;
        /// <summary>
        /// Holds btnyes4 and btnno4 for the Yes/No set.
        /// </summary>
        private Panel pnlyesno;
        /// <summary>
        /// Third button of the AbortRetryIgnore set; its click handler stores DialogResult.Cancel.
        /// </summary>
        private Button btncancel1;
        private Button btnretry1;
        /// <summary>
        /// Despite its name, this is the Cancel button of the OK/Cancel set, and its handler stores
        /// DialogResult.Cancel.
        /// </summary>
        private Button btnokcancel2;
        private Button btncancel3;
        private Button btnretry3;
        private Button btnno4;
        private Button btnyes4;
        /// <summary>
        /// Holds btnyes5, btnno5 and btncancel5 for the Yes/No/Cancel set.
        /// </summary>
        private Panel pnlyesnocancel;
        private Button btncancel5;
        private Button btnno5;
        private Button btnyes5;
        /// <summary>
        /// A 64 by 64 picture box inside pnlmesage at (503, 3), which starts with an image loaded
        /// from resources. Each constructor either replaces that image with one from imageList1 or
        /// hides the box.
        /// </summary>
        private PictureBox iconbox;
        /// <summary>
        /// Holds four images, indexed 0 to 3, that the icon switches choose from. No other index is
        /// read.
        /// </summary>
        private ImageList imageList1;
        /// <summary>
        /// White panel that holds the label and the icon. configureFormSize resizes it, and in the
        /// narrow layout it also makes the form match its width.
        /// </summary>
        private Panel pnlmesage;

        #endregion

        #region C o n s t r u c t o r s .

        /// <summary>
        /// Constructors without a button set always show the single OK panel and play the plain
        /// beep.
        /// </summary>
        public FrmMessage(string Message)
        {
            // Must come first, because it creates every control field that the lines below assign
            // to.
            InitializeComponent();
            lblmessage.Text = Message;
            // An empty caption leaves the tool-window title bar blank instead of showing the
            // designer text "FrmMessage".
            this.Text = "";
            // These overloads take no icon argument, so the box is hidden rather than left showing
            // its designer image.
            iconbox.Visible = false;
            // With no button set given, pnlok is the only panel revealed.
            pnlok.Visible = true;

            // Widened before configureFormSize because the icon is hidden and the label can take
            // its space. This must stay before the sizing call, which reads the label's width.
            lblmessage.Width = lblmessage.Width + 66;
            configureFormSize();

            // The beep plays during construction, so it sounds even if the form is never shown.
            System.Media.SystemSounds.Beep.Play();
        }
        /// <summary>
        /// The font and colour are applied before configureFormSize so the measured size matches
        /// the text as it will be drawn.
        /// </summary>
        public FrmMessage(string Message,Font font,Color color)
        {
            // Same steps as the message-only overload, with the caller's font and colour applied
            // to the label.
            InitializeComponent();
            lblmessage.Text = Message;
            this.Text = "";
            iconbox.Visible = false;
            pnlok.Visible = true;

            lblmessage.Width = lblmessage.Width + 66;
            lblmessage.Font = font;
            lblmessage.ForeColor = color;
            configureFormSize();

            System.Media.SystemSounds.Beep.Play();
        }

        /// <summary>
        /// Same as the message-only overload, except that the window caption is taken from Title.
        /// </summary>
        public FrmMessage(string Message, string Title)
        {
            InitializeComponent();
            lblmessage.Text = Message;
            this.Text = Title;
            iconbox.Visible = false;
            pnlok.Visible = true;

            lblmessage.Width = lblmessage.Width + 66;
            configureFormSize();

            System.Media.SystemSounds.Beep.Play();
        }
        /// <summary>
        /// Takes a title, font and colour; pnlok is always the panel shown.
        /// </summary>
        public FrmMessage(string Message, string Title,Font font,Color color)
        {
            InitializeComponent();
            lblmessage.Text = Message;
            this.Text = Title;
            iconbox.Visible = false;
            pnlok.Visible = true;

            lblmessage.Width = lblmessage.Width + 66;
            lblmessage.Font = font;
            lblmessage.ForeColor = color;
            configureFormSize();

            System.Media.SystemSounds.Beep.Play();
        }

        /// <summary>
        /// With a button set but no icon, the icon is hidden and the plain beep plays after sizing.
        /// </summary>
        public FrmMessage(string Message, string Title, FMessageBoxButtons btn)
        {
            InitializeComponent();
            lblmessage.Text = Message;
            this.Text = Title;
            iconbox.Visible = false;

            lblmessage.Width = lblmessage.Width + 66;

            // Uses the same panel mapping as the icon overloads, but sets no default button, so
            // each panel keeps the tab order from the designer.
            switch (btn)
            {
                case FMessageBoxButtons.AbortRetryIgnore:
                    pnlretryignorcancel.Visible = true;
                    break;
                case FMessageBoxButtons.Ok:
                    pnlok.Visible = true;
                    break;
                case FMessageBoxButtons.OkCancel:
                    pnlokcancel.Visible = true;
                    break;
                case FMessageBoxButtons.RetryCancel:
                    pnlretrycancel.Visible = true;
                    break;
                case FMessageBoxButtons.YesNo:
                    pnlyesno.Visible = true;
                    break;
                case FMessageBoxButtons.YesNoCancel:
                    pnlyesnocancel.Visible = true;
                    break;
                default:
                    break;
            }

            configureFormSize();
            System.Media.SystemSounds.Beep.Play();
        }
        /// <summary>
        /// Button-set overload with font and colour. The panel is chosen first and the font after
        /// it, both before sizing.
        /// </summary>
        public FrmMessage(string Message, string Title, FMessageBoxButtons btn,Font font,Color color)
        {
            InitializeComponent();
            lblmessage.Text = Message;
            this.Text = Title;
            iconbox.Visible = false;

            lblmessage.Width = lblmessage.Width + 66;

            switch (btn)
            {
                case FMessageBoxButtons.AbortRetryIgnore:
                    pnlretryignorcancel.Visible = true;
                    break;
                case FMessageBoxButtons.Ok:
                    pnlok.Visible = true;
                    break;
                case FMessageBoxButtons.OkCancel:
                    pnlokcancel.Visible = true;
                    break;
                case FMessageBoxButtons.RetryCancel:
                    pnlretrycancel.Visible = true;
                    break;
                case FMessageBoxButtons.YesNo:
                    pnlyesno.Visible = true;
                    break;
                case FMessageBoxButtons.YesNoCancel:
                    pnlyesnocancel.Visible = true;
                    break;
                default:
                    break;
            }

            lblmessage.Font = font;
            lblmessage.ForeColor = color;

            configureFormSize();
            System.Media.SystemSounds.Beep.Play();
        }

        /// <summary>
        /// The sound is played while choosing the icon, before the form is shown. Font overloads
        /// set the font after the icon step but still before sizing.
        /// </summary>
        public FrmMessage(string Message, string Title, FMessageBoxButtons btn, FMessageBoxIcon icon)
        {
            InitializeComponent();
            // The text has to be set before configureFormSize, because sizing measures the label's
            // AutoSize width from this text.
            lblmessage.Text = Message;
            this.Text = Title;

            // Image index mapping: 0 is used for Asterisk and Information, 1 for Error, Hand and
            // Stop, 2 for Exclamation and Warning, and 3 for Question. Each icon also plays the
            // matching system sound. An icon value not listed here leaves the designer image
            // visible and plays no sound.
            switch (icon)
            {
                case FMessageBoxIcon.Asterisk:
                    iconbox.Image = imageList1.Images[0];
                    System.Media.SystemSounds.Asterisk.Play();

                    break;
                case FMessageBoxIcon.Error:
                    iconbox.Image = imageList1.Images[1];
                    System.Media.SystemSounds.Hand.Play();

                    break;
                case FMessageBoxIcon.Exclamation:
                    iconbox.Image = imageList1.Images[2];
                    System.Media.SystemSounds.Exclamation.Play();
                    break;
                case FMessageBoxIcon.Hand:
                    iconbox.Image = imageList1.Images[1];
                    System.Media.SystemSounds.Hand.Play();

                    break;
                case FMessageBoxIcon.Information:
                    iconbox.Image = imageList1.Images[0];
                    System.Media.SystemSounds.Asterisk.Play();

                    break;
                // With no icon, the label is widened into the space the hidden icon would have
                // used, and the plain beep is played instead.
                case FMessageBoxIcon.None:
                    iconbox.Visible = false;
                    lblmessage.Width = lblmessage.Width + 66;

                    System.Media.SystemSounds.Beep.Play();
                    break;
                case FMessageBoxIcon.Question:
                    iconbox.Image = imageList1.Images[3];
                    System.Media.SystemSounds.Question.Play();

                    break;
                case FMessageBoxIcon.Stop:
                    iconbox.Image = imageList1.Images[1];
                    System.Media.SystemSounds.Hand.Play();

                    break;
                case FMessageBoxIcon.Warning:
                    iconbox.Image = imageList1.Images[2];
                    System.Media.SystemSounds.Exclamation.Play();

                    break;
                default:
                    break;
            }

            // Only the panel matching btn is made visible. All button panels share one location,
            // so at most one set shows. An unlisted value leaves no buttons, and then the
            // FormClosing check means the dialog cannot be closed.
            switch (btn)
            {
                case FMessageBoxButtons.AbortRetryIgnore:
                    pnlretryignorcancel.Visible = true;
                    break;
                case FMessageBoxButtons.Ok:
                    pnlok.Visible = true;
                    break;
                case FMessageBoxButtons.OkCancel:
                    pnlokcancel.Visible = true;
                    break;
                case FMessageBoxButtons.RetryCancel:
                    pnlretrycancel.Visible = true;
                    break;
                case FMessageBoxButtons.YesNo:
                    pnlyesno.Visible = true;
                    break;
                case FMessageBoxButtons.YesNoCancel:
                    pnlyesnocancel.Visible = true;
                    break;
                default:
                    break;
            }

            // No beep follows sizing here, because the icon switch has already played a sound, or
            // none at all for an unlisted icon value.
            configureFormSize();
        }
        /// <summary>
        /// Takes icon, buttons, font and colour. As in the overload above, any sound comes only
        /// from the icon switch.
        /// </summary>
        public FrmMessage(string Message, string Title, FMessageBoxButtons btn, FMessageBoxIcon icon,Font font,Color color)
        {
            InitializeComponent();
            lblmessage.Text = Message;
            this.Text = Title;

            switch (icon)
            {
                case FMessageBoxIcon.Asterisk:
                    iconbox.Image = imageList1.Images[0];
                    System.Media.SystemSounds.Asterisk.Play();

                    break;
                case FMessageBoxIcon.Error:
                    iconbox.Image = imageList1.Images[1];
                    System.Media.SystemSounds.Hand.Play();

                    break;
                case FMessageBoxIcon.Exclamation:
                    iconbox.Image = imageList1.Images[2];
                    System.Media.SystemSounds.Exclamation.Play();
                    break;
                case FMessageBoxIcon.Hand:
                    iconbox.Image = imageList1.Images[1];
                    System.Media.SystemSounds.Hand.Play();

                    break;
                case FMessageBoxIcon.Information:
                    iconbox.Image = imageList1.Images[0];
                    System.Media.SystemSounds.Asterisk.Play();

                    break;
                case FMessageBoxIcon.None:
                    iconbox.Visible = false;
                    lblmessage.Width = lblmessage.Width + 66;

                    System.Media.SystemSounds.Beep.Play();
                    break;
                case FMessageBoxIcon.Question:
                    iconbox.Image = imageList1.Images[3];
                    System.Media.SystemSounds.Question.Play();

                    break;
                case FMessageBoxIcon.Stop:
                    iconbox.Image = imageList1.Images[1];
                    System.Media.SystemSounds.Hand.Play();

                    break;
                case FMessageBoxIcon.Warning:
                    iconbox.Image = imageList1.Images[2];
                    System.Media.SystemSounds.Exclamation.Play();

                    break;
                default:
                    break;
            }

            switch (btn)
            {
                case FMessageBoxButtons.AbortRetryIgnore:
                    pnlretryignorcancel.Visible = true;
                    break;
                case FMessageBoxButtons.Ok:
                    pnlok.Visible = true;
                    break;
                case FMessageBoxButtons.OkCancel:
                    pnlokcancel.Visible = true;
                    break;
                case FMessageBoxButtons.RetryCancel:
                    pnlretrycancel.Visible = true;
                    break;
                case FMessageBoxButtons.YesNo:
                    pnlyesno.Visible = true;
                    break;
                case FMessageBoxButtons.YesNoCancel:
                    pnlyesnocancel.Visible = true;
                    break;
                default:
                    break;
            }

            // Applied after the icon step. For FMessageBoxIcon.None the label has already been
            // widened by 66 by then.
            lblmessage.Font = font;
            lblmessage.ForeColor = color;
            
            configureFormSize();
        }

        /// <summary>
        /// Adds a default-button choice to the icon-and-buttons overload. There is no font
        /// parameter, so the label keeps the designer font, Tahoma 8.25.
        /// </summary>
        public FrmMessage(string Message, string Title, FMessageBoxButtons btn, FMessageBoxIcon icon, FMessageBoxDefaultButton defbtn)
        {
            InitializeComponent();
            lblmessage.Text = Message;
            this.Text = Title;

            switch (icon)
            {
                case FMessageBoxIcon.Asterisk:
                    iconbox.Image = imageList1.Images[0];
                    System.Media.SystemSounds.Asterisk.Play();

                    break;
                case FMessageBoxIcon.Error:
                    iconbox.Image = imageList1.Images[1];
                    System.Media.SystemSounds.Hand.Play();

                    break;
                case FMessageBoxIcon.Exclamation:
                    iconbox.Image = imageList1.Images[2];
                    System.Media.SystemSounds.Exclamation.Play();
                    break;
                case FMessageBoxIcon.Hand:
                    iconbox.Image = imageList1.Images[1];
                    System.Media.SystemSounds.Hand.Play();

                    break;
                case FMessageBoxIcon.Information:
                    iconbox.Image = imageList1.Images[0];
                    System.Media.SystemSounds.Asterisk.Play();

                    break;
                case FMessageBoxIcon.None:
                    iconbox.Visible = false;
                    lblmessage.Width = lblmessage.Width + 66;

                    System.Media.SystemSounds.Beep.Play();
                    break;
                case FMessageBoxIcon.Question:
                    iconbox.Image = imageList1.Images[3];
                    System.Media.SystemSounds.Question.Play();

                    break;
                case FMessageBoxIcon.Stop:
                    iconbox.Image = imageList1.Images[1];
                    System.Media.SystemSounds.Hand.Play();

                    break;
                case FMessageBoxIcon.Warning:
                    iconbox.Image = imageList1.Images[2];
                    System.Media.SystemSounds.Exclamation.Play();

                    break;
                default:
                    break;
            }

            // The default button is chosen by giving it TabIndex 0 so it is first in tab order
            // within its panel. A defbtn value with no case keeps the designer tab order. Button3
            // has a case only for the three-button sets.
            switch (btn)
            {
                case FMessageBoxButtons.AbortRetryIgnore:
                    pnlretryignorcancel.Visible = true;
                    switch (defbtn)
                    {
                        case FMessageBoxDefaultButton.Button1:
                            // btnabort1 already has TabIndex 0 from the designer, so Button1 keeps
                            // the designer order.
                            btnabort1.TabIndex = 0;
                            break;
                        case FMessageBoxDefaultButton.Button2:
                            btnretry1.TabIndex = 0;
                            break;
                        case FMessageBoxDefaultButton.Button3:
                            btncancel1.TabIndex = 0;
                            break;
                        default:
                            break;
                    }
                    break;
                // Ok has a single button, so defbtn is ignored here.
                case FMessageBoxButtons.Ok:
                    pnlok.Visible = true;
                    // Set to 0 whatever defbtn is; the designer value is already 0.
                    btnok1.TabIndex = 0;
                    
                    break;
                case FMessageBoxButtons.OkCancel:
                    pnlokcancel.Visible = true;

                    switch (defbtn)
                    {
                        case FMessageBoxDefaultButton.Button1:
                            // btnok2 already starts at TabIndex 0. Button2 instead moves
                            // btnokcancel2 down from its designer value of 3.
                            btnok2.TabIndex = 0;
                            break;
                        case FMessageBoxDefaultButton.Button2:
                            btnokcancel2.TabIndex = 0;
                            break;
                        default:
                            break;
                    }

                    break;
                case FMessageBoxButtons.RetryCancel:
                    pnlretrycancel.Visible = true;
                    switch (defbtn)
                    {
                        case FMessageBoxDefaultButton.Button1:
                            // In the designer btnretry3 is 3 and btncancel3 is 4, so either choice
                            // moves the chosen button ahead of its partner in tab order.
                            btnretry3.TabIndex = 0;
                            break;
                        case FMessageBoxDefaultButton.Button2:
                            btncancel3.TabIndex = 0;
                            break;
                        default:
                            break;
                    }

                    break;
                case FMessageBoxButtons.YesNo:
                    pnlyesno.Visible = true;
                    switch (defbtn)
                    {
                        case FMessageBoxDefaultButton.Button1:
                            // In the designer btnyes4 is 3 and btnno4 is 4, so setting either one
                            // to 0 puts it first.
                            btnyes4.TabIndex = 0;
                            break;
                        case FMessageBoxDefaultButton.Button2:
                            btnno4.TabIndex = 0;
                            break;
                        default:
                            break;
                    }

                    break;
                case FMessageBoxButtons.YesNoCancel:
                    pnlyesnocancel.Visible = true;
                    switch (defbtn)
                    {
                        case FMessageBoxDefaultButton.Button1:
                            // The designer order here is btnyes5 3, btnno5 4 and btncancel5 5.
                            // Giving any one of them 0 makes it the first stop in this panel.
                            btnyes5.TabIndex = 0;
                            break;
                        case FMessageBoxDefaultButton.Button2:
                            btnno5.TabIndex = 0;
                            break;
                        case FMessageBoxDefaultButton.Button3:
                            btncancel5.TabIndex = 0;
                            break;
                        default:
                            break;
                    }

                    break;
                default:
                    break;
            }

            configureFormSize();
        }

        /// <summary>
        /// The full overload: icon, buttons, default button and a display option. Its icon and
        /// button steps match the five-argument overload line for line.
        /// </summary>
        public FrmMessage(string Message, string Title, FMessageBoxButtons btn, FMessageBoxIcon icon, FMessageBoxDefaultButton defbtn,FMessageBoxOptions opt)
        {
            InitializeComponent();
            lblmessage.Text = Message;
            this.Text = Title;

            switch (icon)
            {
                case FMessageBoxIcon.Asterisk:
                    iconbox.Image = imageList1.Images[0];
                    System.Media.SystemSounds.Asterisk.Play();

                    break;
                case FMessageBoxIcon.Error:
                    iconbox.Image = imageList1.Images[1];
                    System.Media.SystemSounds.Hand.Play();

                    break;
                case FMessageBoxIcon.Exclamation:
                    iconbox.Image = imageList1.Images[2];
                    System.Media.SystemSounds.Exclamation.Play();
                    break;
                case FMessageBoxIcon.Hand:
                    iconbox.Image = imageList1.Images[1];
                    System.Media.SystemSounds.Hand.Play();

                    break;
                case FMessageBoxIcon.Information:
                    iconbox.Image = imageList1.Images[0];
                    System.Media.SystemSounds.Asterisk.Play();

                    break;
                case FMessageBoxIcon.None:
                    iconbox.Visible = false;
                    lblmessage.Width = lblmessage.Width + 66;

                    System.Media.SystemSounds.Beep.Play();
                    break;
                case FMessageBoxIcon.Question:
                    iconbox.Image = imageList1.Images[3];
                    System.Media.SystemSounds.Question.Play();

                    break;
                case FMessageBoxIcon.Stop:
                    iconbox.Image = imageList1.Images[1];
                    System.Media.SystemSounds.Hand.Play();

                    break;
                case FMessageBoxIcon.Warning:
                    iconbox.Image = imageList1.Images[2];
                    System.Media.SystemSounds.Exclamation.Play();

                    break;
                default:
                    break;
            }

            switch (btn)
            {
                case FMessageBoxButtons.AbortRetryIgnore:
                    pnlretryignorcancel.Visible = true;
                    switch (defbtn)
                    {
                        case FMessageBoxDefaultButton.Button1:
                            btnabort1.TabIndex = 0;
                            break;
                        case FMessageBoxDefaultButton.Button2:
                            btnretry1.TabIndex = 0;
                            break;
                        case FMessageBoxDefaultButton.Button3:
                            btncancel1.TabIndex = 0;
                            break;
                        default:
                            break;
                    }
                    break;
                case FMessageBoxButtons.Ok:
                    pnlok.Visible = true;
                    btnok1.TabIndex = 0;

                    break;
                case FMessageBoxButtons.OkCancel:
                    pnlokcancel.Visible = true;

                    switch (defbtn)
                    {
                        case FMessageBoxDefaultButton.Button1:
                            btnok2.TabIndex = 0;
                            break;
                        case FMessageBoxDefaultButton.Button2:
                            btnokcancel2.TabIndex = 0;
                            break;
                        default:
                            break;
                    }

                    break;
                case FMessageBoxButtons.RetryCancel:
                    pnlretrycancel.Visible = true;
                    switch (defbtn)
                    {
                        case FMessageBoxDefaultButton.Button1:
                            btnretry3.TabIndex = 0;
                            break;
                        case FMessageBoxDefaultButton.Button2:
                            btncancel3.TabIndex = 0;
                            break;
                        default:
                            break;
                    }

                    break;
                case FMessageBoxButtons.YesNo:
                    pnlyesno.Visible = true;
                    switch (defbtn)
                    {
                        case FMessageBoxDefaultButton.Button1:
                            btnyes4.TabIndex = 0;
                            break;
                        case FMessageBoxDefaultButton.Button2:
                            btnno4.TabIndex = 0;
                            break;
                        default:
                            break;
                    }

                    break;
                case FMessageBoxButtons.YesNoCancel:
                    pnlyesnocancel.Visible = true;
                    switch (defbtn)
                    {
                        case FMessageBoxDefaultButton.Button1:
                            btnyes5.TabIndex = 0;
                            break;
                        case FMessageBoxDefaultButton.Button2:
                            btnno5.TabIndex = 0;
                            break;
                        case FMessageBoxDefaultButton.Button3:
                            btncancel5.TabIndex = 0;
                            break;
                        default:
                            break;
                    }

                    break;
                default:
                    break;
            }

            // Only LeftAlign and LtrReading change the label. Any other option value keeps
            // right-aligned, right-to-left text.
            switch (opt)
            {
                case FMessageBoxOptions.LeftAlign:
                    // Replaces the designer's MiddleRight alignment, so the text starts at the
                    // label's top-left corner.
                    lblmessage.TextAlign = ContentAlignment.TopLeft;
                    break;
                case FMessageBoxOptions.LtrReading:
                    lblmessage.RightToLeft = RightToLeft.No;
                    break;
                default:
                    break;
            }
            
            // Sizing runs after the option switch, so it measures the label with its final
            // alignment and reading settings.
            configureFormSize();
        }

        /// <summary>
        /// Sizes the form to the message. The label is switched to AutoSize first so its Width and
        /// Height reflect the text. Its width then picks one of two layouts: at 473 pixels or more
        /// the form keeps its width and grows taller; below that the form shrinks or grows in width
        /// only.
        /// </summary>
        private void configureFormSize()
        {
            lblmessage.AutoSize = true;
            if (lblmessage.Width >= 473)
            {
                //دادن عرض مودال ثابت
                double divi = (double)lblmessage.Width / 473;
                // Worked example: a label measured at 946 by 13 gives divi 2.0 and newH 26, so NH
                // is 46. The width ratio stands in for the number of 473-wide lines the text will
                // wrap to.
                double newH = lblmessage.Height * divi;
                //محاسبه ارتفاع حدودی متن
                int NH = (int)newH + 20;
                //محاسبه ارتفاع جدید
                lblmessage.AutoSize = false;
                // AutoSize was switched off just above, so this fixed width and the height below
                // are kept and not replaced by the text's preferred size.
                lblmessage.Width = 473;
                // With the designer panel width of 578, X is 578 - 84 - 473 = 21. This branch does
                // not change the panel's or the form's width, and it does not move the icon.
                lblmessage.Location = new Point(pnlmesage.Width - 84 - lblmessage.Width, lblmessage.Location.Y);
                // Continuing the example, the label becomes 473 by 46 and the panel 56 high. The
                // floor below raises the panel to 75, which gives a form 150 high.
                lblmessage.Height = NH;
                pnlmesage.Height = lblmessage.Height + 10;
                //جائیکه متن کوتاه باشد
                if (pnlmesage.Height < 75)
                    pnlmesage.Height = 75;
                // The 75 added below the message panel leaves room for the button panel anchored
                // to the bottom-right.
                this.Height = pnlmesage.Height + 75;
            }
            else
            {
                // Worked example: a label 200 wide gives a panel and form 300 wide. A label 150
                // wide gives 250, which is raised to the 280 floor.
                pnlmesage.Width = lblmessage.Size.Width + 100;
                // The form takes the panel's width, so the white area spans the whole window width
                // in this layout.
                this.Width = pnlmesage.Size.Width;
                //در صورت کوتاه بودن متن عنوان مودال بدنبال عرض نرود
                if (this.Width < 280)
                {
                    pnlmesage.Width = 280;
                    this.Width = 280;
                }
                // Pinned to (0, 0), replacing the designer's X of -2, so the offsets below,
                // measured from the right, line up with the panel's left edge.
                pnlmesage.Location = new Point(0, 0);
                // The label is right-aligned, leaving 84 pixels on the right for the icon. With a
                // 280 panel and a 150 label, X = 280 - 84 - 150 = 46. Half the icon height is used
                // as the top margin.
                lblmessage.Location = new Point(pnlmesage.Width - 84 - lblmessage.Width, (iconbox.Height / 2));
                // The icon sits 10 pixels past the label's right edge. With the example above that
                // gives 150 + 46 + 10 = 206. Its Y keeps the designer value.
                iconbox.Location = new Point(lblmessage.Width + lblmessage.Location.X + 10, iconbox.Location.Y);
            }
        }

        #endregion



        #region B u t t o n   C l i c k   .

        /// <summary>
        /// Each click handler stores the DialogResult for its button in the shared
        /// FarsiMessagbox.result and then closes. The store must come first, or FormClosing cancels
        /// the close. There are OK handlers for the OK and OK/Cancel sets, and Cancel handlers for
        /// each set that has Cancel.
        /// </summary>
        private void btnok1_Click(object sender, EventArgs e)
        {
            // Only btnok1's Click event is wired to this handler, and it is the designer's
            // AcceptButton.
            FarsiMessagbox.result = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Bound to the abort button of the three-button set.
        /// </summary>
        private void btnabort1_Click(object sender, EventArgs e)
        {
            FarsiMessagbox.result = System.Windows.Forms.DialogResult.Abort;
            this.Close();
        }

        /// <summary>
        /// Retry button of the AbortRetryIgnore set.
        /// </summary>
        private void btnretry1_Click(object sender, EventArgs e)
        {
            FarsiMessagbox.result = System.Windows.Forms.DialogResult.Retry;
            this.Close();
        }

        /// <summary>
        /// Third button of the AbortRetryIgnore set. The stored result is Cancel; the handlers
        /// store no Ignore value.
        /// </summary>
        private void btncancel1_Click(object sender, EventArgs e)
        {
            FarsiMessagbox.result = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// OK button of the OK/Cancel set; it stores the same result as btnok1.
        /// </summary>
        private void btnok2_Click(object sender, EventArgs e)
        {
            FarsiMessagbox.result = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancel button of the OK/Cancel set.
        /// </summary>
        private void btnokcancel2_Click(object sender, EventArgs e)
        {
            FarsiMessagbox.result = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Retry button of the Retry/Cancel set; it stores the same value as btnretry1.
        /// </summary>
        private void btnretry3_Click(object sender, EventArgs e)
        {
            FarsiMessagbox.result = System.Windows.Forms.DialogResult.Retry;
            this.Close();
        }

        /// <summary>
        /// Cancel button of the Retry/Cancel set.
        /// </summary>
        private void btncancel3_Click(object sender, EventArgs e)
        {
            FarsiMessagbox.result = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Yes of the Yes/No set. btnyes4 and btnyes5 store the same Yes, but they have separate
        /// handlers because InitializeComponent wires each button to its own method.
        /// </summary>
        private void btnyes4_Click(object sender, EventArgs e)
        {
            FarsiMessagbox.result = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }

        /// <summary>
        /// No of the Yes/No set.
        /// </summary>
        private void btnno4_Click(object sender, EventArgs e)
        {
            FarsiMessagbox.result = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// Yes of the Yes/No/Cancel set.
        /// </summary>
        private void btnyes5_Click(object sender, EventArgs e)
        {
            FarsiMessagbox.result = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }

        /// <summary>
        /// No of the Yes/No/Cancel set.
        /// </summary>
        private void btnno5_Click(object sender, EventArgs e)
        {
            FarsiMessagbox.result = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// Cancel of the Yes/No/Cancel set, the third button that defbtn Button3 can select.
        /// </summary>
        private void btncancel5_Click(object sender, EventArgs e)
        {
            FarsiMessagbox.result = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        #endregion //استفاده در یکی از بوتن های موجود


        #region F o r m . C l o s i n g

        /// <summary>
        /// InitializeComponent wires this to FormClosing. It only reads FarsiMessagbox.result, so
        /// after the dialog closes the caller sees the value the last button handler stored.
        /// </summary>
        private void FrmMessage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Refuses every close, including the title-bar close box and Alt+F4, while
            // FarsiMessagbox.result is still None. Each button handler sets result before calling
            // Close, so this check lets those closes through. The dialog can only be dismissed by
            // one of its buttons once result starts at None.
            e.Cancel = FarsiMessagbox.result == System.Windows.Forms.DialogResult.None;
        }

        #endregion


        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Of all the components, only imageList1 is created with the components container. The
            // child controls are disposed by base.Dispose as part of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Assigned at the start of InitializeComponent. Dispose checks it for null in case it was
        /// never created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMessage));
            this.pnlok = new System.Windows.Forms.Panel();
            this.btnok1 = new System.Windows.Forms.Button();
            this.pnlretryignorcancel = new System.Windows.Forms.Panel();
            this.btncancel1 = new System.Windows.Forms.Button();
            this.btnretry1 = new System.Windows.Forms.Button();
            this.btnabort1 = new System.Windows.Forms.Button();
            this.pnlokcancel = new System.Windows.Forms.Panel();
            this.btnokcancel2 = new System.Windows.Forms.Button();
            this.btnok2 = new System.Windows.Forms.Button();
            this.pnlretrycancel = new System.Windows.Forms.Panel();
            this.btncancel3 = new System.Windows.Forms.Button();
            this.btnretry3 = new System.Windows.Forms.Button();
            this.pnlyesno = new System.Windows.Forms.Panel();
            this.btnno4 = new System.Windows.Forms.Button();
            this.btnyes4 = new System.Windows.Forms.Button();
            this.pnlyesnocancel = new System.Windows.Forms.Panel();
            this.btncancel5 = new System.Windows.Forms.Button();
            this.btnno5 = new System.Windows.Forms.Button();
            this.btnyes5 = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlmesage = new System.Windows.Forms.Panel();
            this.iconbox = new System.Windows.Forms.PictureBox();
            this.lblmessage = new System.Windows.Forms.Label();
            this.pnlok.SuspendLayout();
            this.pnlretryignorcancel.SuspendLayout();
            this.pnlokcancel.SuspendLayout();
            this.pnlretrycancel.SuspendLayout();
            this.pnlyesno.SuspendLayout();
            this.pnlyesnocancel.SuspendLayout();
            this.pnlmesage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconbox)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlok
            // 
            this.pnlok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlok.Controls.Add(this.btnok1);
            this.pnlok.Location = new System.Drawing.Point(318, 86);
            this.pnlok.Name = "pnlok";
            this.pnlok.Size = new System.Drawing.Size(240, 28);
            this.pnlok.TabIndex = 1;
            this.pnlok.Visible = false;
            // 
            // btnok1
            // 
            this.btnok1.Location = new System.Drawing.Point(3, 3);
            this.btnok1.Name = "btnok1";
            this.btnok1.Size = new System.Drawing.Size(75, 23);
            this.btnok1.TabIndex = 0;
            this.btnok1.Text = "تایید";
            this.btnok1.UseVisualStyleBackColor = true;
            this.btnok1.Click += new System.EventHandler(this.btnok1_Click);
            // 
            // pnlretryignorcancel
            // 
            this.pnlretryignorcancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlretryignorcancel.Controls.Add(this.btncancel1);
            this.pnlretryignorcancel.Controls.Add(this.btnretry1);
            this.pnlretryignorcancel.Controls.Add(this.btnabort1);
            this.pnlretryignorcancel.Location = new System.Drawing.Point(318, 86);
            this.pnlretryignorcancel.Name = "pnlretryignorcancel";
            this.pnlretryignorcancel.Size = new System.Drawing.Size(240, 30);
            this.pnlretryignorcancel.TabIndex = 2;
            this.pnlretryignorcancel.Visible = false;
            // 
            // btncancel1
            // 
            this.btncancel1.Location = new System.Drawing.Point(165, 4);
            this.btncancel1.Name = "btncancel1";
            this.btncancel1.Size = new System.Drawing.Size(75, 23);
            this.btncancel1.TabIndex = 2;
            this.btncancel1.Text = "انصراف";
            this.btncancel1.UseVisualStyleBackColor = true;
            this.btncancel1.Click += new System.EventHandler(this.btncancel1_Click);
            // 
            // btnretry1
            // 
            this.btnretry1.Location = new System.Drawing.Point(84, 4);
            this.btnretry1.Name = "btnretry1";
            this.btnretry1.Size = new System.Drawing.Size(75, 23);
            this.btnretry1.TabIndex = 1;
            this.btnretry1.Text = "تلاش مجدد";
            this.btnretry1.UseVisualStyleBackColor = true;
            this.btnretry1.Click += new System.EventHandler(this.btnretry1_Click);
            // 
            // btnabort1
            // 
            this.btnabort1.Location = new System.Drawing.Point(3, 4);
            this.btnabort1.Name = "btnabort1";
            this.btnabort1.Size = new System.Drawing.Size(75, 23);
            this.btnabort1.TabIndex = 0;
            this.btnabort1.Text = "صرف نظر";
            this.btnabort1.UseVisualStyleBackColor = true;
            this.btnabort1.Click += new System.EventHandler(this.btnabort1_Click);
            // 
            // pnlokcancel
            // 
            this.pnlokcancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlokcancel.Controls.Add(this.btnokcancel2);
            this.pnlokcancel.Controls.Add(this.btnok2);
            this.pnlokcancel.Location = new System.Drawing.Point(318, 86);
            this.pnlokcancel.Name = "pnlokcancel";
            this.pnlokcancel.Size = new System.Drawing.Size(240, 29);
            this.pnlokcancel.TabIndex = 2;
            this.pnlokcancel.Visible = false;
            // 
            // btnokcancel2
            // 
            this.btnokcancel2.Location = new System.Drawing.Point(84, 3);
            this.btnokcancel2.Name = "btnokcancel2";
            this.btnokcancel2.Size = new System.Drawing.Size(75, 23);
            this.btnokcancel2.TabIndex = 3;
            this.btnokcancel2.Text = "انصراف";
            this.btnokcancel2.UseVisualStyleBackColor = true;
            this.btnokcancel2.Click += new System.EventHandler(this.btnokcancel2_Click);
            // 
            // btnok2
            // 
            this.btnok2.Location = new System.Drawing.Point(3, 3);
            this.btnok2.Name = "btnok2";
            this.btnok2.Size = new System.Drawing.Size(75, 23);
            this.btnok2.TabIndex = 0;
            this.btnok2.Text = "تایید";
            this.btnok2.UseVisualStyleBackColor = true;
            this.btnok2.Click += new System.EventHandler(this.btnok2_Click);
            // 
            // pnlretrycancel
            // 
            this.pnlretrycancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlretrycancel.Controls.Add(this.btncancel3);
            this.pnlretrycancel.Controls.Add(this.btnretry3);
            this.pnlretrycancel.Location = new System.Drawing.Point(318, 86);
            this.pnlretrycancel.Name = "pnlretrycancel";
            this.pnlretrycancel.Size = new System.Drawing.Size(240, 29);
            this.pnlretrycancel.TabIndex = 2;
            this.pnlretrycancel.Visible = false;
            // 
            // btncancel3
            // 
            this.btncancel3.Location = new System.Drawing.Point(84, 3);
            this.btncancel3.Name = "btncancel3";
            this.btncancel3.Size = new System.Drawing.Size(75, 23);
            this.btncancel3.TabIndex = 4;
            this.btncancel3.Text = "انصراف";
            this.btncancel3.UseVisualStyleBackColor = true;
            this.btncancel3.Click += new System.EventHandler(this.btncancel3_Click);
            // 
            // btnretry3
            // 
            this.btnretry3.Location = new System.Drawing.Point(3, 3);
            this.btnretry3.Name = "btnretry3";
            this.btnretry3.Size = new System.Drawing.Size(75, 23);
            this.btnretry3.TabIndex = 3;
            this.btnretry3.Text = "تلاش مجدد";
            this.btnretry3.UseVisualStyleBackColor = true;
            this.btnretry3.Click += new System.EventHandler(this.btnretry3_Click);
            // 
            // pnlyesno
            // 
            this.pnlyesno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlyesno.Controls.Add(this.btnno4);
            this.pnlyesno.Controls.Add(this.btnyes4);
            this.pnlyesno.Location = new System.Drawing.Point(318, 86);
            this.pnlyesno.Name = "pnlyesno";
            this.pnlyesno.Size = new System.Drawing.Size(240, 28);
            this.pnlyesno.TabIndex = 2;
            this.pnlyesno.Visible = false;
            // 
            // btnno4
            // 
            this.btnno4.Location = new System.Drawing.Point(84, 3);
            this.btnno4.Name = "btnno4";
            this.btnno4.Size = new System.Drawing.Size(75, 23);
            this.btnno4.TabIndex = 4;
            this.btnno4.Text = "خیر";
            this.btnno4.UseVisualStyleBackColor = true;
            this.btnno4.Click += new System.EventHandler(this.btnno4_Click);
            // 
            // btnyes4
            // 
            this.btnyes4.Location = new System.Drawing.Point(3, 2);
            this.btnyes4.Name = "btnyes4";
            this.btnyes4.Size = new System.Drawing.Size(75, 23);
            this.btnyes4.TabIndex = 3;
            this.btnyes4.Text = "بله";
            this.btnyes4.UseVisualStyleBackColor = true;
            this.btnyes4.Click += new System.EventHandler(this.btnyes4_Click);
            // 
            // pnlyesnocancel
            // 
            this.pnlyesnocancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlyesnocancel.Controls.Add(this.btncancel5);
            this.pnlyesnocancel.Controls.Add(this.btnno5);
            this.pnlyesnocancel.Controls.Add(this.btnyes5);
            this.pnlyesnocancel.Location = new System.Drawing.Point(318, 86);
            this.pnlyesnocancel.Name = "pnlyesnocancel";
            this.pnlyesnocancel.Size = new System.Drawing.Size(240, 29);
            this.pnlyesnocancel.TabIndex = 5;
            this.pnlyesnocancel.Visible = false;
            // 
            // btncancel5
            // 
            this.btncancel5.Location = new System.Drawing.Point(165, 3);
            this.btncancel5.Name = "btncancel5";
            this.btncancel5.Size = new System.Drawing.Size(75, 23);
            this.btncancel5.TabIndex = 5;
            this.btncancel5.Text = "انصراف";
            this.btncancel5.UseVisualStyleBackColor = true;
            this.btncancel5.Click += new System.EventHandler(this.btncancel5_Click);
            // 
            // btnno5
            // 
            this.btnno5.Location = new System.Drawing.Point(84, 3);
            this.btnno5.Name = "btnno5";
            this.btnno5.Size = new System.Drawing.Size(75, 23);
            this.btnno5.TabIndex = 4;
            this.btnno5.Text = "خیر";
            this.btnno5.UseVisualStyleBackColor = true;
            this.btnno5.Click += new System.EventHandler(this.btnno5_Click);
            // 
            // btnyes5
            // 
            this.btnyes5.Location = new System.Drawing.Point(3, 3);
            this.btnyes5.Name = "btnyes5";
            this.btnyes5.Size = new System.Drawing.Size(75, 23);
            this.btnyes5.TabIndex = 3;
            this.btnyes5.Text = "بله";
            this.btnyes5.UseVisualStyleBackColor = true;
            this.btnyes5.Click += new System.EventHandler(this.btnyes5_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "0489.png");
            this.imageList1.Images.SetKeyName(1, "0455.png");
            this.imageList1.Images.SetKeyName(2, "1288.png");
            this.imageList1.Images.SetKeyName(3, "1215.png");
            // 
            // pnlmesage
            // 
            this.pnlmesage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.pnlmesage.BackColor = System.Drawing.Color.White;
            this.pnlmesage.Controls.Add(this.iconbox);
            this.pnlmesage.Controls.Add(this.lblmessage);
            this.pnlmesage.Location = new System.Drawing.Point(-2, 0);
            this.pnlmesage.Name = "pnlmesage";
            this.pnlmesage.Size = new System.Drawing.Size(578, 75);
            this.pnlmesage.TabIndex = 7;
            // 
            // iconbox
            // 
            this.iconbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.iconbox.Image = ((System.Drawing.Image)(resources.GetObject("iconbox.Image")));
            this.iconbox.Location = new System.Drawing.Point(503, 3);
            this.iconbox.Name = "iconbox";
            this.iconbox.Size = new System.Drawing.Size(64, 64);
            this.iconbox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.iconbox.TabIndex = 9;
            this.iconbox.TabStop = false;
            // 
            // lblmessage
            // 
            this.lblmessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.lblmessage.AutoEllipsis = true;
            this.lblmessage.BackColor = System.Drawing.Color.Transparent;
            this.lblmessage.Location = new System.Drawing.Point(18, 3);
            this.lblmessage.Name = "lblmessage";
            this.lblmessage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblmessage.Size = new System.Drawing.Size(474, 24);
            this.lblmessage.TabIndex = 8;
            this.lblmessage.Text = "سلام چطوری؟";
            this.lblmessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmMessage
            // 
            this.AcceptButton = this.btnok1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(577, 126);
            this.Controls.Add(this.pnlyesnocancel);
            this.Controls.Add(this.pnlyesno);
            this.Controls.Add(this.pnlretrycancel);
            this.Controls.Add(this.pnlokcancel);
            this.Controls.Add(this.pnlretryignorcancel);
            this.Controls.Add(this.pnlok);
            this.Controls.Add(this.pnlmesage);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmMessage";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "FrmMessage";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMessage_FormClosing);
            this.pnlok.ResumeLayout(false);
            this.pnlretryignorcancel.ResumeLayout(false);
            this.pnlokcancel.ResumeLayout(false);
            this.pnlretrycancel.ResumeLayout(false);
            this.pnlyesno.ResumeLayout(false);
            this.pnlyesnocancel.ResumeLayout(false);
            this.pnlmesage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconbox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
