// Stand-in for RhinoCommon's Rhino.FileIO.BinaryArchiveWriter: the archive a plug-in writes its document data to.
// It writes serialized values one after another to a stream.
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Rhino.Collections;

namespace Rhino.FileIO
{
    public class BinaryArchiveWriter
    {
        readonly Stream m_stream;

        public BinaryArchiveWriter(Stream stream)
        {
            m_stream = stream;
        }

        public bool WriteErrorOccured { get; set; }

        public void WriteDictionary(ArchivableDictionary dictionary)
        {
            try
            {
                new BinaryFormatter().Serialize(m_stream, dictionary);
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                WriteErrorOccured = true;
            }
        }
    }
}
