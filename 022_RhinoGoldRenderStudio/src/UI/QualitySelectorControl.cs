/*
 * Lets the user set render limits (pass count, hours and minutes, transparent background), loads
 * them from ArionSettings through Init, and pushes them to the render supplied by SetRender when
 * SetQuality is called. SetQuality does nothing until a render has been set and reports ready. It
 * then passes the render's static settings to ArionSettings.SaveToRegister. When LimitRender is
 * on, the checkbox handler keeps passes or time checked.
 */
namespace RhinoGoldRenderStudio.UI
{
	using System;
	using System.Windows.Forms;
	using Arion;
	using RGLocalization;
	
	/// <summary>
	/// Description of QualitySelector.
	/// </summary>
	public partial class QualitySelectorControl : UserControl
	{
		/// <summary>
		/// Defaults to false, so both limit checkboxes can be cleared unless a caller turns this
		/// on.
		/// </summary>
		bool limitRender = false;
		[System.ComponentModel.Description("If true Time or passes must be active")]
		public bool LimitRender {
			get { return this.limitRender; }
			set { this.limitRender = value; }
		}
		
		public event EventHandler OnTransparentBackgroundCheckedChange;

		public Arion.ArionRender ArionRender {
			get;
			private set;
		}
		
		public QualitySelectorControl()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because the labels have to exist before their text
			// is replaced.
			InitizationLabel();
		}
        
		
        void InitizationLabel()
        {
            this.passesLabel.Text = Localize.sPasses;
            this.hoursLabel.Text = Localize.sHours;
            this.minutesLabel.Text = Localize.sMin;
            this.group.Text = Localize.sMax_Quality;
            this.backgroundTransparentLabel.Text = Localize.sBackground_Transparent;
        }
		
		public void Init(ArionSettings settings)
		{
        	//Sets Stuff
            this.numericUpDownHours.Value = settings.Global_Hours;
            // The designer limits minutes to 1–59 and passes to 1–10000, and the Value setter
            // throws on stored values outside these ranges.
            this.numericUpDownMinutes.Value = settings.Global_Minutes;
            this.numericUpDownPasses.Value = settings.Global_Passes;
            // Setting Checked raises CheckBoxTimePassesCheckedChanged, so with LimitRender on,
            // loading passes as off turns it back on while time is still unchecked.
            this.checkBoxPasses.Checked = settings.Global_Use_Passes;
            this.checkBoxTime.Checked = settings.Global_Use_Time;
            this.checkBoxBackgroundTransparent.Checked = settings.Global_Use_AlphaMode;
		}
		
		public void SetRender(Arion.ArionRender render)
		{
			ArionRender = render;

		}
		
		public void SetQuality()
		{
			if (ArionRender != null) {
				if (ArionRender.IsReady())
				{
					ArionRender.SetPasses(checkBoxPasses.Checked,Convert.ToInt32(numericUpDownPasses.Value));
					ArionRender.SetRenderTime(checkBoxTime.Checked, Convert.ToInt32(numericUpDownHours.Value), Convert.ToInt32(this.numericUpDownMinutes.Value));
					ArionRender.SetAlphaMode(AlphaMode.Premultiplied, checkBoxBackgroundTransparent.Checked);
					
					ArionSettings.SaveToRegister(Arion.ArionRender.GetSettingsStatic());
				}
			}
		}
		
		void CheckBoxTimePassesCheckedChanged(object sender, EventArgs e)
		{
			if (!this.LimitRender) return;
			
			CheckBox cbox = sender as CheckBox;
			if (cbox == null) return;
			
			// prevent to build up a time/passes limit
			if (this.checkBoxPasses.Checked==false)
			{
				if (this.checkBoxTime.Checked==false)
				{
					// Re-checks the box just cleared. Setting it re-enters this handler, which
					// then finds one box checked and returns.
					cbox.Checked = true;
				}
			}
		}
		
		void NumericUpDownPassesValueChanged(object sender, EventArgs e)
		{
		}
		
		void CheckBoxTransparency(object sender, EventArgs e)
		{
			if (OnTransparentBackgroundCheckedChange != null) {
				OnTransparentBackgroundCheckedChange(this, null);
			}
		}
	}
}
