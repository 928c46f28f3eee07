// Stand-in for RhinoCommon's Rhino.DocObjects.Custom.UserDictionary: user data that holds a dictionary.
using Rhino.Collections;

namespace Rhino.DocObjects.Custom
{
    public class UserDictionary : UserData
    {
        ArchivableDictionary m_dictionary;

        public ArchivableDictionary Dictionary
        {
            get { return m_dictionary ?? (m_dictionary = new ArchivableDictionary(this)); }
        }
    }
}
