namespace RGLocalization
{
    /// <summary>
    /// General strings.
    /// </summary>
    public static class LOCGeneral
    {
        public static string sColor_by_Bitmap_help
        {
            get { return Common.ResourceManager.GetString("sColor_by_Bitmap_help", Common.Culture); }
        }
    }
}
