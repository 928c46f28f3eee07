/*
 * Modes for how a prong control treats the number of prongs.
 */
namespace RhinoGold.IXVANOR.Controls.Prongs
{
    public enum ProngControlMode
    {
        FreeProngNumber,
        LockProngNumber,
        NoNumber
    }
}
