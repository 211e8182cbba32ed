#pragma warning disable

namespace Core
{
	/// <summary>
    /// This class contains uses just to ensure the Linker doesn't remove types used through reflection and not directly called from code
    /// </summary>
    public static class LinkerPreserve
    {
        static LinkerPreserve()
        {
            // Referencing these types keeps the linker from stripping the SQLite caches Akavache
            // loads by reflection.
            _ = typeof(Akavache.Sqlite3.SQLitePersistentBlobCache).FullName;
            _ = typeof(Akavache.Sqlite3.SQLiteEncryptedBlobCache).FullName;
        }
    }
}
