/*
 * Lists weight kinds; Rough is zero and therefore the default value.
 */
namespace EvroTra
{
    public enum WeightType
    {
        Rough,
        Moduled,
        Processed,
        Finished
    }
}
