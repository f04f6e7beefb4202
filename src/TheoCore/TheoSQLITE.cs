/*
 * Manages one static SQLite connection to the file at LanvaLix.App.DBFILEPATH. Callers call open,
 * run queries through runSelect and read columns with the get helpers, then call close. open
 * replaces the static connection, so open/close pairs must not overlap. Encrypted columns are
 * decoded by getEncryptedString with a key from createSeedKey, which must be given the ID,
 * language and variant of the row being read.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Threading.Tasks;


namespace TheoCore
{
    public static class TheoSQLITE
    {
        private static SQLiteConnection dbConnection;

        private const int MAX_BLOB_LEN = 8192;

        private const int KEYMOD = 25768217;
        private const int KEYSHIFT = 59;

        /// <summary>
        /// A tick value that open must advance past. open sets it 5,000,000 ticks (0.5 s) ahead,
        /// and close resets it to 0.
        /// </summary>
        private static long DBOpenSyncTicks = 0;
        private const long MAX_DBOPEN_DELAY = 5000000;

        private static string language_ = "";

        public static SQLiteDataReader runSelect(string queryString)
        {
            SQLiteCommand sqlCmd = new SQLiteCommand(queryString, dbConnection);
            return sqlCmd.ExecuteReader();
        }
        public static void open()
        {
            // ensure uniqueness of each opening event by active Threadsync, which mitigates parallel openings
            long syncTicks = DateTime.Now.Ticks;
            // syncTicks is advanced in steps of 5 until it passes the value set by an earlier
            // open.
            while (syncTicks < DBOpenSyncTicks)
            {
                syncTicks += 5;
                Task.Delay(5);
            }

            DBOpenSyncTicks = syncTicks + MAX_DBOPEN_DELAY; // lock the current openingby extending to timeout for next opening
            // Without a catalogue the open fails, as it does on the content folder itself, instead of
            // creating an empty database file.
            dbConnection = new SQLiteConnection("Data Source=" + LanvaLix.App.DBFILEPATH + ";Version=3;FailIfMissing=True;");
            dbConnection.Open();
        }
        public static void close()
        {
            dbConnection.Close();
            dbConnection.Dispose();
            DBOpenSyncTicks = 0; // unblock  potential concurrent opening attempts
        }
        /// <summary>
        /// Multiplies the ASCII bytes of the upper-cased language (Ü as U), the variant text ("0"
        /// for -1) and the ID, reducing modulo KEYMOD after each step. Bytes 65 and 66 alone would
        /// give 65 * 66 = 4290.
        /// </summary>
        public static int createSeedKey(string ID, string language, int variant)
        {
            // crypt dependends not only on question ID, but also on current language and variant (DMTL bzw. MULT)
            language_ = language;
            string VARIANT = (variant == -1 ? "0" : variant.ToString("0"));
            language = language.ToUpper().Replace("Ü", "U");
            Byte[] bytesIdKey = Encoding.ASCII.GetBytes(language + VARIANT + ID);

            int seedKey = 1;
            for (int i = 0; i < bytesIdKey.Length; i++)
            {
                seedKey = (seedKey * bytesIdKey[i]) % KEYMOD;
            }
            return seedKey;
        }
        public static string getEncryptedString(SQLiteDataReader r, string field, int seedKey)
        {
            int ord = r.GetOrdinal(field);
            long len = -1;

            byte[] buffer = new byte[MAX_BLOB_LEN];
            if (!r.IsDBNull(ord))
                len = r.GetBytes(ord, 0, buffer, 0, MAX_BLOB_LEN);
            else
                return "";

            // The start key depends on the number of bytes read as well as seedKey. Each byte is
            // XORed with the key, which then rises by 59 and wraps at 256. At most 8192 bytes of a
            // value are read.
            byte key = (byte)((seedKey + len) % 256);
            for (int i = 0; i < len; i++)
            {
                buffer[i] ^= key;
                key += KEYSHIFT;
            }

            return Encoding.UTF8.GetString(buffer, 0, (int)len);
        }

        public static string getString(SQLiteDataReader r, string field)
        {
            int ord = r.GetOrdinal(field);
            if (!r.IsDBNull(ord))
                return r.GetString(ord);
            else
                return "";
        }
        /// <summary>
        /// NULL is returned as int.MinValue, which callers must treat as missing.
        /// </summary>
        public static int getInt(SQLiteDataReader r, string field)
        {
            int ord = r.GetOrdinal(field);
            if (!r.IsDBNull(ord))
                return r.GetInt32(ord);
            else
                return int.MinValue;
        }
        /// <summary>
        /// Numbers are formatted with the current culture, and values that fail the float cast fall
        /// back to GetString. NULL gives an empty string.
        /// </summary>
        public static string getFloatString(SQLiteDataReader r, string field)
        {
            int ord = r.GetOrdinal(field);
            string txt = "";
            if (!r.IsDBNull(ord))
            {
                try
                {
                    txt = r.GetFloat(ord).ToString();
                }
                catch (InvalidCastException)
                {
                    txt = r.GetString(ord);
                }
            }
            return txt;
        }
    }
}
