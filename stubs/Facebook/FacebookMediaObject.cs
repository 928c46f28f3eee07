// Stand-in for the Facebook C# SDK's FacebookMediaObject: a file to upload.
namespace Facebook
{
    public class FacebookMediaObject
    {
        byte[] _value;

        public string FileName { get; set; }
        public string ContentType { get; set; }

        public FacebookMediaObject SetValue(byte[] value)
        {
            _value = value;
            return this;
        }
    }
}
