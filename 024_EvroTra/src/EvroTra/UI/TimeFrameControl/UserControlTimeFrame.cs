/*
 * Paints a numbered tick ruler on the time-frame panel of a fixed-height strip that also holds a
 * slider panel, six image buttons and a right-docked button. Ticks, set to 100 by the constructor,
 * is the number of intervals. The ruler is redrawn from Ticks in the panel's Paint handler, using
 * the white pen created after InitializeComponent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvroTra.UI.TimeFrameControl
{
    public class UserControlTimeFrame : UserControl
    {
        #region Fields

        readonly Pen _penArrow;
        readonly Color _penColor = Color.White;
        private int _ticks;
        /// <summary>
        /// Y position of the ruler's baseline; every tick starts here.
        /// </summary>
        private float _offsetBig = 5f;

        private Button buttonAction;
        private Panel panelSlider;
        private Button buttonBegin;
        private Button buttonBack;
        private Button buttonStop;
        private Button buttonPlay;
        private Button buttonNext;
        private Button buttonEnd;
        private Panel panelTimeFrame;
        private IContainer components = null;

        #endregion


        public UserControlTimeFrame()
        {
            InitializeComponent();
            Ticks = 100;

            _penArrow = new Pen(_penColor);
        }


        #region Properties

        /// <summary>
        /// Changing Ticks does not repaint the panel; the new count appears on the next Paint.
        /// </summary>
        public int Ticks
        {
            get { return _ticks; }
            set { _ticks = value; }
        }

        #endregion

        #region Events

        void TimeFrameControlPaint(object sender, PaintEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(Color.CornflowerBlue), e.ClipRectangle);

            // The width is split into Ticks + 1 slots, and each tick sits at a slot centre,
            // leaving half a slot free at each end. For example, width 416 with 100 ticks gives
            // slots of about 4.12 pixels, with the first tick at 2.06 and the last at about 413.9.
            var clickX = (float)panelTimeFrame.ClientSize.Width / (Ticks + 1);

            e.Graphics.DrawLine(_penArrow, new PointF((clickX / 2), _offsetBig), new PointF((clickX * Ticks) + (clickX / 2), _offsetBig));
            var stringFormat = new StringFormat
                               {
                                   LineAlignment = StringAlignment.Center,
                                   Alignment = StringAlignment.Center
                               };
            for (var i = 0; i <= Ticks; i++)
            {
                var xCorr = (clickX / 2f) + (clickX * i);
                var offsetActual = 20f;
                // Every tenth tick, including tick 0, gets its number in a 30 by 15 box centred
                // horizontally on the tick.
                if (i % 10 == 0)
                {
                    offsetActual = _offsetBig + 15f;
                    e.Graphics.DrawString(i.ToString(),
                        new Font("Arial Rounded MT Bold", 10f, GraphicsUnit.Pixel),
                        new SolidBrush(_penColor),
                        new RectangleF(xCorr - 15, offsetActual, 30f, 15f),
                        stringFormat);
                }

                e.Graphics.DrawLine(_penArrow, xCorr, _offsetBig, xCorr, offsetActual);
            }
        }

        void PanelSliderMouseDown(object sender, MouseEventArgs e)
        {
        }

        void PanelSliderMouseMove(object sender, MouseEventArgs e)
        {
        }

        #endregion


        #region Component Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            buttonAction = new Button();
            panelSlider = new Panel();
            buttonBegin = new Button();
            buttonBack = new Button();
            buttonStop = new Button();
            buttonPlay = new Button();
            buttonNext = new Button();
            buttonEnd = new Button();
            panelTimeFrame = new Panel();
            SuspendLayout();
            // 
            // buttonAction
            // 
            buttonAction.Dock = DockStyle.Right;
            buttonAction.Location = new Point(419, 3);
            buttonAction.Name = "buttonAction";
            buttonAction.Size = new Size(78, 94);
            buttonAction.TabIndex = 0;
            buttonAction.Text = "buttonBack";
            buttonAction.UseVisualStyleBackColor = true;
            // 
            // panelSlider
            // 
            panelSlider.Dock = DockStyle.Top;
            panelSlider.Location = new Point(3, 3);
            panelSlider.MaximumSize = new Size(0, 25);
            panelSlider.MinimumSize = new Size(0, 25);
            panelSlider.Name = "panelSlider";
            panelSlider.Size = new Size(416, 25);
            panelSlider.TabIndex = 2;
            panelSlider.MouseDown += PanelSliderMouseDown;
            panelSlider.MouseMove += PanelSliderMouseMove;
            // 
            // buttonBegin
            // 
            buttonBegin.BackgroundImage = Properties.Resources.ICO_TIMEFRAME_BEGIN;
            buttonBegin.BackgroundImageLayout = ImageLayout.Zoom;
            buttonBegin.Location = new Point(3, 70);
            buttonBegin.Name = "buttonBegin";
            buttonBegin.Size = new Size(24, 24);
            buttonBegin.TabIndex = 3;
            buttonBegin.UseVisualStyleBackColor = true;
            // 
            // buttonBack
            // 
            buttonBack.BackgroundImage = Properties.Resources.ICO_TIMEFRAME_BACK;
            buttonBack.BackgroundImageLayout = ImageLayout.Zoom;
            buttonBack.Location = new Point(27, 70);
            buttonBack.Name = "buttonBack";
            buttonBack.Size = new Size(24, 24);
            buttonBack.TabIndex = 4;
            buttonBack.UseVisualStyleBackColor = true;
            // 
            // buttonStop
            // 
            buttonStop.BackgroundImage = Properties.Resources.ICO_TIMEFRAME_STOP;
            buttonStop.BackgroundImageLayout = ImageLayout.Zoom;
            buttonStop.Location = new Point(51, 70);
            buttonStop.Name = "buttonStop";
            buttonStop.Size = new Size(24, 24);
            buttonStop.TabIndex = 5;
            buttonStop.UseVisualStyleBackColor = true;
            // 
            // buttonPlay
            // 
            buttonPlay.BackgroundImage = Properties.Resources.ICO_TIMEFRAME_PLAY;
            buttonPlay.BackgroundImageLayout = ImageLayout.Zoom;
            buttonPlay.Location = new Point(75, 70);
            buttonPlay.Name = "buttonPlay";
            buttonPlay.Size = new Size(24, 24);
            buttonPlay.TabIndex = 6;
            buttonPlay.UseVisualStyleBackColor = true;
            // 
            // buttonNext
            // 
            buttonNext.BackgroundImage = Properties.Resources.ICO_TIMEFRAME_NEXT;
            buttonNext.BackgroundImageLayout = ImageLayout.Zoom;
            buttonNext.Location = new Point(99, 70);
            buttonNext.Name = "buttonNext";
            buttonNext.Size = new Size(24, 24);
            buttonNext.TabIndex = 7;
            buttonNext.UseVisualStyleBackColor = true;
            // 
            // buttonEnd
            // 
            buttonEnd.BackgroundImage = Properties.Resources.ICO_TIMEFRAME_END;
            buttonEnd.BackgroundImageLayout = ImageLayout.Zoom;
            buttonEnd.Location = new Point(123, 70);
            buttonEnd.Name = "buttonEnd";
            buttonEnd.Size = new Size(24, 24);
            buttonEnd.TabIndex = 8;
            buttonEnd.UseVisualStyleBackColor = true;
            // 
            // panelTimeFrame
            // 
            panelTimeFrame.Dock = DockStyle.Top;
            panelTimeFrame.Location = new Point(3, 28);
            panelTimeFrame.MaximumSize = new Size(0, 40);
            panelTimeFrame.MinimumSize = new Size(0, 40);
            panelTimeFrame.Name = "panelTimeFrame";
            panelTimeFrame.Size = new Size(416, 40);
            panelTimeFrame.TabIndex = 9;
            panelTimeFrame.Paint += TimeFrameControlPaint;
            // 
            // UserControlTimeFrame
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(panelTimeFrame);
            Controls.Add(buttonEnd);
            Controls.Add(buttonNext);
            Controls.Add(buttonPlay);
            Controls.Add(buttonStop);
            Controls.Add(buttonBack);
            Controls.Add(buttonBegin);
            Controls.Add(panelSlider);
            Controls.Add(buttonAction);
            MaximumSize = new Size(0, 100);
            MinimumSize = new Size(500, 100);
            Name = "UserControlTimeFrame";
            Padding = new Padding(3);
            Size = new Size(500, 100);
            ResumeLayout(false);
        }

        #endregion
    }
}
