/*
 * Names standard user folders; members take implicit values from Contacts at 0 through Videos at
 * 10.
 */
namespace Quatatix.Lib
{
    public enum KnownFolder
    {

        Contacts,
        Desktop,
        Documents,
        Downloads,
        Favorites,
        Links,
        Music,
        Pictures,
        SavedGames,
        SavedSearches,
        Videos
    }
}
