/*
 * Tells the user when a newer WorkBench version is published. tblUpdateNotifier holds the time the
 * user was last told and a flag set with it; while the flag is set no check is made.
 * CheckDBUpdateTime creates the table on first use and clears the flag once the last notice is
 * older than notifyInterval. UpdateDBTableTimeAndFlag asks the version service (DefineApi) on a
 * background thread; when its version is newer than this program's, the time and flag are stored
 * and the user is told, both on the thread that created the notifier.
 * The service address comes from the appSettings key "DefineApiUrl"; without it DefineApi uses its
 * own address.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Threading;
using Define.RestApi;

namespace WorkBench
{
    public class UpdatesNotifier
    {
        private const string tblUpdateNotifier = "tblUpdateNotifier";
        private static readonly TimeSpan notifyInterval = TimeSpan.FromDays(7);

        private bool isDebug;
        private SynchronizationContext uiContext;

        public UpdatesNotifier(bool isDebug)
        {
            this.isDebug = isDebug;
            uiContext = SynchronizationContext.Current;
        }

        public static void CheckDBUpdateTime()
        {
            if (!DBMethods.DoesTableExist(tblUpdateNotifier))
            {
                DBMethods.CreateUpdateNotifierTable();
                return;
            }

            DateTime lastNotification = DateTime.MinValue;
            if (DBMethods.GetUpdateNotifierTime(ref lastNotification) && DateTime.Now - lastNotification >= notifyInterval)
            {
                DBMethods.WriteUpdateNotifierFlagToDB(false);
            }
        }

        public void UpdateDBTableTimeAndFlag()
        {
            Thread check = new Thread(CheckForNewerVersion);
            check.IsBackground = true;
            check.Start();
        }

        private void CheckForNewerVersion()
        {
            string url = ConfigurationManager.AppSettings["DefineApiUrl"];
            DefineApi api = string.IsNullOrEmpty(url) ? new DefineApi() : new DefineApi(url);

            Version newest = null;
            try
            {
                if (!api.GetWorkbenchVersion(isDebug, ref newest)) return;
            }
            catch (Exception)
            {
                return;     // an answer without a usable version
            }

            Version current = Assembly.GetExecutingAssembly().GetName().Version;
            if (newest <= current) return;

            if (uiContext != null) uiContext.Post(state => Notify(newest), null);
            else                   Notify(newest);
        }

        private static void Notify(Version newest)
        {
            if (!DBMethods.WriteUpdateNotifierTimeToDB(DateTime.Now.ToString("s"))) return;

            MyMessageBox.Show("WorkBench " + newest.ToString() + " is available. Please update to the latest version.", MyMessageBox.Icons.INFORMATION);
        }
    }
}
