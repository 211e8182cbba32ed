/*
 * Wraps an Android SQLite database file kept in the app's databases folder. openDataBase opens it
 * lazily and writable, first deleting every row of the crosslist table when the file already
 * exists. The path parts are static, so each new instance replaces them for all instances.
 */
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;

namespace Core.Helpers
{
    public class ExternalDbOpenHelper : SQLiteOpenHelper
    {
        public static string DB_PATH;

        public static string DB_NAME;

        public SQLiteDatabase database;

        public Context context;

        public bool NewDbase;

        public SQLiteDatabase getDb()
        {
            return database;
        }

        /// <summary>
        /// Passes a null cursor factory and schema version 2 to the base helper. OnCreate and
        /// OnUpgrade are empty, so no tables are created or migrated here.
        /// </summary>
        public ExternalDbOpenHelper(Context context, string databaseName, bool NewDb)
            : base(context, databaseName, (SQLiteDatabase.ICursorFactory)null, 2)
        {
            this.context = context;
            NewDbase = NewDb;
            string packageName = context.PackageName;
            DB_PATH = "//data//data//" + packageName + "//databases//";
            DB_NAME = databaseName;
        }

        public SQLiteDatabase openDataBase()
        {
            // Only the first call clears crosslist; later calls return the cached handle.
            if (database == null)
            {
                createDataBase();
                // createDataBase may have stored a closed handle in database, so it is replaced
                // here with a fresh WritableDatabase.
                database = WritableDatabase;
            }
            return database;
        }

        public void createDataBase()
        {
            if (checkDataBase())
            {
                try
                {
                    database = WritableDatabase;
                    // A null where clause and null arguments delete all rows. Any exception is
                    // caught and ignored, so a failed delete leaves the file as it was.
                    database.Delete("crosslist", null, null);
                    database.Close();
                }
                catch (System.Exception)
                {
                }
            }
        }

        private bool checkDataBase()
        {
            SQLiteDatabase checkDB = null;
            try
            {
                // A SQLException, such as when no file exists at the path, makes this report
                // false.
                checkDB = SQLiteDatabase.OpenDatabase(DB_PATH + DB_NAME, null, DatabaseOpenFlags.OpenReadonly);
            }
            catch (SQLException)
            {
                return false;
            }
            return checkDB != null;
        }

        public override void OnCreate(SQLiteDatabase db)
        {
        }

        public override void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion)
        {
        }
    }
}
