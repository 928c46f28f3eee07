/*
 * Holds render-studio options and Web 3D animation parameters, and copies them to and from per-key
 * string storage through Register. The constructor sets the defaults. LoadFromRegistry then
 * overwrites only the values whose stored text is present and valid, so a missing key keeps its
 * default. SaveToRegistry writes every value back as text: booleans as one of two lookup strings,
 * numbers through lookup format strings. Keys are fetched from StringLookup by number, and load
 * and save must use the same number for a setting to round-trip.
 */
using Assets;

namespace RhinoGoldRenderStudio.Kernel
{
	public class RenderStudioSettings
	{
		public const string KEY_LAST_RESOLUTION = "LastResolution";
		public const string KEY_LAST_ENVIRONMENT = "LastEnvironment";

		private bool _DeleteEnvironment;
		private bool _DeleteGroundPlate;
		private bool _ShowDialogAfterRender;
		private bool _Web3DAddLogo;
		private string _LogoPath;
		private string _Hint;
		private int _Frames;
		private int _AnimationSpeed;
		private int _IdleAnimationTime;
		private int _OpeningAnimationTime;
		private int _OpeningAnimationSpeed;
		private double _Web3DFrictionCoefficient;
		private int _Web3DRevolution;
		private bool _Web3DSwapRotation;

		/// <summary>
		/// These defaults stay in effect for any setting LoadFromRegistry cannot read. For example,
		/// with nothing stored, Web3DFrames stays 24 and Web3DRevolution stays 400.
		/// </summary>
		public RenderStudioSettings()
		{
			this.DeleteEnvironment = false;
			this.DeleteGroundPlate = false;
			this.ShowDialogAfterRender = true;
			this.Web3DAddLogo = false;
			this.LogoPath = string.Empty;
			this.Hint = StringLookup.Get(488);
			this.Web3DFrames = 24;
			this.Web3DAnimationSpeed = 0;
			this.Web3DIdleAnimationTime = 0;
			this.Web3DOpeningAnimationTime = 5;
			this.Web3DOpeningAnimationSpeed = 0;
			this.Web3DFrictionCoefficient = 0.5;
			this.Web3DRevolution = 400;
			this.Web3DSwapRotation = true;
		}

		public bool DeleteEnvironment
		{
			get { return this._DeleteEnvironment; }
			set { this._DeleteEnvironment = value; }
		}

		public bool DeleteGroundPlate
		{
			get { return this._DeleteGroundPlate; }
			set { this._DeleteGroundPlate = value; }
		}

		public bool ShowDialogAfterRender
		{
			get { return this._ShowDialogAfterRender; }
			set { this._ShowDialogAfterRender = value; }
		}

		public bool Web3DAddLogo
		{
			get { return this._Web3DAddLogo; }
			set { this._Web3DAddLogo = value; }
		}

		public string LogoPath
		{
			get { return this._LogoPath; }
			set { this._LogoPath = value; }
		}
		public string Hint
		{
			get { return this._Hint; }
			set { this._Hint = value; }
		}
		public int Web3DFrames
		{
			get { return this._Frames; }
			set { this._Frames = value; }
		}

		public int Web3DAnimationSpeed
		{
			get { return this._AnimationSpeed; }
			set { this._AnimationSpeed = value; }
		}

		public int Web3DIdleAnimationTime
		{
			get { return this._IdleAnimationTime; }
			set { this._IdleAnimationTime = value; }
		}

		public int Web3DOpeningAnimationTime
		{
			get { return this._OpeningAnimationTime; }
			set { this._OpeningAnimationTime = value; }
		}

		public int Web3DOpeningAnimationSpeed
		{
			get { return this._OpeningAnimationSpeed; }
			set { this._OpeningAnimationSpeed = value; }
		}

		public double Web3DFrictionCoefficient
		{
			get { return this._Web3DFrictionCoefficient; }
			set { this._Web3DFrictionCoefficient = value; }
		}

		public int Web3DRevolution
		{
			get { return this._Web3DRevolution; }
			set { this._Web3DRevolution = value; }
		}

		public bool Web3DSwapRotation
		{
			get { return this._Web3DSwapRotation; }
			set { this._Web3DSwapRotation = value; }
		}

