using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Xunit.Sdk;

namespace WorkBench.Tests
{
	// The program keeps its state in statics that every test of the run shares: the settings database DBMethods opens
	// and the static events its screens subscribe to (MainUC to DataViewerUC's, InputsUC to ScalingOffsetUC's). Before each
	// test the database is as the program's start leaves it; after each test the screens it made are detached from those
	// events, so that a later test's event reaches no screen of an earlier one (ProgramStateAttribute, TestSettings.cs).
	public static class ProgramState
	{
		// The file DBMethods opens: the connection string with {AppDir} put in as DBMethods puts it in
		public static readonly string DatabasePath = ConfigurationManager.ConnectionStrings["SqliteConnection"].ConnectionString
			.Replace("{AppDir}", AppDomain.CurrentDomain.BaseDirectory).Split('=')[1];

		// A run starts from a new database, as on a clean clone: one an earlier run left is removed at the first use
		static ProgramState()
		{
			if (File.Exists(DatabasePath)) File.Delete(DatabasePath);
		}

		// As MainUC's start: the file, the settings tables and their default rows (one a table, read as row 0)
		public static void Database()
		{
			if (!File.Exists(DatabasePath)) Assert.True(DBMethods.CreateDatabase(DatabasePath));
			if (!DBMethods.DoesTableExist("tbConfigSett"))
			{
				Assert.True(DBMethods.CreateSettingsTables());
				DBMethods.AddDefaultSettings();
				DBMethods.InsertInstallTimeToDB(Define.Utilities.Helper.GetInstallTimeFromAppConfig());
			}
			foreach (string table in new[] { "tbConSett", "tbConfigSett", "tbGenSett" })
				if (DBMethods.GetNumRowsInTable(table) == 0) Assert.True(DBMethods.GenericNonQuery("INSERT INTO " + table + " DEFAULT VALUES"));
		}

		// Removes from the program's static events every handler of a control (a screen a test made)
		public static void DetachScreens()
		{
			foreach (Type type in typeof(DBMethods).Assembly.GetTypes())
			{
				foreach (EventInfo e in type.GetEvents(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				{
					FieldInfo field = type.GetField(e.Name, BindingFlags.Static | BindingFlags.NonPublic);
					Delegate handlers = field == null ? null : (Delegate)field.GetValue(null);
					if (handlers == null) continue;
					Delegate kept = null;
					foreach (Delegate d in handlers.GetInvocationList().Where(d => !(d.Target is Control)))
						kept = Delegate.Combine(kept, d);
					field.SetValue(null, kept);
				}
			}
		}
	}

	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class ProgramStateAttribute : BeforeAfterTestAttribute
	{
		public override void Before(MethodInfo methodUnderTest)
		{
			ProgramState.Database();
		}

		public override void After(MethodInfo methodUnderTest)
		{
			ProgramState.DetachScreens();
		}
	}
}
