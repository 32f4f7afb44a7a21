/*
 * Keeps the plug-in's per-user settings in one shared instance: Instance() creates it on first
 * use, and Load() swaps in a copy read from config.xml under the user's local application data
 * folder. Save() writes that shared instance back as XML. The password is held in a SecureString
 * and written to the file only in DPAPI-protected form. Load falls back to the existing or a fresh
 * default instance when the file is missing or unreadable.
 */
namespace PelroLio {

    using System;
    using System.IO;
    using System.Security;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;

    public class UserPreferences {

        private const string ConfigFileName = "config.xml";

        protected UserPreferences()	{
        }

        static UserPreferences instance;

        private string username;
        public string UserName {
            get {
                return username;
            }
            set {
                username = value;
            }
        }

        /// <summary>
        /// Starts empty, so reading Password before any set returns an empty string.
        /// </summary>
        private SecureString password=new SecureString();
        public string Password {
            get {
                // The secret is copied into a BSTR only for as long as it takes to build the
                // returned string, and ZeroFreeBSTR wipes that copy.
                IntPtr bstrPtr=Marshal.SecureStringToBSTR(password);
                try {
                    return Marshal.PtrToStringUni(bstrPtr);
                }
                finally {
                    Marshal.ZeroFreeBSTR(bstrPtr);
                }
            }
            set {
                // MakeReadOnly at the end of each set blocks later Clear and AppendChar calls, so
                // a second assignment must replace the SecureString. A null value makes the
                // foreach throw.
                if(password.IsReadOnly()) {
                    password.Dispose();
                    password=new SecureString();
                }
                
                password.Clear();

                foreach(char c in value){
                    password.AppendChar(c);
                }

                password.MakeReadOnly();
                    
            }
        }

        // The file keeps the password protected for the current user (ProtectedPassword), never in
        // clear; a Password element of an older file is still read.
        public bool ShouldSerializePassword() {
            return false;
        }

        public string ProtectedPassword {
            get {
                // Encrypts the UTF-8 bytes with DPAPI for the current Windows user and no extra
                // entropy, then Base64-encodes them. Only that same user on that machine can
                // unprotect the value.
                return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(Password), null, DataProtectionScope.CurrentUser));
            }
            set {
                // Reverses the getter: Base64 to DPAPI-decrypted bytes to UTF-8 text, then stores
                // it through the Password setter.
                Password = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser));
            }
        }
        /// <summary>
        /// Field initializers give defaults that stay in place when the XML file lacks the element.
        /// </summary>
        private bool isUsernamePasswordSave=true;
        public bool IsUsernamePasswordSave {
            get {
                return isUsernamePasswordSave;
            }
            set {
                isUsernamePasswordSave = value;
            }
        }

        private bool isConfigToolbarButtonDisplay = true;
        public bool IsConfigToolbarButtonDisplay {
            get {
                return isConfigToolbarButtonDisplay;
            }
            set {
                isConfigToolbarButtonDisplay = value;
            }
        }

        public static UserPreferences Instance() {
            if (instance == null) {
                instance = new UserPreferences();
            }
            return instance;
        }
    
        public bool Save() {
            // Serializes the shared instance rather than this, so it returns false until
            // Instance() or Load() has set it.
            if (instance == null) return false;

            string userConfigFilePath 
                = System.Windows.Forms.Application.LocalUserAppDataPath + System.IO.Path.DirectorySeparatorChar + ConfigFileName;

            try {
                XmlSerializer s = new XmlSerializer(typeof(UserPreferences));
                System.IO.StreamWriter xmlConfigFile = new System.IO.StreamWriter(userConfigFilePath);
                s.Serialize(xmlConfigFile, instance);
                xmlConfigFile.Close();

                return true;
            }
            catch (Exception exc) {
                MessageBox.Show(Resource.ErrorSaveUserPreferences + " : " + exc.Message, "ValleMex Outlook Plug-in 2003");
                return false;
            }
        }

        public static UserPreferences Load() {
            string userConfigFilePath 
                = System.Windows.Forms.Application.LocalUserAppDataPath + System.IO.Path.DirectorySeparatorChar + ConfigFileName;
                
            try {
                XmlSerializer s = new XmlSerializer(typeof(UserPreferences));
                // The reader is closed on failure too, so the file can be deleted or saved again.
                using (System.IO.StreamReader xmlConfigFile = new System.IO.StreamReader(userConfigFilePath)) {
                    // Replaces the shared instance, so objects obtained earlier from Instance() no
                    // longer match it.
                    instance = (UserPreferences)s.Deserialize(xmlConfigFile);
                }
            }
            catch (FileNotFoundException exc) {
                // With no file yet, defaults are used.
                return Instance();
            }
            catch (InvalidOperationException exc) {
                // The message tells the user that the malformed file is deleted.
                File.Delete(userConfigFilePath);
                MessageBox.Show(Resource.ErrorLoadUserPreferencesMalformedFile, 
                    "ValleMex Outlook Plug-in 2003");
                
                return Instance();
            }
            catch (Exception exc) {
                MessageBox.Show(Resource.ErrorLoadUserPreferences, 
                    "ValleMex Outlook Plug-in 2003");

                return Instance();
            }

            return instance;
        }

        /// <summary>
        /// After this call, reading Password throws because the SecureString is disposed.
        /// </summary>
        public void Clean() {
            if (password != null) password.Dispose();
        }
    }
}
