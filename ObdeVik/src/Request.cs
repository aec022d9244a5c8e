/*
 * Builds and sends one command to a gateway through the main form, then reports the reply. Begin
 * stores the parameters and locks the menu and body panel. It then runs the subclass hook
 * OnRequest, turns the command into a request line with CreateRequest, and hands that line and
 * Content to main.SendRequest. When End is called, it reads the reply code and body from
 * main.tlsMgr, shows the status and calls OnSuccess, OnTimeout or OnFailed before unlocking the
 * form. ExtractDictionary and ExtractErrorText read data out of the reply body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>
    /// Subclasses supply the four hooks; the public fields hold the parameters of the current
    /// command and are read again by Retry and the error box in End.
    /// </summary>
    public abstract class Request
    {
        //----------------------------------------------------------
        // static part
        //----------------------------------------------------------
        public enum Command
        {
            UNDEFINED = 0,
            GETSYSTEMCORE,
            GETSYSTEMSTATI,
            REBOOT,
            SELFTEST,
            UPDATEFIRMWARE,
            GETLOGBYID,
            GETLOGBYCOUNT,
            GETLMNBYINTERFACE,
            GETLMNMETERCURRENT,
            GETNETWORKPROFILE,
            SETNETWORKPROFILE,
            GETEVPSTATUS,
            GETEVPCURRENT,
            GETEVPQUERY
        }
        /// <summary>
        /// Together with m_RetryCount starting at 0, the first Retry call only sets the counter to
        /// 1 and sends nothing, and the next call re-sends; so re-sends happen on every second
        /// call.
        /// </summary>
        private const int MAX_RETRIES = 1;

        //----------------------------------------------------------
        // request part
        //----------------------------------------------------------
        public Command RequestId = Command.UNDEFINED;
        /// <summary>
        /// Request body passed to SendRequest; CreateRequest also checks it for a "FILE:" prefix.
        /// </summary>
        public string Content = "";
        public string Subject = "";
        public string Filter = "";
        /// <summary>
        /// Last request line built by Begin, kept after sending.
        /// </summary>
        public string RequestStr = "";
        /// <summary>
        /// Counts re-sends still allowed; see Retry.
        /// </summary>
        private int m_RetryCount = 0;
        private FMain main;

        /// <summary>
        /// The form is used for UI locking, sending, status text and reading the reply through
        /// tlsMgr.
        /// </summary>
        public Request(FMain _main)
        {
            main = _main;
        }
        //----------------------------------------------------------
        public abstract void OnRequest();
        public abstract void OnSuccess();
        public abstract void OnTimeout();
        public abstract void OnFailed();
        //----------------------------------------------------------
        //----------------------------------------------------------
        #region begin - request service with parameters with callback inside Request response
        //----------------------------------------------------------
        public void Begin(Command _requestId, string _content = "", string _subject = "", string _filter = "")
        {
            // Fields are set before OnRequest runs, and the switch below reads the fields rather
            // than the parameters, so a subclass can change Subject, Filter or Content in
            // OnRequest and the change reaches the request line.
            RequestId = _requestId;
            Content = _content;
            Subject = _subject;
            Filter = _filter;

            //----------------------------------------------------------
            main.MenuLeiste.Enabled = false;
            // Both stay disabled until End re-enables them, so End must run for every Begin or the
            // form stays locked.
            main.P_Body.Enabled = false;
            //----------------------------------------------------------
            OnRequest();
            //----------------------------------------------------------
            string request = "";
            // UNDEFINED and any command without a case leave request empty, and that empty string
            // is still sent.
            switch (RequestId)
            {
                case Command.GETLOGBYID:
                    // Example: Subject "" and Filter "42" give "GET
                    // /smgw/hgp/log?method=read&id=42", provided Content does not start with
                    // "FILE:".
                    request = CreateRequest(Request.eType.GET, Request.ePath.LOG, Request.eMethod.READ, Subject, Filter, eFilter.ID);
                    break;

                case Command.GETLOGBYCOUNT:
                    request = CreateRequest(Request.eType.GET, Request.ePath.LOG, Request.eMethod.READ, Subject, Filter, eFilter.COUNT);
                    break;

                case Command.GETSYSTEMCORE:
                    // Uses GET with method=update; UPDATEFIRMWARE below uses the same method with
                    // POST.
                    request = CreateRequest(Request.eType.GET, Request.ePath.SYSTEM, Request.eMethod.UPDATE,Subject,Filter);
                    break;

                case Command.GETSYSTEMSTATI:
                    request = CreateRequest(Request.eType.GET, Request.ePath.SYSTEM, Request.eMethod.STATUS, Subject, Filter);
                    break;

                case Command.REBOOT:
                    request = CreateRequest(Request.eType.GET, Request.ePath.SYSTEM, Request.eMethod.REBOOT, Subject, Filter);
                    break;

                case Command.UPDATEFIRMWARE:
                    request = CreateRequest(Request.eType.POST, Request.ePath.SYSTEM, Request.eMethod.UPDATE, Subject, Filter);
                    break;

                case Command.SELFTEST:
                    // Same line as GETSYSTEMSTATI plus "&scope=" and Filter; with an empty Filter
                    // the two commands build identical lines.
                    request = CreateRequest(Request.eType.GET, Request.ePath.SYSTEM, Request.eMethod.STATUS, Subject, Filter, eFilter.SCOPE);
                    break;

                case Command.GETLMNBYINTERFACE:
                    request = CreateRequest(Request.eType.GET, Request.ePath.LMN, Request.eMethod.LIST, Subject, Filter, eFilter.INTERFACE);
                    break;

                case Command.GETLMNMETERCURRENT:
                    request = CreateRequest(Request.eType.GET, Request.ePath.LMN, Request.eMethod.CURRENT, Subject, Filter);
                    break;

                case Command.GETNETWORKPROFILE:
                    // eMethod.EMPTY falls to the default case, so with no subject this gives "GET
                    // /smgw/hgp/network?".
                    request = CreateRequest(Request.eType.GET, Request.ePath.NETWORK, Request.eMethod.EMPTY, Subject, Filter);
                    break;

                case Command.SETNETWORKPROFILE:
                    request = CreateRequest(Request.eType.POST, Request.ePath.NETWORK, Request.eMethod.EMPTY, Subject, Filter);
                    break;

                case Command.GETEVPSTATUS:
                    request = CreateRequest(Request.eType.GET, Request.ePath.EVP, Request.eMethod.STATUS, Subject, Filter);
                    break;

                case Command.GETEVPCURRENT:
                    request = CreateRequest(Request.eType.GET, Request.ePath.EVP, Request.eMethod.CURRENT, Subject, Filter);
                    break;

                case Command.GETEVPQUERY:
                    request = CreateRequest(Request.eType.GET, Request.ePath.EVP, Request.eMethod.QUERY, Subject, Filter);
                    break;

            }

            RequestStr = request;
            // Content travels separately from the request line.
            main.SendRequest(request, Content);
        }
        //----------------------------------------------------------
        public void Retry()
        {
            // Counter above 0: use one retry and send again; counter at 0: arm it with MAX_RETRIES
            // without sending.
            if (m_RetryCount > 0)
            {
                m_RetryCount--;
                // Filter is passed as empty, so a retried GETLOGBYID, for example, loses its
                // "&id=" part.
                Begin(RequestId, Content, Subject, "");
            }
            else
            {
                m_RetryCount = MAX_RETRIES;
            }
        }
        //----------------------------------------------------------
        public void End(bool timeout = false)
        {
            // The panel is hidden while the hooks run and shown again at the end; Enabled is
            // restored here so hooks may already work with it.
            main.P_Body.Visible = false;
            main.P_Body.Enabled = true;
            //----------------------------------------------------------
            if (main.IsFirstDigestRequest)
            {
                // The flag is cleared only once; a 401 on that first reply logs out, and handling
                // still continues below, so the failure path also runs.
                main.IsFirstDigestRequest = false;
                if (main.tlsMgr.InCode == "401") main.DoLogout();
            }
            //----------------------------------------------------------
            if (timeout)
            {
                main.Status("timeout");
                OnTimeout();
            }
            else
            {
                // Status text shows the raw reply code, e.g. "OK 200" or "NOK 404".
                if (IsStatusOK) { main.Status("OK " + main.tlsMgr.InCode); OnSuccess(); }
                else
                {
                    main.Status("NOK " + main.tlsMgr.InCode);
                    OnFailed();
                    // Box shows the command name, the code and the text ExtractErrorText gets from
                    // the reply body.
                    MessageBox.Show(Enum.GetName(RequestId.GetType(), RequestId) + "\r\nNOK " + main.tlsMgr.InCode + "\r\n" + ExtractErrorText(main.tlsMgr.InContent), "Response - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            //----------------------------------------------------------
            main.P_Body.Visible = true;
            main.MenuLeiste.Enabled = true;
        }
        #endregion
        //----------------------------------------------------------
        //----------------------------------------------------------
        public enum eType
        {
            GET,
            POST,
            DELETE
        }
        //----------------------------------------------------------
        public enum ePath
        {
            EMPTY,
            LMN,
            LOG,
            EVP,
            NETWORK,
            SYSTEM
        }
        //----------------------------------------------------------
        public enum eMethod
        {
            EMPTY,
            CURRENT,
            LIST,
            READ,
            REBOOT,
            STATUS,
            UPDATE,
            QUERY
        }
        //----------------------------------------------------------
        public enum eFilter
        {
            EMPTY,
            SCOPE,
            ID,
            INTERFACE,
            COUNT
        }
        //----------------------------------------------------------
        public string CreateRequest(eType type, ePath path, eMethod method, string subject, string filterValue, eFilter filter = eFilter.EMPTY, bool reflection=false)
        {
            StringBuilder request = new StringBuilder();
            //-------------------------
            switch (type)
            {
                case eType.GET: request.Append("GET "); break;
                case eType.POST: request.Append("POST "); break;
                case eType.DELETE: request.Append("DELETE "); break;
            }
            //-------------------------
            switch (path)
            {
                case ePath.LMN: request.Append("/smgw/hgp/lmn"); break;
                case ePath.LOG: request.Append("/smgw/hgp/log"); break;
                case ePath.EVP: request.Append("/smgw/hgp/evp"); break;
                case ePath.NETWORK: request.Append("/smgw/hgp/network"); break;
                // ePath.EMPTY appends nothing, so the line would hold the verb and query only.
                case ePath.SYSTEM: request.Append("/smgw/hgp/system"); break;
            }
            //-------------------------
            if (!String.IsNullOrEmpty(subject))
            { request.Append("/"); request.Append(subject); }
            //-------------------------
            if (reflection) { request.Append("/"); }
            //-------------------------
            switch (method)
            {
                case eMethod.CURRENT: request.Append("?method=current"); break;
                case eMethod.LIST: request.Append("?method=list"); break;
                case eMethod.STATUS: request.Append("?method=status"); break;
                case eMethod.UPDATE: request.Append("?method=update"); break;
                case eMethod.REBOOT: request.Append("?method=reboot"); break;
                case eMethod.READ: request.Append("?method=read"); break;
                case eMethod.QUERY: request.Append("?method=query"); break;
                // Covers eMethod.EMPTY; the lone "?" keeps later "&" parts after a query mark.
                default: request.Append("?"); break;
            }
            //-------------------------
            if (!String.IsNullOrEmpty(filterValue))
            {
                switch (filter)
                {
                    case eFilter.SCOPE: request.Append("&scope="); break;
                    case eFilter.ID: request.Append("&id="); break;
                    case eFilter.INTERFACE: request.Append("&interface="); break;
                    case eFilter.COUNT: request.Append("&count="); break;
                }
                // With eFilter.EMPTY and a non-empty value no key is written, so "?method=status"
                // plus "abc" becomes "?method=statusabc".
                request.Append(filterValue);
            }
            //-------------------------
            if (Content.StartsWith("FILE:")) 
            {
                // Depends on the Content field, not on a parameter, so it applies to every command
                // whose Content starts with "FILE:", not only UPDATEFIRMWARE.
                request.Append("&filename=");
                request.Append(FileIO.ExtractFileName(Content));
                request.Append("&reboot=true");
            }
            return request.ToString();
        }
        //----------------------------------------------------------
        public bool IsStatusOK
        {
            // Codes are compared as strings; only 200, 201, 202 and 204 count as success, so for
            // example "206" is treated as a failure.
            get { return (main.tlsMgr.InCode == "200" || main.tlsMgr.InCode == "201" || main.tlsMgr.InCode == "202" || main.tlsMgr.InCode == "204");  }
        }
        //----------------------------------------------------------
        public bool ExtractDictionary(string fromNodeName, ref Dictionary<string, string> dic)
        {
            // The first entry in enumeration order is taken, not necessarily key 0. dic is always
            // replaced, and the result is true only when that entry holds at least one pair.
            Dictionary<int, Dictionary<string, string>> list = XmlIO.GetXmlNodeListByName(main.tlsMgr.InContent, fromNodeName);
            if (list.Count == 0 || list.ElementAt(0).Value.Count == 0) dic = new Dictionary<string, string>();
            else dic = list.ElementAt(0).Value;
            //------------------------- 
            return (dic.Count > 0);
        }
        //----------------------------------------------------------
        public string ExtractErrorText(string text)
        {
            // Example: "<error><code>5</code><description>bad</description></error>" gives "bad".
            // A body without "<error>" is returned unchanged, and "<error>" without "</error>"
            // gives "".
            string err = "";
            //-------------------------
            if (text.Contains("<error>"))
            {
                int start = text.IndexOf("<error>");
                int end = text.IndexOf("</error>", start + 1);
                start += "<error>".Length;
                if (start > 0 && end > 0 && start < end)
                {
                    err = text.Substring(start, end - start);
                }
                if (err.Contains("<description>"))
                {
                    // This search runs over the whole text, not over err, so it takes the first
                    // description anywhere in the body.
                    start = text.IndexOf("<description>");
                    end = text.IndexOf("</description>", start + 1);
                    start += "<description>".Length;
                    if (start > 0 && end > 0 && start < end)
                    {
                        err = text.Substring(start, end - start);
                    }
                }
            }
            else err = text;
            //-------------------------
            return err;
        }
    }
}
