/*
 * Exposes the IPSAccess operations as one facade: Initiate prepares the process, and each other
 * method creates a fresh API object, hands its arguments over unchanged and returns its PSErrCode
 * together with its out result and log message. Initiate turns on TLS 1.2 in ServicePointManager
 * with |=, so protocols already enabled stay enabled and the change applies to the whole process,
 * then runs CheckConfig on the security code and can show the connection target. The class keeps
 * no fields, checks no arguments and swallows no exceptions, so nulls reach the API objects as
 * given and any exception reaches the caller.
 */
using Evnevo.PrivateService.API;
using Evnevo.PrivateService.Env;
using Evnevo.PrivateService.Models;
using System.Windows.Forms;


namespace Evnevo.PrivateService
{
    public class PSAccess : IPSAccess
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PSAccess()
        {
        }

        #region 初期設定
        /// <summary>
        /// 初期設定処理
        /// </summary>
        /// <param name="securityCode"></param>
        public void Initiate(string securityCode)
        {
            // Any exception, bad security code or failed config included, goes on to the caller.
            try
            {
                /* for 独自コンポーネント(PassProtect)から呼出 */
                // .Net4以降の場合はTls12を有効化する
                System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;

                /* 引数初期処理：引数ぼ調整課から配布されたseceretkeyを暗号化した文字列。接続先設定まで行う */
                new CheckConfig(securityCode);

                /* boolean設定により、接続先を表示する */
                if (Settings.showAccessMode)
                {
                    // The text names the development or production environment from
                    // Settings.isDevelop and shows Settings.baseurl; both are read after
                    // CheckConfig has run, and MessageBox.Show blocks until the user closes the
                    // box.
                    string connection = string.Format("{0}環境へ接続します.\r\n接続先:{1}",
                                                                                Settings.isDevelop ? "開発" : "本番",
                                                                                Settings.baseurl);
                    MessageBox.Show(connection);
                }
            }
            catch
            {
                // A bare throw rethrows the caught exception with its original stack trace, so the
                // try adds no handling of its own.
                throw;
            }
        }

        #endregion

        #region 申請電子届出データ作成処理者と、申請者の情報連携を行う
        /// <summary>
        /// プロバイダー情報取得処理
        /// </summary>
        /// <param name="authMethod">認証方法</param>
        /// <param name="corpNumber">法人番号</param>
        /// <param name="json">プロバイダー情報</param>
        /// <param name="errLogMsg">ログに出力するメッセージ</param>
        /// <returns></returns>
        public PSErrCode GetProvider(string authMethod, string corpNumber, string redirect_url, out PSAuthProviderInfo json, out string errLogMsg)
        {
            // The unknownError default is always replaced by the delegate's return value because
            // the call runs unconditionally; if the delegate throws, the exception propagates and
            // neither value is returned.
            PSErrCode ret = PSErrCode.unknownError;
            errLogMsg = string.Empty;

            /* プロバイダー情報取得情報へ委譲する */
            API.AuthProvider provider = new AuthProvider();
            // AuthProvider receives authMethod, corpNumber and redirect_url in that order and
            // fills json and errLogMsg itself, overwriting the empty string set above.
            ret = provider.GetProvider(authMethod, corpNumber, redirect_url, out json, out errLogMsg);

            return ret;
        }

        /// <summary>
        /// 認証ユーザー情報取得処理
        /// </summary>
        /// <param name="userTelephone">ユーザー電話番号</param>
        /// <param name="userMailAddress">ユーザーメールアドレス</param>
        /// <param name="certificate">電子証明書</param>
        /// <param name="json">認証ユーザー情報</param>
        /// <param name="errLogMsg">ログに出力するメッセージ</param>
        /// <returns></returns>
        public PSErrCode GetAuthUser(string userTelephone, string userMailAddress, string certificate, out PSCertAuthUserInfo json, out string errLogMsg)
        {
            PSErrCode ret = PSErrCode.unknownError;
            errLogMsg = string.Empty;

            /* 認証ユーザー情報処理へ委譲する */
            API.AuthUser authUser = new AuthUser();
            // The telephone number, mail address and certificate text pass to AuthUser unchanged;
            // nothing here checks their format, so empty or null values reach it as given.
            ret = authUser.GetAuthUser(userTelephone, userMailAddress, certificate, out json, out errLogMsg);

            return ret;
        }

