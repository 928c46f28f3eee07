/*
 * Outcome codes for adding a keyframe, from AddedPosition (0) through Error (3).
 */
namespace RhinoGold.Comandos.Animation.KeyframeAnimation.Controls
{
    public enum AddFrameResult
    {
        AddedPosition = 0x00,
        AddedObject = 0x01,
        ModyfiedPosition = 0x02,
        Error = 0x03
    }
}
