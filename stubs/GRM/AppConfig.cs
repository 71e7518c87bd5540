// Stand-in for GRM.AppConfig of the maker's GRM framework library (not served by any registry):
// the main window's location, size and state, kept in a small settings file in ApplicationPath.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GRM
{
    public class AppConfig
    {
        private const string SETTINGS_FILE = "AppConfig.ini";

        private static string m_strApplicationPath = Environment.CurrentDirectory;
        private static Point m_ptLocation;
        private static Size m_szSize;
        private static FormWindowState m_windowState;

        static AppConfig()
        {
            Load();
        }

        /// <summary>
        /// Setting the path reads the settings file there afresh (defaults when there is none yet).
        /// </summary>
        public static string ApplicationPath
        {
            get { return m_strApplicationPath; }
            set
            {
                m_strApplicationPath = value;
                Load();
            }
        }

        public static Point Location
        {
            get { return m_ptLocation; }
            set { m_ptLocation = value; }
        }

        public static Size Size
        {
            get { return m_szSize; }
            set { m_szSize = value; }
        }

        public static FormWindowState WindowState
        {
            get { return m_windowState; }
            set { m_windowState = value; }
        }

        private static void Load()
        {
            m_ptLocation = new Point(100, 100);
            m_szSize = new Size(800, 600);
            m_windowState = FormWindowState.Normal;

            string strFile = Path.Combine(m_strApplicationPath, SETTINGS_FILE);
            if (!File.Exists(strFile))
                return;

            foreach (string strLine in File.ReadAllLines(strFile))
            {
                string[] strParts = strLine.Split('=');
                if (strParts.Length != 2)
                    continue;

                string[] strValues = strParts[1].Split(',');
                switch (strParts[0])
                {
                    case "Location":
                        m_ptLocation = new Point(int.Parse(strValues[0]), int.Parse(strValues[1]));
                        break;
                    case "Size":
                        m_szSize = new Size(int.Parse(strValues[0]), int.Parse(strValues[1]));
                        break;
                    case "WindowState":
                        m_windowState = (FormWindowState)Enum.Parse(typeof(FormWindowState), strParts[1]);
                        break;
                }
            }
        }

        public static void Save()
        {
            File.WriteAllLines(Path.Combine(m_strApplicationPath, SETTINGS_FILE), new string[]
            {
                "Location=" + m_ptLocation.X + "," + m_ptLocation.Y,
                "Size=" + m_szSize.Width + "," + m_szSize.Height,
                "WindowState=" + m_windowState
            });
        }
    }
}
