using Newtonsoft.Json;

namespace IXVANOR.Json
{
    /// <summary>
    /// Writes an object as JSON text (the settings sent to the local settings service, saved model data).
    /// </summary>
    public static class Parser
    {
        public static string Parse(object value, bool indented)
        {
            return JsonConvert.SerializeObject(value, indented ? Formatting.Indented : Formatting.None);
        }
    }
}
