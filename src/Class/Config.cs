/*
 * Keeps one shared configuration object that holds an NHibernate session, the configuration record
 * loaded through it, and the current user and Soneta login. It also offers static path helpers.
 * The first read of Instance builds the object under a double-checked lock, and that opens the
 * session from the data connector, so the connection must exist first.
 */
using ModułWindykacja.Model.Entities;
using NHibernate;
using System;
using System.IO;

namespace ModułWindykacja.Class
{
    public class Config
    {
        /// <summary>
        /// Path.GetDirectoryName on a CodeBase URI keeps a "file:\" prefix, which GetSciezka can
        /// strip. The trailing backslash lets a file name be appended directly.
        /// </summary>
        public static string appPath = $"{Convert.ToString(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase))}\\";
        private Config()
        {
            Session = Model.DataConnector.Instance.sessionFactory.OpenSession();
            KonfiguracjaLocal = Konfiguracja.GetKonfiguration(Session);
            User = null;
        }

        /// <summary>
        /// Creates the folder under the roaming application data directory when it is missing, so
        /// the returned path can be written to at once.
        /// </summary>
        public static string GetUserDataPath()
        {
            string directory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            directory = Path.Combine(directory, @"CydaDex\Windykacja\");

            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
               return directory;
        }

        public static string GetSciezka(string sciezka)
        {
            return sciezka.Replace(@"file:\", "");
        }


        ////***************************** singleton

        private readonly ISession Session;

        private readonly Konfiguracja KonfiguracjaLocal;
        public User User = null;
        public Soneta.Business.App.Login Login = null;
        public int DulgoscKodu = 5;

        /// <summary>
        /// Reloads the configuration row in place and replaces User with a fresh copy loaded by the
        /// same id through this session. User must already be set.
        /// </summary>
        public void RefreshKonfigFromDatabase()
        {
            Session.Refresh(KonfiguracjaLocal);
            int id = User.Id;
            User = User.GetById<User>(id, Session);
        }

        static readonly object syncRoot = new Object();

        private static volatile Config instance;

        public static Config Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                        {
                            instance = new Config();
                        }
                    }
                }
                return instance;
            }
        }

    }
}
