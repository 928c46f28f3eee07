namespace RhinoGold.Comandos.Jewellery.RingByCurve
{
    public partial class UserControlRingByCurve
    {
        /// <summary>The value the panel is editing (the input or handle last used), which the preview highlights.</summary>
        private enum EditTarget
        {
            Step0,
            Step1,
            Step2,
            Step3,
            Step4,
            Step5,
            Step6,
            Step7,
            Step8
        }
    }
}
