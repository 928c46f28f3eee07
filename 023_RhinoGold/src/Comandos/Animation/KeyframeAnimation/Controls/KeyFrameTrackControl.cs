/*
 * A Windows Forms timeline that draws a seconds ruler, a draggable time slider and keyframe
 * markers, and edits the keyframes behind them. Keyframes are kept per animated object as
 * KeyFrameStates groups in FramesSorted, plus one separate camera list, and every position is a
 * normalized value from 0 to 1. That value maps to pixels across the control's width, leaving a
 * fixed side margin. Mouse handlers record hover, selection and drag state in shared fields; each
 * move ends with a repaint that reads those fields. Public methods add, replace, delete and
 * restore frames, find the frames that bracket the current time, and save or load everything
 * through a Rhino ArchivableDictionary.
 */
using RhinoGold.Comandos.Animation.KeyframeAnimation.Dialogs;
using EvroTra.KeyFrame;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Collections;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Runtime;
using RhinoGold.Comandos.Animation.KeyframeAnimation.Controls;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;

namespace RhinoGold.Comandos.Animation.KeyframeAnimation.Controls
{
	/// <summary>
	/// Mouse-down sets the grab and time-drag flags and the selection, mouse-move reads them to
	/// move frames or the slider, and mouse-up re-sorts the lists and clears the flags, so the
	/// three handlers depend on running in that order.
	/// </summary>
	public class KeyFrameTrackControl : UserControl
	{
		/// <summary>
		/// The order matters. Pens and brush are set per skin, zero-valued settings get their
		/// defaults, and layout rows come from the current Height. SetFontSize then uses Time and
		/// the font settings, so it must follow the defaults. Images load before the designer setup
		/// runs.
		/// </summary>
		public KeyFrameTrackControl()
		{
			this.KeyFramesStateOver = new List<KeyFrameState>();
			this.KeyFramesStatesOver = new List<KeyFrameStates>();
			// Dark uses light gray strokes on a dim gray background. White, or no active skin,
			// uses near-black strokes.
			if (Skin.ActiveSkin != null)
			{
				EvroTra.RhinoGoldSettings.SkinSchemes skinScheme = EvroTra.RhinoGoldSettings.Settings.SkinScheme;
				if (skinScheme != EvroTra.RhinoGoldSettings.SkinSchemes.White)
				{
					if (skinScheme == EvroTra.RhinoGoldSettings.SkinSchemes.Dark)
					{
						this.line_pen = new Pen(Color.FromArgb(180, 180, 180), 1f);
						this.tick_pen = new Pen(Color.FromArgb(180, 180, 180), 1f);
						this.text_brush = new SolidBrush(Color.FromArgb(180, 180, 180));
						this.BackColor = Color.DimGray;
					}
				}
				else
				{
					this.line_pen = new Pen(Color.FromArgb(10, 10, 10), 1f);
					this.tick_pen = new Pen(Color.FromArgb(10, 10, 10), 1f);
					this.text_brush = new SolidBrush(Color.FromArgb(10, 10, 10));
				}
			}
			else
			{
				this.line_pen = new Pen(Color.FromArgb(10, 10, 10), 1f);
				this.tick_pen = new Pen(Color.FromArgb(10, 10, 10), 1f);
				this.text_brush = new SolidBrush(Color.FromArgb(10, 10, 10));
			}
			this.drawn_positions = new List<double>();
			this.deleted_frames = new List<KeyFrameStates>();
			this.frames_sorted = new List<KeyFrameStates>();
			this.FramesCameraSorted = new List<KeyFrameState>();
			this.selected_frames = new List<KeyFrameState>();
			this.over_frames = new List<KeyFrameState>();
			// The backing fields start at zero. Time divides the track into seconds for the ruler,
			// the snap grid and the font size, so zero is replaced with 10.
			if (this.Time == 0)
			{
				this.Time = 10;
			}
			if (Math.Abs(this.FontMaxSizeEm - 0.0) < double.Epsilon)
			{
				this.FontMaxSizeEm = 12.0;
			}
			if (Math.Abs(this.FontMinSizeEm - 0.0) < double.Epsilon)
			{
				this.FontMinSizeEm = 2.0;
			}
			if (Math.Abs(this.FontScaleSizeFactor - 0.0) < double.Epsilon)
			{
				this.FontScaleSizeFactor = 0.2;
			}
			// Side margin in pixels, left empty at both ends of the track. Every position-to-pixel
			// mapping subtracts it twice from the width and adds it once as an offset.
			this.max_pos_x = 10;
			// The track line sits at 45% of the height the control has at this moment. The field
			// is readonly, so later resizes never move it.
			this.track_bounds_y = Convert.ToInt32(Convert.ToDouble(this.Height) * 0.45);
			// Ticks rise upward from the track line: minor ticks 4 px high, major ticks 12 px. The
			// half-second tick uses the midpoint of both tops, 8 px above the line.
			this.minor_tick_top_y = this.track_bounds_y - 4;
			this.minor_tick_bottom_y = this.track_bounds_y;
			this.major_tick_top_y = this.track_bounds_y - 12;
			this.major_tick_bottom_y = this.track_bounds_y;
			this.half_tick_top_y = (this.major_tick_top_y + this.minor_tick_top_y) / 2;
			this.half_tick_bottom_y = (this.major_tick_bottom_y + this.minor_tick_bottom_y) / 2;
			this.SetFontSize();
			this.LoadImages();
			this.InitializeComponent();
			// The control paints everything itself in OnPaint. Painting in WM_PAINT only avoids a
			// separate background erase.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
		}

		/// <summary>
		/// The two dragging events carry the current Position in KeyFrameTrackEventArgs. The start,
		/// stop, settings, hover and trace events below are raised with null arguments.
		/// </summary>
		public event EventHandler<KeyFrameTrackEventArgs> OnFramesDragging;

		public event EventHandler<KeyFrameTrackEventArgs> OnTimeDragging;

		public event EventHandler OnStartTimeDragging;

		public event EventHandler OnStopTimeDragging;

		public event EventHandler OnStartFramesDragging;

		public event EventHandler OnStopFramesDragging;

		public event EventHandler OnFrameSettingsChanged;

		public event EventHandler OnOverFrameChanged;

		public event EventHandler OnTraceCurveChanged;

		/// <summary>
		/// Number of one-second intervals the ruler shows. It also sets the snap grid step (half a
		/// second) and the pixels-per-second value that drives the font size.
		/// </summary>
		[Description("Set the total time in seconds. (Default is 10 seconds)")]
		public int Time
		{
			get
			{
				return this.time;
			}
			set
			{
				this.time = value;
			}
		}

		[Description("The maximum size for numbers font. (Default is 12.0)")]
		public double FontMaxSizeEm
		{
			get
			{
				return this.font_max_size_em;
			}
			set
			{
				this.font_max_size_em = value;
			}
		}

		[Description("The minimum size for numbers font. (Default is 2.0)")]
		public double FontMinSizeEm
		{
			get
			{
				return this.font_min_size_em;
			}
			set
			{
				this.font_min_size_em = value;
			}
		}

		[Description("The factor which font be multiplied. (Default is 0.2)")]
		public double FontScaleSizeFactor
		{
			get
			{
				return this.font_scale_size_factor;
			}
			set
			{
				this.font_scale_size_factor = value;
			}
		}

		/// <summary>
		/// Current time as a fraction of the track. It changes only through SetPosition, which
		/// keeps it just inside 0 and 1.
		/// </summary>
		public double Position
		{
			get
			{
				return this.position;
			}
			private set
			{
				this.position = value;
			}
		}

		public Curve CurveCameraTrace
		{
			get
			{
				return this.curve_camera_trace;
			}
			private set
			{
				this.curve_camera_trace = value;
			}
		}

		/// <summary>
		/// While true, the three mouse handlers return at once, so no hover, selection, drag or
		/// dialog change happens from the mouse.
		/// </summary>
		public bool LockUI
		{
			get
			{
				return this.lock_ui;
			}
			set
			{
				this.lock_ui = value;
			}
		}

		/// <summary>
		/// Camera keyframes kept apart from the object groups. Hit testing, drawing, snapping and
		/// saving each handle them in a second pass.
		/// </summary>
		public List<KeyFrameState> FramesCameraSorted
		{
			get
			{
				return this.frames_camera_sorted;
			}
			private set
			{
				this.frames_camera_sorted = value;
			}
		}

		/// <summary>
		/// Hovered frames from the last hit test, including frames whose object is not selected. It
		/// is cleared at the start of every GetFramesUnderMouse call.
		/// </summary>
		public List<KeyFrameState> KeyFramesStateOver
		{
			get
			{
				return this.key_frames_state_over;
			}
			private set
			{
				this.key_frames_state_over = value;
			}
		}

		/// <summary>
		/// Camera frame currently under the mouse, or null. GetCameraFrameUnderMouse compares the
		/// old value with the new one to decide whether to raise OnOverFrameChanged.
		/// </summary>
		public KeyFrameState KeyFramesStateCameraOver
		{
			get
			{
				return this.key_frames_state_camera_over;
			}
			private set
			{
				this.key_frames_state_camera_over = value;
			}
		}

