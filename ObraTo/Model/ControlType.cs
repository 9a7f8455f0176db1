namespace ObraTo.Model
{
    /// <summary>
    /// FrmMain's title-bar buttons; images are "Btn" + name + "_1" / "_2" in BtnImagesManager.
    /// </summary>
    public enum ControlType
    {
        Menu = 0,
        Close = 1,
        Min = 2
    }
}
