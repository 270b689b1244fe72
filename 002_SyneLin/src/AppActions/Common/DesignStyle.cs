namespace SyneLin.AppActions.Common
{
    /// <summary>
    /// Appearance styles passed to csDesignManager.setAppearance as its colour type.
    /// </summary>
    public static class DesignStyle
    {
        public const int SOLID = (int)csDesignManager.COLORS.selected;
    }
}
