namespace lu.telvevel.snetmobile
{
    public enum ToolBarLeftIcon
    {
        None,
        Back,
        Close
    }

    /// <summary>
    /// The value doubles as the menu item id, so None stays 0.
    /// </summary>
    public enum ToolBarRightIcon
    {
        None,
        Dots,
        Edit,
        Send,
        SendIncative,
        Settings
    }
}
