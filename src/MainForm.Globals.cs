/*
 * Holds application-wide state as public static fields: version text, run flags, volume details,
 * the current file, table rows and calibration switches. All instances and callers share one copy
 * of each.
 */
using System;
using System.Text;

namespace Quaratra
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Globals
        public static string version = "1.00.00";
        public static string vdatum = "21.07.2017";

        public static bool bBild = true;
        public static bool bKontlesen = false;
        public static bool bAbbruch = false;

        // Geraet
        public static StringBuilder volname = new StringBuilder(256);
        public static StringBuilder fsname = new StringBuilder(256);
        public static string pfad = "";				// Laufwerk
        public static string volid = "";			// Aktuelle Seriennummer auf Datatraege
        /// <summary>
        /// Read once when the type is initialized, so later changes to the process working
        /// directory do not show here.
        /// </summary>
        public static string currentDir = System.Environment.CurrentDirectory;

        // Daten
        public static string filename = "";
        public static Boolean bEdit = false;
        /// <summary>
        /// Folder of the last opened or saved series, with a trailing backslash.
        /// </summary>
        public static string dateiordner = string.Empty;
        /// <summary>
        /// Untyped ArrayList, so elements come back as object and need casting when read.
        /// </summary>
        public static System.Collections.ArrayList rowsTabelle = new System.Collections.ArrayList();
        public static bool bTitrex = false;
        public static bool bAutomatik = true;
        public static bool bCalibration = false;
        public static bool bCalibrationfirst = true;

        // passwort
        public static string messagelesen = "";
        #endregion
    }
}
