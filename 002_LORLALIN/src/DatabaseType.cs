/*
 * Declares three database kinds, SQLite, RemoteSQLite and MySQL, numbered 0 to 2 by default.
 */
#region -- ENUM --
public enum DatabaseType
{
    SQLite,
    RemoteSQLite,
    MySQL
}
#endregion
