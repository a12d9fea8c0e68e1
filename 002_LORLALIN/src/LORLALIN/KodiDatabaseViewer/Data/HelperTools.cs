/*
 * Checks, before any database access, that the chosen database type has what it needs: an existing
 * file for the two SQLite kinds or a host and user name for MySQL. It also tests whether a COM
 * ProgID is registered.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using LORLALIN.KodiDatabaseViewer.Models;
using LORLALIN.KodiDatabaseViewer.Properties;

namespace LORLALIN.KodiDatabaseViewer.Data
{
    public class HelperTools
    {
        /// <summary>
        /// Returns false only when the active type's own requirement fails, and any other type
        /// passes. RemoteSQLite passes if either the remote file or the offline copy exists.
        /// </summary>
        public static bool CheckConfig()
        {
            var result = true;
            if (DataBase.Type == DatabaseType.SQLite)
            {
                if (File.Exists(DataBase.SQLitePath) == false)
                {
                    result = false;
                }
            }
            else if (DataBase.Type == DatabaseType.RemoteSQLite)
            {
                if (File.Exists(DataBase.RemoteSQLitePath) == false && File.Exists(DataBase.RemoteSQLiteOfflinePath) == false)
                {
                    result = false;
                }
            }
            else if (DataBase.Type == DatabaseType.MySQL)
            {
                if (Settings.Default.DatenBankIP == string.Empty || Settings.Default.DatenBankBenutzer == string.Empty)
                {
                    result = false;
                }
            }
            return result;
        }

        public static bool IsAplicationInstalled(string ProgID)
        {
            if (Type.GetTypeFromProgID(ProgID) != null) 
            {
                return true;
            }
            return false;
        }
    }
}
