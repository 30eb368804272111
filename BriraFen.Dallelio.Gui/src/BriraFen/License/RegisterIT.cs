/*
 * Exposes functions of a native licensing library through P/Invoke and holds one vendor and
 * product pair, plus a day count, for callers to pass to them. Most imports take that same pair of
 * strings. The instance members call no import except GetCDriveSerial, so callers pass Vendor,
 * Product and Days to the static methods themselves. RegNo combines the drive serial from the
 * library with the product name into a number string.
 */
using System;
using System.Runtime.InteropServices;

namespace BriraFen.License
{
    /// <summary>
    /// Lizensierung unter Server 2003 gestestet
    /// </summary>
    public class RegisterIT
    {

        #region DLL imports

        /// <summary>
        /// No CharSet is given, so every string argument is marshalled as an ANSI char pointer and
        /// every bool as a four-byte Win32 BOOL.
        /// </summary>
        [DllImport("registerit.dll")]
            public static extern bool DateIsSetBack();

        [DllImport("registerit.dll")]
            public static extern int GetCDriveSerial();

        [DllImport("registerit.dll")]
            public static extern bool AppIsExpired(string company, string product);

        [DllImport("registerit.dll")]
            public static extern bool AppIsRegistered(string company, string product);

        [DllImport("registerit.dll")]
            public static extern bool AppRemove(string company, string product);

        [DllImport("registerit.dll")]
            public static extern bool AppSetup(string company, string product, int days);

        [DllImport("registerit.dll")]
            public static extern bool AppIsSetup(string company, string product);

        [DllImport("registerit.dll")]
            public static extern short AppDaysLeft(string company, string product);

        [DllImport("registerit.dll")]
            public static extern bool SharewareLimit(string company, string product, int days);

        [DllImport("registerit.dll")]
            public static extern bool SaveEncrypted(string company, string product, string title, string string2encrypt);

        [DllImport("registerit.dll")]
            public static extern string GetEncrypted(string company, string product, string title);

        [DllImport("registerit.dll")]
            public static extern bool DelEncrypted(string company, string product, string title);

        [DllImport("registerit.dll")]
            public static extern short SharewareReg(string company, string product, string regstring, string serialno);

        /// <summary>
        /// Nicht laufend!!
        /// </summary>
        [DllImport("registerit.dll")]
            public static extern bool SetDevPassword(string password);

        #endregion

        private string vendor = string.Empty;
        private string product = string.Empty;
        private int    days = 0;
        public RegisterIT(string vendor, string product)
        {
            // Vendor und Product (Komponente, die geschitzt wird) speichern
            this.vendor = vendor;
            this.product = product;
            // Every instance starts with a day count of 30; set Days to change it.
            this.days = 30;
        }

        public string Vendor
        {
            get{return vendor;}
        }

        public string Product
        {
            get {return product;}
        }

        public int Days
        {
            get {return days;}
            set{days = value;}
        }

        /// <summary>
        /// Recomputed on every read, with a call into the library each time: the absolute drive
        /// serial plus the sum of the product name's UTF-16 code values. Example: serial -5 and
        /// product "AB" give 5 + 65 + 66 = 136, which is returned as "136".
        /// </summary>
        public string RegNo
        {
            get
            {
                int x = 0;
                int drv_code = GetCDriveSerial();
                char[] aszProduct = product.ToCharArray();
                int i=0;
                drv_code = Math.Abs(drv_code);
                foreach (char ch in aszProduct)
                    i += ch;
                x = drv_code + i;
        
                return x.ToString();
            }
        }
    }
}
