namespace Logistik
{
    /// <summary>
    /// Values of the order-entry setting SEARCH_ARTICLE_BOOKINGS (SettingsModel, an int?):
    /// 1 shows an article's bookings from the order system (OO4).
    /// </summary>
    public enum SEARCH_ARTICLE_BOOKINGS
    {
        OO4_Only = 1
    }
}