        /// <summary>
        /// gBizIDからのリダイレクト情報取得処理
        /// </summary>
        /// <param name="json">リダイレクト情報</param>
        /// <param name="errLogMsg">ログに出力するメッセージ</param>
        /// <returns></returns>
        public PSErrCode GetAuthGbusinessID(out PSGbizIdAuthUserInfo json, out string errLogMsg)
        {
            PSErrCode ret = PSErrCode.unknownError;
            errLogMsg = string.Empty;

            /* リダイレクト情報取得処理へ委譲する */
            API.AuthGbusinessID gbusinessID = new AuthGbusinessID();
            // This call takes no input from the caller; PSRedirectInfo in this document fills the
            // same PSGbizIdAuthUserInfo type from a redirect URL's query and stores the access key
            // in PSAccessKeyManager.
            ret = gbusinessID.GetAuthGbusinessID(out json, out errLogMsg);

            return ret;
        }

        #endregion


        #region OSSAPIで電子申請を行う
        /// <summary>
        /// 申請電子届出データ送信処理
        /// </summary>
        /// <param name="corporate_number">法人番号</param>
        /// <param name="oss_type">OSSタイプ</param>
        /// <param name="application_zip">zipファイルパス</param>
        /// <param name="certificate">電子証明書</param>
        /// <param name="remarks">備考</param>
        /// <param name="json">申請電子届出データ送信情報</param>
        /// <param name="errLogMsg">ログに出力するメッセージ</param>
        /// <returns></returns>
        public PSErrCode SubmitApplicationSet(
                string corporate_number,
                string oss_type,
                string application_zip,
                string certificate,
                string remarks,
                out PSSubmitApplicationSetInfo json,
                out string errLogMsg)
        {
            PSErrCode ret = PSErrCode.unknownError;
            errLogMsg = string.Empty;

            /* 申請電子届出データ送信情報取得処理へ委譲する */
            API.SubmitApplicationSet appSet = new SubmitApplicationSet();
            // A new SubmitApplicationSet object is created for every call, so nothing carries over
            // between submissions in this class; application_zip reaches it as a path string, not
            // as file contents.
            ret = appSet.SubmitAppSet(corporate_number, oss_type, application_zip, certificate, remarks, out json, out errLogMsg);

            return ret;
        }

        /// <summary>
        /// 組合資料事前確認データ送信処理
        /// </summary>
        /// <param name="corporate_number">法人番号</param>
        /// <param name="oss_type">OSSタイプ</param>
        /// <param name="application_zip">zipファイルパス</param>
        /// <param name="certificate">電子証明書</param>
        /// <param name="remarks">備考</param>
        /// <param name="json">組合資料事前確認データ送信情報</param>
        /// <param name="errLogMsg">ログに出力するメッセージ</param>
        /// <returns></returns>
        public PSErrCode SubmitPreviousApplicationSet(
                string corporate_number,
                string oss_type,
                string application_zip,
                string certificate,
                string remarks,
                out PSSubmitPreviousAppInfo json,
                out string errLogMsg)
        {
            PSErrCode ret = PSErrCode.unknownError;
            errLogMsg = string.Empty;

            /* 組合資料事前確認データ送信情報取得処理へ委譲する */
            API.SubmitPreviousAppSet preApp = new SubmitPreviousAppSet();
            // Takes the same inputs as SubmitApplicationSet, remarks included, but goes to
            // SubmitPreviousAppSet and returns a PSSubmitPreviousAppInfo.
            ret = preApp.SubmitPreAppSet(corporate_number, oss_type, application_zip, certificate, remarks, out json, out errLogMsg);

            return ret;
        }

