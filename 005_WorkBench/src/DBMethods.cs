/*
 * Wraps one SQLite database file behind static methods that build SQL text and run it through
 * ExecuteQuery or ExecuteNonQuery. Both helpers go through SetDataObjects, which opens the shared
 * static connection on first use and replaces the shared command and adapter for every statement,
 * so calls share state and are meant to run one at a time. Nearly every caller passes closeConn
 * true, so the connection is closed again after each statement. The database holds single-row
 * settings tables, one data-viewer settings row per data source, per-device name and unit rows,
 * per-source sample tables named from dataTablePrefix, a device error log, linearization tables
 * and per-device calibration tables.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Data.SQLite;
using System.Configuration;

using Define;
using ModbusMaster = Define.ModbusMaster;
using Define.Utilities;

using WorkBench.ComClasses;
using WorkBench.DataClasses;
using WorkBench.DataLogReader;
using WorkBench.Database;
using WorkBench.UserControls.Configurator;
using WorkBench.Helpers;
using DataViewer = WorkBench.UserControls.Configurator.DataViewer;

using ZedGraph;

namespace WorkBench
{
   class DBMethods
   {
      /// <summary>
      /// Public static path field. CheckDatabaseFileAccess and CreateDatabase each declare a local
      /// or parameter of the same name, which hides this field inside those methods, so neither of
      /// them reads or writes it.
      /// </summary>
      public static string dbPath = "";

      /// <summary>
      /// Prefix for per-data-source sample tables, whose full name is this prefix plus the
      /// DataSourceID, for example ID 3 gives "tbData_3". DoesDataTableExist splits table names on
      /// '_' and compares the second piece with the ID, so the prefix must keep exactly one
      /// underscore, at its end.
      /// </summary>
      public static string dataTablePrefix = "tbData_";
      /// <summary>
      /// Name of the device error log table. CheckDeviceErrorsTableExists creates it on demand with
      /// the columns DevSerial, ErrorCode, Timestamp and IsReset, in that order, and
      /// GetDeviceErrorsAndResets reads them back by position.
      /// </summary>
      public static string tbDeviceErrors = "tbDeviceErrors";
      /// <summary>
      /// Linearization table for the standard case, created lazily by EnsureLinTableDbTableExists
      /// with a name column, 32 input columns and 32 output columns.
      /// </summary>
      private static string tbLinTables = "tbLinTables";
      /// <summary>
      /// Linearization table for the conductance case, created lazily with a name column, 10 input
      /// columns and 20 output columns, so one stored row carries 30 values.
      /// </summary>
      private static string tbConductanceLinTables = "tbConductanceLinTables";

      /// <summary>
      /// The single connection shared by every method. GetSqliteConnection builds a fresh object
      /// each time it runs and replaces this one, and each statement opens it again if it is
      /// closed.
      /// </summary>
      static SQLiteConnection connection;
      /// <summary>
      /// Transaction begun by the most recent ExecuteNonQuery call. Each non-query runs inside its
      /// own transaction, so a sequence of calls is never committed as one unit.
      /// </summary>
      static SQLiteTransaction trans;
      /// <summary>
      /// Command for the most recent statement, replaced in SetDataObjects and disposed at the end
      /// of ExecuteNonQuery.
      /// </summary>
      static SQLiteCommand command;
      /// <summary>
      /// Adapter bound to the most recent command. GetPageRangeForDGV fills from whatever adapter
      /// is left here by the previous query, so the order of calls matters.
      /// </summary>
      static SQLiteDataAdapter adapter;
      /// <summary>
      /// Set to true after the first successful GetSqliteConnection. While false, SetDataObjects
      /// tries to connect before every statement; once true, the existing connection object is
      /// reused and only reopened.
      /// </summary>
      private static bool connectionAssigned = false;

      /// <summary>
      ///   <para>
      ///   Test the database connection by querying the device settings table
      ///   </para>
      /// </summary>
      /// <returns>
      ///   <para>
      ///   true/false indicating whether the connection was successful
      ///   </para>
      /// </returns>
      public static bool TestConnection()
      {
         // Succeeds only when tbConSett exists and holds at least one row, because
         // GetEverythingFromTable returns false for an empty result too. A newly created database
         // therefore fails this test until AddDefaultSettings has inserted the default row.
         DataTable dt = null;
         if (GetEverythingFromTable("tbConSett", ref dt))
            return true;
         else
            return false;
      }

      /// <summary>
      /// Builds the shared connection from the "SqliteConnection" entry in the application
      /// configuration, checks that the database file exists, and opens it once as a check. The
      /// finally block closes it again, so on a true return the connection is assigned but closed;
      /// later statements reopen it.
      /// </summary>
      public static bool GetSqliteConnection()
      {
         try
         {
            // A missing configuration entry leaves settings null. The dereference two lines below
            // then throws, and the catch logs the exception and returns false.
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["SqliteConnection"];

            connection = new SQLiteConnection();
            // The "{AppDir}" token lets the configured path be relative to the executable's base
            // directory, for example "Data Source={AppDir}db.sqlite".
            connection.ConnectionString = settings.ConnectionString.Replace("{AppDir}", AppDomain.CurrentDomain.BaseDirectory);

            // The file path is taken as the text after the first '='. This expects the connection
            // string to hold a single key=value pair; "Data Source=C:\app\db.sqlite" gives
            // "C:\app\db.sqlite".
            string[] splitStr = connection.ConnectionString.Split(new char[] { '=' });
            // A missing file returns false without creating it. Because connectionAssigned stays
            // false, the next SetDataObjects call tries to connect again.
            if (!File.Exists(splitStr[1]))
            {
               return false;
            }

            // Opening here only proves that the file can be opened. The finally block below closes
            // the connection before the method returns.
            connection.Open();

            // The flag is only set after a successful Open, so a failed attempt is retried by the
            // next statement.
            connectionAssigned = true;

            return true;
         }
         catch (Exception ex)
         {
            Logging.LogToFile("Can not connect with database: " + ex);
            return false;
         }
         finally
         {
            // Runs on every path, including success, which is why callers of this method find the
            // connection closed.
            if (connection.State == ConnectionState.Open)
               connection.Close();
         }
      }

      /// <summary>
      /// Diagnostic method to check database file access permissions
      /// </summary>
      /// <returns>true if database file is accessible, false otherwise</returns>
      public static bool CheckDatabaseFileAccess()
      {
         // Diagnostic path check that works on the file system only. It never touches the shared
         // connection or connectionAssigned, and it can be called before any database access.
         try
         {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["SqliteConnection"];
            if (settings == null)
            {
               Logging.LogToFile("SqliteConnection connection string not found in configuration");
               return false;
            }

            // Uses the same path derivation as GetSqliteConnection, except that the extracted path
            // is trimmed of surrounding spaces.
            string connectionString = settings.ConnectionString.Replace("{AppDir}", AppDomain.CurrentDomain.BaseDirectory);
            Logging.LogToFile("ConnectionString: " + connectionString);

            string[] splitStr = connectionString.Split(new char[] { '=' });
            // Guards against a connection string with no '=' at all, in which case index 1 below
            // would not exist.
            if (splitStr.Length < 2)
            {
               Logging.LogToFile("Invalid connection string format");
               return false;
            }

            // This local hides the static dbPath field for the rest of the method.
            string dbPath = splitStr[1].Trim();

            // Check if file exists
            if (!File.Exists(dbPath))
            {
               Logging.LogToFile($"Database file does not exist at: {dbPath}");

               // Check directory exists and is writable
               string dbDir = Path.GetDirectoryName(dbPath);
               // When the file is missing, the only true result is a directory that exists and
               // whose access control list can be read. The file itself is not created here.
               if (!Directory.Exists(dbDir))
               {
                  Logging.LogToFile($"Database directory does not exist: {dbDir}");
                  return false;
               }

               DirectoryInfo dirInfo = new DirectoryInfo(dbDir);
               try
               {
                  // Reading the directory's ACL throws UnauthorizedAccessException when access is
                  // denied. Any other exception falls through to the outer catch, which logs it
                  // and returns false.
                  var security = dirInfo.GetAccessControl();
                  // If we can get ACL, directory is accessible
                  return true;
               }
               catch (UnauthorizedAccessException uae)
               {
                  Logging.LogToFile($"No access to database directory: {uae.Message}");
                  return false;
               }
            }

            // File exists, check permissions
            FileInfo fileInfo = new FileInfo(dbPath);

            // Check if file is read-only
            if (fileInfo.IsReadOnly)
            {
               Logging.LogToFile($"Database file is read-only: {dbPath}");
               return false;
            }

            // Try to open file for reading and writing
            try
            {
               // Opens the file for read and write with ReadWrite sharing, so an already open
               // database connection does not block the probe. The handle is disposed as soon as
               // the using block exits.
               using (var fs = File.Open(dbPath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
               {
                  // If we can open it, we have permission
                  return true;
               }
            }
            catch (UnauthorizedAccessException uae)
            {
               // Only the access-denied and I/O failures on the file itself are shown to the user
               // in a message box; every other failure is only logged.
               Logging.LogToFile($"Unauthorized access to database file: {uae.Message}");
               MyMessageBox.Show($"Unauthorized access to database file: {uae.Message}", false); 
               return false;
            }
            catch (IOException ioe)
            {
               Logging.LogToFile($"IO error accessing database file: {ioe.Message}");
               MyMessageBox.Show($"IO error accessing database file: {ioe.Message}", false);
               return false;
            }
         }
         catch (Exception ex)
         {
            Logging.LogToFile("Error checking database file access: " + ex.Message);
            return false;
         }
      }

      private static string EscapeSql(string value)
      {
         // Doubles single quotes so a value can sit inside a '...' SQL literal: "O'Neil" becomes
         // "O''Neil". Null passes through as null, and string concatenation in C# turns it into
         // empty text. It is meant for values only, not for names placed in brackets or quotes.
         return value == null ? null : value.Replace("'", "''");
      }

      /// <summary>
      /// Precondition for every query and non-query. It connects once if no connection has been
      /// assigned yet, then binds a new command and adapter for stQuery to the shared connection.
      /// It returns false only when that connection attempt fails.
      /// </summary>
      private static bool SetDataObjects(string stQuery)
      {
         if (!connectionAssigned && !GetSqliteConnection())
         {
            return false;
         }

         command = new SQLiteCommand(stQuery, connection);
         adapter = new SQLiteDataAdapter(command);

         return true;
      }

      /// <summary>
      /// Runs one statement in its own transaction and returns whether it committed. The parameters
      /// array is empty unless the caller is GenericNonQuery, so AddRange then adds nothing. Any
      /// exception is logged together with the statement text, and callers see only false.
      /// </summary>
      private static bool ExecuteNonQuery(string sqlStatement, bool closeConn, params SQLiteParameter[] parameters)
      {
         try
         {
            if (!SetDataObjects(sqlStatement))
            {
               return false;
            }
            command.Parameters.AddRange(parameters);

            // GetSqliteConnection leaves the connection closed, so the first statement after
            // connecting always opens it here.
            if (connection.State != ConnectionState.Open)
            {
               connection.Open();
            }

            // Each statement gets its own transaction. Multi-step operations such as
            // RemoveDuplicatesFromTable therefore commit each step separately and undo their work
            // by hand when a later step fails.
            trans = connection.BeginTransaction();

            int i = command.ExecuteNonQuery();

            trans.Commit();

            return true;
         }
         catch (Exception ex)
         {
            Logging.LogToFile("Error performing ExecuteNonQuery, sqlStatement='" + sqlStatement + "'\r\nex: " + ex.ToString());
            return false;
         }
         finally
         {
            // With closeConn true, which every caller in this class passes, the connection is
            // closed after each statement. The command is disposed in either case.
            if (closeConn && connection.State == ConnectionState.Open)
               connection.Close();

            command?.Dispose();
         }
      }

      /// <summary>
      /// Runs a SELECT and returns the first result table, or null when connecting, opening or
      /// executing fails, including when a table is missing. The adapter copies the rows into
      /// memory, so the returned table stays usable after the connection has been closed.
      /// </summary>
      private static DataTable ExecuteQuery(string sqlQuery, bool closeConn)
      {
         try
         {
            if (!SetDataObjects(sqlQuery))
            {
               return null;
            }

            if (connection.State != ConnectionState.Open)
            {
               connection.Open();
            }

            DataTable dtDB = new DataTable();
            DataSet dsDB = new DataSet();
            // Fill puts the query result into the DataSet's first table, which is the one
            // returned.
            adapter.Fill(dsDB);
            
            return dsDB.Tables[0];
         }
         catch (Exception ex)
         {
            Logging.LogToFile("Error Executing query, sqlQuery ='" + sqlQuery + "'\r\nex: " + ex.ToString());
            return null;
         }
         finally
         {
            if (closeConn && connection.State == ConnectionState.Open)
               connection.Close();
         }
      }

      /// <summary>
      /// Only creates an empty database file at the given path and returns false on any exception.
      /// The settings tables still have to be made with CreateSettingsTables. The parameter hides
      /// the static dbPath field.
      /// </summary>
      public static bool CreateDatabase(string dbPath)
      {
         try
         {
            SQLiteConnection.CreateFile(dbPath);
            return true;
         }
         catch
         {
            return false;
         }
      }

      public static void PrintTableContents(DataTable dt)
      {
         for (int i = 0; i < dt.Rows.Count; i++)
         {
            string str = "row[" + i.ToString() + "]: ";
            for (int j = 0; j < dt.Columns.Count; j++)
            {
               str += "col[" + j.ToString() + "]: " + dt.Rows[i][j].ToString() + ", ";
            }
         }
      }

      public static void PrintFirstRow(DataTable dt)
      {
         if (dt.Rows.Count > 0)
         {
            string str = "row[0]: ";
            for (int j = 0; j < dt.Columns.Count; j++)
            {
               str += "col[" + j.ToString() + "]: " + dt.Rows[0][j].ToString() + ", ";
            }
         }
      }


      /// <summary>
      /// The table name is put in single quotes, which SQLite accepts as an identifier after FROM.
      /// The count comes back as one row with one cell, and that cell is parsed through its text
      /// form.
      /// </summary>
      public static int GetNumRowsInTable(string tblName)
      {
         var sqlQuery = "SELECT Count(*) FROM '" + tblName.ToString() + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);
         return Convert.ToInt32(dt.Rows[0][0].ToString());
      }
      /// <summary>
      /// TimeStamp holds Julian day numbers stored as text. The bound is formatted with
      /// ToString_WithDecDot, the same formatting InsertDataLogCollectionIntoTable uses when it
      /// writes the timestamp, so both sides use a dot as the decimal separator.
      /// </summary>
      public static int GetNumRowsInTableFromDate(string tblName, double dubFrom)
      {
         var sqlQuery = "SELECT Count(*) FROM '" + tblName.ToString() + "' WHERE TimeStamp >= '" + StringFormatting.ToString_WithDecDot(dubFrom) + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);
         return Convert.ToInt32(dt.Rows[0][0].ToString());
      }
      public static int GetNumRowsInTableToDate(string tblName, double dubTo)
      {
         var sqlQuery = "SELECT Count(*) FROM '" + tblName.ToString() + "' WHERE TimeStamp <= '" + StringFormatting.ToString_WithDecDot(dubTo) + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);
         return Convert.ToInt32(dt.Rows[0][0].ToString());
      }
      /// <summary>
      /// Counts rows in an inclusive window, start &lt;= TimeStamp &lt;= endT, compared the same
      /// way as the single-bound variants above.
      /// </summary>
      public static int GetNumRowsInTable(string tblName, double start, double endT)
      {
         var sqlQuery = "SELECT Count(*) FROM '" + tblName.ToString() + "' WHERE TimeStamp >= '" + StringFormatting.ToString_WithDecDot(start) + "' AND TimeStamp <= '" + StringFormatting.ToString_WithDecDot(endT) + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);
         return Convert.ToInt32(dt.Rows[0][0].ToString());
      }
      /// <summary>
      /// Counts rows that carry at least one non-null value in the columns of the chosen viewer
      /// section, using the OR chain built by GetDVSectionFilteringWhereClause.
      /// </summary>
      public static int GetNumRelevantSamplesInDataTable(string tblName, DataViewer.DVSectionType dvSectionType)
      {
         var sqlQuery = "SELECT Count(*) FROM '" + tblName.ToString() + "' WHERE " + GetDVSectionFilteringWhereClause(dvSectionType);
         DataTable dt = ExecuteQuery(sqlQuery, true);
         return Convert.ToInt32(dt.Rows[0][0].ToString());
      }
      /// <summary>
      /// Builds an OR chain of IS NOT NULL tests over one section's columns. For DI_TOT the chain
      /// always covers four DI and ten Tot columns: "DI1 IS NOT NULL OR ... DI4 IS NOT NULL OR Tot1
      /// IS NOT NULL OR ... Tot10 IS NOT NULL". Any other section value returns an empty string.
      /// </summary>
      public static string GetDVSectionFilteringWhereClause(DataViewer.DVSectionType dvSectionType)
      {
         string result = "";

         switch (dvSectionType)
         {
            case DataViewer.DVSectionType.CHANNELS:
               for (int i = 0; i < Solnonix.MAX_NUM_IM_CHANS; i++)
               {
                  result += "Ch" + (i + 1).ToString() + " IS NOT NULL";
                  // " OR " is appended only between terms, so the chain never starts or ends with
                  // an operator.
                  if (i < Solnonix.MAX_NUM_IM_CHANS - 1)
                  {
                     result += " OR ";
                  }
               }
               break;
            case DataViewer.DVSectionType.DI_TOT:
               for (int i = 0; i < 4; i++)
               {
                  // Every DI term carries a trailing " OR " because the Tot terms always follow
                  // them.
                  result += "DI" + (i + 1).ToString() + " IS NOT NULL OR ";
               }
               for (int i = 0; i < 10; i++)
               {
                  result += "Tot" + (i + 1).ToString() + " IS NOT NULL";
                  if (i < 10 - 1)
                  {
                     result += " OR ";
                  }
               }
               break;
            case DataViewer.DVSectionType.AUX:
               for (int i = 0; i < Solnonix.MAX_NUM_AUX_CHANS; i++)
               {
                  result += "Aux" + (i + 1).ToString() + " IS NOT NULL";
                  if (i < Solnonix.MAX_NUM_AUX_CHANS - 1)
                  {
                     result += " OR ";
                  }
               }
               break;
         }

         return result;
      }
      public static bool DoesTableExist(string tblName)
      {
         // LIKE in SQLite matches ASCII case-insensitively and treats '_' as a one-character
         // wildcard, so a name such as "tbData_1" is matched as a pattern rather than exactly. A
         // failed query is treated the same as a missing table.
         var sqlQuery = "SELECT * FROM sqlite_master WHERE type='table' AND name LIKE '" + tblName + "'";

         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt == null || dt.Rows.Count <= 0)
         {
            return false;
         }

         return true;
      }
      /// <summary>
      /// Creates a table with ID, TimeStamp and columns V1 to Vn. For numChannels 3 the column list
      /// ends "[V1] NVARCHAR(50) NULL, [V2] ..., [V3] NVARCHAR(50) NULL);". With zero channels the
      /// statement ends in ",);", SQLite rejects it, and the method returns false.
      /// </summary>
      public static bool CreateTempTable(string tblName, int numChannels)
      {
         var sqlStatement = "CREATE TABLE [" + tblName + "] ([ID] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT,[TimeStamp] NVARCHAR(50) NULL,";

         for (int i = 0; i < numChannels; i++)
         {
            sqlStatement += "[V" + (i + 1).ToString() + "] NVARCHAR(50) NULL";
            if (i != numChannels - 1)
            {
               sqlStatement += ", ";
            }
         }

         sqlStatement += ");";

         return ExecuteNonQuery(sqlStatement, true);
      }
      /// <summary>
      /// Same ID and TimeStamp layout as CreateTempTable, but with a single Value column.
      /// </summary>
      public static bool CreateTempSubTable(string tblName)
      {
         var sqlStatement = "CREATE TABLE [" + tblName + "] ([ID] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [TimeStamp] NVARCHAR(50) NULL, [Value] NVARCHAR(50) NULL);";

         return ExecuteNonQuery(sqlStatement, true);
      }

      /// <summary>
      /// Rebuilds a sample table so that rows identical in their timestamp and every value column
      /// collapse into one row, and renumbers the IDs. It only does any work when some timestamp
      /// appears more than once. The scratch tables tempTable and oldTable have fixed names, so two
      /// runs must not overlap.
      /// </summary>
      public static bool RemoveDuplicatesFromTable(string tblName)
      {
         string tmpTable = "tempTable";
         string oldTable = "oldTable";

         if (!DoesTableExist(tblName))
            return false;

         // Leftover scratch tables from an earlier run are dropped first, because the CREATE and
         // RENAME steps below would fail if those names were taken.
         if (DoesTableExist(tmpTable))
            DropTable(tmpTable);
         if (DoesTableExist(oldTable))
            DropTable(oldTable);

         // Both counts ignore NULL timestamps. For example, 100 rows with 97 distinct timestamps
         // give 100 > 97, so the rebuild runs; with equal counts nothing changes and the method
         // returns true.
         int numDistinctTimeStamps = int.Parse(ExecuteQuery("select count(distinct TimeStamp) from " + tblName, true).Rows[0][0].ToString());
         int numFullTimeStamps = int.Parse(ExecuteQuery("select count(TimeStamp) from " + tblName, true).Rows[0][0].ToString());

         if (numFullTimeStamps > numDistinctTimeStamps)
         {
            //copy source table to temptable
            var sqlStatement = "CREATE TABLE " + tmpTable + " as SELECT * from " + tblName;
            if (!ExecuteNonQuery(sqlStatement, true))
            {
               DropTable(tmpTable);
               return false;
            }

            ClearTable(tmpTable);
            string stGroupBy = "TimeStamp";
            // The GROUP BY list names TimeStamp, the channel columns, Aux1 to Aux16, Tot1 to Tot10
            // and DI1 to DI4. The same list becomes the column list of the final insert, so it has
            // to match the columns that CreateNewDeviceDataTable creates.
            for (int i = 1; i <= Solnonix.MAX_NUM_IM_CHANS; i++)
            {
               stGroupBy += " ,ch" + i.ToString();
            }
            for (int i = 1; i <= 16; i++)
            {
               stGroupBy += " ,Aux" + i.ToString();
            }
            for(int i = 1; i <= 10; i++)
            {
               stGroupBy += " ,Tot" + i.ToString();
            }
            for(int i = 1; i <= 4;i++)
            {
               stGroupBy += " ,DI" + i.ToString();
            }

            // Grouping on every value column keeps rows that share a timestamp but differ in any
            // value. SQLite accepts SELECT * with GROUP BY, and the ID of each group comes from
            // one of its rows.
            sqlStatement = "INSERT INTO " + tmpTable + " SELECT * FROM " + tblName + " group by " + stGroupBy;
            if (!ExecuteNonQuery(sqlStatement, true))
            {
               DropTable(tmpTable);
               return false;
            }

            // The original table is kept as oldTable, and a fresh empty table is created under the
            // original name, so its AUTOINCREMENT IDs restart.
            RenameTable(tblName, oldTable);

            CreateNewDeviceDataTable(tblName);

            // Inserting only the listed columns lets the new table assign fresh sequential IDs in
            // place of the copied ones.
            sqlStatement = "INSERT INTO " + tblName + " (" + stGroupBy + ") select " + stGroupBy + " from " + tmpTable;
            if (!ExecuteNonQuery(sqlStatement, true))
            {
               // On failure the new table is dropped and the original is renamed back, so the data
               // ends as it started.
               DropTable(tblName);
               RenameTable(oldTable, tblName);
               DropTable(tmpTable);
               return false;
            }

            DropTable(oldTable);
            DropTable(tmpTable);
         }

         return true;
      }

      /// <summary>
      /// Creates the error log table when it is missing and returns whether it is now present. The
      /// IsReset column separates error entries (0) from reset entries (1).
      /// </summary>
      public static bool CheckDeviceErrorsTableExists()
      {
         if (DoesTableExist(tbDeviceErrors))
            return true;
         else
         {
            var sqlCreateTable = "CREATE TABLE [" + tbDeviceErrors + "] ([DevSerial] NVARCHAR(50) NOT NULL, [ErrorCode] INTEGER NOT NULL, [Timestamp] NVARCHAR(30) NOT NULL, [IsReset] INTEGER NOT NULL)";
            if (!ExecuteNonQuery(sqlCreateTable, true))
            {
               return false;
            }
            return true;
         }
      }
      /// <summary>
      /// Loads this device's errors and resets from the database and then applies the overload
      /// below to them.
      /// </summary>
      public static bool LastErrorsLogIsReset(string devSerial)
      {
         List<DeviceErrorCode> errorCodes = new List<DeviceErrorCode>();
         List<DeviceErrorCode> resetCodes = new List<DeviceErrorCode>();
         GetDeviceErrorsAndResets(devSerial, ref errorCodes, ref resetCodes);

         return LastErrorsLogIsReset(devSerial, errorCodes, resetCodes);
      }
      /// <summary>
      /// No errors at all counts as reset. Errors with no reset counts as not reset. Otherwise the
      /// latest reset must be strictly later than the latest error. Example: errors at 10:00 and
      /// 10:05 with a reset at 10:03 give false; a reset at 10:06 gives true. Equal times give
      /// false.
      /// </summary>
      public static bool LastErrorsLogIsReset(string devSerial, List<DeviceErrorCode> errors, List<DeviceErrorCode> resets)
      {
         if (errors.Count < 1)
         {
            return true;
         }
         else if (resets.Count < 1)
         {
            return false;
         }

         // The latest timestamp is searched for instead of taking the last item, because the list
         // keeps database row order, not time order.
         DateTime finalError = errors[0].timestamp;
         foreach (var error in errors)
         {
            if (error.timestamp > finalError)
            {
               finalError = error.timestamp;
            }
         }

         // verify that a reset occurred later
         DateTime finalReset = resets[0].timestamp;
         foreach (var reset in resets)
         {
            if (reset.timestamp > finalReset)
            {
               finalReset = reset.timestamp;
            }
         }

         return finalReset > finalError;
      }
      /// <summary>
      /// True when the last sequenceThreshold entries of the list all carry errorCode. With
      /// threshold 3, codes [5,7,7,7] give true and [7,5,7,7] give false. A threshold of 0 always
      /// gives true, because the loop never runs.
      /// </summary>
      public static bool CheckForConsecutiveErrorCodes(int sequenceThreshold, int errorCode, List<DeviceErrorCode> errors)
      {
         if (errors.Count < sequenceThreshold)
         {
            return false;
         }

         for(int i = 0; i < sequenceThreshold; ++i)
         {
            // Indexes back from the end of the list, so "last" means the order in which
            // GetDeviceErrorsAndResets read the rows.
            if(errors[errors.Count - 1 - i].errorCode != errorCode)
            {
               return false;
            }
         }

         return true;
      }
      /// <summary>
      /// Fills the two lists with one device's error entries and reset entries. Both lists are
      /// cleared first, so on every early return the caller gets empty lists.
      /// </summary>
      public static void GetDeviceErrorsAndResets(string devSerial, ref List<DeviceErrorCode> errors, ref List<DeviceErrorCode> errorResets)
      {
         errors.Clear();
         errorResets.Clear();

         if (!CheckDeviceErrorsTableExists())
         {
            return;
         }

         var sqlGetErrors = "SELECT * FROM " + tbDeviceErrors + " WHERE DevSerial  = '" + EscapeSql(devSerial) + "'";
         var results = ExecuteQuery(sqlGetErrors, true);
         if (results == null || results.Rows.Count < 1)
         {
            return;
         }
         for (int i = 0; i < results.Rows.Count; ++i)
         {
            try
            {
               var row = results.Rows[i];
               // Columns are read by position: 1 ErrorCode, 2 Timestamp, 3 IsReset. Only the text
               // "1" marks a reset.
               var errorCode = System.Convert.ToInt32(row[1]);
               var timestampStr = row[2].ToString();
               var isReset = (row[3].ToString() == "1");

               if (isReset)
               {
                  // Timestamps are parsed with the current culture, and EnterErrorCode writes them
                  // with DateTime.ToString(). Entries therefore read back correctly only under the
                  // culture that wrote them.
                  errorResets.Add(new DeviceErrorCode(errorCode, System.Convert.ToDateTime(timestampStr)));
               }
               else
               {
                  errors.Add(new DeviceErrorCode(errorCode, System.Convert.ToDateTime(timestampStr)));
               }
            }
            catch
            {
            }
         }
      }
      /// <summary>
      /// Appends one row to the error log; the isReset flag is stored as 1 or 0. The table must
      /// already exist: CheckDeviceErrorsTableExists and GetDeviceErrorsAndResets create it, and
      /// this method does not.
      /// </summary>
      public static bool EnterErrorCode(string devSerial, int errorCode, DateTime timestamp, bool isReset)
      {
         var sqlInsert = "INSERT INTO " + tbDeviceErrors + " ('DevSerial', 'ErrorCode', 'Timestamp', 'IsReset') VALUES ('" + EscapeSql(devSerial) + "', '" + errorCode.ToString() + "', '" + EscapeSql(timestamp.ToString()) + "', '" + (isReset ? "1" : "0") + "')";
         return ExecuteNonQuery(sqlInsert, true);
      }

      public static bool Does_tbConSett_Exist()
      {
         // Exact-name check for the connection settings table, separate from the general
         // DoesTableExist.
         var sqlQuery = "SELECT * FROM sqlite_master WHERE type='table' AND name LIKE 'tbConSett'";
         DataTable dt = ExecuteQuery(sqlQuery, true);
         if (dt.Rows.Count > 0)
         {
            return true;
         }

         return false;
      }

      /// <summary>
      /// Creates the seven settings tables in a fixed order and stops at the first failure, leaving
      /// any tables already created in place. On a database where these tables already exist, the
      /// first CREATE fails and nothing after it runs.
      /// </summary>
      public static bool CreateSettingsTables()
      {
         // tbGenSett holds install time, key, the encrypted view-mode field LockPass and the last
         // data source. Its readers use the first row only.
         var sqlCreateTable = "CREATE TABLE [tbGenSett] ([InstallTime] NVARCHAR(50) NULL, [Key] NVARCHAR(50) NULL, [CheckUpdates] INTEGER DEFAULT '1' NULL, [LockPass] NVARCHAR(50) NULL, [LastDataSourceID] INTEGER DEFAULT '-1' NOT NULL)";
         if (!ExecuteNonQuery(sqlCreateTable, true))
         {
            return false;
         }
         sqlCreateTable = "CREATE TABLE [tbMeterLock] ([DevSerial] NVARCHAR(50) NOT NULL, [Password] NVARCHAR(50) NULL)";
         if (!ExecuteNonQuery(sqlCreateTable, true))
         {
            return false;
         }
         // Column order here fixes the positions that ReadConSett reads: 0 StatID_Prog, 1
         // ComPort_Prog, 2 StatID_RTU, and so on up to 12 ConnectIndex.
         sqlCreateTable = "CREATE TABLE [tbConSett] ([StatID_Prog] INTEGER DEFAULT '1' NOT NULL, [ComPort_Prog] NVARCHAR(8) NULL, [StatID_RTU] INTEGER DEFAULT '1' NOT NULL, [ComPort_RTU] NVARCHAR(8) NULL, [LastBaud] INTEGER DEFAULT '-1' NOT NULL, [StatID_TCP] INTEGER DEFAULT '1' NOT NULL, [Timeout_TCP] INTEGER DEFAULT '1000' NOT NULL, [IP_TCP] NVARCHAR(20) NULL, [Port_TCP] INTEGER DEFAULT '502' NOT NULL, [StatID_Modem] INTEGER DEFAULT '1' NOT NULL, [IP_Modem] NVARCHAR(20) NULL, [Port_Modem] INTEGER DEFAULT '502' NOT NULL, [ConnectIndex] INTEGER DEFAULT '0' NOT NULL)";
         if (!ExecuteNonQuery(sqlCreateTable, true))
         {
            return false;
         }
         sqlCreateTable = "CREATE TABLE [tbConfigSett] ([CounterReset] INTEGER DEFAULT '0' NOT NULL, [TotReset] INTEGER DEFAULT '0' NOT NULL)";
         if (!ExecuteNonQuery(sqlCreateTable, true))
         {
            return false;
         }
         sqlCreateTable = "CREATE TABLE [tbCertInfo] ([custName] NVARCHAR(50)  NULL, [custPh] NVARCHAR(50)  NULL, [custContact] NVARCHAR(50) NULL, [custPO] NVARCHAR(50)  NULL, [distName] NVARCHAR(50)  NULL, [distPh] NVARCHAR(50)  NULL, [distContact] NVARCHAR(50)  NULL, [distInvoice] NVARCHAR(50)  NULL)";
         if (!ExecuteNonQuery(sqlCreateTable, true))
         {
            return false;
         }
         // Each DataSourceID comes from AUTOINCREMENT and also names that source's sample table.
         // The three PrefUI defaults 4294967295 equal 2^32 - 1, every bit from 0 to 31 set, which
         // GetPrefUIFromDB reads as those flags being on.
         sqlCreateTable = "CREATE TABLE [tbDVSett] ([DataSourceID] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [IsOnlineSource] INTEGER NOT NULL, [OnlineDevSerial] NVARCHAR(50) NULL, [NumberOfOnboardChannels] INTEGER NOT NULL, [DataSourceName] NVARCHAR(50) NOT NULL, [AutoScroll] INTEGER DEFAULT '1' NOT NULL, [AutoScrollRange] INTEGER DEFAULT '120' NOT NULL, [LineBreakChecked] INTEGER DEFAULT '0' NOT NULL, [LineBreakValue] INTEGER DEFAULT '2' NOT NULL, [ShowCursor] INTEGER DEFAULT '1' NOT NULL, [Ch_PrefUI] NVARCHAR(10) DEFAULT '4294967295' NOT NULL, [DIAndTot_PrefUI] NVARCHAR(10) DEFAULT '4294967295' NOT NULL, [Aux_PrefUI] NVARCHAR(10) DEFAULT '4294967295' NOT NULL, [ExcludeUnderChecked] INTEGER DEFAULT '0' NOT NULL, [ExcludeUnderValue] INTEGER DEFAULT '0' NOT NULL, [ExcludeOverChecked] INTEGER DEFAULT '0' NOT NULL, [ExcludeOverValue] INTEGER DEFAULT '0' NOT NULL, [AutoDownload] INTEGER DEFAULT '0' NOT NULL, [DownloadPreview] INTEGER DEFAULT '1' NOT NULL, [PreviewSampleCount] INTEGER DEFAULT '100' NOT NULL, [dtFrom] NVARCHAR(30) NULL,  [dtTo] NVARCHAR(30) NULL, [Ch_Main_Title] NVARCHAR(15) DEFAULT 'Master Graph' NULL, [Ch_Main_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_Main_Y] NVARCHAR(15) DEFAULT 'Value' NULL, [Ch_Dist_Title] NVARCHAR(15) DEFAULT 'Distribution' NULL, [Ch_Dist_X] NVARCHAR(15) DEFAULT 'Value' NULL, [Ch_Dist_Y] NVARCHAR(15) DEFAULT 'Count' NULL, [Ch_1_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_1_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_1_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_2_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_2_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_2_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_3_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_3_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_3_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_4_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_4_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_4_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_5_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_5_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_5_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_6_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_6_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_6_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_7_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_7_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_7_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_8_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_8_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_8_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_9_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_9_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_9_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_10_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_10_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_10_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_11_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_11_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_11_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_12_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_12_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_12_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_13_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_13_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_13_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_14_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_14_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_14_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_15_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_15_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_15_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_16_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_16_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_16_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_17_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_17_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_17_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_18_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_18_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_18_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Ch_19_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Ch_19_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Ch_19_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [DI_Tot_Main_Title] NVARCHAR(15) DEFAULT 'Combined' NULL, [DI_Tot_Main_X] NVARCHAR(15) DEFAULT 'Time' NULL, [DI_Tot_Main_Y] NVARCHAR(15) DEFAULT 'Value' NULL, [DI_Tot_Dist_Title] NVARCHAR(15) DEFAULT 'Distribution' NULL, [DI_Tot_Dist_X] NVARCHAR(15) DEFAULT 'Value' NULL, [DI_Tot_Dist_Y] NVARCHAR(15) DEFAULT 'Count' NULL, [DI_1_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [DI_1_X] NVARCHAR(15) DEFAULT 'Time' NULL, [DI_1_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [DI_2_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [DI_2_X] NVARCHAR(15) DEFAULT 'Time' NULL, [DI_2_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [DI_3_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [DI_3_X] NVARCHAR(15) DEFAULT 'Time' NULL, [DI_3_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [DI_4_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [DI_4_X] NVARCHAR(15) DEFAULT 'Time' NULL, [DI_4_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Tot_1_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Tot_1_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Tot_1_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Tot_2_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Tot_2_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Tot_2_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Tot_3_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Tot_3_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Tot_3_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Tot_4_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Tot_4_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Tot_4_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Tot_5_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Tot_5_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Tot_5_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Tot_6_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Tot_6_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Tot_6_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Tot_7_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Tot_7_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Tot_7_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Tot_8_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Tot_8_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Tot_8_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Tot_9_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Tot_9_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Tot_9_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Tot_10_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Tot_10_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Tot_10_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Aux_Main_Title] NVARCHAR(15) DEFAULT 'Combined' NULL, [Aux_Main_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_Main_Y] NVARCHAR(15) DEFAULT 'Value' NULL, [Aux_Dist_Title] NVARCHAR(15) DEFAULT 'Distribution' NULL, [Aux_Dist_X] NVARCHAR(15) DEFAULT 'Value' NULL, [Aux_Dist_Y] NVARCHAR(15) DEFAULT 'Count' NULL, [Aux_1_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Aux_1_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_1_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Aux_2_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Aux_2_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_2_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Aux_3_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Aux_3_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_3_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Aux_4_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Aux_4_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_4_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Aux_5_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Aux_5_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_5_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Aux_6_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Aux_6_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_6_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Aux_7_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Aux_7_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_7_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Aux_8_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Aux_8_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_8_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Aux_9_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Aux_9_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_9_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Aux_10_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Aux_10_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_10_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Aux_11_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Aux_11_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_11_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Aux_12_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Aux_12_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_12_Y] NVARCHAR(15) DEFAULT 'V$CH_UNIT' NULL, [Aux_13_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Aux_13_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_13_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Aux_14_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Aux_14_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_14_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Aux_15_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Aux_15_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_15_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL, [Aux_16_Title] NVARCHAR(15) DEFAULT '$CH_NAME' NULL, [Aux_16_X] NVARCHAR(15) DEFAULT 'Time' NULL, [Aux_16_Y] NVARCHAR(15) DEFAULT '$CH_UNIT' NULL)";
         if (!ExecuteNonQuery(sqlCreateTable, true))
         {
            return false;
         }
         // Column positions matter to readers: SerialNumber, LastReadRP, LastRPXDate, isViewPrev,
         // viewPrevVal, viewPrevInd and viewFromDT take positions 0 to 6, so Ch1_Name is at 7 and
         // the 19 unit columns start after the 19 name columns. SerialNumber is UNIQUE, so a
         // second insert for the same device fails.
         sqlCreateTable = "CREATE TABLE [tbZenOnlineSett] ([SerialNumber] NVARCHAR(20) UNIQUE NOT NULL, [LastReadRP] INTEGER DEFAULT '0' NOT NULL, [LastRPXDate] FLOAT NULL, [isViewPrev] INTEGER NULL, [viewPrevVal] INTEGER  NULL, [viewPrevInd] INTEGER  NULL, [viewFromDT] NVARCHAR(30) NULL, [Ch1_Name] NVARCHAR(20) NULL, [Ch2_Name] NVARCHAR(20) NULL, [Ch3_Name] NVARCHAR(20) NULL, [Ch4_Name] NVARCHAR(20) NULL, [Ch5_Name] NVARCHAR(20) NULL, [Ch6_Name] NVARCHAR(20) NULL, [Ch7_Name] NVARCHAR(20) NULL, [Ch8_Name] NVARCHAR(20) NULL, [Ch9_Name] NVARCHAR(20) NULL, [Ch10_Name] NVARCHAR(20) NULL, [Ch11_Name] NVARCHAR(20) NULL, [Ch12_Name] NVARCHAR(20) NULL, [Ch13_Name] NVARCHAR(20) NULL, [Ch14_Name] NVARCHAR(20) NULL, [Ch15_Name] NVARCHAR(20) NULL, [Ch16_Name] NVARCHAR(20) NULL, [Ch17_Name] NVARCHAR(20) NULL, [Ch18_Name] NVARCHAR(20) NULL, [Ch19_Name] NVARCHAR(20) NULL, [Ch1_Unit] NVARCHAR(20) NULL, [Ch2_Unit] NVARCHAR(20) NULL, [Ch3_Unit] NVARCHAR(20) NULL, [Ch4_Unit] NVARCHAR(20) NULL, [Ch5_Unit] NVARCHAR(20) NULL, [Ch6_Unit] NVARCHAR(20) NULL, [Ch7_Unit] NVARCHAR(20) NULL, [Ch8_Unit] NVARCHAR(20) NULL, [Ch9_Unit] NVARCHAR(20) NULL, [Ch10_Unit] NVARCHAR(20) NULL, [Ch11_Unit] NVARCHAR(20) NULL, [Ch12_Unit] NVARCHAR(20) NULL, [Ch13_Unit] NVARCHAR(20) NULL, [Ch14_Unit] NVARCHAR(20) NULL, [Ch15_Unit] NVARCHAR(20) NULL, [Ch16_Unit] NVARCHAR(20) NULL, [Ch17_Unit] NVARCHAR(20) NULL, [Ch18_Unit] NVARCHAR(20) NULL, [Ch19_Unit] NVARCHAR(20) NULL, [DI1_Name] NVARCHAR(20) NULL, [DI2_Name] NVARCHAR(20) NULL, [DI3_Name] NVARCHAR(20) NULL, [DI4_Name] NVARCHAR(20) NULL, [DI1_Unit] NVARCHAR(20) NULL, [DI2_Unit] NVARCHAR(20) NULL, [DI3_Unit] NVARCHAR(20) NULL, [DI4_Unit] NVARCHAR(20) NULL, [Tot1_Name] NVARCHAR(20) NULL, [Tot2_Name] NVARCHAR(20) NULL, [Tot3_Name] NVARCHAR(20) NULL, [Tot4_Name] NVARCHAR(20) NULL, [Tot5_Name] NVARCHAR(20) NULL, [Tot6_Name] NVARCHAR(20) NULL, [Tot7_Name] NVARCHAR(20) NULL, [Tot8_Name] NVARCHAR(20) NULL, [Tot9_Name] NVARCHAR(20) NULL, [Tot10_Name] NVARCHAR(20) NULL, [Tot1_Unit] NVARCHAR(20) NULL, [Tot2_Unit] NVARCHAR(20) NULL, [Tot3_Unit] NVARCHAR(20) NULL, [Tot4_Unit] NVARCHAR(20) NULL, [Tot5_Unit] NVARCHAR(20) NULL, [Tot6_Unit] NVARCHAR(20) NULL, [Tot7_Unit] NVARCHAR(20) NULL, [Tot8_Unit] NVARCHAR(20) NULL, [Tot9_Unit] NVARCHAR(20) NULL, [Tot10_Unit] NVARCHAR(20) NULL, [Aux1_Name] NVARCHAR(20) NULL, [Aux2_Name] NVARCHAR(20) NULL, [Aux3_Name] NVARCHAR(20) NULL, [Aux4_Name] NVARCHAR(20) NULL, [Aux5_Name] NVARCHAR(20) NULL, [Aux6_Name] NVARCHAR(20) NULL, [Aux7_Name] NVARCHAR(20) NULL, [Aux8_Name] NVARCHAR(20) NULL, [Aux9_Name] NVARCHAR(20) NULL, [Aux10_Name] NVARCHAR(20) NULL, [Aux11_Name] NVARCHAR(20) NULL, [Aux12_Name] NVARCHAR(20) NULL, [Aux13_Name] NVARCHAR(20) NULL, [Aux14_Name] NVARCHAR(20) NULL, [Aux15_Name] NVARCHAR(20) NULL, [Aux16_Name] NVARCHAR(20) NULL, [Aux1_Unit] NVARCHAR(20) NULL, [Aux2_Unit] NVARCHAR(20) NULL, [Aux3_Unit] NVARCHAR(20) NULL, [Aux4_Unit] NVARCHAR(20) NULL, [Aux5_Unit] NVARCHAR(20) NULL, [Aux6_Unit] NVARCHAR(20) NULL, [Aux7_Unit] NVARCHAR(20) NULL, [Aux8_Unit] NVARCHAR(20) NULL, [Aux9_Unit] NVARCHAR(20) NULL, [Aux10_Unit] NVARCHAR(20) NULL, [Aux11_Unit] NVARCHAR(20) NULL, [Aux12_Unit] NVARCHAR(20) NULL, [Aux13_Unit] NVARCHAR(20) NULL, [Aux14_Unit] NVARCHAR(20) NULL, [Aux15_Unit] NVARCHAR(20) NULL, [Aux16_Unit] NVARCHAR(20) NULL) ";
         if (!ExecuteNonQuery(sqlCreateTable, true))
         {
            return false;
         }
         return true;
      }
      /// <summary>
      /// Inserts one row of column defaults into each single-row settings table, ignoring the
      /// results. Calling it twice creates two rows; readers then see only the first, and updates
      /// without WHERE change both.
      /// </summary>
      public static void AddDefaultSettings()
      {
         var sqlInsert = "INSERT INTO tbConSett DEFAULT VALUES";
         ExecuteNonQuery(sqlInsert, true);

         sqlInsert = "INSERT INTO tbConfigSett DEFAULT VALUES";
         ExecuteNonQuery(sqlInsert, true);

         sqlInsert = "INSERT INTO tbGenSett DEFAULT VALUES";
         ExecuteNonQuery(sqlInsert, true);
      }

      /// <summary>
      /// dt is always assigned: null when the query fails, or a table with no rows. Both cases
      /// return false.
      /// </summary>
      public static bool GetEverythingFromTable(string tblName, ref DataTable dt)
      {
         var sqlQuery = "SELECT * FROM '" + tblName + "'";
         dt = ExecuteQuery(sqlQuery, true);

         if (dt == null || dt.Rows.Count < 1)
         {
            return false;
         }
         else
         {
            return true;
         }

      }

      /// <summary>
      /// Returns a fresh ConSettClass with its own defaults when no settings row exists. Otherwise
      /// it copies the first row field by field, by column position.
      /// </summary>
      public static ConSettClass ReadConSett()
      {
         ConSettClass conSettR = new ConSettClass();

         DataTable dt = null;
         if (!GetEverythingFromTable("tbConSett", ref dt))
         {
            return conSettR;
         }

         conSettR.comPort_Prog = dt.Rows[0][1].ToString();
         conSettR.statID_RTU = Convert.ToInt32(dt.Rows[0][2]);
         conSettR.comPort_RTU = dt.Rows[0][3].ToString();
         // LastBaud is only converted when it holds text, so an empty value keeps the class
         // default.
         if (dt.Rows[0][4].ToString() != "")
         {
            conSettR.lastBaudRate = Convert.ToInt32(dt.Rows[0][4]);
         }
         conSettR.statID_TCP = Convert.ToInt32(dt.Rows[0][5]);
         conSettR.timeout_TCP = Convert.ToInt32(dt.Rows[0][6]);
         conSettR.IP_TCP = dt.Rows[0][7].ToString();
         conSettR.port_TCP = Convert.ToInt32(dt.Rows[0][8]);
         conSettR.statID_Modem = Convert.ToByte(dt.Rows[0][9]);
         conSettR.IP_Modem = dt.Rows[0][10].ToString();
         conSettR.port_Modem = Convert.ToInt32(dt.Rows[0][11]);
         int conType = Convert.ToInt32(dt.Rows[0][12]);
         // Only ConnectIndex values 0 to 3 are cast to the connection type enum. For example, 5
         // keeps the default.
         if(conType > -1 && conType < 4)
         {
            conSettR.conType = (ModbusMaster.ConType)conType;
         }
         return conSettR;
      }

      public static bool SaveConSett(ConSettClass conSett)
      {
         // Has no WHERE clause, so it rewrites every row. Numbers are quoted, and SQLite's INTEGER
         // affinity stores a value such as '502' as the integer 502.
         var sqlUpdate = "UPDATE tbConSett SET StatID_Prog = '" + conSett.statID_Prog.ToString() + "', ComPort_Prog = '" + EscapeSql(conSett.comPort_Prog) + "', " + 
                        "StatID_RTU = '" + conSett.statID_RTU.ToString() + "', ComPort_RTU = '" + EscapeSql(conSett.comPort_RTU) + "', " +
                        "StatID_TCP = '" + conSett.statID_TCP.ToString() + "', Timeout_TCP = '" + conSett.timeout_TCP.ToString() + "', IP_TCP = '" + EscapeSql(conSett.IP_TCP) + "', Port_TCP = '" + conSett.port_TCP.ToString() + "', " + 
                        "StatID_Modem = '" + conSett.statID_Modem.ToString() + "', IP_Modem = '" + EscapeSql(conSett.IP_Modem) + "', Port_Modem = '" + conSett.port_Modem.ToString()  +"', " +
                        "ConnectIndex = '"+ ((int)conSett.conType).ToString()  +"'";
         return ExecuteNonQuery(sqlUpdate, true);
      }

      /// <summary>
      /// Writes one data source's viewer settings into its tbDVSett row. Every generated column
      /// name must exist in tbDVSett, which defines 19 channel, 4 DI, 10 Tot and 16 Aux label sets.
      /// </summary>
      public static bool SaveDVSett(DVSettClass dvSett)
      {
         var autoScroll = (dvSett.autoScroll) ? 1 : 0;
         // The scroll range is stored in whole seconds (2 minutes becomes 120) and the line-break
         // range in whole minutes, with any fraction cut off by the cast (2.9 minutes becomes 2).
         var autoScrollVal = (int)dvSett.autoScrollRange.TotalSeconds;
         var lineBreakChecked = (dvSett.lineBreakEnabled) ? 1 : 0;
         var lineBreakValue = (int)dvSett.lineBreakRange.TotalMinutes;
         var showCursor = (dvSett.showCursor) ? 1 : 0;
         var exclUnderChecked = (dvSett.excludeUnderEnabled) ? 1 : 0;
         var exclOverChecked = (dvSett.excludeOverEnabled) ? 1 : 0;
         var autoDownload = (dvSett.autoDownload) ? 1 : 0;
         var downloadPrev = (dvSett.downloadPreview) ? 1 : 0;

         string sqlUpdate = "UPDATE tbDVSett SET AutoScroll = '" + autoScroll.ToString() + "', AutoScrollRange = '" + autoScrollVal.ToString() + "', LineBreakChecked = '" + lineBreakChecked.ToString() + "', " +
            "LineBreakValue = '" + lineBreakValue.ToString() + "', ShowCursor = '" + showCursor.ToString() + "', " +
            "ExcludeUnderChecked = '" + exclUnderChecked.ToString() + "', ExcludeUnderValue = '" + dvSett.excludeUnderVal.ToString() + "', " +
            "ExcludeOverChecked = '" + exclOverChecked.ToString() + "', ExcludeOverValue = '" + dvSett.excludeOverVal.ToString() + "', " +
            "AutoDownload = '" + autoDownload.ToString() + "', DownloadPreview = '" + downloadPrev.ToString() + "', PreviewSampleCount = '" + dvSett.previewSamples.ToString() + "', " +
            "Ch_Main_Title = '" + EscapeSql(dvSett.ch_Main_Labels.title) + "', Ch_Main_X = '" + EscapeSql(dvSett.ch_Main_Labels.x_axis) + "', Ch_Main_Y = '" + EscapeSql(dvSett.ch_Main_Labels.y_axis) + "', " +
            "Ch_Dist_Title = '" + EscapeSql(dvSett.ch_Dist_Labels.title) + "', Ch_Dist_X = '" + EscapeSql(dvSett.ch_Dist_Labels.x_axis) + "', Ch_Dist_Y = '" + EscapeSql(dvSett.ch_Dist_Labels.y_axis) + "', ";

         // Each section ends its fragment with ", " because another section always follows; only
         // the Aux section, which comes last, leaves the separator off after its final column.
         for (int i = 0; i < Solnonix.MAX_NUM_IM_CHANS; i++)
         {
            var num = i + 1;
            sqlUpdate += "Ch_" + num.ToString() + "_Title = '" + EscapeSql(dvSett.ch_SubGraph_Labels[i].title) + "', Ch_" + num.ToString() + "_X = '" + EscapeSql(dvSett.ch_SubGraph_Labels[i].x_axis) + "', Ch_" + num.ToString() + "_Y = '" + EscapeSql(dvSett.ch_SubGraph_Labels[i].y_axis) + "', ";
         }

         sqlUpdate += "DI_Tot_Main_Title = '" + EscapeSql(dvSett.di_Tot_Main_Labels.title) + "', DI_Tot_Main_X = '" + EscapeSql(dvSett.di_Tot_Main_Labels.x_axis) + "', DI_Tot_Main_Y = '" + EscapeSql(dvSett.di_Tot_Main_Labels.y_axis) + "', " +
            "DI_Tot_Dist_Title = '" + EscapeSql(dvSett.di_Tot_Dist_Labels.title) + "', DI_Tot_Dist_X = '" + EscapeSql(dvSett.di_Tot_Dist_Labels.x_axis) + "', DI_Tot_Dist_Y = '" + EscapeSql(dvSett.di_Tot_Dist_Labels.y_axis) + "', ";
         for (int i = 0; i < 4; i++)
         {
            var num = i + 1;
            sqlUpdate += "DI_" + num.ToString() + "_Title = '" + EscapeSql(dvSett.di_SubGraph_Labels[i].title) + "', DI_" + num.ToString() + "_X = '" + EscapeSql(dvSett.di_SubGraph_Labels[i].x_axis) + "', DI_" + num.ToString() + "_Y = '" + EscapeSql(dvSett.di_SubGraph_Labels[i].y_axis) + "', ";
         }
         for (int i = 0; i < 10; i++)
         {
            var num = i + 1;
            sqlUpdate += "Tot_" + num.ToString() + "_Title = '" + EscapeSql(dvSett.tot_SubGraph_Labels[i].title) + "', Tot_" + num.ToString() + "_X = '" + EscapeSql(dvSett.tot_SubGraph_Labels[i].x_axis) + "', Tot_" + num.ToString() + "_Y = '" + EscapeSql(dvSett.tot_SubGraph_Labels[i].y_axis) + "', ";
         }

         sqlUpdate += "Aux_Main_Title = '" + EscapeSql(dvSett.aux_Main_Labels.title) + "', Aux_Main_X = '" + EscapeSql(dvSett.aux_Main_Labels.x_axis) + "', Aux_Main_Y = '" + EscapeSql(dvSett.aux_Main_Labels.y_axis) + "', " +
            "Aux_Dist_Title = '" + EscapeSql(dvSett.aux_Dist_Labels.title) + "', Aux_Dist_X = '" + EscapeSql(dvSett.aux_Dist_Labels.x_axis) + "', Aux_Dist_Y = '" + EscapeSql(dvSett.aux_Dist_Labels.y_axis) + "', ";
         for (int i = 0; i < Solnonix.MAX_NUM_AUX_CHANS; i++)
         {
            var num = i + 1;
            sqlUpdate += "Aux_" + num.ToString() + "_Title = '" + EscapeSql(dvSett.aux_SubGraph_Labels[i].title) + "', Aux_" + num.ToString() + "_X = '" + EscapeSql(dvSett.aux_SubGraph_Labels[i].x_axis) + "', Aux_" + num.ToString() + "_Y = '" + EscapeSql(dvSett.aux_SubGraph_Labels[i].y_axis) + "'";

            if (i < Solnonix.MAX_NUM_AUX_CHANS - 1)
               sqlUpdate += ", ";
         }

         // The WHERE clause limits the update to this data source's row.
         sqlUpdate += " WHERE DataSourceID = '" + dvSett.dataSourceID.ToString() + "'";

         return ExecuteNonQuery(sqlUpdate, true);
      }

      /// <summary>
      /// row is only assigned on success, so on false the caller's variable keeps its previous
      /// value.
      /// </summary>
      public static bool GetDVSettRow(int dataSourceID, ref DataRow row)
      {
         var sqlQuery = "SELECT * FROM tbDVSett WHERE DataSourceID = '" + dataSourceID.ToString() + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt == null || dt.Rows.Count < 1)
         {
            return false;
         }

         row = dt.Rows[0];
         return true;
      }

      /// <summary>
      /// Looks up one device's name and unit row by serial number; row is only assigned on success.
      /// </summary>
      public static bool GetZenOnlineSettRow(string serial, ref DataRow row)
      {
         var sqlQuery = "SELECT * FROM tbZenOnlineSett WHERE SerialNumber = '" + EscapeSql(serial) + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt == null || dt.Rows.Count < 1)
         {
            return false;
         }

         row = dt.Rows[0];
         return true;
      }

      /// <summary>
      /// Returns the Key of the first tbGenSett row.
      /// </summary>
      public static string GetKey()
      {
         var sqlQuery = "SELECT Key from tbGenSett;";

         DataTable dt = ExecuteQuery(sqlQuery, true);
         return dt.Rows[0][0].ToString();
      }

      public static void UpdateKey(string key)
      {
         // No WHERE clause, so every tbGenSett row gets the key. The result is not returned.
         var sqlUpdate = "UPDATE tbGenSett SET Key = '" + EscapeSql(key) + "'";
         ExecuteNonQuery(sqlUpdate, true);
      }

      /// <summary>
      /// Returns the first two columns of every tbDevMap row as pairs. A row that fails during
      /// conversion is left out.
      /// </summary>
      public static List<string[]> GetDeviceNameMapping()
      {
         List<string[]> nmap = new List<string[]>();
         var sqlQuery = "SELECT * FROM tbDevMap;";

         DataTable dt = ExecuteQuery(sqlQuery, true);
         foreach (DataRow r in dt.Rows)
         {
            try
            {
               nmap.Add(new string[] { r[0].ToString(), r[1].ToString() });
            }
            catch { }
         }

         return nmap;
      }

      /// <summary>
      /// Upsert: it looks for a row with this IPOrMac value first, then updates its Name if found
      /// or inserts a new pair otherwise.
      /// </summary>
      public static bool AddOrUpdateDeviceNameMap(string ipMac, string name)
      {
         var sqlQuery = "SELECT * FROM tbDevMap WHERE IPOrMac = '" + EscapeSql(ipMac) + "';";

         DataTable dt = ExecuteQuery(sqlQuery, true);
         string sqlStatement = "";
         if (dt.Rows.Count > 0)
         {
            // update current mapping
            sqlStatement = "UPDATE tbDevMap SET Name = '" + EscapeSql(name) + "' WHERE IPOrMac = '" + EscapeSql(ipMac) + "';";
         }
         else
         {
            // insert new mapping
            sqlStatement = "INSERT INTO tbDevMap (IPOrMac, Name) VALUES ('" + EscapeSql(ipMac) + "', '" + EscapeSql(name) + "');";
         }

         return ExecuteNonQuery(sqlStatement, true);
      }
      
      /// <summary>
      /// Expects at least 54 labels in a fixed order: 0 to 2 for the main graph, then title, X and
      /// Y for G1 to G16 at index 3 + 3k, then 51 to 53 for DG. For example, G5_Title is at 3 + 3*4
      /// = 15. Every entry is escaped first.
      /// </summary>
      public static void UpdateGraphLabels(string[] newLabels)
      {
         newLabels = Array.ConvertAll(newLabels, EscapeSql);
         var sqlUpdate = "UPDATE tbLabels SET MG_Title = '" + newLabels[0] + "', MG_X = '" + newLabels[1] + "', MG_Y = '" + newLabels[2] + "', " +
            "G1_Title = '" + newLabels[3] + "', G1_X = '" + newLabels[4] + "', G1_Y = '" + newLabels[5] + "', " +
            "G2_Title = '" + newLabels[6] + "', G2_X = '" + newLabels[7] + "', G2_Y = '" + newLabels[8] + "', " +
            "G3_Title = '" + newLabels[9] + "', G3_X = '" + newLabels[10] + "', G3_Y = '" + newLabels[11] + "', " +
            "G4_Title = '" + newLabels[12] + "', G4_X = '" + newLabels[13] + "', G4_Y = '" + newLabels[14] + "', " +
            "G5_Title = '" + newLabels[15] + "', G5_X = '" + newLabels[16] + "', G5_Y = '" + newLabels[17] + "', " +
            "G6_Title = '" + newLabels[18] + "', G6_X = '" + newLabels[19] + "', G6_Y = '" + newLabels[20] + "', " +
            "G7_Title = '" + newLabels[21] + "', G7_X = '" + newLabels[22] + "', G7_Y = '" + newLabels[23] + "', " +
            "G8_Title = '" + newLabels[24] + "', G8_X = '" + newLabels[25] + "', G8_Y = '" + newLabels[26] + "', " +
            "G9_Title = '" + newLabels[27] + "', G9_X = '" + newLabels[28] + "', G9_Y = '" + newLabels[29] + "', " +
            "G10_Title = '" + newLabels[30] + "', G10_X = '" + newLabels[31] + "', G10_Y = '" + newLabels[32] + "', " +
            "G11_Title = '" + newLabels[33] + "', G11_X = '" + newLabels[34] + "', G11_Y = '" + newLabels[35] + "', " +
            "G12_Title = '" + newLabels[36] + "', G12_X = '" + newLabels[37] + "', G12_Y = '" + newLabels[38] + "', " +
            "G13_Title = '" + newLabels[39] + "', G13_X = '" + newLabels[40] + "', G13_Y = '" + newLabels[41] + "', " +
            "G14_Title = '" + newLabels[42] + "', G14_X = '" + newLabels[43] + "', G14_Y = '" + newLabels[44] + "', " +
            "G15_Title = '" + newLabels[45] + "', G15_X = '" + newLabels[46] + "', G15_Y = '" + newLabels[47] + "', " +
            "G16_Title = '" + newLabels[48] + "', G16_X = '" + newLabels[49] + "', G16_Y = '" + newLabels[50] + "', " +
            "DG_Title = '" + newLabels[51] + "', DG_X = '" + newLabels[52] + "', DG_Y = '" + newLabels[53] + "'";

         ExecuteNonQuery(sqlUpdate, true);
      }

      /// <summary>
      /// Returns the first row of tbLabels as strings, one per column, in the table's own column
      /// order.
      /// </summary>
      public static string[] GetGraphLabelsFromDB()
      {
         var sqlQuery = "SELECT * from tbLabels";

         DataTable dt = ExecuteQuery(sqlQuery, true);

         string[] strLabels = new string[dt.Columns.Count];
         for (int i = 0; i < dt.Columns.Count; i++)
            strLabels[i] = dt.Rows[0][i].ToString();

         return strLabels;
      }

      public static String ReadInstallTimeFromDB()
      {
         // Returns InstallTime from the first tbGenSett row.
         var sqlQuery = "SELECT InstallTime FROM tbGenSett";
         DataTable dt = ExecuteQuery(sqlQuery, true);
         return dt.Rows[0][0].ToString();
      }

      public static bool InsertInstallTimeToDB(string installTime)
      {
         // Despite the local variable's name, this is an UPDATE of every tbGenSett row, so a
         // settings row must already exist for the value to be stored.
         var sqlInsert = "UPDATE tbGenSett SET InstallTime = '" + EscapeSql(installTime) + "';";
         return ExecuteNonQuery(sqlInsert, true);
      }

      /// <summary>
      /// Drops every table whose name starts with "tb", ignoring case, which also covers
      /// tblUpdateNotifier, the sample tables and the calibration tables. Column 1 of sqlite_master
      /// is the table name.
      /// </summary>
      public static void ClearEverythingBackToInit()
      {
         var sqlQuery = "SELECT * FROM sqlite_master WHERE type = 'table' AND name LIKE 'tb%'";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         for (int i = 0; i < dt.Rows.Count; i++)
         {
            DropTable(dt.Rows[i][1].ToString());
         }
      }

      /// <summary>
      /// Single-quoted names are accepted as identifiers here; the result of the drop is ignored.
      /// </summary>
      public static void DropTable(string tbName)
      {
         var sqlStatement = "DROP TABLE '" + tbName + "'";
         ExecuteNonQuery(sqlStatement, true);
      }

      public static void RemoveFromDVSettTable(int dataSourceID)
      {
         var sqlStatement = "DELETE FROM tbDVSett WHERE DataSourceID = '" + dataSourceID.ToString() + "'";
         ExecuteNonQuery(sqlStatement, true);
      }

      /// <summary>
      /// Removes all rows but keeps the AUTOINCREMENT counter in sqlite_sequence, so new IDs
      /// continue from the old maximum unless ResetAutoIncrement is also called.
      /// </summary>
      public static void ClearTable(string tbName)
      {
         var sqlStatement = "DELETE FROM '" + tbName + "'";
         ExecuteNonQuery(sqlStatement, true);
      }

      // Deleting the table's row from sqlite_sequence resets auto-increment, so next entry starts with ID = 1
      public static void ResetAutoIncrement(string tbName)
      {
         var sqlStatement = "DELETE FROM sqlite_sequence WHERE name='" + tbName + "'";
         ExecuteNonQuery(sqlStatement, true);
      }
      /// <summary>
      /// Used by RemoveDuplicatesFromTable to move a table aside and then restore it; the result is
      /// ignored.
      /// </summary>
      public static void RenameTable(string oldName, string newName)
      {
         var sqlStatement = "ALTER TABLE '" + oldName + "' RENAME TO '" + newName + "'";
         ExecuteNonQuery(sqlStatement, true);
      }

      /// <summary>
      /// Returns every per-device name and unit row, or null when the query fails.
      /// </summary>
      public static DataTable GetAllOnlineDevices()
      {
         string sqlQuery = "SELECT * FROM tbZenOnlineSett;";
         return ExecuteQuery(sqlQuery, true);
      }

      /// <summary>
      /// Returns one DataSource per tbDVSett row, or an empty list when the query fails or no rows
      /// exist. SQLite column names ignore case, so isOnlineSource matches the IsOnlineSource
      /// column.
      /// </summary>
      public static List<DataSource> GetAllDataSources()
      {
         var dataSources = new List<DataSource>();
         var sqlQuery = "SELECT DataSourceID, isOnlineSource, OnlineDevSerial, DataSourceName FROM tbDVSett";

         DataTable dt = ExecuteQuery(sqlQuery, true);
         if (dt == null || dt.Rows.Count < 1)
            return dataSources;

         foreach (DataRow row in dt.Rows)
         {
            int dataSourceID = Convert.ToInt32(row[0].ToString());
            bool onlineSource = (row[1].ToString() == "1") ? true : false;
            string onlineDevSerial = row[2].ToString();
            string dataSourceName = row[3].ToString();

            dataSources.Add(new DataSource(dataSourceID, dataSourceName, onlineSource, onlineDevSerial));
         }

         return dataSources;
      }

      /// <summary>
      /// Adds each source's row count by querying its own sample table, one query per source.
      /// </summary>
      public static List<DataSource> GetAllDataSourcesWithSampleCount()
      {
         var dataSources = GetAllDataSources();
         foreach (var ds in dataSources)
         {
            ds.sampleCount = GetNumRowsInTable(DBMethods.dataTablePrefix + ds.dataSourceID.ToString());
         }
         return dataSources;
      }
      /// <summary>
      /// Creates the linearization table for the chosen kind when missing. A conductance table gets
      /// name, inp1 to inp10 and out1 to out20, 31 columns in all; the standard one gets name, inp1
      /// to inp32 and out1 to out32.
      /// </summary>
      private static bool EnsureLinTableDbTableExists(bool isConductance)
      {
         string tableName = isConductance ? tbConductanceLinTables : tbLinTables;
         int numInps = isConductance ? 10 : 32;
         int numOuts = isConductance ? 20 : 32;

         if (DBMethods.DoesTableExist(tableName))
         {
            return true;
         }

         var sqlCreateTable = "CREATE TABLE [" + tableName + "] ([name] NVARCHAR(50)  NOT NULL, ";
         for (int i = 0; i < numInps; i++)
         {
            sqlCreateTable += "[inp" + (i + 1).ToString() + "] NVARCHAR(15) NULL, ";
         }
         for (int i = 0; i < numOuts; i++)
         {
            // The closing parenthesis is added after the last output column in place of the
            // separator.
            sqlCreateTable += "[out" + (i + 1).ToString() + "] NVARCHAR(15) NULL";

            if (i < numOuts - 1)
            {
               sqlCreateTable += ", ";
            }
            else
            {
               sqlCreateTable += ")";
            }
         }

         return ExecuteNonQuery(sqlCreateTable, true);
      }

      /// <summary>
      /// Stores one named table, with the values appended in order after the name: 30 values for
      /// conductance, 64 otherwise. Any other count makes the insert fail and return false. The
      /// name is not unique, and GetLinTableFromDB returns the first matching row.
      /// </summary>
      public static bool WriteLinTableToDB(string name, short[] values, bool isConductance)
      {
         if (!EnsureLinTableDbTableExists(isConductance))
         {
            return false;
         }

         name = EscapeSql(name);
         string sqlInsert;
         if (isConductance)
         {
            sqlInsert = "INSERT INTO " + tbConductanceLinTables + " (name, inp1, inp2, inp3, inp4, inp5, inp6, inp7, inp8, inp9, inp10, out1, out2, out3, out4, out5, out6, out7, out8, out9, out10, out11, out12, out13, out14, out15, out16, out17, out18, out19, out20) VALUES ('" + name.ToString() + "'";
         }
         else
         {
            sqlInsert = "INSERT INTO " + tbLinTables + " (name, inp1, inp2, inp3, inp4, inp5, inp6, inp7, inp8, inp9, inp10, inp11, inp12, inp13, inp14, inp15, inp16, inp17, inp18, inp19, inp20, inp21, inp22, inp23, inp24, inp25, inp26, inp27, inp28, inp29, inp30, inp31, inp32, out1, out2, out3, out4, out5, out6, out7, out8, out9, out10, out11, out12, out13, out14, out15, out16, out17, out18, out19, out20, out21, out22, out23, out24, out25, out26, out27, out28, out29, out30, out31, out32) VALUES ('" + name.ToString() + "'";
         }
         for (int i = 0; i < values.Length; i++)
         {
            sqlInsert += ", " + values[i].ToString();
         }
         sqlInsert += ")";
         return ExecuteNonQuery(sqlInsert, true);
      }

      /// <summary>
      /// Returns the names of all stored linearization tables of one kind. On failure the names
      /// array is left unchanged.
      /// </summary>
      public static bool GetLinTableNamesFromDB(ref string[] names, bool isConductance)
      {
         if (!EnsureLinTableDbTableExists(isConductance))
         {
            return false;
         }

         var tableName = isConductance ? tbConductanceLinTables : tbLinTables;
         var sqlQuery = "SELECT name FROM " + tableName;
         DataTable dt = ExecuteQuery(sqlQuery, true);
         if (dt == null)
         {
            return false;
         }

         names = new string[dt.Rows.Count];
         for (int i = 0; i < dt.Rows.Count; i++)
         {
            names[i] = dt.Rows[i][0].ToString();
         }

         return true;
      }

      public static bool GetLinTableFromDB(string stSelectedName, ref Int16[] linTable, bool isConductance)
      {
         if (!EnsureLinTableDbTableExists(isConductance))
         {
            return false;
         }

         // 30 or 64 values match the input plus output columns created by
         // EnsureLinTableDbTableExists.
         var numValues = isConductance ? 30 : 64;
         var tableName = isConductance ? tbConductanceLinTables : tbLinTables;
         var sqlQuery = "SELECT * FROM " + tableName + " where name = '" + EscapeSql(stSelectedName) + "';";
         DataTable dt = ExecuteQuery(sqlQuery, true);
         if (dt == null)
         {
            return false;
         }

         try
         {
            // The new array is assigned before the loop, so if no row matches, the caller's array
            // has already been replaced when the exception turns into false.
            linTable = new Int16[numValues];
            for (int i = 0; i < numValues; i++)
            {
               // the initial index 0 corresponds to the "name" column, so i+1 needed to retrieve the intended column
               linTable[i] = Convert.ToInt16(dt.Rows[0][i + 1].ToString());
            }
         }
         catch
         {
            return false;
         }

         return true;
      }

      public static bool CheckSerialExistsInCalibTable(UInt32 serial)
      {
         // Checks whether the calibration table holds a row for this serial number.
         var sqlQuery = "SELECT * FROM tbIMcalib WHERE serial = '" + serial.ToString() + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt.Rows.Count == 0)
         {
            return false;
         }

         return true;
      }

      /// <summary>
      /// Each row of dt is a (column name, value) pair, and the pairs become "'gain' = '1.2',
      /// 'offset' = '0'". Every value is opened with a quote and closed either by "', " or, for the
      /// last one, by "'". An empty dt leaves nothing after SET, and the statement fails.
      /// </summary>
      public static bool UpdateCalibDataForIM(UInt32 IMserial, DataTable dt)
      {
         var sqlInsert = "UPDATE tbIMcalib SET ";
         for (int i = 0; i < dt.Rows.Count; i++)
         {
            var columnName = EscapeSql(dt.Rows[i][0].ToString());
            var value = EscapeSql(dt.Rows[i][1].ToString());
            sqlInsert += "'" + columnName + "' = '" + value;
            if (i < dt.Rows.Count - 1)
               sqlInsert += "', ";
            else
               sqlInsert += "'";
         }

         sqlInsert += " WHERE serial = '" + IMserial.ToString() + "'";

         return ExecuteNonQuery(sqlInsert, true);
      }

      /// <summary>
      /// Builds the column list and the value list from the same dt rows in the same order, so
      /// position k of each list belongs to the same pair; serial always comes first.
      /// </summary>
      public static bool InsertCalibDataForIM(UInt32 IMserial, DataTable dt)
      {
         var sqlInsert = "INSERT INTO tbIMcalib ('serial', ";
         for (int i = 0; i < dt.Rows.Count; i++)
         {
            sqlInsert += "'" + EscapeSql(dt.Rows[i][0].ToString());
            if (i < dt.Rows.Count - 1)
               sqlInsert += "', ";
            else
               sqlInsert += "'";
         }

         sqlInsert += ") VALUES ('" + IMserial.ToString() + "', ";
         for (int i = 0; i < dt.Rows.Count; i++)
         {
            sqlInsert += "'" + EscapeSql(dt.Rows[i][1].ToString());
            if (i < dt.Rows.Count - 1)
               sqlInsert += "', ";
            else
               sqlInsert += "'";
         }

         sqlInsert += ")";

         return ExecuteNonQuery(sqlInsert, true);
      }

      public static DataTable GetCalibDataForIM(UInt32 serial)
      {
         var sqlQuery = "SELECT * FROM tbIMcalib WHERE serial = '" + serial.ToString() + "'";
         return ExecuteQuery(sqlQuery, true);
      }

      /// <summary>
      /// Compares the part of each sample table's name after the first underscore with the ID; for
      /// example, "tbData_12" matches 12 only.
      /// </summary>
      public static bool DoesDataTableExist(int dataSourceID)
      {
         var allDataTables = GetAllDataTables();

         //dataSourceID refers to the id of the data source, not to be confused with dtID which is the id for each sql record
         bool foundMatch = false;

         if (allDataTables != null)
         {
            for (int i = 0; i < allDataTables.Rows.Count; i++)
            {
               var separate = allDataTables.Rows[i][1].ToString().Split(new char[] { '_' });
               var dtDataSourceID = separate[1];

               if (dtDataSourceID == dataSourceID.ToString())
               {
                  foundMatch = true;
               }
            }
         }

         return foundMatch;
      }

      public static DataTable GetAllDataTables()
      {
         // The trailing % makes this a prefix match. The underscore in the prefix is itself a LIKE
         // wildcard.
         var sqlQuery = "SELECT * FROM sqlite_master WHERE type='table' AND (name LIKE '" + dataTablePrefix + "%')";
         return ExecuteQuery(sqlQuery, true);
      }

      public static bool CheckIfDeviceExistsInOnlineTable(string serialNumber)
      {
         // COUNT(*) always returns one row, so the count decides the result.
         var sqlQuery = "SELECT COUNT(*) FROM tbZenOnlineSett WHERE SerialNumber = '" + EscapeSql(serialNumber) + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt.Rows.Count > 0)
         {
            int count = Convert.ToInt32(dt.Rows[0][0]);
            if (count > 0)
            {
               return true;
            }
         }
         return false;
      }

      /// <summary>
      /// Inserts one device's name and unit row. The caller's arrays are changed in place: nulls
      /// become "" and quotes are doubled. DI names and units are read from the first four diTot
      /// slots and Tot names and units from the next ten through one running index, so those arrays
      /// need at least 14 entries.
      /// </summary>
      public static void InsertNewDeviceIntoOnlineSettingsTable(string serialNumber, string[] chanNames, string[] chanUnits, string[] diTotNames, string[] diTotUnits, string[] auxNames, string[] auxUnits)
      {
         for(int i = 0; i < Solnonix.MAX_NUM_IM_CHANS; ++i)
         {
            chanNames[i] = chanNames[i] == null ? "" : chanNames[i].Replace("'", "''");
            chanUnits[i] = chanUnits[i] == null ? "" : chanUnits[i].Replace("'", "''");
         }

         for (int i = 0; i < Solnonix.MAX_NUM_DI_TOT_CHANS; ++i)
         {
            diTotNames[i] = diTotNames[i] == null ? "" : diTotNames[i].Replace("'", "''");
            diTotUnits[i] = diTotUnits[i] == null ? "" : diTotUnits[i].Replace("'", "''");
         }

         for (int i = 0; i < Solnonix.MAX_NUM_AUX_CHANS; ++i)
         {
            auxNames[i] = auxNames[i] == null ? "" : auxNames[i].Replace("'", "''");
            auxUnits[i] = auxUnits[i] == null ? "" : auxUnits[i].Replace("'", "''");
         }

         var sqlInsert = "INSERT INTO tbZenOnlineSett (SerialNumber, LastReadRP, isViewPrev, viewPrevVal, viewPrevInd, ";
         for (int i = 0; i < Solnonix.MAX_NUM_IM_CHANS; i++)
         {
            sqlInsert += "Ch" + (i + 1).ToString() + "_Name, Ch" + (i + 1).ToString() + "_Unit, ";
         }
         for (int i = 0; i < 4; i++)
         {
            sqlInsert += "DI" + (i + 1).ToString() + "_Name, DI" + (i + 1).ToString() + "_Unit, ";
         }
         for (int i = 0; i < 10; i++)
         {
            sqlInsert += "Tot" + (i + 1).ToString() + "_Name, Tot" + (i + 1).ToString() + "_Unit, ";
         }
         for (int i = 0; i < Solnonix.MAX_NUM_AUX_CHANS; i++)
         {
            sqlInsert += "Aux" + (i + 1).ToString() + "_Name, Aux" + (i + 1).ToString() + "_Unit";
            if (i != Solnonix.MAX_NUM_AUX_CHANS - 1)
            {
               sqlInsert += ", ";
            }
         }
         // A new device starts with LastReadRP -1, isViewPrev 1, viewPrevVal 2 and viewPrevInd 1.
         sqlInsert += ") VALUES('" + EscapeSql(serialNumber) + "', -1, 1, 2, 1, ";
         for (int i = 0; i < Solnonix.MAX_NUM_IM_CHANS; i++)
         {
            sqlInsert += "'" + chanNames[i] + "', '" + chanUnits[i] + "', ";
         }
         int tmp = 0;
         for (int i = 0; i < 4; i++)
         {
            sqlInsert += "'" + diTotNames[tmp] + "', '" + diTotUnits[tmp++] + "', ";
         }
         for (int i = 0; i < 10; i++)
         {
            sqlInsert += "'" + diTotNames[tmp] + "', '" + diTotUnits[tmp++] + "', ";
         }
         for (int i = 0; i < Solnonix.MAX_NUM_AUX_CHANS; i++)
         {
            sqlInsert += "'" + auxNames[i] + "', '" + auxUnits[i] + "'";
            if (i != Solnonix.MAX_NUM_AUX_CHANS - 1)
            {
               sqlInsert += ", ";
            }
         }
         sqlInsert += ")";
         ExecuteNonQuery(sqlInsert, true);
      }

      public static bool CheckIfDeviceExistsInDataViewerSettingsTable(string serialNumber) 
      {
         var sqlQuery = "SELECT COUNT(*) FROM tbDVSett WHERE IsOnlineSource = '1' AND OnlineDevSerial = '" + EscapeSql(serialNumber) + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt.Rows.Count > 0)
         {
            int count = Convert.ToInt32(dt.Rows[0][0]);
            if (count > 0)
            {
               return true;
            }
            else
            {
               return false;
            }
         }
         else
         {
            return false;
         }
      }

      /// <summary>
      /// Adds one tbDVSett row whose values mirror the column defaults. NumberOfOnboardChannels is
      /// taken from the current device. AUTOINCREMENT assigns the new DataSourceID, which
      /// GetDataSourceIDForOnlineDevice or GetDataSourceIDForSDCard then look up.
      /// </summary>
      public static bool InsertNewRowIntoDataViewerSettingsTable(bool isOnlineDev, string devSerial, string dataSourceName)
      {
         var sqlInsert = "INSERT INTO tbDVSett (IsOnlineSource, OnlineDevSerial, NumberOfOnboardChannels, DataSourceName, AutoScroll, AutoScrollRange, LineBreakChecked, LineBreakValue, ShowCursor, Ch_PrefUI, DIAndTot_PrefUI, Aux_PrefUI, ExcludeUnderChecked, ExcludeUnderValue, ExcludeOverChecked, ExcludeOverValue, AutoDownload, DownloadPreview, PreviewSampleCount, Ch_Main_Title, Ch_Main_X, Ch_Main_Y, Ch_Dist_Title, Ch_Dist_X, Ch_Dist_Y, ";
         for (int i = 0; i < Solnonix.MAX_NUM_IM_CHANS; i++)
         {
            sqlInsert += "Ch_" + (i + 1).ToString() + "_Title, Ch_" + (i + 1).ToString() + "_X, Ch_" + (i + 1).ToString() + "_Y, ";
         }
         sqlInsert += "DI_Tot_Main_Title, DI_Tot_Main_X, DI_Tot_Main_Y, DI_Tot_Dist_Title, DI_Tot_Dist_X, DI_Tot_Dist_Y, ";
         for (int i = 0; i < 4; i++)
         {
            sqlInsert += "DI_" + (i + 1).ToString() + "_Title, DI_" + (i + 1).ToString() + "_X, DI_" + (i + 1).ToString() + "_Y, ";
         }
         for (int i = 0; i < 10; i++)
         {
            sqlInsert += "Tot_" + (i + 1).ToString() + "_Title, Tot_" + (i + 1).ToString() + "_X, Tot_" + (i + 1).ToString() + "_Y, ";
         }
         sqlInsert += "Aux_Main_Title, Aux_Main_X, Aux_Main_Y, Aux_Dist_Title, Aux_Dist_X, Aux_Dist_Y, ";
         for (int i = 0; i < Solnonix.MAX_NUM_AUX_CHANS; i++)
         {
            sqlInsert += "Aux_" + (i + 1).ToString() + "_Title, Aux_" + (i + 1).ToString() + "_X, Aux_" + (i + 1).ToString() + "_Y";
            if (i != Solnonix.MAX_NUM_AUX_CHANS - 1)
            {
               sqlInsert += ", ";
            }
         }

         string isOnlineDevStr = isOnlineDev ? "1" : "0";

         sqlInsert += ") VALUES('"+ isOnlineDevStr +"', '" + EscapeSql(devSerial) + "', '" + Solnonix.device.numberOfOnboardInputs.ToString() + "', '" + dataSourceName.Replace("'", "''") + "', '1', '120', '0', '2', '1', '4294967295', '4294967295', '4294967295', '0', '0', '0', '0', '0', '1', '100', 'Master Graph', 'Time', 'Value', 'Distribution', 'Value', 'Count', ";
         for (int i = 0; i < Solnonix.MAX_NUM_IM_CHANS; i++)
         {
            // Online sources get the $CH_NAME and $CH_UNIT tokens in their per-channel labels;
            // offline sources get fixed labels such as "Ch 3", "Time" and "Value".
            sqlInsert += isOnlineDev ? "'$CH_NAME', 'Time', '$CH_UNIT', " : "'Ch " + (i + 1).ToString() + "', 'Time', 'Value', ";
         }
         sqlInsert += "'Master Graph', 'Time', 'Value', 'Distribution', 'Value', 'Count', ";
         for (int i = 0; i < 4; i++)
         {
            sqlInsert += isOnlineDev ? "'$CH_NAME', 'Time', '$CH_UNIT', " : "'DI " + (i + 1).ToString() + "', 'Time', 'Value', ";
         }
         for (int i = 0; i < 10; i++)
         {
            sqlInsert += isOnlineDev ? "'$CH_NAME', 'Time', '$CH_UNIT', " : "'Tot " + (i + 1).ToString() + "', 'Time', 'Value', ";
         }
         sqlInsert += "'Master Graph', 'Time', 'Value', 'Distribution', 'Value', 'Count', ";
         for (int i = 0; i < Solnonix.MAX_NUM_AUX_CHANS; i++)
         {
            sqlInsert += isOnlineDev ? "'$CH_NAME', 'Time', '$CH_UNIT' " : "'Aux " + (i + 1).ToString() + "', 'Time', 'Value'";
            if (i != Solnonix.MAX_NUM_AUX_CHANS - 1)
            {
               sqlInsert += ", ";
            }
         }
         sqlInsert += ")";

         return ExecuteNonQuery(sqlInsert, true);
      }

      /// <summary>
      /// Selects each channel's name and unit in pairs and reads them back with one running index j
      /// in the same order: 19 channel pairs, then DI and Tot, then Aux. The query lists 14 DI/Tot
      /// pairs, which the read loop expects MAX_NUM_DI_TOT_CHANS to equal. With no matching row the
      /// arrays are left unchanged.
      /// </summary>
      public static void GetOnlineNamesAndUnitsForDev(string serialNumber, ref string[] chanNames, ref string[] chanUnits, ref string[] diTotNames, ref string[] diTotUnits, ref string[] auxNames, ref string[] auxUnits)
      {
         var sqlQuery = "SELECT ";
         for (int i = 0; i < Solnonix.MAX_NUM_IM_CHANS; i++)
         {
            sqlQuery += "Ch" + (i + 1).ToString() + "_Name, Ch" + (i + 1).ToString() + "_Unit, ";
         }
         for (int i = 0; i < 4; i++)
         {
            sqlQuery += "DI" + (i + 1).ToString() + "_Name, DI" + (i + 1).ToString() + "_Unit, ";
         }
         for (int i = 0; i < 10; i++)
         {
            sqlQuery += "Tot" + (i + 1).ToString() + "_Name, Tot" + (i + 1).ToString() + "_Unit, ";
         }
         for (int i = 0; i < Solnonix.MAX_NUM_AUX_CHANS; i++)
         {
            sqlQuery += "Aux" + (i + 1).ToString() + "_Name, Aux" + (i + 1).ToString() + "_Unit";
            if (i < Solnonix.MAX_NUM_AUX_CHANS - 1)
               sqlQuery += ", ";
         }
         sqlQuery += " FROM tbZenOnlineSett WHERE SerialNumber = '" + EscapeSql(serialNumber) + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);
         if (dt != null && dt.Rows.Count > 0)
         {
            int j = 0;
            for (int i = 0; i < Solnonix.MAX_NUM_IM_CHANS; i++)
            {
               chanNames[i] = dt.Rows[0][j++].ToString();
               chanUnits[i] = dt.Rows[0][j++].ToString();
            }
            for (int i = 0; i < Solnonix.MAX_NUM_DI_TOT_CHANS; i++)
            {
               diTotNames[i] = dt.Rows[0][j++].ToString();
               diTotUnits[i] = dt.Rows[0][j++].ToString();
            }
            for (int i = 0; i < Solnonix.MAX_NUM_AUX_CHANS; i++)
            {
               auxNames[i] = dt.Rows[0][j++].ToString();
               auxUnits[i] = dt.Rows[0][j++].ToString();
            }
         }
      }

      public static void UpdateNameInDVSettTable(int dataSourceID, string newName)
      {
         // Renames one data source; the result is ignored.
         var sqlUpdate = "UPDATE tbDVSett SET DataSourceName = '" + EscapeSql(newName) + "' WHERE DataSourceID = '" + dataSourceID.ToString() + "'";
         ExecuteNonQuery(sqlUpdate, true);
      }

      /// <summary>
      /// Online sources are found by device serial. On any failure dataSourceID is set to -1 and
      /// false is returned; when several rows match, the first one wins.
      /// </summary>
      public static bool GetDataSourceIDForOnlineDevice(string devSerial, ref int dataSourceID)
      {
         var sqlQuery = "SELECT DataSourceID FROM tbDVSett WHERE isOnlineSource = '1' AND OnlineDevSerial = '" + EscapeSql(devSerial) + "'";

         DataTable dt = ExecuteQuery(sqlQuery, true);
         if (dt == null || dt.Rows.Count < 1)
         {
            dataSourceID = -1;
            return false;
         }
         else
         {
            try
            {
               dataSourceID = Convert.ToInt32(dt.Rows[0][0].ToString());
               return true;
            }
            catch
            {
               dataSourceID = -1;
               return false;
            }
         }  
      }

      /// <summary>
      /// Offline sources are found by name, so two sources with the same name resolve to the first
      /// match.
      /// </summary>
      public static bool GetDataSourceIDForSDCard(string dataSourceName, ref int dataSourceID)
      {
         var sqlQuery = "SELECT DataSourceID FROM tbDVSett WHERE isOnlineSource = '0' AND DataSourceName = '" + EscapeSql(dataSourceName) + "'";

         DataTable dt = ExecuteQuery(sqlQuery, true);
         if (dt == null || dt.Rows.Count < 1)
         {
            dataSourceID = -1;
            return false;
         }
         else
         {
            try
            {
               dataSourceID = Convert.ToInt32(dt.Rows[0][0].ToString());
               return true;
            }
            catch
            {
               dataSourceID = -1;
               return false;
            }
         }
      }
      /// <summary>
      /// Fixes the sample table layout: ID, TimeStamp, Ch1 to ChN, DI1 to DI4, Tot1 to Tot10, then
      /// Aux1 to AuxM. InsertDataLogCollectionIntoTable and RemoveDuplicatesFromTable name columns
      /// in this pattern. The result is ignored.
      /// </summary>
      public static void CreateNewDeviceDataTable(string tblName)
      {
         var sqlCreateTable = "CREATE TABLE [" + tblName + "] ([ID] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [TimeStamp] NVARCHAR(50) NULL, ";

         for (int i = 0; i < Solnonix.MAX_NUM_IM_CHANS; i++)
         {
            sqlCreateTable += "[Ch" + (i + 1).ToString() + "] NVARCHAR(50) NULL, ";
         }

         for (int i = 0; i < 4; i++)
         {
            sqlCreateTable += "[DI" + (i + 1).ToString() + "] NVARCHAR(50) NULL, ";
         }

         for (int i = 0; i < 10; i++)
         {
            sqlCreateTable += "[Tot" + (i + 1).ToString() + "] NVARCHAR(50) NULL, ";
         }

         for (int i = 0; i < Solnonix.MAX_NUM_AUX_CHANS; i++)
         {
            sqlCreateTable += "[Aux" + (i + 1).ToString() + "] NVARCHAR(50) NULL";
            if (i != Solnonix.MAX_NUM_AUX_CHANS - 1)
            {
               sqlCreateTable += ", ";
            }
         }

         sqlCreateTable += ");";

         ExecuteNonQuery(sqlCreateTable, true);
      }

      public static string GetDeviceNameBySerial(string serialNumber)
      {
         // Returns an empty string when the query fails or no row matches.
         var sqlQuery = "SELECT DeviceName FROM tbZenOnlineSett WHERE SerialNumber = '" + EscapeSql(serialNumber) + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt == null || dt.Rows.Count < 1) return "";

         return dt.Rows[0][0].ToString();
      }

      /// <summary>
      /// Reads the TimeStamp of the row with the highest ID, a Julian day number, and converts it
      /// through XDate into a DateTime. Any failure, such as a missing table or no rows, returns
      /// false and leaves dt unchanged.
      /// </summary>
      public static bool GetLastEnteredTimeInDB(string devID, ref DateTime dt)
      {
         try
         {
            var sqlQuery = "SELECT TimeStamp FROM '" + EscapeSql(dataTablePrefix + devID) + "' WHERE ID = (SELECT MAX(ID) FROM '" + EscapeSql(dataTablePrefix + devID) + "')";

            DataTable table = ExecuteQuery(sqlQuery, true);
            double result = Convert.ToDouble(table.Rows[0][0]);
            XDate xd = (XDate)XDate.JulianDayToXLDate(result);
            dt = xd.DateTime;
            return true;
         }
         catch (Exception)
         {
            return false;
         }
      }

      /// <summary>
      /// LastReadRP is parsed as unsigned. The -1 written by ResetReadRP and by a new device's
      /// insert therefore throws on conversion and comes back as RP -1 with false, the same as when
      /// no row exists.
      /// </summary>
      public static bool ReadRPFromDB(string serialNumber, ref int RP)
      {
         var sqlQuery = "SELECT LastReadRP FROM tbZenOnlineSett WHERE SerialNumber = '" + EscapeSql(serialNumber) + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);
         if (dt != null)
         {
            try
            {
               RP = (int)Convert.ToUInt32(dt.Rows[0][0].ToString());
               return true;
            }
            catch
            {
               RP = -1;
               return false;
            }
         }
         else
         {
            RP = -1;
            return false;
         }
      }

      /// <summary>
      /// Marks the device as having no read position by writing -1 and 0. It returns true for any
      /// non-empty serial, whether or not the update succeeded.
      /// </summary>
      public static bool ResetReadRP(string serialNumber)
      {
         if (serialNumber != "")
         {
            var sqlStatement = "UPDATE tbZenOnlineSett SET LastReadRP = '" + (-1).ToString() + "', LastRPXDate = '" + (0.0).ToString() + "' WHERE SerialNumber = '" + EscapeSql(serialNumber) + "'";
            ExecuteNonQuery(sqlStatement, true);
            return true;
         }
         return false;
      }

      public static double ReadRPTimeFromDB(string serialNumber)
      {
         // LastRPXDate is a FLOAT column, converted through its text form.
         var sqlQuery = "SELECT LastRPXDate FROM tbZenOnlineSett WHERE SerialNumber = '" + EscapeSql(serialNumber) + "'";

         DataTable dt = ExecuteQuery(sqlQuery, true);
         return Convert.ToDouble(dt.Rows[0][0].ToString());
      }

      public static void WriteRPtoDatabaseWithXDate(string serialNumber, int RP, double xd)
      {
         Logging.LogToFile("WriteRPtoDatabaseWithXDate() entry, serialNumber=" + serialNumber + ", RP=" + RP.ToString());
         if (serialNumber != "")
         {
            // The position's time is written with a dot decimal separator through
            // ToString_WithDecDot.
            var sqlStatement = "UPDATE tbZenOnlineSett SET LastReadRP = '" + RP.ToString() + "', LastRPXDate = '" + StringFormatting.ToString_WithDecDot(xd) + "' WHERE SerialNumber = '" + EscapeSql(serialNumber) + "'";
            ExecuteNonQuery(sqlStatement, true);
         }
      }

      /// <summary>
      /// Channel names start at column 7 of tbZenOnlineSett, after the seven fields before
      /// Ch1_Name. If the query fails or no row exists, the exception is swallowed and the
      /// remaining entries stay null.
      /// </summary>
      public static string[] GetChannelNamesFromDB(string serialNumber)
      {
         string[] names = new string[Solnonix.MAX_NUM_IM_CHANS];

         try
         {
            var sqlQuery = "SELECT * FROM tbZenOnlineSett WHERE SerialNumber = '" + EscapeSql(serialNumber) + "'";
            DataTable dtNames = ExecuteQuery(sqlQuery, true);
            for (int i = 0; i < Solnonix.MAX_NUM_IM_CHANS; i++)
               names[i] = dtNames.Rows[0][i + 7].ToString();
         }
         catch (Exception)
         {
         }
         connection.Close();
         
         return names;
      }

      public static string[] GetChannelUnitsFromDB(string serialNumber)
      {
         string[] units = new string[Solnonix.MAX_NUM_IM_CHANS];

         try
         {
            var sqlQuery = "SELECT * FROM tbZenOnlineSett WHERE SerialNumber = '" + EscapeSql(serialNumber) + "'";
            DataTable dtNames = ExecuteQuery(sqlQuery, true);
            // Units follow the 19 name columns, so they start at 7 + MAX_NUM_IM_CHANS; that offset
            // fits the table layout when the constant is 19.
            for (int i = 0; i < Solnonix.MAX_NUM_IM_CHANS; i++)
               units[i] = dtNames.Rows[0][i + 7 + Solnonix.MAX_NUM_IM_CHANS].ToString();
         }
         catch (Exception)
         {
         }
         connection.Close();
         
         return units;
      }

      /// <summary>
      /// Rewrites all names and units of one device, escaping the caller's arrays in place first.
      /// chanNames.Length sets how many channels are written, so chanUnits must be at least as
      /// long. DI and Tot share the diTot arrays through one running index: slots 0 to 3 are DI and
      /// 4 to 13 are Tot.
      /// </summary>
      public static bool UpdateDevNameChannelNamesAndUnits(string serialNumber, string[] chanNames, string[] chanUnits, 
         string[] diTotNames, string[] diTotUnits, string[] auxNames, string[] auxUnits)
      {
         for(int i = 0; i < chanNames.Length; ++i)
         {
            chanNames[i] = chanNames[i] == null ? "" : chanNames[i].Replace("'", "''");
            chanUnits[i] = chanUnits[i] == null ? "" : chanUnits[i].Replace("'", "''");
         }
         for (int i = 0; i < Solnonix.MAX_NUM_DI_TOT_CHANS; ++i)
         {
            diTotNames[i] = diTotNames[i] == null ? "" : diTotNames[i].Replace("'", "''");
            diTotUnits[i] = diTotUnits[i] == null ? "" : diTotUnits[i].Replace("'", "''");
         }
         for (int i = 0; i < Solnonix.MAX_NUM_AUX_CHANS; ++i)
         {
            auxNames[i] = auxNames[i] == null ? "" : auxNames[i].Replace("'", "''");
            auxUnits[i] = auxUnits[i] == null ? "" : auxUnits[i].Replace("'", "''");
         }

         var sqlUpdate = "UPDATE tbZenOnlineSett SET ";

         for (int i = 0; i < chanNames.Length; i++)
         {
            sqlUpdate += "'Ch" + (i + 1).ToString() + "_Name' = '" + chanNames[i] + "', 'Ch" + (i + 1).ToString() + "_Unit' = '" + chanUnits[i] + "', ";
         }

         int tmp = 0;
         for(int i = 0; i < 4; ++i)
         {
            sqlUpdate += "'DI" + (i + 1).ToString() + "_Name' = '" + diTotNames[tmp] + "', 'DI" + (i + 1).ToString() + "_Unit' = '" + diTotUnits[tmp++]+ "', ";
         }

         for (int i = 0; i < 10; ++i)
         {
            sqlUpdate += "'Tot" + (i + 1).ToString() + "_Name' = '" + diTotNames[tmp] + "', 'Tot" + (i + 1).ToString() + "_Unit' = '" + diTotUnits[tmp++] + "', ";
         }

         for (int i = 0; i < Solnonix.MAX_NUM_AUX_CHANS; ++i)
         {
            sqlUpdate += "'Aux" + (i + 1).ToString() + "_Name' = '" + auxNames[i] + "', 'Aux" + (i + 1).ToString() + "_Unit' = '" + auxUnits[i] + "'";
            if (i < Solnonix.MAX_NUM_AUX_CHANS -1)
            {
               sqlUpdate += ", ";
            }
         }

         sqlUpdate += " WHERE SerialNumber = '" + EscapeSql(serialNumber) + "'";

         return ExecuteNonQuery(sqlUpdate, true);
      }

      /// <summary>
      /// Unpacks view flags from three integers: channel main at bits 0 to 18 and sub at 19 to 37,
      /// which needs 64 bits; DI/Tot main at 0 to 13 and sub at 14 to 27; Aux main at 0 to 15 and
      /// sub at 16 to 31. The column default, 2^32 - 1, sets bits 0 to 31 only, so channel sub
      /// positions 32 to 37 are outside it.
      /// </summary>
      public static void GetPrefUIFromDB(int dataSourceID, ref bool[] chMain, ref bool[] chSub, ref bool[] diTotMain, ref bool[] diTotSub, ref bool[] auxMain, ref bool[] auxSub)
      {
         var sqlQuery = "SELECT Ch_PrefUI, DIAndTot_PrefUI, Aux_PrefUI FROM tbDVSett WHERE DataSourceID = '" + dataSourceID.ToString() + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);
         int i = 0;
         while (i < dt.Rows.Count) i++;   // to not delete

         try
         {
            long chanPrefsInt = Convert.ToInt64(dt.Rows[0][0].ToString());
            uint diTotPrefsInt = Convert.ToUInt32(dt.Rows[0][1].ToString());
            uint auxPrefsInt = Convert.ToUInt32(dt.Rows[0][2].ToString());

            // One loop covers all three sections, and the j bounds skip the shorter DI/Tot and Aux
            // arrays, so MAX_NUM_IM_CHANS must be the largest of the three constants.
            for (int j = 0; j < Solnonix.MAX_NUM_IM_CHANS; j++)
            {
               chMain[j] = Helper.IsBitSet(j, chanPrefsInt);
               chSub[j] = Helper.IsBitSet(j + 19, chanPrefsInt);

               if(j < Solnonix.MAX_NUM_DI_TOT_CHANS)
               {
                  diTotMain[j] = Helper.IsBitSet(j, diTotPrefsInt);
                  diTotSub[j] = Helper.IsBitSet(j + 14, diTotPrefsInt);
               }

               if(j < Solnonix.MAX_NUM_AUX_CHANS)
               {
                  auxMain[j] = Helper.IsBitSet(j, auxPrefsInt);
                  auxSub[j] = Helper.IsBitSet(j + 16, auxPrefsInt);
               }
            }
         }
         catch (Exception)
         {
            // On any failure, including no row or an unparseable value, every flag is set to true.
            for (var j = 0; j < Solnonix.MAX_NUM_IM_CHANS; ++j)
            {
               chMain[j] = chSub[j] = true;
               if (j < Solnonix.MAX_NUM_AUX_CHANS)
               {
                  auxMain[j] = auxSub[j] = true;
               }
               if (j < Solnonix.MAX_NUM_DI_TOT_CHANS)
               {
                  diTotSub[j] = diTotMain[j] = true;
               }
            }
         }
      }

      /// <summary>
      /// Packs the flags back into the same bit positions that GetPrefUIFromDB reads, with the
      /// channel value held in a long because its sub flags reach bit 37, then stores all three as
      /// decimal text.
      /// </summary>
      public static void UpdatePrefUI(int dataSourceID, bool[] chMain, bool[] chSub, bool[] diTotMain, bool[] diTotSub, bool[] auxMain, bool[] auxSub)
      {
         long chPrefUI = 0;
         uint diTotPrefUI = 0;
         uint auxPrefUI = 0;

         for (int i = 0; i < Solnonix.MAX_NUM_IM_CHANS; i++)
         {
            if (chMain[i])
               Helper.SetBit(i, ref chPrefUI);
            if (chSub[i])
               Helper.SetBit(i + 19, ref chPrefUI);

            if(i < Solnonix.MAX_NUM_DI_TOT_CHANS)
            {
               if (diTotMain[i])
                  Helper.SetBit(i, ref diTotPrefUI);

               if (diTotSub[i])
                  Helper.SetBit(i + 14, ref diTotPrefUI);
            }

            if(i < Solnonix.MAX_NUM_AUX_CHANS)
            {
               if (auxMain[i])
                  Helper.SetBit(i, ref auxPrefUI);

               if (auxSub[i])
                  Helper.SetBit(i + 16, ref auxPrefUI);
            }
         }

         var sqlUpdate = "UPDATE tbDVSett SET Ch_PrefUI = '" + chPrefUI.ToString() + "', DIAndTot_PrefUI = '" + diTotPrefUI.ToString() + "', Aux_PrefUI = '" + auxPrefUI.ToString() + "' WHERE DataSourceID = '" + dataSourceID.ToString() + "'";
         ExecuteNonQuery(sqlUpdate, true);
      }

      public static void WriteShowCursorToDB(int val)
      {
         // No WHERE clause, so the value applies to every data source row.
         var sqlUpdate = "UPDATE tbDVSett SET ShowCursor = '" + val.ToString() + "'";
         ExecuteNonQuery(sqlUpdate, true);
      }

      /// <summary>
      /// Updates one column in every row of a table. stVal is placed inside quotes without
      /// EscapeSql, so the caller has to double any single quotes in it.
      /// </summary>
      public static void GenericUpdate(string tblName, string columnName, string stVal)
      {
         var sqlUpdate = "UPDATE " + tblName + " SET '" + columnName + "' = '" + stVal + "'";
         ExecuteNonQuery(sqlUpdate, true);
      }
      /// <summary>
      /// Returns the first row's value of one column. stVal is only assigned when the query
      /// succeeds.
      /// </summary>
      public static bool GenericSelect(string tblName, string columnName, ref string stVal)
      {
         var sqlQuery = "SELECT " + columnName + " FROM " + tblName;
         DataTable dt = ExecuteQuery(sqlQuery, true);
         if (dt != null)
         {
            stVal = dt.Rows[0][0].ToString();
            return true;
         }
         else
         {
            return false;
         }
      }
      public static bool GenericDBread(string sqlQuery, ref DataTable dt)
      {
         dt = ExecuteQuery(sqlQuery, true);
         if (dt == null)
         {
            return false;
         }
         else
         {
            return true;
         }
      }
      /// <summary>
      /// The only entry point here that passes SQLiteParameters through to ExecuteNonQuery.
      /// </summary>
      public static bool GenericNonQuery(string sqlStatement, params SQLiteParameter[] parameters)
      {
         return ExecuteNonQuery(sqlStatement, true, parameters);
      }

      /// <summary>
      /// Replaces the array with two items, [CounterReset, TotReset], read from the first
      /// tbConfigSett row.
      /// </summary>
      public static bool GetCounterAndTotResets(ref int[] counterTotResets)
      {
         var sqlQuery = "SELECT CounterReset, TotReset FROM tbConfigSett;";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         counterTotResets = new int[2] { Convert.ToInt32(dt.Rows[0][0].ToString()), Convert.ToInt32(dt.Rows[0][1].ToString()) };

         return true;
      }

      public static bool SaveCounterResetValueToDatabase(decimal counterResetValue)
      {
         var sqlUpdate = "UPDATE tbConfigSett SET CounterReset = '" + counterResetValue.ToString() + "'";
         return ExecuteNonQuery(sqlUpdate, true);
      }
      public static bool SaveTotalizerResetValueToDatabase(decimal totResetValue)
      {
         var sqlUpdate = "UPDATE tbConfigSett SET TotReset = '" + totResetValue.ToString() + "'";
         return ExecuteNonQuery(sqlUpdate, true);
      }

      /// <summary>
      /// Runs a caller-built query and rewrites column 1 of every row from a date string into
      /// "HH:mm:ss   " followed by the short date. Any failure is logged and rethrown as an
      /// OutOfMemoryException, so callers handle failure by catching it; the return value is only
      /// ever true.
      /// </summary>
      public static bool GetFullRangeForDGV(string sqlQuery, ref DataTable dtReturn)
      {
         try
         {
            DataSet dsDB = new DataSet();

            if (!SetDataObjects(sqlQuery))
            {
               return false;
            }

            // Opened directly, not through the state check used elsewhere; the finally block
            // closes the connection on every path.
            connection.Open();
            adapter.Fill(dsDB);
            dtReturn = dsDB.Tables[0];

            if (dtReturn.Rows.Count > 0)
            {
               string str = "";
               for (var i = 0; i < dtReturn.Columns.Count; ++i)
               {
                  str += "col[" + i.ToString() + "]: " + dtReturn.Rows[0][i].ToString() + ", ";
               }
            }

            for (int i = 0; i < dtReturn.Rows.Count; i++)
            {
               DateTime dt = Convert.ToDateTime(dtReturn.Rows[i][1].ToString());
               dtReturn.Rows[i][1] = dt.ToString("HH:mm:ss") + "   " + dt.Date.ToShortDateString();
            }

            return true;
         }
         catch(Exception ex)
         {
            Logging.LogToFile("Error in GetFullRangeForDGV, sqlQuery: " + sqlQuery + "\r\nex: " + ex.ToString());
            throw new OutOfMemoryException("Out of memory");
         }
         finally
         {
            connection.Close();
         }
      }
      /// <summary>
      /// Fills a page from the adapter left by the previous SetDataObjects call, so the query for
      /// this table must have been set up just before. Fill skips startRecord rows and keeps up to
      /// numOfRecords; start 200 with 100 records gives rows 201 to 300. The DataTable is named
      /// tableName and looked up by that name.
      /// </summary>
      public static bool GetPageRangeForDGV(string tableName, ref DataTable dtReturn, int startRecord, int numOfRecords)
      {
         try
         {
            DataSet dsDB = new DataSet();

            connection.Open();

            adapter.Fill(dsDB, startRecord, numOfRecords, tableName);

            dtReturn = dsDB.Tables[tableName];

            for (int i = 0; i < dtReturn.Rows.Count; i++)
            {
               DateTime dt = Convert.ToDateTime(dtReturn.Rows[i][1].ToString());
               // Column 2 is added as a two-digit fraction: a time of 12:04:05 with 7 in column 2
               // becomes "12:04:05.07" followed by the date.
               dtReturn.Rows[i][1] = dt.ToString("HH:mm:ss") + "." + dtReturn.Rows[i][2].ToString().PadLeft(2, '0') + "   " + dt.Date.ToShortDateString();
            }
            return true;
         }
         catch (Exception ex)
         {
            Logging.LogToFile("Error in GetPageRangeForDGV\r\n" + ex.ToString());
            return false;
         }
         finally
         {
            connection.Close();
         }
      }

      /// <summary>
      /// Each device type has its own calibration table named "tbCalib_" followed by stDevice.
      /// </summary>
      public static bool DoesCalibTableExist(string stDevice)
      {
         var sqlQuery = "SELECT * FROM sqlite_master WHERE type='table' AND name LIKE 'tbCalib_" + EscapeSql(stDevice) + "';";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt.Rows.Count > 0)
         {
            return true;
         }

         return false;
      }

      /// <summary>
      /// use for creating a new table in database, or fix an existing one to match the latest format
      /// </summary>
      public static bool CreateCalibTable(string stDevice, List<string[]> regInfo)
      {
         var sqlCreateTable = "CREATE TABLE [tbCalib_" + stDevice + "] ([serial] NVARCHAR(30) UNIQUE NOT NULL, ";

         for (int i = 0; i < regInfo.Count - 1; i++)
         {
            sqlCreateTable += "[" + regInfo[i][2].ToString() + "] NVARCHAR(30) NULL,";
         }
         sqlCreateTable += "[" + regInfo[regInfo.Count - 1][2].ToString() + "] NVARCHAR(30) NULL)";

         return ExecuteNonQuery(sqlCreateTable, true);
      }

      /// <summary>
      /// creates new columns in the table if some are missing
      /// </summary>
      public static bool CheckColumnsExistElseCreateThem(string stDevice, List<string[]> regInfo)
      {
         var sqlQuery = "SELECT * FROM tbCalib_" + stDevice + ";";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt == null)
         {
            return false;
         }

         List<string> existingCols = new List<string>();
         for (int i = 0; i < dt.Columns.Count; i++) existingCols.Add(dt.Columns[i].ColumnName);
         
         List<string> missingCols = new List<string>();

         for (int i = 0; i < regInfo.Count; i++)
         {
            var colName = regInfo[i][2].ToString();
            var colFound = false;
            foreach (string existingCol in existingCols)
            {
               if (existingCol == colName)
               {
                  colFound = true;
                  break;
               }
            }
            if (!colFound)
               missingCols.Add(colName);
         }

         foreach (var missingCol in missingCols)
         {
            var sqlQuery2 = "ALTER TABLE 'tbCalib_" + stDevice + "' ADD COLUMN '" + missingCol + "' NVARCHAR(30) NULL";

            if(!ExecuteNonQuery(sqlQuery2, true))
            {
               return false;
            }
         }

         return true;
      }

      public static bool DoesSerialExistInCalibTable(string stDevice, string stSerial)
      {
         // Returns true when the device's calibration table already holds a row for this serial.
         var sqlQuery = "SELECT * FROM tbCalib_" + stDevice + " WHERE serial = '" + EscapeSql(stSerial) + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt.Rows.Count == 0)
         {
            return false;
         }

         return true;
      }

      /// <summary>
      /// Writes one serial's calibration as a new row. dtCalibData rows are (column name, value)
      /// pairs in the same shape ReadCalibData returns, and the serial goes first in both lists.
      /// </summary>
      public static bool InsertCalibData(string stDevice, string stSerial, DataTable dtCalibData)
      {
         var sqlInsert = "INSERT INTO 'tbCalib_" + stDevice + "' ('serial', ";
         for (int i = 0; i < dtCalibData.Rows.Count; i++)
         {
            sqlInsert += "'" + EscapeSql(dtCalibData.Rows[i][0].ToString());
            if (i < dtCalibData.Rows.Count - 1)
               sqlInsert += "', ";
            else
               sqlInsert += "'";
         }

         sqlInsert += ") VALUES ('" + EscapeSql(stSerial) + "', ";
         for (int i = 0; i < dtCalibData.Rows.Count; i++)
         {
            sqlInsert += "'" + EscapeSql(dtCalibData.Rows[i][1].ToString());
            if (i < dtCalibData.Rows.Count - 1)
               sqlInsert += "', ";
            else
               sqlInsert += "'";
         }

         sqlInsert += ")";

         return ExecuteNonQuery(sqlInsert, true);
      }

      /// <summary>
      /// Rewrites the pairs in dtCalibData for one serial. It follows the same quoting pattern as
      /// UpdateCalibDataForIM, so an empty table makes the statement fail.
      /// </summary>
      public static bool UpdateCalibData(string stDevice, string stSerial, DataTable dtCalibData)
      {
         var sqlInsert = "UPDATE tbCalib_" + stDevice + " SET ";
         for (int i = 0; i < dtCalibData.Rows.Count; i++)
         {
            var columnName = EscapeSql(dtCalibData.Rows[i][0].ToString());
            var value = EscapeSql(dtCalibData.Rows[i][1].ToString());
            sqlInsert += "'" + columnName + "' = '" + value;
            if (i < dtCalibData.Rows.Count - 1)
               sqlInsert += "', ";
            else
               sqlInsert += "'";
         }

         sqlInsert += " WHERE serial = '" + EscapeSql(stSerial) + "'";

         return ExecuteNonQuery(sqlInsert, true);
      }

      /// <summary>
      /// Returns every column after serial as a (column name, value) pair from the first matching
      /// row. At least one data column besides serial is required.
      /// </summary>
      public static bool ReadCalibData(string stDevice, string stSerial, ref List<string[]> listData)
      {
         var sqlQuery = "SELECT * FROM tbCalib_" + stDevice + " WHERE serial = '" + EscapeSql(stSerial) + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt == null || dt.Rows.Count < 1 || dt.Columns.Count < 2)
         {
            return false;
         }

         listData = new List<string[]>();

         for (int i = 1; i < dt.Columns.Count; i++)
         {
            listData.Add(new string[] { dt.Columns[i].ColumnName.ToString(), dt.Rows[0][i].ToString() });
         }

         return true;
      }

      /// <summary>
      /// Copies rows sorted by TimeStamp into destTbl, which needs TimeStamp, Trigger and V1 to VN
      /// with N = MAX_NUM_IM_CHANS. For N 3 the statement is "INSERT INTO 'dest'
      /// (TimeStamp,Trigger,V1,V2,V3) SELECT TimeStamp,Trigger,V1,V2,V3 FROM 'src' ORDER BY
      /// TimeStamp ASC;".
      /// </summary>
      public static bool CloneTableSortingByTimeStamp(string sourceTbl, string destTbl)
      {
         var sqlStatement = "INSERT INTO '" + destTbl + "' (TimeStamp,Trigger,";

         for (int i = 1; i < Solnonix.MAX_NUM_IM_CHANS; ++i)
            sqlStatement += "V" + i.ToString() + ",";

         sqlStatement += "V" + Solnonix.MAX_NUM_IM_CHANS.ToString() + ") SELECT TimeStamp,Trigger,";

         for (int i = 1; i < Solnonix.MAX_NUM_IM_CHANS; ++i)
            sqlStatement += "V" + i.ToString() + ",";

         sqlStatement += "V" + Solnonix.MAX_NUM_IM_CHANS.ToString() + " FROM '" + sourceTbl + "' ORDER BY TimeStamp ASC;";

         return GenericNonQuery(sqlStatement);
      }

      /// <summary>
      /// Converts to a Julian day at whole-second precision, dropping milliseconds, the same
      /// conversion the log insert uses.
      /// </summary>
      public static double ConvertToJulian(DateTime dt)
      {
         return XDate.CalendarDateToJulianDay(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
      }

      /// <summary>
      /// Inserts every log entry inside one transaction, committing at the end or rolling back on
      /// any error, so the batch is all or nothing. It uses its own command and transaction but
      /// connects again through GetSqliteConnection, which replaces the shared connection.
      /// </summary>
      public static bool InsertDataLogCollectionIntoTable(string tblName, DataLogCollection dataLogCollection)
      {
         Logging.LogToFile("InsertDataLogCollectionIntoTable() entry, tblName: " + tblName);

         SQLiteTransaction transaction;
         SQLiteCommand cmd = new SQLiteCommand();

         GetSqliteConnection();
         cmd.Connection = connection;
         connection.Open();
         transaction = connection.BeginTransaction();
         cmd.Transaction = transaction;

         string sqlStatement = "";
         try
         {
            for (int i = 0; i < dataLogCollection.listLogEntries.Count; i++)
            {
               SingleDataLogEntry logEntry = dataLogCollection.listLogEntries[i];
               var dubTimestamp = XDate.CalendarDateToJulianDay(logEntry.timestamp.Year, logEntry.timestamp.Month, logEntry.timestamp.Day, logEntry.timestamp.Hour, logEntry.timestamp.Minute, logEntry.timestamp.Second);

               sqlStatement = "INSERT INTO '" + tblName + "' (TimeStamp, ";
               string tmr1 = "";
               // Each value's type and channel number name its column. An INPUT value on channel 2
               // with 3.5 and a DI value on channel 1 with 1 give "INSERT INTO 'tbl' (TimeStamp,
               // Ch2 ,DI1) VALUES ('<julian>', '3.5' ,'1')".
               for (int j = 0; j < logEntry.listLogValues.Count; j++)
               {
                  string stColumn;
                  switch (logEntry.listLogValues[j].dataLogTypeInfo.dataLogType)
                  {
                     case DataLogType.INPUT:
                        stColumn = "Ch";
                        break;
                     case DataLogType.DI:
                        stColumn = "DI";
                        break;
                     case DataLogType.TOT:
                        stColumn = "Tot";
                        break;
                     case DataLogType.AUX:
                        stColumn = "Aux";
                        break;
                     default:
                        stColumn = "";
                        // Values of any other type are skipped. An entry whose values are all
                        // skipped yields "(TimeStamp, ) VALUES (..., )", which fails and rolls
                        // back the whole batch.
                        continue;
                  }
                  // The separator goes before every item except the first, keeping the column and
                  // value lists the same length.
                  if (tmr1 != "")
                  {
                     sqlStatement += " ,";
                     tmr1 += " ,";
                  }

                  sqlStatement += stColumn + logEntry.listLogValues[j].dataLogTypeInfo.channelNumber.ToString();
                  tmr1 += "'" + EscapeSql(Convert.ToString(logEntry.listLogValues[j].value)) + "'";
               }

               sqlStatement += ") VALUES ('" + StringFormatting.ToString_WithDecDot(dubTimestamp) + "', ";

               sqlStatement += tmr1 + ")";

               cmd = new SQLiteCommand();
               cmd.CommandText = sqlStatement;
               cmd.Connection = connection;
               cmd.Transaction = transaction;
               cmd.ExecuteNonQuery();
            }

            transaction.Commit();
            connection.Close();
            cmd.Dispose();

            return true;
         }
         catch (Exception ex)
         {
            transaction.Rollback();
            Logging.LogToFile("Error in InsertDataLogCollectionIntoTable, sqlStatement='" + sqlStatement + "''\r\nex: " + ex);
            if (connection.State == ConnectionState.Open)
               connection.Close();
            cmd.Dispose();
            return false;
         }
      }

      /// <summary>
      /// Reads the stored "view previous" range for one device. It returns false when isViewPrev is
      /// empty, or when viewPrevVal and viewPrevInd are both empty; &amp;&amp; binds before ||.
      /// Only non-empty fields overwrite the ref parameters.
      /// </summary>
      public static bool GetDBrange_From(string serialNumber, ref bool isViewPrev, ref int viewPrevVal, ref int viewPrevInd, ref DateTime viewFromDT)
      {
         var sqlQuery = "SELECT isViewPrev, viewPrevVal, viewPrevInd, viewFromDT FROM tbZenOnlineSett WHERE SerialNumber = '" + EscapeSql(serialNumber) + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt == null || dt.Rows.Count < 1)
         {
            return false;
         }

         try
         {
            if (dt.Rows[0][0].ToString() == "" || dt.Rows[0][1].ToString() == "" && dt.Rows[0][2].ToString() == "")
            {
               return false;
            }
            isViewPrev = (dt.Rows[0][0].ToString() == "1" ? true : false);
            if (dt.Rows[0][1].ToString() != "")
               viewPrevVal = Convert.ToInt32(dt.Rows[0][1]);
            if (dt.Rows[0][2].ToString() != "")
               viewPrevInd = Convert.ToInt32(dt.Rows[0][2]);
            if (dt.Rows[0][3].ToString() != "")
               viewFromDT = Convert.ToDateTime(dt.Rows[0][3]);
         }
         catch (Exception)
         {
            return false;
         }

         return true;
      }

      public static bool SavePrehistoricRange_Online(string serialNumber, bool isViewPrev, int viewPrevVal, int viewPrevInd, DateTime viewFromDT)
      {
         var isViewPrevI = isViewPrev ? 1 : 0;

         // viewFromDT is written with the current culture's DateTime.ToString(), which
         // GetDBrange_From parses back with Convert.ToDateTime.
         var sqlUpdate = "UPDATE tbZenOnlineSett SET isViewPrev = '" + isViewPrevI.ToString() + "', viewPrevVal = '" + viewPrevVal.ToString() + "', viewPrevInd = '" + viewPrevInd.ToString() + "', viewFromDT = '" + EscapeSql(viewFromDT.ToString()) + "' WHERE SerialNumber = '" + EscapeSql(serialNumber) + "'";
         return ExecuteNonQuery(sqlUpdate, true);
      }

      /// <summary>
      /// Returns false unless both bounds are present and parse as dates; the ref values are only
      /// set when both succeed.
      /// </summary>
      public static bool GetToAndFrom_DBranges(int dataSourceID, ref DateTime dtFrom, ref DateTime dtTo)
      {
         var sqlQuery = "SELECT dtFrom, dtTo FROM tbDVSett WHERE DataSourceID = '" + dataSourceID.ToString() + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt == null || dt.Rows.Count < 1)
         {
            return false;
         }

         try
         {
            var dtFromStr = dt.Rows[0][0].ToString();
            var dtToStr = dt.Rows[0][1].ToString();

            if (dtFromStr == "" || dtToStr == "")
            {
               return false;
            }

            dtFrom = Convert.ToDateTime(dtFromStr);
            dtTo = Convert.ToDateTime(dtToStr);
         }
         catch (Exception)
         {
            return false;
         }

         return true;
      }

      public static bool SaveToAndFrom_DBranges(int dataSourceID, DateTime dtFrom, DateTime dtTo)
      {
         // Both bounds are written with the current culture's default date format, which
         // GetToAndFrom_DBranges expects on reading.
         var sqlUpdate = "UPDATE tbDVSett SET dtFrom = '" + dtFrom.ToString() + "', dtTo = '" + dtTo.ToString() + "' WHERE DataSourceID = '" + dataSourceID.ToString() + "'";
         return ExecuteNonQuery(sqlUpdate, true);
      }

      /// <summary>
      /// Single-row upsert: it inserts when tbCertInfo is empty or the query fails, and otherwise
      /// updates every row.
      /// </summary>
      public static bool SaveCertificateDetails(CertificateDetails certDets)
      {
         var sqlQuery = "SELECT * FROM tbCertInfo";
         DataTable dt = ExecuteQuery(sqlQuery, true);
         string sqlStatement = "";
         if (dt == null || dt.Rows.Count < 1)
         {
            sqlStatement = "INSERT INTO tbCertInfo (custName, custPh, custContact, custPO, distName, distPh, distContact, distInvoice) VALUES ('" + EscapeSql(certDets.custName) + "', '" + EscapeSql(certDets.custPh) + "', '" + EscapeSql(certDets.custContact) + "', '" +
                              EscapeSql(certDets.custPO) + "', '" + EscapeSql(certDets.distName) + "', '" + EscapeSql(certDets.distPh) + "', '" + EscapeSql(certDets.distContact) + "', '" + EscapeSql(certDets.distInv) + "')";
         }
         else
         {
            sqlStatement = "UPDATE tbCertInfo SET custName = '" + EscapeSql(certDets.custName) + "', custPh = '" + EscapeSql(certDets.custPh) + "', custContact = '" + EscapeSql(certDets.custContact) + "', custPO = '" + EscapeSql(certDets.custPO) +
                              "', distName = '" + EscapeSql(certDets.distName) + "', distPh = '" + EscapeSql(certDets.distPh) + "', distContact = '" + EscapeSql(certDets.distContact) + "', distInvoice = '" + EscapeSql(certDets.distInv) + "'";
         }
         return ExecuteNonQuery(sqlStatement, true);
      }

      public static bool GetCertificateDetails(ref CertificateDetails certDets)
      {
         var sqlQuery = "SELECT * FROM tbCertInfo";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt == null || dt.Rows.Count < 1)
         {
            return false;
         }

         try
         {
            // Fields are read by position in tbCertInfo's CREATE order: customer fields first,
            // then distributor fields.
            certDets.custName = dt.Rows[0][0].ToString();
            certDets.custPh = dt.Rows[0][1].ToString(); 
            certDets.custContact = dt.Rows[0][2].ToString();
            certDets.custPO = dt.Rows[0][3].ToString();
            certDets.distName = dt.Rows[0][4].ToString(); 
            certDets.distPh = dt.Rows[0][5].ToString();
            certDets.distContact = dt.Rows[0][6].ToString();
            certDets.distInv = dt.Rows[0][7].ToString();
         }
         catch (Exception)
         {
            return false;
         }

         return true;
      }

      public static bool CreateUpdateNotifierTable()
      {
         // This name also begins with "tb", so ClearEverythingBackToInit drops this table too.
         var sqlCreateTable = "CREATE TABLE [tblUpdateNotifier] ([TimeofLastNotification] NVARCHAR(50) NOT NULL, [UpdateNotifierFlag] INTEGER DEFAULT '0' NOT NULL)";
         return ExecuteNonQuery(sqlCreateTable, true);
      }

      public static bool GetUpdateNotifierFlag()
      {
         var sqlQuery = "SELECT UpdateNotifierFlag FROM tblUpdateNotifier";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt == null || dt.Rows.Count < 1)
         {
            return false;
         }

         try
         {
            var val = Convert.ToInt32(dt.Rows[0][0]);

            // Only a stored 1 counts as set; an empty table, a failed query or an unparseable
            // value all give false.
            return (val == 1 ? true : false);
         }
         catch(Exception)
         {
            return false;
         }
      }

      public static bool GetUpdateNotifierTime(ref DateTime updateTime)
      {
         var sqlQuery = "SELECT TimeofLastNotification FROM tblUpdateNotifier";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt == null || dt.Rows.Count < 1)
         {
            return false;
         }

         try
         {
            updateTime = Convert.ToDateTime(dt.Rows[0][0]);
            return true;
         }
         catch (Exception)
         {
            return false;
         }
      }

      public static bool WriteUpdateNotifierFlagToDB(bool UpdateNotifierFlag)
      {
         var updated = (UpdateNotifierFlag) ? 1 : 0;

         var sqlUpdate = "UPDATE tblUpdateNotifier SET UpdateNotifierFlag = '" + updated.ToString() + "'";
         return ExecuteNonQuery(sqlUpdate, true);
      }

      /// <summary>
      /// Both the insert and update branches also set UpdateNotifierFlag to 1, so recording a
      /// notification time always raises the flag.
      /// </summary>
      public static bool WriteUpdateNotifierTimeToDB(string updateCheckTime)
      {
         var sqlQuery = "SELECT * FROM tblUpdateNotifier";
         DataTable dt = ExecuteQuery(sqlQuery, true);
         string sqlStatement = "";
         if (dt == null || dt.Rows.Count < 1)
         {
            sqlStatement = "INSERT INTO tblUpdateNotifier (TimeofLastNotification, UpdateNotifierFlag) VALUES ('" + EscapeSql(updateCheckTime) + "','1')";
         }
         else
         {
            sqlStatement = "UPDATE tblUpdateNotifier SET TimeofLastNotification = '" + EscapeSql(updateCheckTime) + "',UpdateNotifierFlag = '1';";
         }

         if (!ExecuteNonQuery(sqlStatement, true))
         {
            return false;
         }

         return true;
      }
      
      /// <summary>
      ///   <para>
      ///   Updates the stored encrypted state and password for the view-only mode
      ///   </para>
      /// </summary>
      /// <param name="isViewMode">
      ///   <para>
      ///   bool representing the view-only mode state
      ///   </para>
      /// </param>
      /// <returns>
      ///   <para>
      ///   bool indicating whether the update was successful
      ///   </para>
      /// </returns>
      public static bool UpdateViewModeStateAndPass(bool isViewMode, string pass)
      {
         // Packs the state and password as "1-pass" or "0-pass" before encrypting, so pass may
         // itself contain '-'. For example, true with "ab-c" stores the encrypted form of
         // "1-ab-c".
         var ivmStr = (isViewMode) ? "1" : "0";

         ivmStr = ivmStr + "-" + pass;

         // The same fixed second argument is passed to PasswordDecryptString in
         // GetViewModeStateAndPass; both must match for the value to be read back.
         ivmStr = Crypto.PasswordEncryptString(ivmStr, "define");

         var sqlUpdate = "UPDATE tbGenSett SET LockPass = '" + EscapeSql(ivmStr) + "'";

         return ExecuteNonQuery(sqlUpdate, true);
      }

      public static bool GetViewModeStateAndPass(ref bool isViewMode, ref string pass)
      {
         var sqlQuery = "SELECT LockPass FROM tbGenSett";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt == null || dt.Rows.Count < 1)
         {
            return false;
         }

         try
         {
            var encResult = dt.Rows[0][0].ToString();
            // An empty LockPass, including the column's NULL default, means view mode is off with
            // no password, and this counts as success.
            if (encResult == "")
            {
               isViewMode = false;
               pass = "";
               return true;
            }
            encResult = Crypto.PasswordDecryptString(encResult, "define");

            // Splitting into at most two parts keeps every later '-' in the password: "1-ab-c"
            // gives ["1", "ab-c"].
            var splitResult = encResult.Split(new char[] { '-' }, 2);

            isViewMode = (splitResult[0] == "1");
            if(splitResult.Length > 1)
            {
               pass = splitResult[1];
            }
            else
            {
               pass = "";
            }
         }
         catch (Exception)
         {
            return false;
         }

         return true;
      }

      /// <summary>
      /// Builds a grid query over the range-filtered source table for one section: the ID as
      /// 'Index', the Julian TimeStamp turned into date-time text by SQLite's DateTime(), and one
      /// column per channel. Each column reference is formed from the text returned by DVHelper
      /// followed by the channel number.
      /// </summary>
      public static string GetDGVSectionQuery(int numChannels, DataViewer.DVSectionType dvSectionType)
      {
         string result = "SELECT ID as 'Index', DateTime(TimeStamp) as 'Time Stamp'";


         for (int i = 0; i < numChannels; ++i)
         {
            string channelText = DVHelper.GetChannelInitalTextInDatabase(dvSectionType, i + 1);
            var j = i + 1;
            // In DI_TOT the first four columns are DI1 to DI4, and numbering restarts for Tot: i 4
            // gives Tot1 and i 13 gives Tot10.
            if (dvSectionType == DataViewer.DVSectionType.DI_TOT && i >= 4)
            {
               j = i - 4 + 1;
            }
            string headerName = "";
            if (dvSectionType == DataViewer.DVSectionType.DI_TOT)
            {
               if(i < 4)
               {
                  // Headers come from the current device's item names when the list is long
                  // enough; otherwise they fall back to text such as "DI-2", "Tot-3", "Ch-5" or
                  // "Aux-1".
                  headerName = Solnonix.device.listDIdata.Count > i ? Solnonix.device.listDIdata[i].name.value : "DI-" + j.ToString();
               }
               else
               {
                  headerName = Solnonix.device.listTotData.Count > j - 1 ? Solnonix.device.listTotData[j-1].name.value : "Tot-" + j.ToString();
               }
            }
            else if (dvSectionType == DataViewer.DVSectionType.CHANNELS)
            {
               headerName = Solnonix.device.listIMdata.Count > i ? Solnonix.device.listIMdata[i].name.value : "Ch-" + j.ToString();
            }
            else if (dvSectionType == DataViewer.DVSectionType.AUX)
            {
               headerName = Solnonix.device.listAuxData.Count > i ? Solnonix.device.listAuxData[i].name.value : "Aux-" + j.ToString();
            }
            else
            {
               headerName = j.ToString();
            }

            // Headers go inside quotes as aliases, so they are escaped like values.
            result += ", " + channelText + j.ToString() + " as '" + EscapeSql(headerName) + "'";
         }

         result += " FROM '" + Solnonix.tbSourceData_FilteredByRange + "' WHERE (" + GetDVSectionFilteringWhereClause(dvSectionType) + ")";

         return result;
      }    

      /// <summary>
      /// Builds one grid query over all sections in the order DI/Tot, then channels, then Aux, with
      /// headers taken from the stored names of the device selected in DataViewerSection. Rows are
      /// kept when any column in any section is non-null.
      /// </summary>
      public static string GetDGVAllSectionsQuery()
      {
         int numChnls = Solnonix.MAX_NUM_DI_TOT_CHANS + Solnonix.MAX_NUM_IM_CHANS + Solnonix.MAX_NUM_AUX_CHANS;
         int num_di_tot_chs = Solnonix.MAX_NUM_DI_TOT_CHANS;
         int num_im_chs = Solnonix.MAX_NUM_IM_CHANS;
         int num_aux_chs = Solnonix.MAX_NUM_AUX_CHANS;

         DataRow row = null;
         string[] chnNames, diTotNames, auxNames;
         chnNames = new string[Solnonix.MAX_NUM_IM_CHANS];
         diTotNames = new string[Solnonix.MAX_NUM_DI_TOT_CHANS];
         auxNames = new string[Solnonix.MAX_NUM_AUX_CHANS];
         string[] units = new string[20];
         // All three unit arguments share one array, which is only there to satisfy the signature.
         // If the device has no row, the name arrays stay null and the headers become empty
         // aliases.
         GetOnlineNamesAndUnitsForDev(DataViewerSection.dwDeviceSerialNumber, ref chnNames, ref units, ref diTotNames, ref units, ref auxNames, ref units);

         string chnsQuery = "SELECT ID as 'Index', DateTime(TimeStamp) as 'Time Stamp'";

         DataViewer.DVSectionType currentChnType = DataViewer.DVSectionType.NULL;
         string channelText = "";
         int chnNumPerType = 0;

         // The leading quote closes the single-quoted table name that is appended in front of this
         // clause.
         string whereClause = "' WHERE (";

         for (int i = 0; i < numChnls; ++i)
         {
            // chnNumPerType counts the channel number inside the current section. It is reset to 1
            // when i reaches the first channel and the first Aux column; in DI_TOT it becomes i -
            // 3 from i 4, so i 5 gives Tot2.
            chnNumPerType++;
            if(i < num_di_tot_chs)
            {
               currentChnType = DataViewer.DVSectionType.DI_TOT;
               channelText = DVHelper.GetChannelInitalTextInDatabase(currentChnType, i + 1);
            }
            else if(i > num_di_tot_chs - 1 & i < num_im_chs + num_di_tot_chs)
            {
               currentChnType = DataViewer.DVSectionType.CHANNELS;
               channelText = DVHelper.GetChannelInitalTextInDatabase(currentChnType, i - num_di_tot_chs + 1);
            }
            else if(i > num_im_chs + num_di_tot_chs - 1)
            {
               currentChnType = DataViewer.DVSectionType.AUX;
               channelText = DVHelper.GetChannelInitalTextInDatabase(currentChnType, i - num_im_chs - num_di_tot_chs + 1);
            }

            if (i == num_di_tot_chs || i == num_im_chs + num_di_tot_chs)
            {
               chnNumPerType = 1;
            }

            if (currentChnType == DataViewer.DVSectionType.DI_TOT && i >= 4)
            {
               chnNumPerType = i - 4 + 1;
            }

            string headerName = "";
            if (currentChnType == DataViewer.DVSectionType.DI_TOT)
            {
               // DI/Tot headers are indexed by i directly, because that section comes first and i
               // starts at 0 there.
               headerName = diTotNames[i];
            }
            else if (currentChnType == DataViewer.DVSectionType.CHANNELS)
            {
               headerName = chnNames[chnNumPerType - 1];
            }
            else if (currentChnType == DataViewer.DVSectionType.AUX)
            {
               headerName = auxNames[chnNumPerType - 1];
            }
            else
            {
               headerName = chnNumPerType.ToString();
            }

            chnsQuery += ", " + channelText + chnNumPerType.ToString() + " as '" + EscapeSql(headerName) + "'";
         }

         whereClause += GetDVSectionFilteringWhereClause(DataViewer.DVSectionType.DI_TOT) + " OR ";
         whereClause += " " + GetDVSectionFilteringWhereClause(DataViewer.DVSectionType.CHANNELS) + " OR ";
         whereClause += " " + GetDVSectionFilteringWhereClause(DataViewer.DVSectionType.AUX);
         whereClause += ")";

         chnsQuery += " FROM '" + Solnonix.tbSourceData_FilteredByRange + whereClause;

         return chnsQuery;
      }

      /// <summary>
      /// Returns the stored lock password for one device; pass is only assigned when a row exists.
      /// </summary>
      public static bool GetDeviceLockPassword(string devSerial, ref string pass)
      {
         var sqlQuery = "SELECT Password FROM tbMeterLock WHERE DevSerial = '" + EscapeSql(devSerial) + "'";
         DataTable dt = ExecuteQuery(sqlQuery, true);

         if (dt == null || dt.Rows.Count < 1)
         {
            return false;
         }

         try
         {
            pass = dt.Rows[0][0].ToString();
            return true;
         }
         catch (Exception)
         {
            return false;
         }
      }

      /// <summary>
      /// Upsert keyed by device serial: any existing row, even one holding a NULL password, is
      /// updated; otherwise a new row is inserted.
      /// </summary>
      public static bool InsertDeviceLockPassword(string devSerial, string pass)
      {
         var sqlInsert = "";
         string currentPass = "";
         if(GetDeviceLockPassword(devSerial, ref currentPass))
         {
            sqlInsert = "UPDATE tbMeterLock SET Password = '" + EscapeSql(pass) + "' WHERE DevSerial = '" + EscapeSql(devSerial) + "'";
         }
         else
         {
            sqlInsert = "INSERT INTO tbMeterLock ('DevSerial', 'Password') VALUES ('" + EscapeSql(devSerial) + "', '" + EscapeSql(pass) + "')";
         }

         return ExecuteNonQuery(sqlInsert, true);
      }
   }
}
