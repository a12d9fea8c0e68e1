/*
 * Works out which video database to use (MySQL, a local SQLite file, or a remote SQLite file with
 * a local offline copy), finds its highest version number and builds the matching connection
 * string. All state is static: each `new DataBase()` recomputes every property from the saved
 * settings and overwrites the previous values. The constructor's order matters because later
 * getters read earlier results: the version lookup needs Type and Name, the file paths need
 * VersionNumber, and the connection string needs all of them. Changing RemoteSQLiteOfflineAktiv
 * reruns this whole computation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Dapper;
using MySql.Data.MySqlClient;
using LORLALIN.Tools;

namespace LORLALIN.KodiDatabaseViewer.Models
{
	/// <summary>
	/// Instances carry no data of their own; constructing one only refreshes the shared static
	/// properties.
	/// </summary>
	public class DataBase
	{
		//Konstruktor
		public DataBase()
		{
			// Type and Name must be set before GetVersionNumber, which branches on Type and
			// queries with Name.
			Type = GetDBType();
			Name = GetName();
			VersionNumber = GetVersionNumber();
			DatabaseIP = Properties.Settings.Default.DatenBankIP;
			SQLitePath = GetSQLitePath();
			RemoteSQLitePath = GetRemoteSQLitePath();
			RemoteSQLiteOfflinePath = GetRemoteSQLiteOfflinePath();
			ConnectionString = GetConnectionString();
		}

		//Eigenschaften
		public static string Name { get; internal set; }
		public static int VersionNumber { get; internal set; }
		public static DatabaseType Type { get; internal set; }
		public static string DatabaseIP { get; internal set; }

		public static string SQLitePath { get; internal set; }

		//Remote Sqlite
		public static string RemoteSQLitePath { get; internal set; }
		private static bool _RemoteSQLiteOfflineAktiv;
		public static bool RemoteSQLiteOfflineAktiv
		{
			get
			{
				return _RemoteSQLiteOfflineAktiv;
			}
			set
			{
				_RemoteSQLiteOfflineAktiv = value;
				// Recomputes every static property so ConnectionString switches between the remote
				// file and the offline copy at once.
				new DataBase();
			}
		}
		public static string RemoteSQLiteOfflinePath { get; internal set; }
		//Connection String
		public static string ConnectionString { get; internal set; }

		//Methoden
		private static string GetConnectionString()
		{
			string connectionstring = string.Empty;

			// The database name is Name plus version, e.g. prefix "MyVideos" and version 119 give
			// "MyVideos119".
			if (Type == DatabaseType.MySQL)
			{
				//host:port 
				if (Properties.Settings.Default.DatenBankIP.Contains(":"))
				{
					// A setting like "dbhost:3307" splits into Server=dbhost and Port=3307;
					// without a colon the driver's default port is used.
					string[] ip = Properties.Settings.Default.DatenBankIP.Split(new Char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);

					connectionstring = string.Format("Server={0};Port={1};Uid={2};Pwd={3};Database={4}{5};Connection Timeout=2;"
						, ip[0], ip[1], Properties.Settings.Default.DatenBankBenutzer, Properties.Settings.Default.DatenBankPasswort, Name, VersionNumber);
				}
				//host oder ipadresse
				else
				{
					connectionstring = string.Format("Server={0};Uid={1};Pwd={2};Database={3}{4};Connection Timeout=2;"
						, Properties.Settings.Default.DatenBankIP, Properties.Settings.Default.DatenBankBenutzer, Properties.Settings.Default.DatenBankPasswort, Name, VersionNumber);
				}
			}
			else if (Type == DatabaseType.RemoteSQLite)
			{
				// The offline flag takes priority over any configured remote path.
				if (RemoteSQLiteOfflineAktiv)
				{
					connectionstring = String.Format(@"Data Source={0};", RemoteSQLiteOfflinePath);
				}
				else if (RemoteSQLitePath.StartsWith(@"\\"))
				{
					// A path starting with two backslashes gets two more prepended, so the Data
					// Source begins with four.
					connectionstring = String.Format(@"Data Source=\\{0};", RemoteSQLitePath);
				}
				else
				{
					connectionstring = String.Format(@"Data Source={0};", RemoteSQLitePath);
				}
			}
			else if (Type == DatabaseType.SQLite)
			{
				connectionstring = String.Format(@"Data Source={0};", SQLitePath);
			}

			// If Type matches none of the branches, an empty string is returned.
			return connectionstring;
		}
		private static string GetRemoteSQLiteOfflinePath()
		{
			return string.Format(@"{0}\MelmeVia\offlineDB{1}.db", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), VersionNumber);
		}
		private static string GetRemoteSQLitePath()
		{
			return string.Format(@"{0}\MyVideos{1}.db", Properties.Settings.Default.RemoteSqlitePath, VersionNumber);
		}
		private static string GetSQLitePath()
		{
			return string.Format(@"{0}MyVideos{1}.db", Environment.ExpandEnvironmentVariables(@"%appdata%\KODI\userdata\Database\"), VersionNumber);
		}
		private static DatabaseType GetDBType()
		{
			// MySQL is the default when neither radio setting is on; if both are on, local SQLite
			// wins.
			DatabaseType type = DatabaseType.MySQL;

			if (Properties.Settings.Default.RadioButton_LocalSqlite)
				type = DatabaseType.SQLite;
			else if (Properties.Settings.Default.RadioButton_RemoteSqlite)
				type = DatabaseType.RemoteSQLite;

			return type;
		}
		private static int GetVersionNumber()
		{
			List<String> databases = new List<String>();

			try
			{
				//SQLite
				if (Type == DatabaseType.SQLite)
				{
					databases = Directory.GetFiles(Environment.ExpandEnvironmentVariables(@"%appdata%\KODI\userdata\Database\"), "MyVideos*").ToList();
				}
				else
				{
					//MySQL
					if (Type == DatabaseType.MySQL)
					{
						// No Database is named here, because the query lists all databases on the
						// server.
						string connString = "";
						if (Properties.Settings.Default.DatenBankIP.Contains(":"))
						{
							string[] ip = Properties.Settings.Default.DatenBankIP.Split(new Char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);

							connString = string.Format("Server={0};Port={1};Uid={2};Pwd={3};Connection Timeout=2;"
								, ip[0], ip[1], Properties.Settings.Default.DatenBankBenutzer, Properties.Settings.Default.DatenBankPasswort);

						}
						else
						{
							connString = string.Format("Server={0};Uid={1};Pwd={2};Connection Timeout=2;"
								, Properties.Settings.Default.DatenBankIP, Properties.Settings.Default.DatenBankBenutzer, Properties.Settings.Default.DatenBankPasswort);
						}

						using (var sqlconn = new MySqlConnection(connString))
						{
							// Matches every database whose name starts with Name, e.g. "MyVideos%"
							// finds MyVideos116 and MyVideos119.
							databases = sqlconn.Query<string>("SHOW DATABASES LIKE @Name", new { Name = (Name + "%") }).ToList();
						}
					}
					//SQlite remote
					else if (Type == DatabaseType.RemoteSQLite)
					{
						if (!String.IsNullOrWhiteSpace(Properties.Settings.Default.RemoteSqlitePath))
						{
							if ((Directory.Exists(Properties.Settings.Default.RemoteSqlitePath)))
								databases = Directory.GetFiles(Properties.Settings.Default.RemoteSqlitePath, "MyVideos*.db").ToList();

							//Offline DB nehmen wenn keine DB gefunden werden kann
							if ((databases?.Count == 0))
								databases = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\MelmeVia\", "offlineDB*.db").ToList();
						}
						else
						{
							// With no remote path configured, the version is 0 and no search is
							// made.
							return 0;
						}

					}
				}
			}
			catch (Exception)
			{
				//Keine offline Database
			}

			// If the lookup threw, for example because the server was unreachable, the empty list
			// leaves only the seeded 0.
			List<int> NumbersOfDB = new List<int>();
			// Seeding 0 makes the result 0 rather than failing when nothing is found.
			NumbersOfDB.Add(0);

			foreach (string database in databases)
			{
				// Only the text after the last backslash is parsed, so for file paths just the
				// file name counts; MySQL names contain no backslash and are parsed whole.
				if (database.ContainsNumber())
					NumbersOfDB.Add((database.Split(new Char[] { '\\' }).ToList().Last()).ExtractNumber());
			}

			// Picks the largest number, e.g. {0, 107, 116} gives 116.
			return NumbersOfDB.OrderBy(x => x).LastOrDefault();
		}
		private static string GetName()
		{
			// An empty or whitespace prefix falls back to "MyVideos".
			if (String.IsNullOrWhiteSpace(Properties.Settings.Default.DatenBankPraefix))
				return "MyVideos";
			else
				return Properties.Settings.Default.DatenBankPraefix;
		}
	}
}
