namespace EvroTra.Cloud
{
    /// <summary>A model's place in one category: its position there and whether it is highlighted in it.</summary>
    public class CloudModelCategory
    {
        public CloudModelCategory(CloudCategory category)
        {
            Category = category;
        }

        public CloudCategory Category;
        public int Position;
        public bool Highlighted;
    }
}
