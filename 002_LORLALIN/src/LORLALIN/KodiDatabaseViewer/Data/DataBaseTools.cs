/*
 * Copies the remote SQLite database file to its offline location and records when that happened,
 * and turns any sequence of objects into a DataTable by reflection. The two methods share no
 * state.
 */
using LORLALIN.KodiDatabaseViewer.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace LORLALIN.KodiDatabaseViewer.Data
{
    public static class DataBaseTools
    {
        public static void SyncDatabase()
        {
            try
            {
                // Copy File local; the offline folder does not exist before the first sync
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(DataBase.RemoteSQLiteOfflinePath));
                // The copy overwrites any earlier offline file. LastSync is set and saved only
                // after the copy succeeds, so a failed copy keeps the previous time.
                System.IO.File.Copy(DataBase.RemoteSQLitePath, DataBase.RemoteSQLiteOfflinePath, true);
                Properties.Settings.Default.LastSync = DateTime.Now;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
                // Any exception from the steps above ends here, so an unreachable remote path
                // shows this notice instead of propagating.
                MessageBox.Show("Die Remote SQLite Datenbank ist nicht erreichbar, und kann daher nicht gesync werden.", "Datenbank offline", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Columns come from the public properties of T, so items of a derived type fill only the
        /// columns T declares. An empty collection yields the columns with no rows.
        /// </summary>
        public static DataTable ToDataTable<T>(this IEnumerable<T> collection)
        {
            Type objType = typeof(T);
            PropertyInfo[] properties = objType.GetProperties();

            DataTable dataTable = new DataTable(objType.Name);
            foreach (PropertyInfo prop in properties)
            {
                Type propType = prop.PropertyType;

                // Is it a nullable type? Get the underlying type 
                if (propType.IsGenericType && propType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    propType = propType.GetGenericArguments()[0];

                dataTable.Columns.Add(prop.Name, propType);

            }

            foreach (T item in collection)
            {
                DataRow dr = dataTable.NewRow();
                dr.BeginEdit();

                foreach (PropertyInfo prop in properties)
                {
                    // Null values are skipped, which leaves those cells as DBNull.
                    if (prop.GetValue(item, null) != null)
                        dr[prop.Name] = prop.GetValue(item, null);
                }
                dr.EndEdit();
                dataTable.Rows.Add(dr);

            }
            return dataTable;
        }
    }
}