		public void LoadFromRegistry()
		{
			string str = Register.LoadOnCU(StringLookup.Get(19245));

			if (!string.IsNullOrEmpty(str))
			{
				// A boolean reads as false only when the stored text equals lookup string 18824.
				// Any other non-empty text reads as true, not just the string SaveToRegistry
				// writes for true. Empty text leaves the current setting unchanged.
				this.DeleteEnvironment = str != StringLookup.Get(18824);
			}

			str = Register.LoadOnCU(StringLookup.Get(19306));

			if (!string.IsNullOrEmpty(str))
			{
				this.ShowDialogAfterRender = str != StringLookup.Get(18824);
			}

			// Unlike the other settings, this one has no empty check, so whatever LoadOnCU returns
			// replaces the current LogoPath, even an empty string.
			this.LogoPath = Register.LoadOnCU(StringLookup.Get(19375));

			int intVal;

			// Each numeric setting is assigned only when the parse helper returns true, so the 0
			// left in intVal after a failure is never applied.
			if (this.TryParseInt(StringLookup.Get(19418), out intVal))
			{
				this.Web3DFrames = intVal;
			}

			if (this.TryParseInt(StringLookup.Get(19467), out intVal))
			{
				this.Web3DAnimationSpeed = intVal;
			}

			if (this.TryParseInt(StringLookup.Get(19532), out intVal))
			{
				this.Web3DIdleAnimationTime = intVal;
			}

			if (this.TryParseInt(StringLookup.Get(19603), out intVal))
			{
				this.Web3DOpeningAnimationTime = intVal;
			}

			if (this.TryParseInt(StringLookup.Get(19680), out intVal))
			{
				this.Web3DOpeningAnimationSpeed = intVal;
			}

			if (this.TryParseInt(StringLookup.Get(19759), out intVal))
			{
				this.Web3DRevolution = intVal;
			}

			double doubleVal;

			if (this.TryParseDouble(StringLookup.Get(19816), out doubleVal))
			{
				this.Web3DFrictionCoefficient = doubleVal;
			}

			str = Register.LoadOnCU(StringLookup.Get(19891));

			if (!string.IsNullOrEmpty(str))
			{
				this.Web3DSwapRotation = str != StringLookup.Get(18824);
			}
		}

		/// <summary>
		/// Loads the key's text and parses it as an int. It returns false with value 0 when the
		/// text is null or empty, and also when non-empty text such as "12a" fails to parse.
		/// </summary>
		private bool TryParseInt(string keyName, out int value)
		{
			value = 0;

			string str = Register.LoadOnCU(keyName);

			if (string.IsNullOrEmpty(str))
			{
				return false;
			}

			if (int.TryParse(str, out value))
			{
				return true;
			}

			// Unparseable text is deleted, so later loads find the key empty and keep the default
			// until the next save writes a valid number.
			Register.DeleteOnCU(keyName);

			return false;
		}

		/// <summary>
		/// Follows the same steps as TryParseInt but uses double.TryParse, which reads the decimal
		/// separator of the current culture.
		/// </summary>
		private bool TryParseDouble(string keyName, out double value)
		{
			value = 0d;

			string str = Register.LoadOnCU(keyName);

			if (string.IsNullOrEmpty(str))
			{
				return false;
			}

			if (double.TryParse(str, out value))
			{
				return true;
			}

			Register.DeleteOnCU(keyName);

			return false;
		}

		/// <summary>
		/// Writes every setting unconditionally, so values the load rejected are replaced with the
		/// current in-memory ones. Booleans are stored as lookup string 19952 for true and 18824
		/// for false, which LoadFromRegistry reads back correctly.
		/// </summary>
		public void SaveToRegistry()
		{
			Register.SaveOnCU(StringLookup.Get(19245), this.DeleteEnvironment ? StringLookup.Get(19952) : StringLookup.Get(18824));
			Register.SaveOnCU(StringLookup.Get(19306), this.ShowDialogAfterRender ? StringLookup.Get(19952) : StringLookup.Get(18824));
			Register.SaveOnCU(StringLookup.Get(19955), this.Hint);
			Register.SaveOnCU(StringLookup.Get(19990), this.Web3DAddLogo ? StringLookup.Get(19952) : StringLookup.Get(18824));
			Register.SaveOnCU(StringLookup.Get(19375), this.LogoPath);
			// Integers are formatted with lookup format string 20041. The friction coefficient
			// uses 20048 instead.
			bool ok = Register.SaveOnCU(StringLookup.Get(19418), string.Format(StringLookup.Get(20041), this.Web3DFrames));
			ok = Register.SaveOnCU(StringLookup.Get(19467), string.Format(StringLookup.Get(20041), this.Web3DAnimationSpeed));
			ok = Register.SaveOnCU(StringLookup.Get(19532), string.Format(StringLookup.Get(20041), this.Web3DIdleAnimationTime));
			ok = Register.SaveOnCU(StringLookup.Get(19603), string.Format(StringLookup.Get(20041), this.Web3DOpeningAnimationTime));
			ok = Register.SaveOnCU(StringLookup.Get(19680), string.Format(StringLookup.Get(20041), this.Web3DOpeningAnimationSpeed));
			ok = Register.SaveOnCU(StringLookup.Get(19816), string.Format(StringLookup.Get(20048), this.Web3DFrictionCoefficient));
			ok = Register.SaveOnCU(StringLookup.Get(19759), string.Format(StringLookup.Get(20041), this.Web3DRevolution));
			ok = Register.SaveOnCU(StringLookup.Get(19891), this.Web3DSwapRotation ? StringLookup.Get(19952) : StringLookup.Get(18824));
		}
	}
}
