using System;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino;


namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    public class SetLogoPositionForm : Form
    {
        private Bitmap bmp;           // Logo original
        private Bitmap bmpScalled;    // Logo escalado
        private bool logoMoving;      // bandera para saber si se está moviendo el logo
        private int deltaX;           // delta x
        private int deltaY;           // delta y

        private PictureBox pbxFondo;
        private ButtonX btnCancel;
        private ButtonX btnOK;
        private Slider sliderScale;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logo"> Bitmap que se mostrará (Logo)</param>
        /// <param name="size"> tamaño de la ventana</param>
        /// <param name="position"> posición inicial del logo</param>
        /// <param name="scale"> escala inicial del logo</param>
        public SetLogoPositionForm( Bitmap logo, Size size, Point position, double scale )
        {
            DoubleBuffered = true;

            bmp = logo;

            InitializeComponent();

            Size = new Size( size.Width + Margin.Left + Margin.Right, size.Height + Margin.Top + Margin.Bottom + 35 );

            ScaleFactor = scale;
            var nuevoSize = new Size( Convert.ToInt32( bmp.Width * scale ), Convert.ToInt32( bmp.Height * scale ) );

            bmpScalled = new Bitmap( bmp, nuevoSize );

            sliderScale.Value = Convert.ToInt32( scale * 100 );
            CurrentPos = position;
            pbxFondo.BackgroundImage = RhinoDoc.ActiveDoc.Views.ActiveView.CaptureToBitmap( size, false, false, false );
            pbxFondo.Refresh();

            var ttips = new System.Windows.Forms.ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            ttips.SetToolTip( this.btnOK, RGLocalization.Localize.sOK );
            ttips.SetToolTip( this.btnCancel, RGLocalization.Localize.sCancel );
        }


        public Point CurrentPos { get; private set; }
        public double ScaleFactor { get; private set; }

        #region Eventos

        /// <summary>
        /// Evento para verificar que el usuario si de click sobre el logo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbxFondo_MouseDown( object sender, MouseEventArgs e )
        {
            if( e.X > CurrentPos.X && e.X < CurrentPos.X + bmpScalled.Width && e.Y > CurrentPos.Y && e.Y < CurrentPos.Y + bmpScalled.Height )
            {
                logoMoving = true;
                deltaX = e.X - CurrentPos.X;
                deltaY = e.Y - CurrentPos.Y;
            }
        }


        /// <summary>
        /// Evento para mover el logo de a cuerdo a las coordenadas del mouse
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbxFondo_MouseMove( object sender, MouseEventArgs e )
        {
            if( logoMoving )
            {
                CurrentPos = new Point( e.X - deltaX, e.Y - deltaY );
                pbxFondo.Refresh();
            }
        }


        /// <summary>
        /// Evento para terminar de mover el logo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbxFondo_MouseUp( object sender, MouseEventArgs e )
        {
            logoMoving = false;
        }


        /// <summary>
        /// Evento para repintar el logo cada vez que se actualizan las coordenadas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbxFondo_Paint( object sender, PaintEventArgs e )
        {
            e.Graphics.DrawImageUnscaled( bmpScalled, CurrentPos );
        }


        /// <summary>
        /// Evento para aceptar los cambios en la posición del logo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click( object sender, EventArgs e )
        {
            DialogResult = DialogResult.OK;
            Close();
        }


        /// <summary>
        /// Evento para cancelar los cambios en la posición del logo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click( object sender, EventArgs e )
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }


        /// <summary>
        /// Evento para cambiar la escala del logo, de acuerdo al slider
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sliderScale_ValueChanged( object sender, EventArgs e )
        {

            ScaleFactor = Convert.ToDouble( sliderScale.Value ) / 100;

            var newSize = new Size( Convert.ToInt32( bmp.Width * ScaleFactor ), Convert.ToInt32( bmp.Height * ScaleFactor ) );

            if( newSize.Height < 1 )
                newSize = new Size( newSize.Width, 1 );

            if( newSize.Width < 1 )
                newSize = new Size( 1, newSize.Height );

            bmpScalled = new Bitmap( bmp, newSize );
            pbxFondo.Refresh();

        }
        #endregion

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager( typeof( SetLogoPositionForm ) );
            this.pbxFondo = new PictureBox();
            this.btnCancel = new ButtonX();
            this.btnOK = new ButtonX();
            this.sliderScale = new Slider();
            ( (System.ComponentModel.ISupportInitialize)( this.pbxFondo ) ).BeginInit();
            this.SuspendLayout();
            // 
            // pbxFondo
            // 
            this.pbxFondo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pbxFondo.Location = new Point( 0, 0 );
            this.pbxFondo.Name = Icons.StringTable2.ReadString( 32404 );
            this.pbxFondo.Size = new Size( 360, 202 );
            this.pbxFondo.TabIndex = 0;
            this.pbxFondo.TabStop = false;
            this.pbxFondo.Paint += new PaintEventHandler( this.pbxFondo_Paint );
            this.pbxFondo.MouseDown += new MouseEventHandler( this.pbxFondo_MouseDown );
            this.pbxFondo.MouseMove += new MouseEventHandler( this.pbxFondo_MouseMove );
            this.pbxFondo.MouseUp += new MouseEventHandler( this.pbxFondo_MouseUp );
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnCancel.ColorTable = eButtonColor.Flat;
            this.btnCancel.Image = (Image)resources.GetObject( Icons.StringTable2.ReadString( 4988 ) );
            this.btnCancel.Location = new Point( 31, 206 );
            this.btnCancel.Name = Icons.StringTable2.ReadString( 5027 );
            this.btnCancel.Shape = new RoundRectangleShapeDescriptor();
            this.btnCancel.Size = new Size( 23, 29 );
            this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 120;
            this.btnCancel.Click += new EventHandler( this.btnCancel_Click );
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = AccessibleRole.PushButton;
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnOK.ColorTable = eButtonColor.Flat;
            this.btnOK.Image = (Image)resources.GetObject( Icons.StringTable2.ReadString( 41276 ) );
            this.btnOK.Location = new Point( 1, 206 );
            this.btnOK.Name = Icons.StringTable2.ReadString( 41307 );
            this.btnOK.Shape = new RoundRectangleShapeDescriptor();
            this.btnOK.Size = new Size( 23, 29 );
            this.btnOK.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 119;
            this.btnOK.Click += new EventHandler( this.btnOK_Click );
            // 
            // sliderScale
            // 
            this.sliderScale.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.sliderScale.BackgroundStyle.CornerType = eCornerType.Square;
            this.sliderScale.Location = new Point( 62, 208 );
            this.sliderScale.Minimum = 1;
            this.sliderScale.Name = Icons.StringTable2.ReadString( 40186 );
            this.sliderScale.Size = new Size( 286, 23 );
            this.sliderScale.Style = eDotNetBarStyle.StyleManagerControlled;
            this.sliderScale.TabIndex = 121;
            this.sliderScale.Text = Icons.StringTable2.ReadString( 127225 );
            this.sliderScale.Value = 100;
            this.sliderScale.ValueChanged += new EventHandler( this.sliderScale_ValueChanged );
            // 
            // SetLogoPositionForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size( 360, 236 );
            this.Controls.Add( this.sliderScale );
            this.Controls.Add( this.btnCancel );
            this.Controls.Add( this.btnOK );
            this.Controls.Add( this.pbxFondo );
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Icons.StringTable2.ReadString( 299775 );
            ( (System.ComponentModel.ISupportInitialize)( this.pbxFondo ) ).EndInit();
            this.ResumeLayout( false );
        }

    }
}
