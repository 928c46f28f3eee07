using System.Runtime.Serialization;

// Declared one namespace up from the models: Product's lists still find it, and code that imports
// both Belronix.Web.API.v2.Models and System.Drawing keeps System.Drawing.Image unambiguous.
namespace Belronix.Web.API.v2
{
    [DataContract(Namespace = "")]
    public class Image
    {
    }
}
