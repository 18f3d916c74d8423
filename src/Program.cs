/*
 * Starts the application: it sets German culture and the DevExpress skin, loads settings.xml into
 * the static fields, works out the current Windows user name and opens MainForm. The other forms
 * read the parsed settings, the user name and the start-up file path through these public static
 * fields. Because LeseParameterXML runs before any form exists, those fields are filled in before
 * MainForm is created. Program also holds a helper that makes the mouse wheel scroll an
 * XtraScrollableControl by whole pages. It also holds DES string helpers and a whitespace
 * stripper.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Xml;
using DevExpress.LookAndFeel;
using System.Security.Principal;
using System.Threading; 

using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Quaratra
{
    /// <summary>
    /// Static holder for start-up logic and for process-wide state; nothing here is guarded against
    /// concurrent access, so the fields are meant to be touched on the UI thread.
    /// </summary>
    internal static class Program
    {
        #region Public Variables & Structures

        /// <summary>
        /// Account name without its domain part, lower-cased and with all whitespace removed; it
        /// stays null until Main computes it just before MainForm starts.
        /// </summary>
        public static string winuser; 
        /// <summary>
        /// Holds the single command-line argument when one non-empty argument is given, and the
        /// empty string otherwise.
        /// </summary>
        public static string datei = "";

        /// <summary>
        /// Makes the mouse wheel scroll the wrapped control by LargeChange steps, even when the
        /// pointer is over one of its child controls.
        /// </summary>
        public class ScrollHelper
        {
            XtraScrollableControl scrollableControl;
            public ScrollHelper(XtraScrollableControl scrollableControl)
            {
                this.scrollableControl = scrollableControl;
            }

            public void EnableScrollOnMouseWheel()
            {
                // Wiring is deferred until the first VisibleChanged, so the child controls that
                // exist at that moment get the handler.
                scrollableControl.VisibleChanged += OnVisibleChanged;
            }

            private void OnVisibleChanged(object sender, EventArgs e)
            {
                scrollableControl.Select();
                // Removing every handler before adding it again keeps each child at exactly one
                // subscription, however often visibility toggles. Removing a handler that was
                // never attached does nothing. Children added after the last visibility change get
                // no handler.
                UnsubscribeFromMouseWheel(scrollableControl.Controls);
                SubscribeToMouseWheel(scrollableControl.Controls);
            }

            /// <summary>
            /// Walks the whole control tree depth-first, so nested panels and their contents all
            /// forward wheel events to OnMouseWheel.
            /// </summary>
            private void SubscribeToMouseWheel(Control.ControlCollection controls)
            {
                foreach (Control control in controls)
                {
                    control.MouseWheel += OnMouseWheel;
                    SubscribeToMouseWheel(control.Controls);
                }
            }

            private void UnsubscribeFromMouseWheel(Control.ControlCollection controls)
            {
                foreach (Control control in controls)
                {
                    control.MouseWheel -= OnMouseWheel;
                    UnsubscribeFromMouseWheel(control.Controls);
                }
            }

            private void OnMouseWheel(
                object sender, MouseEventArgs e)
            {
                // Marking the DevExpress event as handled stops the child's own wheel handling, so
                // only the page-wise scroll below takes effect.
                DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                int value = scrollableControl.VerticalScroll.Value;
                int largeChange = scrollableControl.VerticalScroll.LargeChange;
                // A negative Delta means the wheel turned toward the user, and the view moves down
                // by one LargeChange.
                if (e.Delta < 0)
                {
                    scrollableControl.VerticalScroll.Value += scrollableControl.VerticalScroll.LargeChange;
                }
                else
                {
                    // Clamping at zero keeps the value from going negative. For example, with
                    // Value 30 and LargeChange 100, turning the wheel up sets Value to 0 rather
                    // than -70.
                    if (value < largeChange)
                        scrollableControl.VerticalScroll.Value = 0; // minimum possible value
                    else
                        scrollableControl.VerticalScroll.Value -= largeChange;
                }
            }

            /// <summary>
            /// Undoes EnableScrollOnMouseWheel completely: no further visibility change will
            /// re-attach the handlers, and the current children lose theirs.
            /// </summary>
            public void DisableScrollOnMouseWheel()
            {
                scrollableControl.VisibleChanged -= OnVisibleChanged;
                UnsubscribeFromMouseWheel(scrollableControl.Controls);
            }
        }
        #endregion

        #region Globale Parameter

        
        /// <summary>
        /// Filled from the XML elements of the same name by LeseParameterXML. A field whose element
        /// is missing keeps its previous value, which starts out as null.
        /// </summary>
        public static string labeltext;
        public static string sprache;
        
        /// <summary>
        /// Kept as the raw element text; nothing here parses or checks these values.
        /// </summary>
        public static string comport;
        public static string baudrate;
        public static string databit;
        public static string stopbit;
        public static string paritaet;
        public static string handshake;
        public static string readtimeout;
        public static string writetimeout;

        /// <summary>
        /// Raw text from settings.xml, like the fields above it.
        /// </summary>
        public static string kontlesentimer;
        public static string manuell;
        public static string calvalue;

        public static string license;
        public static string anfrageemail;

        /// <summary>
        /// Window position and size. After loading they are corrected against the primary screen,
        /// so that the window lands inside it horizontally and vertically and is at least 800 by
        /// 600.
        /// </summary>
        public static int xtit;
        public static int ytit;
        public static int wtit;
        public static int htit;
        /// <summary>
        /// Parsed with Convert.ToInt16 and not range-checked here, so any value from -32768 to
        /// 32767 is accepted.
        /// </summary>
        public static int rot;
        public static int gruen;
        public static int blau;
        public static int manrot;
        public static int mangruen;
        public static int manblau;
        public static int autorot;
        public static int autogruen;
        public static int autoblau;

        public static string logodatei;
        public static string bilddatei;
        public static string timelog;

        public static string pconnect;

        public static string bsekvalue;
        public static string calsekvalue;

        public static string calvaluetime;
        #endregion
        #region Public Function

        /// <summary>
        /// Windows Forms needs a single-threaded COM apartment on the UI thread, for example for
        /// dialogs and the clipboard.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Forcing de-DE on both cultures makes number, date and resource lookups follow German
            // conventions whatever the machine's regional settings are.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de-DE");

            // The skins are registered and the default look set before any form is built, so every
            // form created afterwards uses them.
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.UserSkins.BonusSkins.Register();
            UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");

            // Parameter einlesen
            LeseParameterXML();



            // A single non-empty argument is kept in datei. With two or more arguments no branch
            // below matches, and Main returns without showing a window.
            if (args.Length == 1)
            {
                if(args[0] !="")
                {
                    //-------------------------------------------------
                    // User ermitteln
                    string strUserName = WindowsIdentity.GetCurrent().Name;


                    winuser = "";
                    // Collects characters from the end back to the last backslash. For "DOMAIN\Max
                    // Muster" this yields "Max Muster", which becomes "maxmuster" after
                    // lower-casing and RemoveWhitespace; a name without a backslash is taken
                    // whole.
                    while (strUserName.Length > 0 && strUserName.Substring(strUserName.Length - 1, 1) != @"\")
                    {
                        winuser = strUserName.Substring(strUserName.Length - 1, 1) + winuser;
                        strUserName = strUserName.Substring(0, strUserName.Length - 1);
                    }

                    winuser = winuser.ToLower();
                    winuser = Program.RemoveWhitespace(winuser);
                    //--------------------------------------------------
                    datei = args[0];
                    // Run blocks until MainForm closes.
                    Application.Run(new MainForm());
                    Application.Exit();
                }
                else if(args[0] == "U")
                {
                    //-------------------------------------------------
                    // User ermitteln
                    string strUserName = WindowsIdentity.GetCurrent().Name;


                    winuser = "";
                    while (strUserName.Length > 0 && strUserName.Substring(strUserName.Length - 1, 1) != @"\")
                    {
                        winuser = strUserName.Substring(strUserName.Length - 1, 1) + winuser;
                        strUserName = strUserName.Substring(0, strUserName.Length - 1);
                    }

                    winuser = winuser.ToLower();
                    winuser = Program.RemoveWhitespace(winuser);
                    //--------------------------------------------------

                    Application.Run(new MainForm());
                    Application.Exit();
                    

                }
                else
                {
                    
                    //-------------------------------------------------
                    // User ermitteln
                    string strUserName = WindowsIdentity.GetCurrent().Name;


                    winuser = "";
                    while (strUserName.Length > 0 && strUserName.Substring(strUserName.Length - 1, 1) != @"\")
                    {
                        winuser = strUserName.Substring(strUserName.Length - 1, 1) + winuser;
                        strUserName = strUserName.Substring(0, strUserName.Length - 1);
                    }

                    winuser = winuser.ToLower();
                    winuser = Program.RemoveWhitespace(winuser);
                    //--------------------------------------------------
                    Application.Run(new MainForm());
                    Application.Exit();
                    
                }
                
            }

            // Without arguments, datei is reset to empty so MainForm sees that no file was passed.
            if (args.Length == 0)
            {

                
                //-------------------------------------------------
                // User ermitteln
                string strUserName = WindowsIdentity.GetCurrent().Name;


                winuser = "";
                while (strUserName.Length > 0 && strUserName.Substring(strUserName.Length - 1, 1) != @"\")
                {
                    winuser = strUserName.Substring(strUserName.Length - 1, 1) + winuser;
                    strUserName = strUserName.Substring(0, strUserName.Length - 1);
                }

                winuser = winuser.ToLower();
                winuser = Program.RemoveWhitespace(winuser);
                //--------------------------------------------------
                datei = "";
                Application.Run(new MainForm());
                Application.Exit();


            }
           


        }

        /// <summary>
        /// Reverses Encrypt. It takes the same first eight key characters and the same IV,
        /// Base64-decodes the input, runs it through a DES decryptor into memory and reads the
        /// result as UTF-8.
        /// </summary>
        public static string Decrypt(string stringToDecrypt, string sEncryptionKey)
        {
            string sResult = "";
            try
            {
                byte[] key = { };
                byte[] IV = { 10, 20, 30, 40, 50, 60, 70, 80 };
                byte[] inputByteArray = new byte[stringToDecrypt.Length];
                // The key must have at least eight characters whose UTF-8 form is exactly eight
                // bytes. A shorter key, or one with multi-byte characters, throws and ends in the
                // catch below.
                key = System.Text.Encoding.UTF8.GetBytes(sEncryptionKey.Substring(0, 8));
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                // Spaces are turned back into '+' before decoding, so Base64 text whose plus signs
                // became spaces still decodes.
                inputByteArray = Convert.FromBase64String(stringToDecrypt.Replace(" ", "+"));
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(key, IV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                Encoding encoding = Encoding.UTF8;
                sResult = encoding.GetString(ms.ToArray());
            }
            catch
            {
                // Any failure, such as bad Base64, a wrong key or bad padding, returns "X" instead
                // of throwing.
                sResult = "X";
            }

            return sResult;
        }

        /// <summary>
        /// Uses DES with the first eight key characters and the same IV as Decrypt, so
        /// Decrypt(Encrypt(s, k), k) gives back s. Unlike Decrypt, it throws when the key is too
        /// short.
        /// </summary>
        public static string Encrypt(string stringToEncrypt, string sEncryptionKey)
        {


            byte[] key = { };
            byte[] IV = { 10, 20, 30, 40, 50, 60, 70, 80 };

            key = System.Text.Encoding.UTF8.GetBytes(sEncryptionKey.Substring(0, 8));
            byte[] inputByteArray;
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            inputByteArray = Encoding.UTF8.GetBytes(stringToEncrypt);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(key, IV), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            return Convert.ToBase64String(ms.ToArray());
        }

        public static string Encrypt4(string stringToEncrypt, string sEncryptionKey)
        {


            byte[] key = { };
            byte[] IV = { 10, 20, 30, 40 };

            key = System.Text.Encoding.UTF8.GetBytes(sEncryptionKey.Substring(0, 4));
            byte[] inputByteArray;
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            inputByteArray = Encoding.UTF8.GetBytes(stringToEncrypt);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(key, IV), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            return Convert.ToBase64String(ms.ToArray());
        }

        /// <summary>
        /// Fills the global settings fields from settings.xml in the working directory, then
        /// corrects the window geometry to fit the primary screen.
        /// </summary>
        public static bool LeseParameterXML()
        {
            XmlNode node, tempnode;

            // Load sits outside the try, so a missing or malformed settings.xml throws out to
            // Main.
            XmlDocument doc = new XmlDocument();
            // With no resolver, the loader does not fetch external DTDs or entities referenced by
            // the file.
            doc.XmlResolver = null;

            // Lade XML Datei
            doc.Load(@"settings.xml");
            node = doc.DocumentElement;

            // Elements are read in a fixed order. The first missing element, which gives a null
            // node, or the first unparsable number stops reading, and every later field keeps its
            // previous value.
            try
            {
                // Lese Parameter
                tempnode = node.SelectSingleNode("label");
                labeltext = tempnode.InnerText;

                tempnode = node.SelectSingleNode("sprache");
                Program.sprache = tempnode.InnerText;

                tempnode = node.SelectSingleNode("license");
                Program.license = tempnode.InnerText;

                tempnode = node.SelectSingleNode("anfrageemail");
                Program.anfrageemail = tempnode.InnerText;

                tempnode = node.SelectSingleNode("logodatei");
                logodatei = tempnode.InnerText;

                tempnode = node.SelectSingleNode("bilddatei");
                bilddatei = tempnode.InnerText;

                tempnode = node.SelectSingleNode("x");
                // Convert.ToInt16 accepts only whole numbers; "12.5" or "40000" throws and ends
                // the loading at this point.
                xtit = Convert.ToInt16(tempnode.InnerText);

                tempnode = node.SelectSingleNode("y");
                ytit = Convert.ToInt16(tempnode.InnerText);

                tempnode = node.SelectSingleNode("w");
                wtit = Convert.ToInt16(tempnode.InnerText);

                tempnode = node.SelectSingleNode("h");
                htit = Convert.ToInt16(tempnode.InnerText);

                tempnode = node.SelectSingleNode("rot");
                rot = Convert.ToInt16(tempnode.InnerText);

                tempnode = node.SelectSingleNode("gruen");
                gruen = Convert.ToInt16(tempnode.InnerText);

                tempnode = node.SelectSingleNode("blau");
                blau = Convert.ToInt16(tempnode.InnerText);

                tempnode = node.SelectSingleNode("manrot");
                manrot = Convert.ToInt16(tempnode.InnerText);

                tempnode = node.SelectSingleNode("mangruen");
                mangruen = Convert.ToInt16(tempnode.InnerText);

                tempnode = node.SelectSingleNode("manblau");
                manblau = Convert.ToInt16(tempnode.InnerText);

                tempnode = node.SelectSingleNode("autorot");
                autorot = Convert.ToInt16(tempnode.InnerText);

                tempnode = node.SelectSingleNode("autogruen");
                autogruen = Convert.ToInt16(tempnode.InnerText);

                tempnode = node.SelectSingleNode("autoblau");
                autoblau = Convert.ToInt16(tempnode.InnerText);

                tempnode = node.SelectSingleNode("comport");
                comport = tempnode.InnerText;

                tempnode = node.SelectSingleNode("baudrate");
                baudrate = tempnode.InnerText;

                tempnode = node.SelectSingleNode("databit");
                databit = tempnode.InnerText;

                tempnode = node.SelectSingleNode("stopbit");
                stopbit = tempnode.InnerText;

                tempnode = node.SelectSingleNode("paritaet");
                paritaet = tempnode.InnerText;

                tempnode = node.SelectSingleNode("handshake");
                handshake = tempnode.InnerText;

                tempnode = node.SelectSingleNode("readtimeout");
                readtimeout = tempnode.InnerText;

                tempnode = node.SelectSingleNode("writetimeout");
                writetimeout = tempnode.InnerText;

                tempnode = node.SelectSingleNode("kontlesentimer");
                kontlesentimer = tempnode.InnerText;

                tempnode = node.SelectSingleNode("calvaluetime");
                calvaluetime = tempnode.InnerText;

            }
            catch
            {

            }

            // Only the upper bounds of x and y are checked against the screen. For example, on a
            // 1920-pixel-wide screen an x of 2500 becomes 10, while a negative x is left as it is.
            int bred = Screen.PrimaryScreen.Bounds.Width;
            int bhoeh = Screen.PrimaryScreen.Bounds.Height;

            if (xtit >= bred)
            {
                xtit = 10;
            }
            if (ytit >= bhoeh)
            {
                ytit = 10;
            }
            // Sizes at or below the minimum are raised to it, so a width of 0 left by failed
            // parsing becomes 800 and a height of 0 becomes 600.
            if (wtit <= 800)
            {
                wtit = 800;
            }
            if (htit <= 600)
            {
                htit = 600;
            }

            // The result is always true, even when some parameters could not be read.
            return true;
            
        }


        /// <summary>
        /// Drops every character that char.IsWhiteSpace reports, including tabs, line breaks and
        /// Unicode spaces; for example, "max muster\t" becomes "maxmuster". Null input throws.
        /// </summary>
        public static string RemoveWhitespace(string input)
        {
            StringBuilder result = new StringBuilder(input.Length);
            for (int i = 0; i < input.Length; i++)
            {
                if (!char.IsWhiteSpace(input, i))
                {
                    result.Append(input[i]);
                }
            }
            return result.ToString();
        }


        #endregion
    }
}
