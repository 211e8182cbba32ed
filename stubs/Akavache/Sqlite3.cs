// Stand-in for the Akavache.Sqlite3 type names (not the real library): the app only names them in typeof() for the linker.
namespace Akavache.Sqlite3
{
    public class SQLitePersistentBlobCache
    {
    }

    public class SQLiteEncryptedBlobCache
    {
    }
}
