/*
 * Carries two settable values, an integer initial tick and a recover flag.
 */
namespace RhinoGold.Comandos.Animation
{
    public class KeyFrameComputeVideoInfo
    {
        public int InitialTick { get; set; }
        public bool IsRecover { get; set; }
    }
}
