/*
 * Runs a login flow in an embedded browser dialog and reports how it ended through public
 * properties. Load prepares the registry and TLS, wires the two browser handlers, navigates to
 * LoginUri and pumps messages until the first page is ready. Navigating keeps the user on the
 * login page by handing links that leave it to the default browser. DocumentCompleted checks each
 * finished page. Without Settings.redirect_url it judges the page by its title; otherwise it
 * parses the landing URL through CreateJsonStringFromUrl. Either way it stores result and errCode,
 * then closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Evnevo.PrivateService.Env;

namespace Evnevo.PrivateService
{
    public class BrowserFrm : Form
    {
        private System.ComponentModel.IContainer components;
        private WebBrowser webBrowser1;

        /// <summary>
        /// Must be set before the form loads, because Load navigates to it directly.
        /// </summary>
        public Uri LoginUri { get; set; }
        //webbrowserの結果を取得
        public string result { get; set; }  
        //エラーログ
        public string errLogMsg { get; set; }    
        //エラーコード
        public PSErrCode errCode { get; set; } 

        public BrowserFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the dialog is shown. The TLS 1.2 flag is ORed into the process-wide
        /// ServicePointManager setting, so it stays on for every later connection in the process.
        /// The result of the registry step is ignored.
        /// </summary>
        private void BrowserFrm_Load(object sender, EventArgs e)
        {
            //レジストリ設定
            SetRegistery();
            //tsl1.2対応
            System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;
            //Webページ読込
            webBrowser1.DocumentCompleted += this.webBrowser1_DocumentCompleted;
            // Both handlers are attached before Navigate, so the very first page already triggers
            // them.
            webBrowser1.Navigating += this.webBrowser1_Navigating;
            //更新
            webBrowser1.Refresh();
            webBrowser1.Navigate(LoginUri);
            //ページが表示されるまで待機
            while (webBrowser1.ReadyState != WebBrowserReadyState.Complete)
            {
                // DoEvents keeps the message loop running so the browser can load, and Load does
                // not return until the first document reaches Complete.
                Application.DoEvents();
            }           
        }

        //Webブラウザのナビゲート時処理
        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            //ドキュメントを取得しひもづくurlが取れなかったら処理をキャンセル
            if (webBrowser1.Document == null)
            {
                // The first navigation has no document yet, so it is always allowed.
                return;
            }
            //ログイン画面から他のページへ移る場合、既定のブラウザで開く
            if (webBrowser1.Document.Url.ToString().Contains("oauth/login"))
            {
                if (!e.Url.ToString().Contains("oauth/login"))
                {
                    // Any move away from the login page is cancelled. Only absolute http or https
                    // targets are handed to the default browser; other schemes are simply dropped.
                    e.Cancel = true;
                    webBrowser1.Refresh();
                    if (e.Url.IsAbsoluteUri
                        && (e.Url.Scheme == Uri.UriSchemeHttp || e.Url.Scheme == Uri.UriSchemeHttps))
                    {
                        System.Diagnostics.Process.Start(e.Url.ToString());
                    }
                }
            }
        }

        //Webブラウザのロード完了時処理
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            //エラーコードを初期化＝サーバエラー
            errCode = PSErrCode.ServerError;

            // Each completed page first resets errCode to ServerError, so a page that does not
            // close the form leaves that value in place. An exception only records errLogMsg and
            // keeps the dialog open.
            try
            {
                if (string.IsNullOrEmpty(Settings.redirect_url))
                {
                    //リダイレクトURLが設定されていない時は認可コードPick用のWEBpageを表示
                    if (webBrowser1.Url.ToString().Contains("redirect_url"))
                    {
                        // Pages whose URL lacks redirect_url are ignored and the form stays open.
                        // Titles are checked in the order 400, 403, 500, and the first match wins.
                        // Any other title counts as OK, and in every case the page text becomes
                        // result.
                        if (webBrowser1.DocumentTitle.Contains("400"))
                        {
                            result = webBrowser1.DocumentText;
                            errCode = PSErrCode.NGBadRequest;
                            Close();
                            return;
                        }
                        if (webBrowser1.DocumentTitle.Contains("403"))
                        {
                            result = webBrowser1.DocumentText;
                            errCode = PSErrCode.NGForbidden;
                            Close();
                            return;
                        }
                        if (webBrowser1.DocumentTitle.Contains("500"))
                        {
                            result = webBrowser1.DocumentText;
                            errCode = PSErrCode.NGInternalServerError;
                            Close();
                            return;
                        }

                        result = webBrowser1.DocumentText;
                        errCode = PSErrCode.OK;
                        Close();
                    }
                }
                else
                {
                    //redirect_urlが設定され、カレント落とす
                    if (!webBrowser1.Url.ToString().Contains("about:blank")
                        && !webBrowser1.Url.ToString().Contains("oauth/login") 
                        && !webBrowser1.Url.ToString().Contains("oauth/two_factor_sms"))
                    {
                        string tempJSONString = "";
                        // Every page other than blank, login or SMS two-factor is taken as the
                        // redirect target, and the form closes whatever code comes back.
                        errCode = CreateJsonStringFromUrl(webBrowser1.Url.ToString(), out tempJSONString);
                        result = tempJSONString;
                        Close();
                    }
                }
            }
            catch (Exception er)
            {
                errLogMsg = er.ToString();
                errCode = PSErrCode.ServerError;
            }
        }

        private bool SetRegistery()
        {
            try
            {
                // Opens the 64-bit view of HKEY_CLASSES_ROOT and writes CLSID and Encoding into
                // the application/json MIME entry. If that entry does not exist, nothing is
                // written but true is still returned. Any exception is stored in errLogMsg and
                // gives false.
                using (var classesKey = RegistryExtensions.OpenBaseKey(RegistryHive.ClassesRoot, RegistryExtensions.RegistryHiveType.X64))
                {
                    //application/jsonの中身は文字列型なので、文字列型として読み込めるように変更
                    using (RegistryKey MIMEKey = classesKey.OpenSubKey("MIME\\Database\\Content Type\\application/json", true))
                    {
                        if (MIMEKey != null)
                        {
                            MIMEKey.SetValue("CLSID", "{25336920-03F9-11cf-8FD0-00AA00686F13}");
                            MIMEKey.SetValue("Encoding", new byte[4] { 0x80, 0, 0, 0 });
                        }
                    }
                }
                return true;
            }
            catch (Exception er)
            {
                errLogMsg = er.ToString();
            }
            return false;
        }

        //戻り値のjsonをつくる
        PSErrCode CreateJsonStringFromUrl(string urlString, out string JsonString)
        {
            // NGBadRequest is the default, returned with an empty JsonString when the URL holds
            // neither the success text nor error_code.
            PSErrCode ret = PSErrCode.NGBadRequest;

            string resultAccessKeyBegin = "{\"metadata\": " +
                "{\"title\": \"申請者認証（GビジネスID）\",\"detail\": \"正常発行されました。\"}," +
                "\"_links\": {\"self\": {\"href\": \"/accounts/gbiz_id/authenticate_user\"}}," +
                "\"result\": {\"access_key\": \"";
            string resultAccessKeyEnd = "\"}}";
            String StrErrJsonBegin = "{\"title\": \"申請者認証（GビジネスID）\"," +
                "\"detail\": \"入力エラーが発生しました。\",\"_links\": {\"self\": " +
                "{\"href\": \"/accounts/gbiz_id/authenticate_user\"}},\"errors\": [{\"code\": \"";
            string StrErrJsonCode = "\",\"message\": \"";
            String StrErrJsonEnd = "\"}]}";

            JsonString = string.Empty;

            if (urlString.Contains("正常発行されました"))
            {
                string accessKey = string.Empty;
                // Splits on '&' and keeps the last piece containing access_key. For example,
                // ...&detail=正常発行されました&access_key=abc123 gives abc123, and the JSON ends with
                // "access_key": "abc123"}}.
                string[] keyValuePair = urlString.Split('&');

                foreach (string kv in keyValuePair)
                {
                    if (kv.Contains("access_key"))
                    {
                        accessKey = kv.Replace("access_key=", "");
                    }

                }
                JsonString = resultAccessKeyBegin + accessKey + resultAccessKeyEnd;
                ret = PSErrCode.OK;
            }
            else if (urlString.Contains("error_code"))
            {
                string error_code = string.Empty;
                string error_message = string.Empty;
                // Same split as above. For example, ...&error_code=E100&error_message=bad gives
                // errors [{"code": "E100","message": "bad"}] and NGBadRequest.
                string[] keyValuePair = urlString.Split('&');

                foreach (string kv in keyValuePair)
                {
                    if (kv.Contains("error_code"))
                    {
                        error_code = kv.Replace("error_code=", "");
                    }
                    if (kv.Contains("error_message"))
                    {
                        error_message = kv.Replace("error_message=", "");
                    }
                }
                JsonString = StrErrJsonBegin + error_code + StrErrJsonCode +
                    error_message + StrErrJsonEnd;
                ret = PSErrCode.NGBadRequest;
            }
            return ret;
        }

        /// <summary>
        /// Disposes the designer components. webBrowser1 is a child control, so base.Dispose
        /// releases it along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed-size dialog centered on screen with the browser filling it, and hooks
        /// Load, which starts the whole flow.
        /// </summary>
        private void InitializeComponent()
        {
            this.webBrowser1 = new WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(804, 742);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Url = new Uri("", UriKind.Relative);
            // 
            // BrowserFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(804, 742);
            this.Controls.Add(this.webBrowser1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "BrowserFrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.BrowserFrm_Load);
            this.ResumeLayout(false);
        }
    }
}
