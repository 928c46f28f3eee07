// Stand-in for RhinoCommon's Rhino.FileIO.BinaryArchiveReader: the archive a plug-in reads its document data from,
// in the order BinaryArchiveWriter wrote it.
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Rhino.Collections;

namespace Rhino.FileIO
{
    public class BinaryArchiveReader
    {
        readonly Stream m_stream;

        public BinaryArchiveReader(Stream stream)
        {
            m_stream = stream;
        }

        public bool ReadErrorOccured { get; set; }

        public ArchivableDictionary ReadDictionary()
        {
            try
            {
                return (ArchivableDictionary)new BinaryFormatter().Deserialize(m_stream);
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                ReadErrorOccured = true;
                throw new IOException("the archive holds no dictionary here");
            }
        }
    }
}
