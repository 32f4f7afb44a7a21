namespace PelroLio
{
    [System.Diagnostics.DebuggerNonUserCode()]
    internal sealed class Globals
    {
        private static ThisAddIn _ThisAddIn;
        internal static ThisAddIn ThisAddIn
        {
            get
            { return _ThisAddIn; }
            set
            {
                if (_ThisAddIn == null)
                {
                    _ThisAddIn = value;
                }
                else
                {
                    throw new System.NotSupportedException();
                }
            }
        }
        public Globals() { }
    }
    /// <summary>
    /// Server response enumeration from obveno portal
    /// </summary>
    internal enum ObveNoServerResponse : ushort
    {
        SubmissionOK,
        AuthentificationFailed,
        ServerError,
        ClientError

    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources. ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PelroLio.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
    
        internal static string cmdButtonCaption {
            get {
                return ResourceManager.GetString("cmdButtonCaption", resourceCulture);
            }
        }
    
        internal static string cmdButtonToolTipText {
            get {
                return ResourceManager.GetString("cmdButtonToolTipText", resourceCulture);
            }
        }
    

        internal static string ConfigBoxTextVisitObveNoWebsite {
            get {
                return ResourceManager.GetString("ConfigBoxTextVisitObveNoWebsite", resourceCulture);
            }
        }
        

        internal static string ConfigBoxWindowTitle {
            get {
                return ResourceManager.GetString("ConfigBoxWindowTitle", resourceCulture);
            }
        }
    
        internal static string ErrorAddToolbarToApplication {
            get {
                return ResourceManager.GetString("ErrorAddToolbarToApplication", resourceCulture);
            }
        }

        internal static string ErrorConvertImageToImageDisp {
            get {
                return ResourceManager.GetString("ErrorConvertImageToImageDisp", resourceCulture);
            }
        }

        internal static string ErrorFieldsRequired {
            get {
                return ResourceManager.GetString("ErrorFieldsRequired", resourceCulture);
            }
        }

        internal static string ErrorLoadUserPreferences {
            get {
                return ResourceManager.GetString("ErrorLoadUserPreferences", resourceCulture);
            }
        }

        internal static string ErrorLoadUserPreferencesMalformedFile {
            get {
                return ResourceManager.GetString("ErrorLoadUserPreferencesMalformedFile", resourceCulture);
            }
        }
    
        internal static string ErrorSaveUserPreferences {
            get {
                return ResourceManager.GetString("ErrorSaveUserPreferences", resourceCulture);
            }
        }
    
       
        internal static string ErrorUserPassNotSpecified {
            get {
                return ResourceManager.GetString("ErrorUserPassNotSpecified", resourceCulture);
            }
        }
        

        internal static System.Drawing.Icon iconTBConfigBox16 {
            get {
                object obj = ResourceManager.GetObject("iconTBConfigBox16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
      
        internal static System.Drawing.Icon iconTBConfigBox16Mask {
            get {
                object obj = ResourceManager.GetObject("iconTBConfigBox16Mask", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Icon iconTBObveNo16 {
            get {
                object obj = ResourceManager.GetObject("iconTBObveNo16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Icon iconTBObveNo16Mask {
            get {
                object obj = ResourceManager.GetObject("iconTBObveNo16Mask", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static string MessageBoxCaptionError {
            get {
                return ResourceManager.GetString("MessageBoxCaptionError", resourceCulture);
            }
        }

        internal static string MessageBoxCaptionSuccess {
            get {
                return ResourceManager.GetString("MessageBoxCaptionSuccess", resourceCulture);
            }
        }

        internal static string ResponseServerAuthenticationFailed {
            get {
                return ResourceManager.GetString("ResponseServerAuthenticationFailed", resourceCulture);
            }
        }

        internal static string ResponseServerClientError {
            get {
                return ResourceManager.GetString("ResponseServerClientError", resourceCulture);
            }
        }

        internal static string ResponseServerErrorServer {
            get {
                return ResourceManager.GetString("ResponseServerErrorServer", resourceCulture);
            }
        }
    
        internal static string ResponseServerOK {
            get {
                return ResourceManager.GetString("ResponseServerOK", resourceCulture);
            }
        }

        internal static string ObveNoHelpAddress {
            get {
                return ResourceManager.GetString("ObveNoHelpAddress", resourceCulture);
            }
        }
        
    
        internal static string ObveNoHelpAddress1 {
            get {
                return ResourceManager.GetString("ObveNoHelpAddress1", resourceCulture);
            }
        }
        
      
      
        internal static string ObveNoWebsiteAddress {
            get {
                return ResourceManager.GetString("ObveNoWebsiteAddress", resourceCulture);
            }
        }
        
     
        internal static string ObveNoWebsiteAddress1 {
            get {
                return ResourceManager.GetString("ObveNoWebsiteAddress1", resourceCulture);
            }
        }
    

        internal static string URLToSendSpamNotFound {
            get {
                return ResourceManager.GetString("URLToSendSpamNotFound", resourceCulture);
            }
        }
    }
}