        /// <summary>
        /// 正式な受付番号情報取得処理
        /// </summary>
        /// <param name="temporary_reference_number">最終確認番号</param>
        /// <param name="json">正式な受付番号情報</param>
        /// <param name="errLogMsg">ログに出力するメッセージ</param>
        /// <returns></returns>
        public PSErrCode GetReferenceNumber(string temporary_reference_number, out PSReferenceNumberInfo json, out string errLogMsg)
        {
            PSErrCode ret = PSErrCode.unknownError;
            errLogMsg = string.Empty;

            /* 正式な受付番号情報取得処理へ委譲する */
            API.ReferenceNumber RefNumb = new ReferenceNumber(temporary_reference_number);
            // Unlike the submit calls, ReferenceNumber receives its input, the temporary reference
            // number, through its constructor, so GetReferenceNumber then needs only the out
            // parameters.
            ret = RefNumb.GetReferenceNumber(out json, out errLogMsg);

            return ret;
        }

        #endregion

        #region OSSAPIで情報確認を行う
        /// <summary>
        /// 届出一覧取得処理
        /// </summary>
        /// <param name="transmit_datetime_from">申請日時FROM</param>
        /// <param name="transmit_datetime_to">申請日時TO</param>
        /// <param name="remarks">備考</param>
        /// <param name="reference_numbers">申請一覧</param>
        /// <param name="procedure_name">手続名称</param>
        /// <param name="json">届出一覧情報</param>
        /// <param name="errLogMsg">ログに出力するメッセージ</param>
        /// <returns></returns>
        public PSErrCode GetListAppSets(
                string transmit_datetime_from,
                string transmit_datetime_to,
                string remarks,
                string reference_numbers,
                string procedure_name,
                out PSListAppSetsInfo json,
                out string errLogMsg)
        {
            PSErrCode ret = PSErrCode.unknownError;
            errLogMsg = string.Empty;

            /* 申請一覧情報取得処理へ委譲する */
            API.ListAppSets appSets = new ListAppSets();
            // The two transmit datetimes, remarks, reference_numbers and procedure_name are all
            // strings forwarded as given; nothing is parsed or validated here, so ListAppSets
            // receives the text exactly as the caller passed it.
            ret = appSets.GetListAppSets(transmit_datetime_from, transmit_datetime_to, remarks, reference_numbers, procedure_name, out json, out errLogMsg);

            return ret;
        }

        /// <summary>
        /// 申請一件情報取得処理
        /// </summary>
        /// <param name="reference_number">受付番号</param>
        /// <param name="json">申請一件情報</param>
        /// <param name="errLogMsg">ログに出力するメッセージ</param>
        /// <returns></returns>
        public PSErrCode GetListApp(string reference_number, out PSListAppInfo json, out string errLogMsg)
        {
            PSErrCode ret = PSErrCode.unknownError;
            errLogMsg = string.Empty;

            /* 申請一件情報取得処理へ委譲する */
            API.ListApp listApp = new ListApp(reference_number);
            // ListApp, MessageApp and DocumentApp each take their ID through the constructor and
            // are used for one call, so a separate object is built for every lookup.
            ret = listApp.GetListApp(out json, out errLogMsg);

            return ret;
        }

        /// <summary>
        /// メッセージ情報取得処理
        /// </summary>
        /// <param name="message_id">メッセージ管理ID</param>
        /// <param name="json">メッセージ情報</param>
        /// <param name="errLogMsg">ログに出力するメッセージ</param>
        /// <returns></returns>
        public PSErrCode GetMessageApp(string message_id, out PSMessageAppInfo json, out string errLogMsg)
        {
            PSErrCode ret = PSErrCode.unknownError;
            errLogMsg = string.Empty;

            /* メッセージ情報処理へ委譲する */
            API.MessageApp msgApp = new MessageApp(message_id);
            ret = msgApp.GetMessageApp(out json, out errLogMsg);

            return ret;
        }

        /// <summary>
        /// ファイル情報取得処理
        /// </summary>
        /// <param name="document_id">文書管理ID</param>
        /// <param name="json">ファイル情報</param>
        /// <param name="errLogMsg">ログに出力するメッセージ</param>
        /// <returns></returns>
        public PSErrCode GetDocumentApp(string document_id, out PSDocumentAppInfo json, out string errLogMsg)
        {
            PSErrCode ret = PSErrCode.unknownError;
            errLogMsg = string.Empty;

            /* ファイル情報処理へ委譲する */
            API.DocumentApp docApp = new DocumentApp(document_id);
            // document_id has the same name as the document_id field in PSMessageApp.Result, the
            // model of a message body in this document.
            ret = docApp.GetDocumentApp(out json, out errLogMsg);

            return ret;
        }

