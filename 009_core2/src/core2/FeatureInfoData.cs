namespace core2
{
    /// <summary>
    /// A struct, so assigning Data copies it; changing a copy does not change the screen's Data.
    /// </summary>
    public struct FeatureInfoData
    {
        public string Title { get; set; }
        public SLotties Lottie { get; set; }
        public string Subtitle { get; set; }
        public string Text { get; set; }
        public string ButtonTitle { get; set; }
    }
}