		/// <summary>
		/// Groups owning the hovered frames in KeyFramesStateOver, each listed once.
		/// </summary>
		public List<KeyFrameStates> KeyFramesStatesOver
		{
			get
			{
				return this.key_frames_states_over;
			}
			private set
			{
				this.key_frames_states_over = value;
			}
		}

		/// <summary>
		/// Returns the live list, so callers that change it change the control's data directly.
		/// </summary>
		public List<KeyFrameStates> FramesSorted
		{
			get
			{
				return this.frames_sorted;
			}
		}

		/// <summary>
		/// Double buffering is switched on at load to stop the flicker caused by the Refresh on
		/// every mouse move.
		/// </summary>
		private void OnLoad(object sender, EventArgs e)
		{
			this.DoubleBuffered = true;
		}

		/// <summary>
		/// The font depends on pixels per second, so it is rebuilt whenever the width changes.
		/// </summary>
		private void OnControlResize(object sender, EventArgs e)
		{
			this.SetFontSize();
		}

		/// <summary>
		/// Hit testing runs first. Grabbing a frame takes priority, and only a click that grabs
		/// nothing is tested against the time slider.
		/// </summary>
		private void OnControlMouseDown(object sender, MouseEventArgs e)
		{
			if (this.LockUI)
			{
				return;
			}
			// Starting x for unsnapped drags. OnControlMouseMove turns the pixel difference from
			// here into a position delta, then updates it.
			this.last_mouse_x = e.X;
			if (this.FramesSorted != null)
			{
				List<KeyFrameState> list = this.GetFramesUnderMouse(e);
				// A camera frame under the mouse joins the object hits, so both kinds are selected
				// and dragged together.
				KeyFrameState keyFrameState = this.GetCameraFrameUnderMouse(e);
				if (keyFrameState != null)
				{
					list.Add(keyFrameState);
				}
				this.is_frames_grabbed = list.Any<KeyFrameState>();
				// ModifierKeys must match exactly. Shift+Control, for example, falls to the
				// default case and replaces the selection.
				switch (Control.ModifierKeys)
				{
					case Keys.Shift:
						// Shift adds hits without checking for duplicates, so a frame already
						// selected can be listed twice.
						this.selected_frames.AddRange(list);
						break;
					case Keys.Control:
					{
						foreach (KeyFrameState keyFrameState2 in list)
						{
							if (this.selected_frames.Contains(keyFrameState2))
							{
								this.selected_frames.Remove(keyFrameState2);
							}
						}
						break;
					}
					default:
						// The hit list itself becomes the selection. A click on empty space
						// therefore clears the selection.
						this.selected_frames = list;
						break;
				}
				// This fires whenever FramesSorted exists, even when nothing was grabbed.
				if (this.OnStartFramesDragging != null)
				{
					this.OnStartFramesDragging(this, null);
				}
			}
			if (!this.is_frames_grabbed)
			{
				this.is_dragging_time = this.IsOverTimeSlider(e);
				if (this.is_dragging_time && this.OnStartTimeDragging != null)
				{
					this.OnStartTimeDragging(this, null);
				}
			}
		}

		/// <summary>
		/// Mouse-up finishes whichever interaction mouse-down started. The three flags are always
		/// reset at the end.
		/// </summary>
		private void OnControlMouseUp(object sender, MouseEventArgs e)
		{
			if (this.LockUI)
			{
				return;
			}
			if (this.is_frames_grabbed)
			{
				// Dragging can move a frame past its neighbours. Re-sorting with the default
				// comparison gives the interval lookups the ordered lists they walk pair by pair.
				foreach (KeyFrameStates keyFrameStates in this.FramesSorted)
				{
					keyFrameStates.States.Sort();
				}
				this.FramesCameraSorted.Sort();
				if (this.OnStopFramesDragging != null)
				{
					this.OnStopFramesDragging(this, null);
				}
			}
			if (this.is_dragging_time)
			{
				// Releasing a right-click on the slider toggles the go-to dialog, disposing it if
				// open and creating it otherwise. A left release hands focus back to an open
				// dialog.
				if (e.Button == MouseButtons.Right)
				{
					if (this.goto_dialog != null)
					{
						if (!this.goto_dialog.IsDisposed)
						{
							this.goto_dialog.Dispose();
						}
						this.goto_dialog = null;
					}
					else
					{
						this.ShowGotoDialog();
					}
				}
				else if (this.goto_dialog != null)
				{
					this.goto_dialog.IsTimeMoving = false;
					this.goto_dialog.Focus();
				}
				if (this.OnStopTimeDragging != null)
				{
					this.OnStopTimeDragging(this, null);
				}
			}
			// A right-click that neither dragged time nor moved frames opens the options for the
			// first selected frame only.
			if (!this.is_dragging_time && !this.frames_moved)
			{
				if (e.Button == MouseButtons.Right && this.selected_frames.Any<KeyFrameState>())
				{
					this.ShowFrameOptions(this.selected_frames[0]);
				}
			}
			this.is_frames_grabbed = false;
			this.is_dragging_time = false;
			this.frames_moved = false;
		}

		/// <summary>
		/// Handles hover tracking, time scrubbing and frame dragging in one pass. It repaints at
		/// the end of every move.
		/// </summary>
		private void OnControlMouseMove(object sender, MouseEventArgs e)
		{
			if (this.LockUI)
			{
				return;
			}
			// The go-to dialog is told whenever the mouse is over the slider, and IsTimeMoving
			// tracks that state.
			this.is_over_time_slider = this.IsOverTimeSlider(e);
			if (this.goto_dialog != null)
			{
				this.goto_dialog.IsTimeMoving = this.is_over_time_slider;
			}
			if (this.is_dragging_time)
			{
				// SnapToFrame returns -1 when nothing is close. In that case, or with Shift held,
				// the slider follows the raw mouse x; otherwise it jumps to the snapped value.
				double num = this.SnapToFrame(this.GetPositionFromX(e.X));
				if (Math.Abs(num + 1.0) < double.Epsilon || Control.ModifierKeys == Keys.Shift)
				{
					this.SetPositionFromX((float)e.X);
				}
				else
				{
					this.SetPosition(num);
				}
				if (this.OnTimeDragging != null)
				{
					this.OnTimeDragging(this, new KeyFrameTrackEventArgs
					{
						Position = this.Position
					});
				}
			}
			// Hover is recomputed only while not scrubbing time, so the hover highlights freeze
			// during a time drag.
			if (this.over_frames != null && !this.is_dragging_time)
			{
				this.over_frames = this.GetFramesUnderMouse(e);
			}
			if (this.over_frames != null && !this.is_dragging_time)
			{
				this.KeyFramesStateCameraOver = this.GetCameraFrameUnderMouse(e);
				if (this.KeyFramesStateCameraOver != null)
				{
					this.over_frames.Add(this.KeyFramesStateCameraOver);
				}
			}
			// Frames move only after mouse-down grabbed something and the selection is not empty.
			// frames_moved then stops mouse-up from opening the options dialog.
			if (this.selected_frames.Any<KeyFrameState>() && this.is_frames_grabbed)
			{
				this.frames_moved = true;
				double num2 = this.SnapToGrid(this.GetPositionFromX(e.X));
				int num3 = e.X;
				double num4;
				// When the grid snap succeeds and Shift is up, the selected frame nearest the
				// mouse lands exactly on the grid point. For example, with the nearest frame at
				// 0.48 and a snap to 0.5, every selected frame moves by 0.02.
				if (Math.Abs(num2 + 1.0) > double.Epsilon && Control.ModifierKeys != Keys.Shift)
				{
					// Mouse x is converted to a normalized position with the same margins used for
					// drawing, so the nearest-frame search works in track units.
					double num5 = (double)(num3 - this.max_pos_x);
					num5 /= (double)(base.Width - this.max_pos_x * 2);
					KeyFrameState keyFrameState = this.GetNearestFrame(num5);
					num4 = num2 - keyFrameState.Position;
					num3 = Convert.ToInt32((double)base.Width * num2);
				}
				else
				{
					// The unsnapped delta is the pixel movement since the last event divided by
					// the full width. Moving 21 px on a 420-px control shifts frames by 0.05.
					num4 = (double)((float)(num3 - this.last_mouse_x)) / (double)base.Width;
				}
				foreach (KeyFrameStates keyFrameStates in this.FramesSorted)
				{
					foreach (KeyFrameState keyFrameState2 in keyFrameStates.States)
					{
						if (this.selected_frames.Contains(keyFrameState2))
						{
							// Each moved frame is clamped to [0, 1] on its own, so frames pushed
							// against an end bunch up there instead of keeping their spacing.
							keyFrameState2.Position = RhinoMath.Clamp(keyFrameState2.Position + num4, 0.0, 1.0);
						}
					}
				}
				foreach (KeyFrameState keyFrameState3 in this.FramesCameraSorted)
				{
					if (this.selected_frames.Contains(keyFrameState3))
					{
						keyFrameState3.Position = RhinoMath.Clamp(keyFrameState3.Position + num4, 0.0, 1.0);
					}
				}
				this.last_mouse_x = num3;
				if (this.OnFramesDragging != null)
				{
					this.OnFramesDragging(this, new KeyFrameTrackEventArgs
					{
						Position = this.Position
					});
				}
			}
			base.Refresh();
		}

