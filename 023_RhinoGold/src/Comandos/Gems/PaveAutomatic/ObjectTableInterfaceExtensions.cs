using System.Collections.Generic;
using System.Linq;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    /// <summary>Shows or hides the document objects whose class implements an interface of the given names.</summary>
    public static class ObjectTableInterfaceExtensions
    {
        public static int HiddenObjectsByInterface(this ObjectTable objects, IEnumerable<string> interfaceNames, bool hide)
        {
            var names = new HashSet<string>(interfaceNames.Where(n => !string.IsNullOrEmpty(n)));
            int count = 0;
            if (names.Count == 0) return count;
            foreach (RhinoObject obj in objects.GetObjectList(ObjectType.AnyObject).ToList())
            {
                if (!obj.GetType().GetInterfaces().Any(i => names.Contains(i.Name))) continue;
                if (hide ? objects.Hide(obj.Id, true) : objects.Show(obj.Id, true)) count++;
            }
            return count;
        }
    }
}
