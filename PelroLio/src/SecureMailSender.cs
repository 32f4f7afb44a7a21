namespace PelroLio {
    using Microsoft.Office.Interop.Outlook;
    using System;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using Exception = System.Exception;

    sealed class SecureMailSender {
        #region "Constantes"

        private const string userAgent = "Outlook2003-ReportSpamPlugin/1.0";

        private const int S_OK = 0;

        /* for the API functions HrGetOneProp() et HrSetOneProp() */
        // interfaces IMessage et IMAPIProp :
        public const string IID_IMAPIProp = "00020303-0000-0000-C000-000000000046";
        public const string IID_IMessage = "00020307-0000-0000-C000-000000000046";
        // propriétés dont on veut récupérer la valeur :
        public const UInt32 PR_TRANSPORT_MESSAGE_HEADERS = 0x007d001e;
        public const UInt32 PR_BODY = 0x1000001e;
        public const UInt32 PR_BODY_HTML = 0x1013001e;
        public const UInt32 PR_HTML = 0x10130102;

        #endregion

        #region "Structures utilisées avec les API C++"

        // structure utilisée pour définir une propriété dans un message :
        public struct SPropValue {
            public UInt32 ulPropTag;	// une valeur définie dans mapitags.h
            public UInt32 dwAlignPad;
            public Int64 Value;
        }

        #endregion

        #region "API C++ native"

        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        private static extern int MAPIInitialize(IntPtr lpMapiInit);

        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        private static extern void MAPIUninitialize();

        [DllImport("MAPI32.DLL", EntryPoint = "HrGetOneProp@12", CharSet = CharSet.Ansi)]
        private static extern void HrGetOneProp(
            [In] IntPtr pmp,
            [In] UInt32 ulPropTag,
            out IntPtr ppprop);

        [DllImport("MAPI32.DLL", EntryPoint = "HrGetOneProp@8", CharSet = CharSet.Ansi)]
        private static extern void HrSetOneProp(
            [In] IntPtr pmp,
            [In] IntPtr pprop);

        [DllImport("MAPI32.DLL", EntryPoint = "MAPIFreeBuffer@4", CharSet = CharSet.Ansi)]
        private static extern void MAPIFreeBuffer(IntPtr lpBuffer);

        #endregion

        #region "Méthodes Statiques"

        /// <summary>
        /// Send one or multiple mails to the ObveNo Analysis Service,
        /// using HTTP POST method.
        /// </summary>
        /// <param name="mails">Mails to send (i.e. spam report) to the ObveNo analysis Server.</param>
        /// <returns>Server Response enumeration.</returns>
        public static ObveNoServerResponse SendMails(MailItem[] mails)
        {
            if (mails.Length == 1) return SendMailToObveNo(mails[0], false);

            foreach (MailItem mail in mails) {
                ObveNoServerResponse response = SendMailToObveNo(mail, (mail == mails[mails.Length - 1]));
                if (response != ObveNoServerResponse.SubmissionOK) return response;
            }

            return ObveNoServerResponse.SubmissionOK;
        }

        /// <summary>
        /// Send a report to ObveNo with the current mail item, using HTTP POST method.
        /// </summary>
        /// <param name="mail">The original mail to post to the ObveNo server as a spam.</param>
        /// <param name="keepAlive">HTTP Keep-Alive can be used in order to decrease server response time</param>
        /// <returns>Server response enumeration value.</returns>
        /// <remarks></remarks>
        private static ObveNoServerResponse SendMailToObveNo(MailItem mail, bool keepAlive)
        {
            Match url = Regex.Match(GetMessageProperty(mail.MAPIOBJECT, PR_TRANSPORT_MESSAGE_HEADERS), "X-ValleMex-ReportURL:\\s+(\\S+)");
            string urlObveNoServer = Regex.Replace(url.Value, "X-ValleMex-ReportURL:", "");

            if (urlObveNoServer == "")
            {
                MessageBox.Show(Resource.URLToSendSpamNotFound);
                return ObveNoServerResponse.ClientError;
            }

            HttpWebRequest obveNoRequest = BuildObveNoRequestHeaders(keepAlive, urlObveNoServer);

            if (obveNoRequest == null) return ObveNoServerResponse.ClientError;

            obveNoRequest.AllowWriteStreamBuffering = true;

            // Form POST field "message" which should contain the spam report message component (Cf Service documentation) :
            string formPostMessage = "message=" + WebUtility.UrlEncode(EncodeMailToBase64(mail));
            obveNoRequest.ContentLength = formPostMessage.Length;

            // Adding POST data to the request stream :
            try
            {
                Stream obveNoRequestDataStream = obveNoRequest.GetRequestStream();
                obveNoRequestDataStream.Write(Encoding.ASCII.GetBytes(formPostMessage), 0, formPostMessage.Length);
                obveNoRequestDataStream.Close();
            }
            catch (Exception exc)
            {
                return ObveNoServerResponse.ClientError;
            }

            HttpWebResponse serverResponse = null;

            // Sending HTTP POST to ObveNo Server :
            try
            {
                serverResponse = (HttpWebResponse)obveNoRequest.GetResponse();
                switch (serverResponse.StatusCode)
                {
                    case HttpStatusCode.Accepted:
                        return ObveNoServerResponse.SubmissionOK;

                    default:
                        return ObveNoServerResponse.ServerError;
                }
            }
            catch (Exception exc)
            {
                if (exc is WebException)
                {
                    WebException webException = exc as WebException;
                    if (webException == null) return ObveNoServerResponse.ClientError;

                    switch (webException.Status)
                    {
                        case WebExceptionStatus.ProtocolError:
                            if (webException.Message.Contains("401"))
                                return ObveNoServerResponse.AuthentificationFailed;
                            return ObveNoServerResponse.ServerError;
                        default:
                            return ObveNoServerResponse.ServerError;
                    }
                }

                return ObveNoServerResponse.ClientError;
            }
            finally
            {
                if (serverResponse != null) serverResponse.Close();
            }
        }

        /// <summary>
        /// Initialize HTTP headers for HTTP POST report request : Content-type, User-Agent, Basic Authentification
        /// </summary>
        /// <param name="keepAlive">HTTP Keep-Alive can be used in order to decrease server response time</param>
        /// <returns></returns>
        private static HttpWebRequest BuildObveNoRequestHeaders(bool keepAlive, string urlObveNoServer)
        {
            try
            {
                // Initialize request parameters (Method type, content encoding, User Agent) :
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(urlObveNoServer);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.UserAgent = userAgent;

                // Set client's credentials
                request.Headers.Add("Authorization", "Basic " +
                    Convert.ToBase64String(Encoding.ASCII.GetBytes(UserPreferences.Instance().UserName + ":" + UserPreferences.Instance().Password)));

                return request;
            }
            catch (Exception exc)
            {
                return null;
            }
        }

        /// <summary>
        /// Encode the email message to be send to ObveNo in base64.
        /// </summary>
        /// <param name="mail">The email item to be encoded in Base64, for POST submission on the ObveNo server.</param>
        /// <returns>Base64 representation of the email message to be send to the ObveNo server.</returns>
        private static string EncodeMailToBase64(MailItem mail)
        {
            StringBuilder encodedMail = new StringBuilder();
            encodedMail.Append(GetMessageProperty(mail.MAPIOBJECT, PR_TRANSPORT_MESSAGE_HEADERS));
            encodedMail.Append(Environment.NewLine);
            encodedMail.Append(GetMessageBody(mail.MAPIOBJECT));

            // the string has to be converted before being sent
            // PHP and XML entities are not properly managed :
            string preparedString =  Regex.Replace(encodedMail.ToString(), "<", "__lt__");
            preparedString = Regex.Replace(preparedString, ">", "__gt__");

            // Convert the prepared message to Base64 string
            String base64Message = Tools.ConvertToBase64(preparedString);

            return base64Message;
        }

        /// <summary>
        /// Retrieved the body content of the message.
        /// </summary>
        /// <param name="mapiObject">The MAPI Object.</param>
        /// <returns></returns>
        public static string GetMessageBody(object mapiObject)
        {
            string bodyText = GetMessageProperty(mapiObject, PR_BODY);

            if (bodyText == "")
                bodyText = GetMessageProperty(mapiObject, PR_BODY_HTML);
            if (bodyText == "")
                bodyText = GetMessageProperty(mapiObject, PR_HTML);

            return bodyText;
        }

        /// <summary>
        /// Retrieved a specificc property using HrGetOneProp method.
        /// </summary>
        /// <param name="mapiObject">The MAPI Object.</param>
        /// <param name="propertyTag">The property tag.</param>
        /// <returns></returns>
        private static string GetMessageProperty(object mapiObject, UInt32 propertyTag)
        {
            string result = "";

            IntPtr iUnknownObject = IntPtr.Zero;
            IntPtr iMAPIProp = IntPtr.Zero;
            IntPtr iMessage = IntPtr.Zero;
            IntPtr ptrProp = IntPtr.Zero;

            if (mapiObject == null) return "";

            try
            {
                MAPIInitialize(
                    IntPtr.Zero
                );

                SecureMailSender.SPropValue prop;

                iUnknownObject = Marshal.GetIUnknownForObject(mapiObject);

                Guid IID_IMessage = new Guid(SecureMailSender.IID_IMessage);

                if ((Marshal.QueryInterface(iUnknownObject, ref IID_IMessage, out iMessage)) != S_OK)
                    return "";

                Guid IID_IMAPIProp = new Guid(SecureMailSender.IID_IMAPIProp);

                if ((Marshal.QueryInterface(iMessage, ref IID_IMAPIProp, out iMAPIProp) != S_OK))
                    return "";

                //On recupere la valeur de la propriete demandee
                if (iMAPIProp == IntPtr.Zero) return "";

                SecureMailSender.HrGetOneProp(iMAPIProp, propertyTag, out ptrProp);

                if (ptrProp == IntPtr.Zero) return "";

                prop = (SecureMailSender.SPropValue)Marshal.PtrToStructure(ptrProp, typeof(SecureMailSender.SPropValue));

                result = Marshal.PtrToStringAnsi(new IntPtr(prop.Value));

                return result;
            }
            catch (Exception exc)
            {
                return "";
            }
            finally
            {
                if (ptrProp != IntPtr.Zero)
                    SecureMailSender.MAPIFreeBuffer(ptrProp);

                if (iMAPIProp != IntPtr.Zero)
                    Marshal.Release(iMAPIProp);

                if (iMessage != IntPtr.Zero)
                    Marshal.Release(iMessage);

                if (iUnknownObject != IntPtr.Zero)
                    Marshal.Release(iUnknownObject);

                MAPIUninitialize();
            }
        }

        #endregion
    }
}