		/// <summary>
		/// The ruler is painted first and the keyframe markers last, so markers sit on top of the
		/// slider where they overlap.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			this.DrawRuler(e.Graphics);
			this.DrawTimeSlider(e.Graphics);
			this.DrawFrames(e.Graphics);
			base.OnPaint(e);
		}

		/// <summary>
		/// Object markers sit on the track line and camera markers sit higher up. The marker image
		/// chosen shows the selected, hovered and disabled states.
		/// </summary>
		private void DrawFrames(Graphics g)
		{
			// Records each exact position already drawn, so when several objects share a position
			// only the first marker encountered is painted.
			this.drawn_positions.Clear();
			foreach (KeyFrameStates keyFrameStates in this.FramesSorted)
			{
				List<KeyFrameState> states = keyFrameStates.States;
				Guid objectId = keyFrameStates.ObjectId;
				if (states.Any<KeyFrameState>())
				{
					// Groups whose object is no longer in the active document are not drawn.
					RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(objectId);
					if (rhinoObject != null)
					{
						// Frames of objects that are not selected in Rhino are drawn with the
						// disabled image, whatever their hover or selection state.
						bool flag = rhinoObject.IsSelected(true) > 0;
						for (int i = 0; i < states.Count; i++)
						{
							KeyFrameState keyFrameState = states[i];
							if (!this.drawn_positions.Contains(keyFrameState.Position))
							{
								// The marker is centred on x = (Width - 2*margin) * Position +
								// margin, with its bottom on the track line. With Width 439,
								// margin 10 and Position 0.5, the centre is at 219.5.
								PointF p = new PointF(Convert.ToSingle((double)(this.Width - this.max_pos_x * 2) * keyFrameState.Position + (double)this.max_pos_x - Convert.ToDouble(this.keyframe_image.Width) / 2.0), (float)(this.track_bounds_y - this.keyframe_image.Height));
								Image image;
								if (flag)
								{
									if (this.over_frames.Contains(keyFrameState))
									{
										if (this.selected_frames.Contains(keyFrameState))
										{
											image = this.keyframe_selected_over_image;
										}
										else
										{
											image = this.keyframe_over_image;
										}
									}
									else if (this.selected_frames.Contains(keyFrameState))
									{
										image = this.keyframe_selected_image;
									}
									else
									{
										image = this.keyframe_image;
									}
								}
								else
								{
									image = this.keyframe_disabled_image;
								}
								g.DrawImage(image, p);
								this.drawn_positions.Add(keyFrameState.Position);
							}
						}
					}
				}
			}
			// Camera markers are neither deduplicated by position nor dimmed by Rhino selection.
			// Selected ones reuse the object selection images.
			if (this.FramesCameraSorted.Any<KeyFrameState>())
			{
				for (int j = 0; j < this.FramesCameraSorted.Count; j++)
				{
					KeyFrameState keyFrameState2 = this.FramesCameraSorted[j];
					// The top of a camera marker is one and a half image heights above the track
					// line, using integer halving. A 20-px image is placed 30 px above, so it
					// floats over the object markers.
					PointF p2 = new PointF(Convert.ToSingle((double)(this.Width - this.max_pos_x * 2) * keyFrameState2.Position + (double)this.max_pos_x - Convert.ToDouble(this.keyframe_camera_image.Width) / 2.0), (float)(this.track_bounds_y - this.keyframe_camera_image.Height / 2 * 3));
					Image image2;
					if (this.selected_frames.Contains(keyFrameState2))
					{
						if (this.over_frames.Contains(keyFrameState2))
						{
							image2 = this.keyframe_selected_over_image;
						}
						else
						{
							image2 = this.keyframe_selected_image;
						}
					}
					else if (this.over_frames.Contains(keyFrameState2))
					{
						image2 = this.keyframe_camera_over_image;
					}
					else
					{
						image2 = this.keyframe_camera_image;
					}
					g.DrawImage(image2, p2);
				}
			}
		}

		/// <summary>
		/// Same mapping as the markers: the slider image is centred on Position and rests on the
		/// track line. The hover image is used while the mouse is over it.
		/// </summary>
		private void DrawTimeSlider(Graphics g)
		{
			float x = Convert.ToSingle((double)(this.Width - this.max_pos_x * 2) * this.Position + (double)this.max_pos_x - Convert.ToDouble(this.time_slider_image.Width) / 2.0);
			int y = this.track_bounds_y - this.time_slider_image.Height;
			g.DrawImage(this.is_over_time_slider ? this.time_slider_hover_image : this.time_slider_image, x, (float)y);
		}

		/// <summary>
		/// The track width minus both margins is split into Time intervals of one second. Each
		/// interval gets a labelled major tick, minor ticks at tenths and a half-second tick. With
		/// 419 px and Time 10, intervals are 41.9 px and minor ticks 4.19 px apart.
		/// </summary>
		private void DrawRuler(Graphics g)
		{
			g.DrawLine(this.line_pen, this.max_pos_x, this.track_bounds_y, this.Size.Width - this.max_pos_x, this.track_bounds_y);
			float num = Convert.ToSingle(this.Size.Width) - Convert.ToSingle(this.max_pos_x) * 2f;
			float num2 = num / Convert.ToSingle(this.Time);
			float num3 = num2 / 10f;
			int num4 = 0;
			// The 1-px slack stops float error from adding a major tick at the right end. That end
			// tick and its label are drawn once after the loop.
			for (float num5 = (float)this.max_pos_x; num5 < (float)(this.max_pos_x) + num - 1f; num5 += num2)
			{
				g.DrawLine(this.tick_pen, num5, (float)this.major_tick_top_y, num5, (float)this.major_tick_bottom_y);
				// Labels are centred under their tick, so the measured text width is halved. The
				// invariant culture keeps the digits plain.
				float width = g.MeasureString(num4.ToString(CultureInfo.InvariantCulture), this.numbers_font).Width;
				g.DrawString(num4.ToString(CultureInfo.InvariantCulture), this.numbers_font, this.text_brush, num5 - width / 2f, (float)(this.major_tick_bottom_y + 2));
				// Minor ticks start one tenth in and stop before the next major tick, which draws
				// its own line.
				for (float num6 = num3; num6 < num2; num6 += num3)
				{
					g.DrawLine(this.line_pen, num5 + num6, (float)this.minor_tick_top_y, num5 + num6, (float)this.minor_tick_bottom_y);
				}
				float num7 = num5 + num2 / 2f;
				g.DrawLine(this.tick_pen, num7, (float)this.half_tick_top_y, num7, (float)this.half_tick_bottom_y);
				num4++;
			}
			// The end tick is labelled with the count of intervals drawn, which is normally Time,
			// for example 10.
			g.DrawLine(this.tick_pen, (float)this.max_pos_x + num, (float)this.major_tick_top_y, (float)this.max_pos_x + num, (float)this.major_tick_bottom_y);
			float width2 = g.MeasureString(num4.ToString(CultureInfo.InvariantCulture), this.numbers_font).Width;
			g.DrawString(num4.ToString(CultureInfo.InvariantCulture), this.numbers_font, this.text_brush, (float)this.max_pos_x + num - width2 / 2f, (float)(this.major_tick_bottom_y + 2));
		}

