namespace ObraTo.Model
{
    /// <summary>
    /// FrmMain's icons; each name is also the prefix of its images in MenuImagesManager.
    /// Starts at 1: FrmMain's current menu starts at the zero value, so its first switch, to
    /// GongZi, must not look like a switch to the page already shown.
    /// </summary>
    public enum MenuType
    {
        GongZi = 1,
        YearAward = 2,
        Both = 3,
        Labour = 4,
        More = 5,
        Excel = 6,
        Batch = 7,
        Update = 8
    }
}
