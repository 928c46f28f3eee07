using Newtonsoft.Json.Linq;

namespace EvroTra.Web.ApiResponses
{
    /// <summary>
    /// A web service reply: {"result": "OK"|"KO", "message": ..., "data": {...}}. Data is read as T; a reply that is not
    /// such JSON gives an unsuccessful response whose Data is a default T.
    /// </summary>
    public class Response<T> where T : new()
    {
        public bool Success;
        public string Message;
        public T Data;

        public static Response<T> ProcessResponse(string json)
        {
            var response = new Response<T> { Data = new T(), Message = string.Empty };
            JObject obj;
            try
            {
                obj = JObject.Parse(json ?? string.Empty);
            }
            catch (Newtonsoft.Json.JsonReaderException)
            {
                response.Message = json;
                return response;
            }
            response.Success = (string)obj["result"] == "OK";
            response.Message = (string)obj["message"] ?? string.Empty;
            var data = obj["data"];
            if (data != null && data.Type == JTokenType.Object)
                response.Data = data.ToObject<T>();
            return response;
        }
    }
}