		/// <summary>
		/// Each marker and slider bitmap is made at a tenth of its source width and height. Dark or
		/// no skin uses one image set; any other scheme uses the White set.
		/// </summary>
		private void LoadImages()
		{
			if (Skin.ActiveSkin == null || EvroTra.RhinoGoldSettings.Settings.SkinScheme == EvroTra.RhinoGoldSettings.SkinSchemes.Dark)
			{
				this.time_slider_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.TimeSlideNormal, A.ce86dc40220824f6d84c8d350758ad6be.TimeSlideNormal.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.TimeSlideNormal.Height / 10);
				this.time_slider_hover_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.TimeSlideHover, A.ce86dc40220824f6d84c8d350758ad6be.TimeSlideHover.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.TimeSlideHover.Height / 10);
				this.keyframe_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.KeyframeNormal, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeNormal.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeNormal.Height / 10);
				this.keyframe_over_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.KeyframeOver, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeOver.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeOver.Height / 10);
				this.keyframe_selected_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.KeyframeSelectedNormal, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeSelectedNormal.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeSelectedNormal.Height / 10);
				this.keyframe_selected_over_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.KeyframeSelectedOver, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeSelectedOver.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeSelectedOver.Height / 10);
				this.keyframe_disabled_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.KeyframeDisabled, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeDisabled.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeDisabled.Height / 10);
				this.keyframe_camera_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.KeyFrameCameraNormal, A.ce86dc40220824f6d84c8d350758ad6be.KeyFrameCameraNormal.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.KeyFrameCameraNormal.Height / 10);
				this.keyframe_camera_over_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.KeyFrameCameraOver, A.ce86dc40220824f6d84c8d350758ad6be.KeyFrameCameraOver.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.KeyFrameCameraOver.Height / 10);
				return;
			}
			this.time_slider_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.TimeSlideNormalWhite, A.ce86dc40220824f6d84c8d350758ad6be.TimeSlideNormalWhite.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.TimeSlideNormalWhite.Height / 10);
			this.time_slider_hover_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.TimeSlideHoverWhite, A.ce86dc40220824f6d84c8d350758ad6be.TimeSlideHoverWhite.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.TimeSlideHoverWhite.Height / 10);
			this.keyframe_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.KeyframeNormalWhite, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeNormalWhite.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeNormalWhite.Height / 10);
			this.keyframe_over_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.KeyframeOverWhite, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeOverWhite.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeOverWhite.Height / 10);
			this.keyframe_selected_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.KeyframeSelectedNormalWhite, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeSelectedNormalWhite.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeSelectedNormalWhite.Height / 10);
			this.keyframe_selected_over_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.KeyframeSelectedOverWhite, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeSelectedOverWhite.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeSelectedOverWhite.Height / 10);
			this.keyframe_disabled_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.KeyframeDisabledWhite, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeDisabledWhite.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeDisabledWhite.Height / 10);
			this.keyframe_camera_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.KeyframeCameraNormalWhite, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeCameraNormalWhite.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeCameraNormalWhite.Height / 10);
			this.keyframe_camera_over_image = new Bitmap(A.ce86dc40220824f6d84c8d350758ad6be.KeyframeCameraOverWhite, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeCameraOverWhite.Width / 10, A.ce86dc40220824f6d84c8d350758ad6be.KeyframeCameraOverWhite.Height / 10);
		}

		/// <summary>
		/// Any earlier dialog is closed and disposed first, so at most one go-to dialog exists and
		/// only the new one is subscribed to.
		/// </summary>
		private void ShowGotoDialog()
		{
			if (this.goto_dialog != null)
			{
				if (!this.goto_dialog.IsDisposed)
				{
					this.goto_dialog.Close();
					this.goto_dialog.Dispose();
				}
				this.goto_dialog = null;
			}
			this.goto_dialog = new GotoDlg(this.Position);
			// The dialog's bottom edge goes just above the slider image, at the slider's x, before
			// conversion to screen coordinates.
			Point point = new Point(Convert.ToInt32(Math.Round(((double)(base.Width - this.max_pos_x * 2) * this.Position) + (double)this.max_pos_x)), this.track_bounds_y - this.time_slider_image.Height - this.goto_dialog.Height);
			point = base.PointToScreen(point);
			// Screen position is clamped to the top edge and to the right edge of the primary
			// screen only. Multi-monitor layouts are not considered.
			Rectangle bounds = Screen.PrimaryScreen.Bounds;
			if (point.Y < 0)
			{
				point.Y = 0;
			}
			if (point.X + this.goto_dialog.Width > bounds.Width)
			{
				point.X = bounds.Width - this.goto_dialog.Width;
			}
			this.goto_dialog.Location = point;
			this.goto_dialog.OnValueChanged += this.OnGotoValueChanged;
			this.goto_dialog.Show(RhinoApp.MainApplicationWindow);
		}

		/// <summary>
		/// Opens the options dialog for one frame just above the frame's spot on the track,
		/// replacing an earlier dialog that is still visible.
		/// </summary>
		private void ShowFrameOptions(KeyFrameState frame)
		{
			if (this.options_dialog != null)
			{
				if (this.options_dialog.Visible && !this.options_dialog.IsDisposed)
				{
					this.options_dialog.Close();
					this.options_dialog.Dispose();
				}
			}
			Point point = new Point(Convert.ToInt32(Math.Round(((double)(base.Width - this.max_pos_x * 2) * frame.Position) + (double)this.max_pos_x)), this.track_bounds_y);
			Point point2 = base.PointToScreen(point);
			bool flag;
			KeyFrameStates keyFrameStates = this.FindFrameStates(frame, out flag);
			bool flag2;
			// The flag is true when the frame's group has a trace curve. For a camera frame, or a
			// group without a trace, it falls back to whether the camera trace exists.
			if (keyFrameStates == null || keyFrameStates.TraceCurve == null)
			{
				flag2 = (this.CurveCameraTrace != null);
			}
			else
			{
				flag2 = true;
			}
			bool flag3 = flag2;
			this.options_dialog = new KeyframeOptionsDlg(frame, flag3);
			point2.Y -= this.options_dialog.Height;
			Rectangle bounds = Screen.PrimaryScreen.Bounds;
			if (point2.Y < 0)
			{
				point2.Y = 0;
			}
			if (point2.X + this.options_dialog.Width > bounds.Width)
			{
				point2.X = bounds.Width - this.options_dialog.Width;
			}
			this.options_dialog.Location = point2;
			this.options_dialog.OnValueChanged += this.OnOptionsValueChanged;
			// The handler captures this frame. Toggling the checkbox rebuilds or clears the trace
			// of whichever list holds the frame, using 3 samples, before notifying listeners.
			this.options_dialog.OnTraceCurveChanged += delegate(object s, EventArgs args)
			{
				this.SetTraceCurve(frame, this.options_dialog.chkTraceCurve.Checked, 3);
				if (this.OnTraceCurveChanged != null)
				{
					this.OnTraceCurveChanged(this, null);
				}
			};
			this.options_dialog.Show(RhinoApp.MainApplicationWindow);
		}

		/// <summary>
		/// Returns the first object frame, then camera frame, then half-second grid point within
		/// SnapTolerance of pos, or -1 when none is close. For example, pos 0.052 on a 10-second
		/// track snaps to the grid point 0.05.
		/// </summary>
		private double SnapToFrame(double pos)
		{
			double num = -1.0;
			foreach (KeyFrameStates keyFrameStates in this.FramesSorted)
			{
				// Stops scanning groups once a match is found, so when frames overlap the earliest
				// group wins.
				if (Math.Abs(num + 1.0) > double.Epsilon)
				{
					break;
				}
				foreach (KeyFrameState keyFrameState in keyFrameStates.States)
				{
					if (Math.Abs(keyFrameState.Position - pos) < SnapTolerance)
					{
						num = keyFrameState.Position;
						break;
					}
				}
			}
			if (Math.Abs(num + 1.0) < double.Epsilon)
			{
				foreach (KeyFrameState keyFrameState2 in this.FramesCameraSorted)
				{
					if (Math.Abs(keyFrameState2.Position - pos) < SnapTolerance)
					{
						num = keyFrameState2.Position;
						break;
					}
				}
			}
			// The grid step is half a second in pixels, turned into a normalized value. With 419
			// px and Time 10 the step is 20.95 px, giving points 0, 0.05, 0.10 and so on. The loop
			// stops before the full width, so 1.0 is not a grid point.
			if (Math.Abs(num + 1.0) < double.Epsilon)
			{
				float num2 = Convert.ToSingle(this.Size.Width) - Convert.ToSingle(this.max_pos_x) * 2f;
				float num3 = num2 / Convert.ToSingle(this.Time) / 2f;
				for (float num4 = 0f; num4 < num2; num4 += num3)
				{
					float num5 = num4 / num2;
					if (Math.Abs(num5 - pos) < SnapTolerance)
					{
						num = (double)num5;
						break;
					}
				}
			}
			return num;
		}

		/// <summary>
		/// Used while dragging frames. The current time is tried first so frames can be dropped on
		/// the slider, then the half-second grid, and -1 means no snap.
		/// </summary>
		private double SnapToGrid(double pos)
		{
			if (Math.Abs(this.Position - pos) < SnapTolerance)
			{
				return this.Position;
			}
			float num = Convert.ToSingle(this.Size.Width) - Convert.ToSingle(this.max_pos_x) * 2f;
			float num2 = num / Convert.ToSingle(this.Time) / 2f;
			for (float num3 = 0f; num3 < num; num3 += num2)
			{
				float num4 = num3 / num;
				if (Math.Abs(num4 - pos) < SnapTolerance)
				{
					return (double)num4;
				}
			}
			return -1.0;
		}

		/// <summary>
		/// Searches object frames and then camera frames for the smallest distance to pos. On a tie
		/// the first one found is kept. It returns null only when both lists are empty.
		/// </summary>
		private KeyFrameState GetNearestFrame(double pos)
		{
			KeyFrameState result = null;
			double num = double.MaxValue;
			foreach (KeyFrameStates keyFrameStates in this.FramesSorted)
			{
				foreach (KeyFrameState keyFrameState in keyFrameStates.States)
				{
					double num2 = Math.Abs(keyFrameState.Position - pos);
					if (num2 < num)
					{
						num = num2;
						result = keyFrameState;
					}
				}
			}
			foreach (KeyFrameState keyFrameState2 in this.FramesCameraSorted)
			{
				double num3 = Math.Abs(keyFrameState2.Position - pos);
				if (num3 < num)
				{
					num = num3;
					result = keyFrameState2;
				}
			}
			return result;
		}

		/// <summary>
		/// Finds the group that holds frame and sets or clears its trace curve from all of that
		/// group's states. Only when no group holds it is the camera list checked.
		/// </summary>
		private void SetTraceCurve(KeyFrameState frame, bool add, int samples)
		{
			bool flag = false;
			for (int i = 0; i < this.FramesSorted.Count; i++)
			{
				using (List<KeyFrameState>.Enumerator enumerator = this.FramesSorted[i].States.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == frame)
						{
							KeyFrameStates keyFrameStates = this.FramesSorted[i];
							Curve traceCurve;
							if (add)
							{
								traceCurve = KeyFrameStates.ComputeTraceCurve(this.FramesSorted[i].States, samples);
							}
							else
							{
								traceCurve = null;
							}
							keyFrameStates.TraceCurve = traceCurve;
							flag = true;
							break;
						}
					}
				}
			}
			if (!flag)
			{
				for (int j = 0; j < this.FramesCameraSorted.Count; j++)
				{
					if (this.FramesCameraSorted[j] == frame)
					{
						// The camera trace is always computed with 3 samples, whatever samples is.
						this.CurveCameraTrace = (add ? KeyFrameStates.ComputeTraceCurve(this.FramesCameraSorted, 3) : null);
					}
				}
			}
		}

		/// <summary>
		/// Returns the group holding frame. A camera frame returns null with isCameraFrame true,
		/// and an unknown frame returns null with it false.
		/// </summary>
		private KeyFrameStates FindFrameStates(KeyFrameState frame, out bool isCameraFrame)
		{
			isCameraFrame = false;
			for (int i = 0; i < this.FramesSorted.Count; i++)
			{
				using (List<KeyFrameState>.Enumerator enumerator = this.FramesSorted[i].States.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == frame)
						{
							return this.FramesSorted[i];
						}
					}
				}
			}
			for (int j = 0; j < this.FramesCameraSorted.Count; j++)
			{
				if (this.FramesCameraSorted[j] == frame)
				{
					isCameraFrame = true;
					break;
				}
			}
			return null;
		}

		/// <summary>
		/// Finds the object frame at the smallest positive distance after (forward) or before the
		/// current time. A frame exactly at Position is skipped. Camera frames are not searched,
		/// and null means none exists in that direction.
		/// </summary>
		private KeyFrameState GetImmediateFrame(bool forward)
		{
			KeyFrameState result = null;
			double num = double.MaxValue;
			foreach (KeyFrameStates keyFrameStates in this.FramesSorted)
			{
				foreach (KeyFrameState keyFrameState in keyFrameStates.States)
				{
					double num2;
					if (forward)
					{
						num2 = keyFrameState.Position - this.Position;
					}
					else
					{
						num2 = this.Position - keyFrameState.Position;
					}
					double num3 = num2;
					// Using <= means that among frames at equal distance the last one found wins.
					if (num3 > 0.0 && num3 <= num)
					{
						result = keyFrameState;
						num = num3;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Rebuilds both hover lists and returns the frames under the mouse that belong to selected
		/// objects. Hovered frames of unselected objects show in the hover lists but can't be
		/// grabbed. OnOverFrameChanged is raised on every call.
		/// </summary>
		private List<KeyFrameState> GetFramesUnderMouse(MouseEventArgs e)
		{
			this.KeyFramesStatesOver.Clear();
			this.KeyFramesStateOver.Clear();
			List<KeyFrameState> list = new List<KeyFrameState>();
			foreach (KeyFrameStates keyFrameStates in this.FramesSorted)
			{
				List<KeyFrameState> states = keyFrameStates.States;
				Guid objectId = keyFrameStates.ObjectId;
				// Groups with fewer than two states are skipped and the scan starts at index 1.
				// The first frame of each object can't be hit, so it can't be grabbed or dragged.
				if (states.Count >= 2)
				{
					RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(objectId);
					for (int i = 1; i < states.Count; i++)
					{
						KeyFrameState keyFrameState = states[i];
						// The hit x uses the same side margins as drawing, so the hit area stays
						// on the drawn marker.
						double num = (double)(this.Width - this.max_pos_x * 2) * keyFrameState.Position + (double)this.max_pos_x;
						// The hit box matches the drawn marker: vertically strictly between its
						// top and the track line, horizontally within half its width of the
						// centre.
						if (e.Y < this.track_bounds_y && e.Y > this.track_bounds_y - this.keyframe_image.Height)
						{
							if (Math.Abs(num - (double)e.X) < (double)this.keyframe_image.Width / 2.0)
							{
								if (rhinoObject != null && rhinoObject.IsSelected(true) != 0)
								{
									list.Add(keyFrameState);
								}
								this.KeyFramesStateOver.Add(keyFrameState);
								if (!this.KeyFramesStatesOver.Contains(keyFrameStates))
								{
									this.KeyFramesStatesOver.Add(keyFrameStates);
								}
							}
						}
					}
				}
			}
			if (this.OnOverFrameChanged != null)
			{
				this.OnOverFrameChanged(this, null);
			}
			return list;
		}

		/// <summary>
		/// Returns the first camera frame under the mouse, or null when there are fewer than two
		/// camera frames. OnOverFrameChanged is raised only when the hovered camera frame changes
		/// or the mouse leaves one.
		/// </summary>
		private KeyFrameState GetCameraFrameUnderMouse(MouseEventArgs e)
		{
			if (this.FramesCameraSorted.Count < 2)
			{
				return null;
			}
			foreach (KeyFrameState keyFrameState in this.FramesCameraSorted)
			{
				// The vertical band is the drawn camera marker's: from one and a half image
				// heights above the track line down by one image height.
				int num = this.track_bounds_y - this.keyframe_camera_image.Height / 2 * 3;
				int num2 = num + this.keyframe_camera_image.Height;
				double num3 = (double)this.Width * keyFrameState.Position;
				if ((double)e.Y > (double)num && (double)e.Y < (double)num2 && Math.Abs(num3 - (double)e.X) < (double)this.keyframe_image.Width)
				{
					bool flag = this.KeyFramesStateCameraOver != keyFrameState;
					this.KeyFramesStateCameraOver = keyFrameState;
					if (flag && this.OnOverFrameChanged != null)
					{
						this.OnOverFrameChanged(this, null);
					}
					return keyFrameState;
				}
			}
			if (this.KeyFramesStateCameraOver != null && this.OnOverFrameChanged != null)
			{
				this.OnOverFrameChanged(this, null);
			}
			this.KeyFramesStateCameraOver = null;
			return null;
		}

		/// <summary>
		/// Tests the mouse against the slider image's drawn rectangle with strict bounds, so its
		/// edge pixels don't count.
		/// </summary>
		private bool IsOverTimeSlider(MouseEventArgs event_args)
		{
			float num = Convert.ToSingle((double)(base.Width - this.max_pos_x * 2) * this.Position + (double)this.max_pos_x - Convert.ToDouble(this.time_slider_image.Width) / 2.0);
			int num2 = this.track_bounds_y - this.time_slider_image.Height;
			float num3 = num + (float)this.time_slider_image.Width;
			int num4 = num2 + this.time_slider_image.Height;
			return (float)event_args.X > num && (float)event_args.X < num3 && event_args.Y > num2 && event_args.Y < num4;
		}

		private void SetPositionFromX(float e_x)
		{
			this.SetPosition(this.GetPositionFromX(e_x));
		}

		/// <summary>
		/// Inverse of the drawing mapping, clamped to [0, 1]. With Width 439 and margin 10, x =
		/// 219.5 gives 209.5 / 419 = 0.5, and any x left of the margin gives 0.
		/// </summary>
		private double GetPositionFromX(float e_x)
		{
			float value = e_x - (float)this.max_pos_x;
			int num = base.Width - this.max_pos_x * 2;
			return RhinoMath.Clamp((double)(value / (float)num), 0.0, 1.0);
		}

		/// <summary>
		/// Writes every group under an index-based key prefix: a flag, the object id, the trace
		/// curve, a copy of the original geometry and each state's plane, position and sizes. The
		/// camera trace and camera states follow under their own prefix. LoadInfoFromArchive reads
		/// the same key layout.
		/// </summary>
		public ArchivableDictionary SaveInfoToArchive()
		{
			// The dictionary is created with version 1.
			ArchivableDictionary archivableDictionary = new ArchivableDictionary(1, A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(2664));
			for (int i = 0; i < this.FramesSorted.Count; i++)
			{
				KeyFrameStates keyFrameStates = this.FramesSorted[i];
				string text = A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434061) + i;
				archivableDictionary.Set(text, true);
				string key = text + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(83826);
				archivableDictionary.Set(key, keyFrameStates.ObjectId);
				string key2 = text + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434088);
				// A group without a trace still gets its key, holding a null curve.
				archivableDictionary.Set(key2, (GeometryBase)keyFrameStates.TraceCurve);
				if (keyFrameStates != null && keyFrameStates.OriginalGeometry != null)
				{
					string key3 = text + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434109);
					// The original geometry is stored as a duplicate, so later edits to the
					// group's geometry don't change the archive.
					archivableDictionary.Set(key3, keyFrameStates.OriginalGeometry.Duplicate());
				}
				for (int j = 0; j < keyFrameStates.States.Count; j++)
				{
					KeyFrameState keyFrameState = keyFrameStates.States[j];
					string text2 = text + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434142) + j;
					archivableDictionary.Set(text2, true);
					string key4 = text2 + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(396165);
					archivableDictionary.Set(key4, keyFrameState.Plane);
					string key5 = text2 + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434177);
					archivableDictionary.Set(key5, keyFrameState.Position);
					string key6 = text2 + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(303338);
					archivableDictionary.Set(key6, keyFrameState.Sizes);
				}
			}
			string text3 = A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434194) + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434088);
			archivableDictionary.Set(text3, (GeometryBase)this.CurveCameraTrace);
			for (int k = 0; k < this.FramesCameraSorted.Count; k++)
			{
				KeyFrameState keyFrameState2 = this.FramesCameraSorted[k];
				string text4 = A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434194) + k;
				archivableDictionary.Set(text4, true);
				string key7 = text4 + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(396165);
				archivableDictionary.Set(key7, keyFrameState2.Plane);
				string key8 = text4 + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434177);
				archivableDictionary.Set(key8, keyFrameState2.Position);
				string key9 = text4 + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(303338);
				archivableDictionary.Set(key9, keyFrameState2.Sizes);
			}
			return archivableDictionary;
		}

		/// <summary>
		/// Replaces both frame lists with archive contents, walking group indices from 0 until a
		/// flag key is missing, and doing the same for camera states.
		/// </summary>
		public void LoadInfoFromArchive(ArchivableDictionary dic)
		{
			// Ids are checked against the active document's objects, so groups for deleted objects
			// are dropped on load.
			List<RhinoObject> list = RhinoDoc.ActiveDoc.Objects.GetObjectList(Rhino.DocObjects.ObjectType.AnyObject).ToList<RhinoObject>();
			int num = 0;
			string text = A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434061) + num;
			// Cleared before reading, so a group that fails any check is lost rather than kept
			// from before.
			this.FramesSorted.Clear();
			while (dic.ContainsKey(text))
			{
				Guid objectId;
				text = A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434061) + num;
				num++;
				string text2 = text + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(83826);
				if (dic.ContainsKey(text2))
				{
					if (dic.TryGetGuid(text2, out objectId))
					{
						if (!list.All((RhinoObject rhinoObject) => rhinoObject.Id != objectId))
						{
							string text3 = text + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434088);
							Curve traceCurve = null;
							object x;
							if (dic.ContainsKey(text3))
							{
								if (dic.TryGetValue(text3, out x))
								{
									traceCurve = (x as Curve);
								}
							}
							string text4 = text + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434109);
							if (dic.ContainsKey(text4))
							{
								object obj;
								// A group whose stored original geometry is missing or not a
								// GeometryBase is skipped whole, including its states.
								if (dic.TryGetValue(text4, out obj) && obj is GeometryBase)
								{
									GeometryBase original_geometry = obj as GeometryBase;
									int num2 = 0;
									string text5 = text + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434142) + num2;
									List<KeyFrameState> list2 = new List<KeyFrameState>();
									// A state missing its plane, position or sizes is skipped on
									// its own, and the remaining states keep their stored order.
									while (dic.ContainsKey(text5))
									{
										text5 = text + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434142) + num2;
										num2++;
										string text6 = text5 + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(396165);
										if (dic.ContainsKey(text6))
										{
											object x2;
											if (dic.TryGetValue(text6, out x2) && x2 is Plane)
											{
												Plane plane = (Plane)x2;
												string text7 = text5 + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434177);
												if (dic.ContainsKey(text7))
												{
													double tempPos;
													if (dic.TryGetDouble(text7, out tempPos))
													{
														string text8 = text5 + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(303338);
														if (dic.ContainsKey(text8))
														{
															Vector3d tempSize;
															if (dic.TryGetVector3d(text8, out tempSize))
															{
																list2.Add(new KeyFrameState(plane, tempSize, tempPos));
															}
														}
													}
												}
											}
										}
									}
									this.FramesSorted.Add(new KeyFrameStates
									{
										ObjectId = objectId,
										OriginalGeometry = original_geometry,
										TraceCurve = traceCurve,
										States = list2
									});
								}
							}
						}
					}
				}
			}
			string key = A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434194) + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434088);
			object curveGetObj;
			// When the archive has no camera trace key, the current CurveCameraTrace is left as it
			// was.
			if (dic.TryGetValue(key, out curveGetObj))
			{
				this.CurveCameraTrace = (curveGetObj as Curve);
			}
			num = 0;
			this.FramesCameraSorted.Clear();
			string text9 = A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434194) + num;
			while (dic.ContainsKey(text9))
			{
				text9 = A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434194) + num;
				num++;
				string text10 = text9 + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(396165);
				if (dic.ContainsKey(text10))
				{
					object x3;
					if (dic.TryGetValue(text10, out x3) && x3 is Plane)
					{
						Plane plane2 = (Plane)x3;
						string text11 = text9 + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434177);
						if (dic.ContainsKey(text11))
						{
							double tempPos2;
							if (dic.TryGetDouble(text11, out tempPos2))
							{
								string text12 = text9 + A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(303338);
								if (dic.ContainsKey(text12))
								{
									Vector3d tempSize2;
									if (dic.TryGetVector3d(text12, out tempSize2))
									{
										this.FramesCameraSorted.Add(new KeyFrameState(plane2, tempSize2, tempPos2));
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The only path that changes Position. It keeps the open go-to dialog placed above the
		/// slider and showing the same time.
		/// </summary>
		public void SetPosition(double value)
		{
			// Calls from other threads are re-run on the UI thread through Invoke, since the
			// control and dialog may only be touched there.
			if (base.InvokeRequired)
			{
				KeyFrameTrackControl.SetPositionCallback callback = new KeyFrameTrackControl.SetPositionCallback(this.SetPosition);
				base.Invoke(callback, new object[]
				{
					value
				});
				return;
			}
			// Position is kept just inside (0, 1). A frame at exactly 0 is therefore never matched
			// by the equality tests in the GetCurrentPosition methods; such a position falls in
			// the first interval instead.
			this.Position = RhinoMath.Clamp(value, 1E-11, 0.999999999);
			if (this.goto_dialog == null)
			{
				return;
			}
			// Same placement and screen clamping as ShowGotoDialog, recomputed for the new slider
			// x.
			Point point = new Point(Convert.ToInt32(Math.Round(((double)(base.Width - this.max_pos_x * 2) * this.Position) + (double)this.max_pos_x)), this.track_bounds_y - this.time_slider_image.Height - this.goto_dialog.Height);
			point = base.PointToScreen(point);
			Rectangle bounds = Screen.PrimaryScreen.Bounds;
			if (point.Y < 0)
			{
				point.Y = 0;
			}
			if (point.X + this.goto_dialog.Width > bounds.Width)
			{
				point.X = bounds.Width - this.goto_dialog.Width;
			}
			this.goto_dialog.Location = point;
			this.goto_dialog.SetPosition(this.Position);
		}

		/// <summary>
		/// Adds or replaces a frame for one object. The result says whether a new group, a new
		/// frame or a replacement happened.
		/// </summary>
		public AddFrameResult AddOrModifyFrame(KeyFrameState frameToAdd, Guid objectId)
		{
			KeyFrameStates keyFrameStates = null;
			// When several groups share the id, the last one in the list is used.
			foreach (KeyFrameStates keyFrameStates2 in this.FramesSorted)
			{
				if (keyFrameStates2.ObjectId == objectId)
				{
					keyFrameStates = keyFrameStates2;
				}
			}
			if (keyFrameStates != null)
			{
				// A frame at 0 replaces the first state and takes a fresh copy of the object's
				// current geometry as the group's original geometry.
				if (Math.Abs(frameToAdd.Position - 0.0) < double.Epsilon)
				{
					RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(objectId);
					keyFrameStates.OriginalGeometry = rhinoObject.Geometry.Duplicate();
					keyFrameStates.States[0] = frameToAdd;
					return AddFrameResult.ModyfiedPosition;
				}
				for (int i = 0; i < keyFrameStates.States.Count; i++)
				{
					// A frame within 0.005 of an existing one replaces it. On a 10-second track
					// that is 0.05 s.
					if (Math.Abs(keyFrameStates.States[i].Position - frameToAdd.Position) < 0.005)
					{
						keyFrameStates.States[i] = frameToAdd;
						return AddFrameResult.ModyfiedPosition;
					}
				}
				// New frames are appended and the list re-sorted, keeping the ordered pairs the
				// interval lookups walk.
				keyFrameStates.States.Add(frameToAdd);
				keyFrameStates.States.Sort();
				return AddFrameResult.AddedPosition;
			}
			else
			{
				// A new object's first frame is always forced to position 0, whatever position it
				// arrived with.
				frameToAdd.Position = 0.0;
				RhinoObject rhinoObject2 = RhinoDoc.ActiveDoc.Objects.Find(objectId);
				KeyFrameStates item = new KeyFrameStates(objectId, rhinoObject2.Geometry, frameToAdd);
				this.FramesSorted.Add(item);
				return AddFrameResult.AddedObject;
			}
		}

		/// <summary>
		/// Same add-or-replace rules for the camera list, without geometry. A null frame returns
		/// Error.
		/// </summary>
		public AddFrameResult AddOrModifyCameraFrame(KeyFrameState frameToAdd)
		{
			if (frameToAdd == null)
			{
				return AddFrameResult.Error;
			}
			// The first camera frame is added as is, at whatever position it carries. After that,
			// a frame at 0 replaces index 0.
			if (Math.Abs(frameToAdd.Position - 0.0) < double.Epsilon || !this.FramesCameraSorted.Any<KeyFrameState>())
			{
				if (!this.FramesCameraSorted.Any<KeyFrameState>())
				{
					this.FramesCameraSorted.Add(frameToAdd);
				}
				else
				{
					this.FramesCameraSorted[0] = frameToAdd;
				}
				return AddFrameResult.ModyfiedPosition;
			}
			for (int i = 0; i < this.FramesCameraSorted.Count; i++)
			{
				if (Math.Abs(this.FramesCameraSorted[i].Position - frameToAdd.Position) < 0.005)
				{
					this.FramesCameraSorted[i] = frameToAdd;
					return AddFrameResult.ModyfiedPosition;
				}
			}
			this.FramesCameraSorted.Add(frameToAdd);
			this.FramesCameraSorted.Sort();
			return AddFrameResult.AddedPosition;
		}

		/// <summary>
		/// Returns the camera pair bracketing the current time, with the camera trace attached, or
		/// null with fewer than two frames or when the time is past the last one. A time exactly on
		/// a frame returns that frame twice.
		/// </summary>
		public KeyFrameStates GetCurrentPositionFramesCamera()
		{
			if (this.FramesCameraSorted.Count == 1)
			{
				return null;
			}
			for (int i = 0; i < this.FramesCameraSorted.Count - 1; i++)
			{
				KeyFrameState frame_fore = this.FramesCameraSorted[i];
				KeyFrameState frame_next = this.FramesCameraSorted[i + 1];
				if (Math.Abs(this.Position - frame_fore.Position) < double.Epsilon)
				{
					return new KeyFrameStates
					{
						ObjectId = Guid.Empty,
						OriginalGeometry = null,
						States = new List<KeyFrameState>
						{
							frame_fore,
							frame_fore
						},
						TraceCurve = this.CurveCameraTrace
					};
				}
				if (Math.Abs(this.Position - frame_next.Position) < double.Epsilon)
				{
					return new KeyFrameStates
					{
						ObjectId = Guid.Empty,
						OriginalGeometry = null,
						States = new List<KeyFrameState>
						{
							frame_next,
							frame_next
						},
						TraceCurve = this.CurveCameraTrace
					};
				}
				// Strictly between two neighbours, for example 0.3 between frames at 0.2 and 0.5,
				// returns both frames so the caller can interpolate.
				if (this.Position > frame_fore.Position)
				{
					if (this.Position < frame_next.Position)
					{
						return new KeyFrameStates
						{
							ObjectId = Guid.Empty,
							OriginalGeometry = null,
							States = new List<KeyFrameState>
							{
								frame_fore,
								frame_next
							},
							TraceCurve = this.CurveCameraTrace
						};
					}
				}
			}
			return null;
		}

		/// <summary>
		/// For each object with at least two frames, returns a new group holding the pair
		/// bracketing the current time, or one frame doubled when the time is on it. It keeps the
		/// object's id, original geometry and trace curve.
		/// </summary>
		public List<KeyFrameStates> GetCurrentPositionFramesObjects()
		{
			List<KeyFrameStates> list = new List<KeyFrameStates>();
			foreach (KeyFrameStates keyFrameStates in this.FramesSorted)
			{
				List<KeyFrameState> states = keyFrameStates.States;
				Guid objectId = keyFrameStates.ObjectId;
				if (states != null)
				{
					if (states.Count >= 2)
					{
						int countBefore = list.Count;
						for (int i = 0; i < states.Count - 1; i++)
						{
							KeyFrameState keyFrameState = states[i];
							KeyFrameState keyFrameState2 = states[i + 1];
							if (Math.Abs(this.Position - keyFrameState.Position) < double.Epsilon)
							{
								list.Add(new KeyFrameStates
								{
									ObjectId = objectId,
									OriginalGeometry = keyFrameStates.OriginalGeometry,
									States = new List<KeyFrameState>
									{
										keyFrameState,
										keyFrameState
									}
								});
								break;
							}
							if (Math.Abs(this.Position - keyFrameState2.Position) < double.Epsilon)
							{
								list.Add(new KeyFrameStates
								{
									ObjectId = objectId,
									OriginalGeometry = keyFrameStates.OriginalGeometry,
									States = new List<KeyFrameState>
									{
										keyFrameState2,
										keyFrameState2
									}
								});
								break;
							}
							if (this.Position > keyFrameState.Position)
							{
								if (this.Position < keyFrameState2.Position)
								{
									list.Add(new KeyFrameStates
									{
										ObjectId = objectId,
										OriginalGeometry = keyFrameStates.OriginalGeometry,
										States = new List<KeyFrameState>
										{
											keyFrameState,
											keyFrameState2
										}
									});
									break;
								}
							}
							// Reached on the last pair only when no earlier case matched. When
							// Position is less than 0.02 past the last frame, that frame is held.
							// For example, with the last frame at 0.6, 0.61 holds it, while at 0.7
							// the object is left out.
							if (i == states.Count - 2)
							{
								if (this.Position - keyFrameState2.Position < FrameOffsetTolerance)
								{
									list.Add(new KeyFrameStates
									{
										ObjectId = objectId,
										OriginalGeometry = keyFrameStates.OriginalGeometry,
										States = new List<KeyFrameState>
										{
											keyFrameState2,
											keyFrameState2
										}
									});
									break;
								}
							}
						}
						// The trace curve is copied only when this group added an entry, so it
						// lands on that object's own result.
						if (list.Count > countBefore)
						{
							list[list.Count - 1].TraceCurve = keyFrameStates.TraceCurve;
						}
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Returns the latest frame at or before the current time for one object. A single-frame
		/// group returns its frame regardless of time, and null means no group, or no earlier
		/// frame.
		/// </summary>
		public KeyFrameState GetLastframeFromCurrentPosition(Guid objectId)
		{
			KeyFrameStates keyFrameStates = null;
			foreach (KeyFrameStates keyFrameStates2 in this.FramesSorted)
			{
				if (keyFrameStates2.ObjectId == objectId)
				{
					keyFrameStates = keyFrameStates2;
				}
			}
			if (keyFrameStates == null)
			{
				return null;
			}
			if (keyFrameStates.States.Count == 1)
			{
				return keyFrameStates.States[0];
			}
			for (int i = keyFrameStates.States.Count - 1; i >= 0; i--)
			{
				KeyFrameState keyFrameState = keyFrameStates.States[i];
				if (keyFrameState.Position <= this.Position)
				{
					return keyFrameState;
				}
			}
			return null;
		}

		/// <summary>
		/// Removes the object's group. Unless forever is set, it is kept in deleted_frames,
		/// replacing any older entry for the same id, so RestoreObject can bring it back.
		/// </summary>
		public bool DeleteObject(Guid id, bool forever)
		{
			for (int i = 0; i < this.FramesSorted.Count; i++)
			{
				if (this.FramesSorted[i].ObjectId == id)
				{
					if (!forever)
					{
						for (int j = 0; j < this.deleted_frames.Count; j++)
						{
							if (this.deleted_frames[j].ObjectId == id)
							{
								this.deleted_frames.RemoveAt(j);
								break;
							}
						}
						this.deleted_frames.Add(this.FramesSorted[i]);
					}
					this.FramesSorted.RemoveAt(i);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Deletes the selected frames and clears the selection. Object frames at position 0 are
		/// kept so every group keeps its starting frame, but camera frames are removed wherever
		/// they sit.
		/// </summary>
		public void DeleteSelectedFrames()
		{
			if (this.selected_frames == null)
			{
				return;
			}
			if (!this.selected_frames.Any<KeyFrameState>())
			{
				return;
			}
			foreach (KeyFrameState keyFrameState in this.selected_frames)
			{
				if (Math.Abs(keyFrameState.Position - 0.0) >= double.Epsilon)
				{
					foreach (KeyFrameStates keyFrameStates in this.FramesSorted)
					{
						List<KeyFrameState> states = keyFrameStates.States;
						if (states.Contains(keyFrameState))
						{
							states.Remove(keyFrameState);
							break;
						}
					}
				}
			}
			// The camera list is rebuilt from the unselected frames rather than edited in place.
			List<KeyFrameState> list = new List<KeyFrameState>();
			foreach (KeyFrameState keyFrameState2 in this.FramesCameraSorted)
			{
				if (!this.selected_frames.Contains(keyFrameState2))
				{
					list.Add(keyFrameState2);
				}
			}
			this.FramesCameraSorted = list;
			this.selected_frames.Clear();
		}

		/// <summary>
		/// Moves a saved group back into FramesSorted at the end, replacing any group that now has
		/// the same id.
		/// </summary>
		public bool RestoreObject(Guid id)
		{
			for (int i = 0; i < this.deleted_frames.Count; i++)
			{
				if (this.deleted_frames[i].ObjectId == id)
				{
					for (int j = 0; j < this.FramesSorted.Count; j++)
					{
						if (this.FramesSorted[j].ObjectId == id)
						{
							this.FramesSorted.RemoveAt(j);
							break;
						}
					}
					this.FramesSorted.Add(this.deleted_frames[i]);
					this.deleted_frames.RemoveAt(i);
					return true;
				}
			}
			return false;
		}

		public KeyFrameState GetInmediatePreviousFrame()
		{
			return this.GetImmediateFrame(false);
		}

		public KeyFrameState GetInmediateNextFrame()
		{
			return this.GetImmediateFrame(true);
		}

		/// <summary>
		/// Drops from the selection every frame owned by the given objects, leaving camera frames
		/// and other objects' frames selected.
		/// </summary>
		public void UnselectFramesByObject(IEnumerable<Guid> ids)
		{
			foreach (KeyFrameStates keyFrameStates in this.FramesSorted)
			{
				if (ids.Contains(keyFrameStates.ObjectId))
				{
					List<KeyFrameState> states = keyFrameStates.States;
					foreach (KeyFrameState item in states)
					{
						if (this.selected_frames.Contains(item))
						{
							this.selected_frames.Remove(item);
						}
					}
				}
			}
		}

		public void UnselectAllFrames()
		{
			this.selected_frames.Clear();
		}

		/// <summary>
		/// The size is pixels per second times FontScaleSizeFactor, clamped to the min and max.
		/// With 419 px over 10 seconds that gives 41.9 * 0.2 = 8.38.
		/// </summary>
		public void SetFontSize()
		{
			double value = Convert.ToDouble(base.Width - this.max_pos_x * 2) / Convert.ToDouble(this.Time);
			this.numbers_font = new Font(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434219), Convert.ToSingle(RhinoMath.Clamp(value * this.FontScaleSizeFactor, this.FontMinSizeEm, this.FontMaxSizeEm)));
		}

		/// <summary>
		/// Clears all frames, saved deletions, the camera trace, the selection and hover state,
		/// leaving the control empty.
		/// </summary>
		public void ResetNewDoc()
		{
			if (this.deleted_frames != null)
			{
				this.deleted_frames.Clear();
			}
			if (this.FramesSorted != null)
			{
				this.FramesSorted.Clear();
			}
			this.CurveCameraTrace = null;
			if (this.FramesCameraSorted != null)
			{
				this.FramesCameraSorted.Clear();
			}
			if (this.selected_frames != null)
			{
				this.selected_frames.Clear();
			}
			if (this.over_frames != null)
			{
				this.over_frames.Clear();
			}
			if (this.KeyFramesStateOver != null)
			{
				this.KeyFramesStateOver.Clear();
			}
			this.KeyFramesStateCameraOver = null;
			if (this.KeyFramesStatesOver != null)
			{
				this.KeyFramesStatesOver.Clear();
			}
		}

		/// <summary>
		/// Keeps only the first frame of each object and of the camera, moved to position 0, and
		/// clears the deletions, camera trace, selection and hover state. Trace curves on object
		/// groups are not cleared here.
		/// </summary>
		public void ResetSameDoc()
		{
			if (this.deleted_frames != null)
			{
				this.deleted_frames.Clear();
			}
			if (this.FramesSorted != null && this.FramesSorted.Any<KeyFrameStates>())
			{
				foreach (KeyFrameStates keyFrameStates in this.FramesSorted)
				{
					// The first state is moved to 0 before the list is rebuilt, and the rebuilt
					// list holds that same instance.
					keyFrameStates.States[0].Position = 0.0;
					keyFrameStates.States = new List<KeyFrameState>
					{
						keyFrameStates.States[0]
					};
				}
			}
			this.CurveCameraTrace = null;
			if (this.FramesCameraSorted != null && this.FramesCameraSorted.Any<KeyFrameState>())
			{
				this.FramesCameraSorted[0].Position = 0.0;
				this.FramesCameraSorted = new List<KeyFrameState>
				{
					this.FramesCameraSorted[0]
				};
			}
			if (this.selected_frames != null)
			{
				this.selected_frames.Clear();
			}
			if (this.over_frames != null)
			{
				this.over_frames.Clear();
			}
			if (this.KeyFramesStateOver != null)
			{
				this.KeyFramesStateOver.Clear();
			}
			this.KeyFramesStateCameraOver = null;
			if (this.KeyFramesStatesOver != null)
			{
				this.KeyFramesStatesOver.Clear();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the default size and wires the Load, mouse and Resize handlers. It runs from the
		/// constructor after images and fonts exist.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.Transparent;
			this.Name = A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(434246);
			this.Size = new Size(439, 89);
			base.Load += this.OnLoad;
			base.MouseDown += this.OnControlMouseDown;
			base.MouseMove += this.OnControlMouseMove;
			base.MouseUp += this.OnControlMouseUp;
			base.Resize += this.OnControlResize;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The dialog's own value drives the track through SetPosition, which also repositions the
		/// dialog, and the repaint moves the slider.
		/// </summary>
		private void OnGotoValueChanged(object sender, EventArgs e)
		{
			this.SetPosition(this.goto_dialog.Position);
			base.Refresh();
		}

		/// <summary>
		/// Forwarded as is, so listeners re-read the frame's settings themselves.
		/// </summary>
		private void OnOptionsValueChanged(object sender, EventArgs e)
		{
			if (this.OnFrameSettingsChanged != null)
			{
				this.OnFrameSettingsChanged(this, null);
			}
		}

		/// <summary>
		/// Snap distance in normalized units. On a 10-second track it is 0.05 s, about 2 px on a
		/// 419-px track.
		/// </summary>
		public const double SnapTolerance = 0.005;

		/// <summary>
		/// How far past an object's last frame, in normalized units,
		/// GetCurrentPositionFramesObjects still holds that frame.
		/// </summary>
		public const double FrameOffsetTolerance = 0.02;

		private readonly int max_pos_x;

		/// <summary>
		/// y of the track line. Markers and the slider rest on it and ruler ticks rise from it.
		/// </summary>
		private readonly int track_bounds_y;

		private readonly int minor_tick_top_y;

		private readonly int minor_tick_bottom_y;

		private readonly int major_tick_top_y;

		private readonly int major_tick_bottom_y;

		private readonly int half_tick_top_y;

		private readonly int half_tick_bottom_y;

		private readonly Pen line_pen;

		private readonly Pen tick_pen;

		private readonly Brush text_brush;
		/// <summary>
		/// Replaced by SetFontSize on every resize.
		/// </summary>
		private Font numbers_font;
		private Image time_slider_image;
		private Image time_slider_hover_image;
		private Image keyframe_image;
		private Image keyframe_over_image;
		private Image keyframe_selected_image;
		private Image keyframe_selected_over_image;
		private Image keyframe_disabled_image;
		private Image keyframe_camera_image;
		private Image keyframe_camera_over_image;
		private bool is_over_time_slider;
		/// <summary>
		/// True from a mouse-down on the slider until mouse-up, and it blocks hover updates while
		/// set.
		/// </summary>
		private bool is_dragging_time;
		/// <summary>
		/// True when mouse-down hit at least one frame. Mouse-move moves the selection only while
		/// it is set.
		/// </summary>
		private bool is_frames_grabbed;
		/// <summary>
		/// Set on the first drag move, so the right-click options dialog does not open after a
		/// drag.
		/// </summary>
		private bool frames_moved;
		private int last_mouse_x;
		private KeyframeOptionsDlg options_dialog;
		private GotoDlg goto_dialog;
		/// <summary>
		/// Groups removed by DeleteObject, at most one per object id, waiting for RestoreObject.
		/// </summary>
		private List<KeyFrameStates> deleted_frames;
		private List<KeyFrameStates> frames_sorted;
		/// <summary>
		/// Frames chosen by clicks. Mouse-down may replace the list itself, so other references to
		/// the old instance stop following it.
		/// </summary>
		private List<KeyFrameState> selected_frames;
		private List<KeyFrameState> over_frames;
		/// <summary>
		/// Rebuilt on each paint. It lets only one object marker be drawn per exact position.
		/// </summary>
		private List<double> drawn_positions;
		private int time;
		private double font_max_size_em;
		private double font_min_size_em;
		private double font_scale_size_factor;
		private double position;
		private Curve curve_camera_trace;
		private bool lock_ui;
		private List<KeyFrameState> frames_camera_sorted;
		private List<KeyFrameState> key_frames_state_over;
		private KeyFrameState key_frames_state_camera_over;
		private List<KeyFrameStates> key_frames_states_over;
		private IContainer components;

		/// <summary>
		/// Lets SetPosition call itself through Invoke when reached from another thread.
		/// </summary>
		private delegate void SetPositionCallback(double val);
	}
}