        #endregion


        #region OSSAPIで受付済みの届出等を取下げる
        /// <summary>
        /// 届出取下処理
        /// </summary>
        /// <param name="oss_type">OSSタイプ</param>
        /// <param name="reference_number">受付番号</param>
        /// <param name="procedure_code">手続コード</param>
        /// <param name="cancel_reason">取下理由</param>
        /// <param name="json">届出取下情報</param>
        /// <param name="errLogMsg">ログに出力するメッセージ</param>
        /// <returns></returns>
        public PSErrCode CancelAppSet(
                string oss_type,
                string reference_number,
                string procedure_code,
                string cancel_reason,
                out PSCancelAppSetInfo json,
                out string errLogMsg)
        {
            PSErrCode ret = PSErrCode.unknownError;
            errLogMsg = string.Empty;

            /* 届出取下処理へ委譲する */
            API.CancelApplicationSet cancelApp = new CancelApplicationSet();
            // PSProcedure carries cancel_availability and cancel_cause_availability flags, but
            // this method does not consult them, so a request and an empty cancel_reason are
            // forwarded as given along with oss_type, reference_number and procedure_code.
            ret = cancelApp.CancelAppSet(oss_type, reference_number, procedure_code, cancel_reason, out json, out errLogMsg);

            return ret;
        }

        #endregion


        #region OSSAPIで受付済みの届出等を訂正する
        /// <summary>
        /// 組合資料事前確認データ訂正送信処理
        /// </summary>
        /// <param name="corporate_number">法人番号</param>
        /// <param name="oss_type">OSSタイプ</param>
        /// <param name="application_zip">zipファイルパス</param>
        /// <param name="certificate">電子証明書</param>
        /// <param name="json">組合資料事前確認データ訂正送信情報</param>
        /// <param name="errLogMsg">ログに出力するメッセージ</param>
        /// <returns></returns>
        public PSErrCode CorrectPreAppSet(
                string corporate_number,
                string oss_type,
                string application_zip,
                string certificate,
                out PSCorrectPreviousAppSetInfo json,
                out string errLogMsg)
        {
            PSErrCode ret = PSErrCode.unknownError;
            errLogMsg = string.Empty;

            /* 組合資料事前確認データ訂正送信情報取得処理へ委譲する */
            API.CorrectPreviousAppSet preAppSet = new CorrectPreviousAppSet();
            // The correction calls take no remarks argument, unlike the two submit calls, and
            // otherwise pass corporate number, OSS type, zip path and certificate through
            // unchanged.
            ret = preAppSet.CorrectPreAppSet(corporate_number, oss_type, application_zip, certificate, out json, out errLogMsg);

            return ret;
        }

        /// <summary>
        /// 申請電子届出データ訂正送信処理
        /// </summary>
        /// <param name="corporate_number">法人番号</param>
        /// <param name="oss_type">OSSタイプ</param>
        /// <param name="application_zip">zipファイルパス</param>
        /// <param name="certificate">電子証明書</param>
        /// <param name="json">申請電子届出データ訂正送信情報</param>
        /// <param name="errLogMsg">ログに出力するメッセージ</param>
        /// <returns></returns>
        public PSErrCode CorrectApplicationSet(
                string corporate_number,
                string oss_type,
                string application_zip,
                string certificate,
                out PSCorrectAppSetInfo json,
                out string errLogMsg)
        {
            PSErrCode ret = PSErrCode.unknownError;
            errLogMsg = string.Empty;

            /* 申請電子届出データ訂正送信情報取得処理へ委譲する */
            API.CorrectAppSet appSet = new CorrectAppSet();
            // As in every method here, errLogMsg is first set to empty and then replaced by the
            // delegate's out value, so the caller gets the message from this call only, never one
            // left over from an earlier call.
            ret = appSet.CorrectApplicationSet(corporate_number, oss_type, application_zip, certificate, out json, out errLogMsg);

            return ret;
        }

        #endregion
    }
}
