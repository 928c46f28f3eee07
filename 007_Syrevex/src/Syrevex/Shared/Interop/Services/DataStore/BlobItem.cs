/*
 * BlobItem adds no members, so constructing one only runs the DataStoreItem constructor with the
 * given reference name.
 */
namespace Syrevex.Shared.Interop.Services.DataStore
{

	public class BlobItem : DataStoreItem
	{
		public BlobItem(string @ref) : base(@ref)
		{
		}
	}
}
