/*
 * Implements ICSEDAccess: the caller fills public properties, then calls one method per server
 * operation, and each method calls a SOAP proxy made by SvcFactory.CreateSvc. Each call sends
 * SerialKey, the password (AES-encrypted with AES_KEY) and _SCloudID. Most methods repeat their
 * request in a do/while until _DoRsltProc returns true. _DoRsltProc reads the "OK|…|code" or
 * "NG|…|code" reply and may show login, add-user or expiry dialogs that replace the stored
 * credentials, which is why the request is sent again. Results come back as pipe-separated status
 * strings ("001" success, "002" cancelled, "003" user info changed, "100" file missing, "999"
 * error). Settings files are read with a BinaryFormatter whose SettingsBinder limits the types it
 * will create.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;

using Newtonsoft.Json;

using Evnevo.CSAMED.WebReference;
using Evnevo.CSAMED.Helper;
using Evnevo.CSAMED.Properties;
using Evnevo.CSAMED.Forms;
using Evnevo.CSAMED.Common;
using Evnevo.CSAMED.Mgr;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;

namespace Evnevo.CSAMED
{
	/// <summary>
	/// CSED API Access Class.
	/// </summary>
	public class ClCSEDAccess : ICSEDAccess
	{
        #region some properties implements from interface
        /// <summary>
		/// The handle to the owner of the dialog box and the progress bar that will be created.
		/// </summary>
		public long ParentWnd
        {
            // Stored as a long and cast to IntPtr for each WindowWrapper, so every dialog and
            // message box in this class is owned by this window handle; zero (the constructor
            // default) gives no owner window.
            set { _Parentwnd = value; }
            get { return _Parentwnd; }
        }
        /// <summary>
        /// The serial key
        /// </summary>
        public string SerialKey
        {
            // The setter drops every hyphen and lowercases the rest, so "ABC-12-XY" is stored as
            // "abc12xy"; a null value throws here. _LoadEnv writes _Serialkey directly and so
            // skips this step.
            set { _Serialkey = value.Replace("-", "").ToLower(); }
            get { return _Serialkey; }
        }
        /// <summary>
        /// The password.
        /// </summary>
        public string Password
        {
            set { _Password = value; }
            get { return _Password; }
        }
        /// <summary>
        /// ログイン認証モードを示す値 0:認証する 1:認証しない
        /// </summary>
        public int Auth_Mode
        {
            // Read once and reset to 0 by each _DoRsltProc call, so the 1 value (show the
            // confirmation question on success) takes effect on only the first reply after it is
            // set.
            set { _Auth_Mode = value; }
            get { return _Auth_Mode; }
        }
        /// <summary>
        /// When 1 (the constructor default), the S016SC reply and the "None" result of
        /// _AuthByOtherSettingFiles open the add-user dialog; any other value turns those cases
        /// into a "999" result.
        /// </summary>
        public int ShowAddUser
        {
            set { _ShowAddUser = value; }
            get { return _ShowAddUser; }
        }
        public string SettingFilePath
        {
            set { _SettingFilePath = value; }
            get { return _SettingFilePath; }
        }
        public string CurrVersion
        {
            set { _Version = value; }
            get { return _Version; }
        }
        public bool SaveToSadb
        {
            set { _SaveToSadb = value; }
            get { return _SaveToSadb; }
        }
        public bool ShowSadbLogin
        {
            set { _ShowSadbLogin = value; }
            get { return _ShowSadbLogin; }
        }
        public bool ShowBackup
        {
            set { _ShowBackup = value; }
            get { return _ShowBackup; }
        }
        public bool IsUserLoggedIn
        {
            get { return _IsUserLoggedIn; }
            set { _IsUserLoggedIn = value; }
        }
        /// <summary>
        /// Filled from the settings file by _ReadDatFile in mode 0; a null value from the file is
        /// replaced with an empty list, so readers there never see null.
        /// </summary>
        public List<FunctionInfoSaveVer> FunctionInfoList
        {
            set { _functionInfoList = value; }
            get { return _functionInfoList; }
        }
        public string EncryptedPass
        {
            get
            {
                // Computed again on every read from the current _Password, so after a dialog
                // changes Password the next request sends the new encrypted value with no further
                // step.
                return AESEncrypt.EncryptString(_Password, AES_KEY);
            }
        }
        /// <summary>
        /// Authenticate fills the backing field from GetServiceSerial; SendHaishinMail and
        /// GetReservationMailResult send this value, so they depend on Authenticate having run
        /// first.
        /// </summary>
        public string ServiceSerial
        {
            set { _ServiceSerial = value; }
            get { return _ServiceSerial; }
        }
        public string ProductInfo
        {
            set
            {
                // Stored in upper case. _ReadDatFile and _LoadEnv compare its first three
                // characters, and the S010 capacity message passes it back in lower case.
                _ProductInfo = value;
                _ProductInfo = _ProductInfo.ToUpper();
            }
            get { return _ProductInfo; }
        }
        public string BSymbol
        {
            set
            {
                // Stored in lower case and passed unchanged to the add-user dialog.
                _BSymbol = value;
                _BSymbol = _BSymbol.ToLower();
            }
            get { return _BSymbol; }
        }
        public string FromFilePath
        {
            set { _fromFilePath = value; }
            get { return _fromFilePath; }
        }
        public string FileName
        {
            set { _FileName = value; }
            get { return _FileName; }
        }
        public string Company
        {
            set { _Company = value; }
            get { return _Company; }
        }
        public int FileDate
        {
            set { _FileDate = value; }
            get { return _FileDate; }
        }
        public int FileTime
        {
            set { _FileTime = value; }
            get { return _FileTime; }
        }
        public string FileInfo
        {
            set { _FileInfo = value; }
            get { return _FileInfo; }
        }
        /// <summary>
        /// Default -1 from the constructor. SendFileCabinetProgress uses it as the chunk size only
        /// when no size comes from ConfigHelper and it is greater than zero.
        /// </summary>
        public long SplitSize
        {
            set { _SplitSize = value; }
            get { return _SplitSize; }
        }
        public string CompanyName
        {
            set { _szCompanyName = value; }
            get { return _szCompanyName; }
        }
        public string Biko
        {
            set { _szBiko = value; }
            get { return _szBiko; }
        }
        public int PayYM
        {
            set { _nPayYM = value; }
            get { return _nPayYM; }
        }
        public string CreatedDate
        {
            set { _szCreatedDate = value; }
            get { return _szCreatedDate; }
        }
        public int CompanyID
        {
            set { _nCompanyID = value; }
            get { return _nCompanyID; }
        }
        public int FileTypeCabinet
        {
            set { _nFileTypeCabinet = value; }
            get { return _nFileTypeCabinet; }
        }
        public int HozonKikan
        {
            set { _nHozonKikan = value; }
            get { return _nHozonKikan; }
        }
        public int nShiharaiYMD
        {
            set { _nShiharaiYMD = value; }
            get { return _nShiharaiYMD; }
        }
        public string ReservationListNo
        {
            set { _szReservationListNo = value; }
            get { return _szReservationListNo; }
        }
        public DateTime nReservationListTime
        {
            set { _nReservationListTime = value; }
            get { return _nReservationListTime; }
        }
        public int nReservationListResult
        {
            set { _nReservationListResult = value; }
            get { return _nReservationListResult; }
        }
        public bool EmailShoushinYN { get; set; }
        public int SelectedEmail { get; set; }
        public int AuthedEmailStatus { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string Email3 { get; set; }
        public int ShugyoType { get; set; }
        public string TaishokuYMD { get; set; }
        public int Sex { get; set; }
        public int BasepayType { get; set; }
        public int ZeihyoType { get; set; }
        public int ShainType { get; set; }
        public string EncCompID
        {
            set { _szEncCompID = value; }
            get { return _szEncCompID; }
        }
        public string UserID { get; set; }
        public int UserType { get; set; }
        public int ShainID { get; set; }
        public string ShainName { get; set; }
        public int GroupID { get; set; }
        public string GroupName { get; set; }
        public string EncPass
        {
            set { _szEncPass = value; }
            get { return _szEncPass; }
        }
        public int Progress_MaxVal
        {
            set { _Progress_MaxVal = value; }
            get { return _Progress_MaxVal; }
        }
        public int Progress_MinVal
        {
            set { _Progress_MinVal = value; }
            get { return _Progress_MinVal; }
        }
        public int Progress_Mode
        {
            set { _Progress_Mode = value; }
            get { return _Progress_Mode; }
        }

        #endregion

        #region definitions
        /// <summary>
        /// The single key passed to every AESEncrypt.EncryptString call in this class: the
        /// password, the company ID in EncryptCompID, and the serial in EncryptSerial.
        /// </summary>
        internal const string AES_KEY = "YOUR_AES_KEY";

        /// <summary>
        /// Filled only by Authenticate and read by ServiceSerial and SendHaishinMail.
        /// </summary>
        string _ServiceSerial;
        string _ProductInfo;
        string _BSymbol;
        #region Parameters for Mode:1/2
        /// <summary>
        /// SADB通信用の引数
        /// </summary>
        string _fromFilePath;
        string _FileName;
        string _Company;
        int _FileDate;
        int _FileTime;
        string _FileInfo;
        /// <summary>
        /// Chunk size for cabinet uploads when positive; see SendFileCabinetProgress for how it
        /// competes with the configured size.
        /// </summary>
        long _SplitSize;
        #endregion // Parameters for Mode:1/2
        #region Parameters for InputData Management
        string _szCompanyName;
        string _szBiko;
        int _nPayYM;
        string _szCreatedDate;
        int _nCompanyID;
        int _nFileTypeCabinet;
        int _nHozonKikan;// 保存期限
        int _nShiharaiYMD; // 支払い予定日
        string _szReservationListNo; // 予約取込履歴No
        DateTime _nReservationListTime; // 予約取込日時
        int _nReservationListResult; // 予約取込結果
        #endregion // Parameters for InputData Management
        /// <summary>
        /// URI-escaped AES text produced by EncryptCompID.
        /// </summary>
        string _szEncCompID;
        /// <summary>
        /// URI-escaped AES text produced by EncryptSerial from the serial key, not from the
        /// password.
        /// </summary>
        string _szEncPass;
        /// <summary>
        /// Session ID sent with almost every request. It is replaced by the out value of
        /// Authenticate and by the login and add-user dialogs, so later requests carry the ID the
        /// server last gave out.
        /// </summary>
        string _SCloudID;
        /// <summary>
        /// Set by _ShowLimitDlg after an expiry dialog shown with no version-up needed. On the next
        /// S005SC or S006SC reply, _DoRsltProc then shows only a message box and stops, instead of
        /// opening the dialog again.
        /// </summary>
        public bool _ShowLimitDlgFlg;

        long _Parentwnd;
        string _Serialkey;
        string _Password;
        int _Auth_Mode;
        int _ShowAddUser;
        string _SettingFilePath;
        string _Version;

        /// <summary>
        /// The max value for the progress bar.
        /// </summary>
        int _Progress_MaxVal;
        /// <summary>
        /// The min value of the progress bar.
        /// </summary>
        int _Progress_MinVal;
        /// <summary>
        /// The mode of the progress bar. 0: determinate mode  1: marquee mode
        /// </summary>
        int _Progress_Mode;

        bool _SaveToSadb;
        bool _ShowSadbLogin;
        bool _ShowBackup;
        bool _IsUserLoggedIn;

        List<FunctionInfoSaveVer> _functionInfoList;
        #region members for register stpUserHaishin
        /// <summary>
        /// The batch of user records collected by AddInputUserHaishinData.
        /// AddInputUserHaishinAllData and SynchronizedHaishinData send it and then replace it with
        /// an empty list, on success and on exception alike.
        /// </summary>
        List<global::Evnevo.CSAMED.WebReference.InputUserHaishinStruct> _stInputUserHaishinlist;
        #endregion // members for register stpUserHaishin
        #endregion
        #region private property & methods
        /// <summary>
        /// PNG bytes of the PDF icon, written by SendFileCabinet before the worker starts and sent
        /// as base64 with every upload chunk.
        /// </summary>
        MemoryStream _mem { get; set; }
        /// <summary>
        /// True when the server or a dialog reports a version-up is needed. It changes how the
        /// expiry dialog is built and whether _DoRsltProc retries after an expiry reply.
        /// </summary>
        bool isNeedVUP { get; set; }
		string _TmpPass { get; set; }
		/// <summary>
		/// Closed, disposed and cleared by EndProgress when it is set.
		/// </summary>
		ProgressForm _Progress { get; set; }
        #endregion

        #region constructor & destructor
        /// <summary>
        /// public constructor.
        /// </summary>
        public ClCSEDAccess()
        {
            // Every field gets a non-null default here, so the string methods and list operations
            // below never meet null before the caller sets values. The constructor also sets the
            // process-wide ServicePointManager.SecurityProtocol to TLS 1.0, 1.1 and 1.2, which
            // affects every web request in the process, not only this instance.
            this.ParentWnd = 0;
            this.SerialKey = string.Empty;
            this.Password = string.Empty;
            this.FromFilePath = string.Empty;
            this.ProductInfo = string.Empty;
            this.isNeedVUP = false;
            this.FileName = string.Empty;
            this.Company = string.Empty;
            this.FileDate = 0;
            this.FileTime = 0;
            // -1 means no explicit chunk size; SendFileCabinetProgress then falls back to the
            // configured size or Def.FILE_READBYTESIZE.
            this.SplitSize = -1;
            this.SaveToSadb = false;
            this.ShowSadbLogin = false;
			this.ShowBackup = false;
            this.IsUserLoggedIn = false;
            this._SCloudID = string.Empty;
            this._ShowLimitDlgFlg = false;
			this._Progress = null;
			this._Progress_Mode = 0;
			this._Progress_MinVal = 0;
			this._Progress_MaxVal = 0;
            this._Auth_Mode = 0;
            this.SettingFilePath = string.Empty;
            this.CurrVersion = string.Empty;
            // Add-user dialog enabled by default; see ShowAddUser.
            this._ShowAddUser = 1;
            #region for InputData Management
            this._szCompanyName = string.Empty;
            this._szBiko = string.Empty;
            this._nPayYM = 0;
            this._nCompanyID = 0;
            // The batch list and the function list below start empty rather than null, so Count,
            // Add and ToArray work at once.
            this._stInputUserHaishinlist = null; this._stInputUserHaishinlist = new List<InputUserHaishinStruct>(); this._stInputUserHaishinlist.Clear();
            this.UserType = 0;
            this.ShainID = 0;
            this.ShainName = string.Empty;
            this.GroupID = 0;
            this.GroupName = string.Empty;
            this.PayYM = 0;
            this._szEncPass = string.Empty;
			this._TmpPass = string.Empty;
            #endregion
            #region 機能リストクリア
            this._functionInfoList = null; this._functionInfoList = new List<FunctionInfoSaveVer>(); this._functionInfoList.Clear();
            #endregion // 機能リストクリア

            this.EmailShoushinYN = false;
            this.SelectedEmail = 0;
            this.AuthedEmailStatus = 0;
            this.Email1 = string.Empty;
            this.Email2 = string.Empty;
            this.Email3 = string.Empty;
            this._szEncCompID = string.Empty;
            this.ShugyoType = 0;
            this.TaishokuYMD = string.Empty;
            this.Sex = 0;
            this.BasepayType = 0;
            this.ZeihyoType = 0;
            this.ShainType = 0;

            //セキュリティプロトコルの変更
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
        }
        /// <summary>
        /// 通信処理前の最終サーバー認証処理
        /// </summary>
        /// <returns></returns>
        public string Authenticate()
        {
            // Login check before other work. The loop repeats while _DoRsltProc asks for a retry,
            // which happens after a dialog gave new credentials. Each pass sends Authenticate,
            // stores the returned session ID and refreshes _ServiceSerial. A transport exception
            // ends the loop with "999" and the exception message.
            WebReference.CSAMS _soap = SvcFactory.CreateSvc();

            string szErrMsg = string.Empty;
            SCloudUserStruct structUser;
            bool bIsRegNew;
            do
            {
                string OldSerial = SerialKey;
                string OldPass = Password;
                try
                {
                    // _SCloudID is both sent and received here, so the server may hand out a new
                    // session ID on each pass.
                    szErrMsg = _soap.Authenticate(SerialKey, this.EncryptedPass, _SCloudID, out structUser, out _SCloudID);
                    _ServiceSerial = _soap.GetServiceSerial(SerialKey);
                    if (structUser != null && !string.IsNullOrEmpty(structUser.SerialKey))
                    {
                        // A user record whose serial differs from the one sent marks the install
                        // as needing a version-up, which later changes how expiry replies are
                        // handled.
                        if (SerialKey != structUser.SerialKey) isNeedVUP = true;
                    }
                }
                catch (Exception ex)
                {
                    return string.Format("999|異常終了|{0}", ex.Message);
                }

                // Compares the credentials at the start of this pass with the current ones; the
                // flag makes _DoRsltProc report "003" instead of "001" on success.
                bIsRegNew = (OldSerial != SerialKey) || (OldPass != Password);
            }
            // The question text shows the returned company, the name and the serial key.
            // Null-conditional access keeps it from throwing when structUser is null. It is shown
            // only when Auth_Mode is 1 on this call.
            while( !_DoRsltProc(szErrMsg, out szErrMsg, 
				string.Format("　　会社名　　　　　：{0}\r\n　　氏名　　　　　　：{1}\r\n　　シリアルナンバー：{2}\r\n\r\n上記利用者で「ソリマチ安心データバンク」を利用する場合は「はい」を、別の利用者で利用する場合は「いいえ」を選択してください。\r\n利用しない場合は「キャンセル」を選択してください。", structUser?.Company, structUser?.Name, SerialKey), bIsRegNew));

            return (szErrMsg);
        }
		/// <summary>
		/// ソリマチ安心データバンクが使用するプロクシ情報取得
		/// </summary>
		/// <param name="FilePath"></param>
		public void SetProxyInfo(string FilePath)
		{
			try
			{
				// Reads proxy settings from FilePath and sets WebRequest.DefaultWebProxy, which
				// applies to every later web request in the process. A system proxy is used when
				// the browser setting is chosen, an explicit address:port with credentials
				// otherwise, and no proxy when proxying is off or reading fails.
				ProxyHelper ph = new ProxyHelper();
                ph.GetProxyInfo(FilePath);
                if(ph.ProxyUsed)
				{
                    if(ph.ProxyBrowserUsed)
					{
                        WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
                    }
                    else
                    {
                        // Builds the address as "host:port", e.g. "proxy.local" and "8080" give
                        // "proxy.local:8080"; credentials are attached even when the user ID is
                        // empty.
                        WebRequest.DefaultWebProxy = new WebProxy(ph.ProxyAddress + ":" + ph.ProxyPort)
                        {
                            Credentials = new NetworkCredential(ph.ProxyUserID, ph.ProxyPassword)
                        };
                    }
				}
                else
                {
                    WebRequest.DefaultWebProxy = null;
                }
			}
			catch(Exception)
			{
                // Any failure in reading the proxy settings falls back to a direct connection
                // rather than stopping the caller.
                WebRequest.DefaultWebProxy = null;
			}
            // Outside the try block, so a failure to load ConfigHelper reaches the caller;
            // Expect100Continue is process-wide.
            ConfigHelper config = new ConfigHelper();
            config.Load();
            ServicePointManager.Expect100Continue = config.Expect100Continue;
		}
        /// <summary>
        /// Terminate the progress bar.
        /// </summary>
		public void EndProgress()
		{
			// Pending window messages are processed before the form closes, so a last progress
			// update can still be drawn.
			if(_Progress != null)
			{
                Application.DoEvents();
				_Progress.Close();
				_Progress.Dispose();
				_Progress = null;
			}

			// The progress settings go back to their defaults whether or not a form existed, so
			// the next progress run starts from mode 0 with range 0..0.
			_Progress_Mode = 0;
			_Progress_MinVal = 0;
			_Progress_MaxVal = 0;
		}
		#endregion

        #region private methods
        /// <summary>
        /// 各Soap通信メソッドを呼び出した後の共通処理
        /// </summary>
        /// <param name="szErrMsg"></param>
        /// <param name="strRet"></param>
        /// <returns></returns>
        bool _DoRsltProc(string szErrMsg, out string strRet, string sMsg = "", bool IsChangedLoginInfo = false)
        {
            // Central reply handler for every server call. It returns true when strRet is final
            // and false when the caller must send the same request again, which happens after the
            // user entered new credentials in a dialog. Auth_Mode is copied and cleared first, so
            // the yes/no/cancel question appears at most once per setting.
            int bAuthMode = this._Auth_Mode;
            this._Auth_Mode = 0;
            strRet = "001|正常終了";

            IWin32Window window = new WindowWrapper((IntPtr)ParentWnd);

            // Expects exactly three pipe-separated parts, e.g. "NG|msg|E12:detail". The third part
            // may itself hold "code:text", and that text then becomes the message of a "999"
            // result. Anything else, e.g. "timeout" with one part, becomes "999" carrying the
            // whole raw reply.
            string[] result = szErrMsg.Split(new char[] { '|' });
            string[] ResultExceptSerial = result.Length > 2 ? result[2].Split(new char[] { ':' }) : null;
            if (result.Length != 3 || (result[0] != "OK" && result[0] != "NG"))
            {
                strRet = string.Format("999|異常終了|{0}", szErrMsg);
                return true;
            }

            if (result[0] == "OK")
            {
                // S000 is the only success code. When Auth_Mode was 1 and a question text was
                // given, "No" opens the login dialog (and cancelling it gives "002") and "Cancel"
                // gives "002". A successful login still returns true here, so the caller does not
                // resend.
                if (result[2] == "S000")
                {
					strRet = IsChangedLoginInfo ? "003|利用者情報変更" : "001|正常終了";
					if (bAuthMode == 1 && sMsg != "")
					{
                        DialogResult dlgRslt = MessageBox.Show(window, sMsg, "ソリマチ安心データバンク", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (dlgRslt == global::System.Windows.Forms.DialogResult.No)
                        {
                            if (!_ShowLoginDlg())
							{
                                strRet = "002|処理中断";
							}
                        }
                        else if (dlgRslt == global::System.Windows.Forms.DialogResult.Cancel)
                        {
                            strRet = "002|処理中断";
                        }
                    }
                }
                else
                {
                    // An OK reply with any other code is an error; the text after ':' in the code
                    // part is used when present, otherwise a generic retry-later message.
                    strRet = string.Format("999|異常終了|{0}", ResultExceptSerial.Length == 2 ? ResultExceptSerial[1] : "アプリケーションエラーが発生しました。\r\nしばらく経ってから再度実行してください。");
                }
                return true;
            }

            if (result[0] == "NG")
            {
                switch (result[2])
                {
                    #region switch(...)
                    // These two codes leave the switch and reach the generic "999" formatting
                    // after it.
                    case "S020":
                    case "S022":
                        break;

                    case "S001"://IDパスが違います
                    case "S001SC":
                        // Wrong ID or password: retries with serials stored by older versions'
                        // settings files, passing the saved Auth_Mode; its return value decides
                        // whether the caller resends.
                        return _AuthByOtherSettingFiles(bAuthMode, out strRet);
                    case "S002"://シリアルコードが存在しない。
                    case "S008SC"://シリアルコードは存在する。
                    case "S009SC"://シリアルコードは有効　それに対するパスが違う（パスワードカウント数＋１）
                    case "S017SC"://シリアルコードは有効　それに対するパスが違う
                        // S009SC first shows a contact-support message. In all four cases the
                        // login dialog follows: OK returns false so the caller resends with the
                        // new credentials, and cancel ends with "002".
                        if (result[2] == "S009SC")
                            MessageBox.Show(window, "ログイン認証に失敗しました。\r\n恐れ入りますが、弊社お問合せ窓口までご連絡ください。", "ソリマチ安心データバンク", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        if(!_ShowLoginDlg())
						{
                            strRet = "002|処理中断";
                        }
                        else
                            return false;
                        return true;
                    case "S005SC"://有効期間満了（有料サービス）
                    case "S006SC"://有効期間満了（無料サービスの試用期間、無料サービスの利用期限）
                        // The flag is true for S005SC and picks the wording in the message box;
                        // the dialog receives it as its free-limit argument.
                        bool bIsMuryo = result[2] == "S005SC";

                        // Second expiry reply after the dialog was already shown: only a message
                        // box, then stop with "002".
                        if (_ShowLimitDlgFlg == true)
                        {
                            MessageBox.Show(window, string.Format("お客様がご利用のサービスは、{0}のご利用期限を既に経過しております。\r\n継続して「ソリマチ安心データバンク」をご利用になるには、有償サービスへのお申込みが必要となります。",
                                bIsMuryo ? "無償" : "有償"), "ソリマチ安心データバンク", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            strRet = "002|処理中断";
                            return true;
                        }

                        // The dialog is shown and the result is "002". With no version-up pending,
                        // false is returned, so the caller sends once more; because _ShowLimitDlg
                        // has then set _ShowLimitDlgFlg, a repeated expiry reply ends at the
                        // message box above.
                        _ShowLimitDlg(bIsMuryo);
                        strRet = "002|処理中断";
                        if (isNeedVUP == false)
                            return false;
                        return true;
                    case "S010"://容量不足
                        // Capacity exhausted: shown through UnmanagedMethods with the serial key
                        // and lower-cased ProductInfo as extra arguments; the caller gets "002".
                        UnmanagedMethods.MessageBox((IntPtr)ParentWnd, "ソリマチ安心データバンク", "安心データバンクの容量が不足しています。\r\n容量不足を解決するには、「解決方法はこちらをクリック」を参考にしてください。", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, 35000L, true, -1L, SerialKey, ProductInfo.ToLower());
                        strRet = "002|処理中断";
                        return true;
                    case "S016SC"://IDは有効です　それに対するパスが違う
                        // Valid ID but wrong second password. With add-user enabled, a completed
                        // add-user dialog returns false so the caller resends; cancelling gives
                        // "002". With add-user disabled the result is "999".
                        if (this._ShowAddUser == 1)
                        {
                            // 第二暗証が未設定の場合だけは、利用者情報新規登録画面を表示させる。
                            // ここではログインしません。

                            if (!_ShowAddUserDlg())
                            {
                                strRet = "002|処理中断";
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            strRet = "999|異常終了";
                        }
                        return true;
                    #endregion // switch(...)
                    case "M083"://ファイルが存在しない
                        // Missing file is reported with its own "100" status so callers can tell
                        // it apart from failures.
                        strRet = "100|取得対象ファイルが存在しない";
                        return true;
                }

                // Any other NG code, including S020 and S022, becomes "999" with the text after
                // ':' when the code part has one.
                strRet = string.Format("999|異常終了|{0}", ResultExceptSerial != null && ResultExceptSerial.Length == 2 ? ResultExceptSerial[1] : "アプリケーションエラーが発生しました。\r\nしばらく経ってから再度実行してください。");
                return true;
            }

            return false;
        }
        bool _ShowLoginDlg()
        {
            // The login dialog starts with the current serial and session ID and an empty
            // password. On OK the three values are copied back, and every later request uses them.
            ClLoginForm dlg = new ClLoginForm
            {
                SerialKey = SerialKey,
                Password = string.Empty,
                SCloudID = _SCloudID,
                ProductInfo = this.ProductInfo
            };
            IWin32Window window = new WindowWrapper((IntPtr)ParentWnd);

            if (dlg.ShowDialog(window) != DialogResult.OK)
            {
                return false;
            }

            SerialKey = dlg.SerialKey;
            Password = dlg.Password;
            _SCloudID = dlg.SCloudID;

            // A login that reports an expired term records the version-up need, shows the expiry
            // dialog and counts as not logged in, so _DoRsltProc ends with "002" instead of
            // resending.
            if (dlg.TimeLimitFlg != Def.TERMSTATUS.AVAILABLE)
            {
                this.isNeedVUP = dlg.IsNeedVerUP;

                _ShowLimitDlg(dlg.TimeLimitFlg == Def.TERMSTATUS.FREELIMIT);
                return false;
            }

            // When the user asked in the login dialog to register a new user, that registration
            // must also finish or the whole login counts as cancelled.
            if (dlg.AddUser == true)
            {
                if (!_ShowAddUserDlg()) return false;
            }


            return true;
        }
        private bool _ShowAddUserDlg()
        {
            // Version is sent without dots, e.g. "12.00" becomes "1200"; CurrVersion must not be
            // null here. The first password field becomes the new Password.
            AddUserForm dlg = new AddUserForm
            {
                SerialKey = this.SerialKey,
                Password1 = string.Empty,
                Password2 = string.Empty,
                SCloudID = _SCloudID,
				MainSymbol = this.ProductInfo,
                BSymbol = this.BSymbol,
                Version = CurrVersion.Replace(".", "")
            };

            IWin32Window window = new WindowWrapper((IntPtr)ParentWnd);
            if (dlg.ShowDialog(window) != DialogResult.OK) return false;

            // 情報更新
            SerialKey = dlg.SerialKey;
            Password = dlg.Password1;
            _SCloudID = dlg.SCloudID;

            // As in _ShowLoginDlg, an expired term after registration shows the expiry dialog and
            // returns false.
            if (dlg.TimeLimitFlg != Def.TERMSTATUS.AVAILABLE)
            {
                this.isNeedVUP = dlg.IsNeedVerUP;

                _ShowLimitDlg(dlg.TimeLimitFlg == Def.TERMSTATUS.FREELIMIT);

                return false;
            }

            return true;
        }
        void _ShowLimitDlg(bool FreeLimitFlg)
        {
            // Modal expiry dialog built with the encrypted password and session ID. After it
            // closes, the flag is set only when no version-up is needed, so that case is handled
            // by a message box from then on.
            ClTimeLimitForm dlg = new ClTimeLimitForm(FreeLimitFlg, isNeedVUP)
            {
                SCloudID = _SCloudID,
                SerialKey = this.SerialKey,
				EncryptedPass = this.EncryptedPass
			};
            IWin32Window window = new WindowWrapper((IntPtr)ParentWnd);

            dlg.ShowDialog(window);

            if (this.isNeedVUP == false)
                this._ShowLimitDlgFlg = true;
        }
        private bool _AuthByOtherSettingFiles(int iAuth_Mode, out string strRet)
        {
            // Called for wrong-ID-or-password replies. It walks back through older versions'
            // settings files looking for a serial and password the server accepts. strRet starts
            // as "999" so every early return without its own status reports an error. The return
            // value follows the _DoRsltProc rule: false means the caller should resend.
            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            SCloudUserStruct structUser = new SCloudUserStruct();
            string szSettingFilePath = SettingFilePath;

            strRet = string.Format("999|異常終了");
            string szErrMsg = string.Empty;
            string szSCloudID = string.Empty;
            // Keeps the serial the user has now, since _LoadSettings_SerialPass below overwrites
            // SerialKey with each older file's value; it is restored before the final switch.
            string NewSerial = SerialKey;
            string SerialKeyResult = string.Empty;
            Def.RegStatus eUpdateLoginInfoParam = Def.RegStatus.Default;
            // 他のバージョンのSADB0902.datに登録されたシリアルキーを取得して、
            // OKだったら、現在のSADB003.datのシリアルキー欄に明白に書いて、
            // 情報更新の機能を呼び出す。
            // 恐らく、古いシリアルキーと共に情報更新することがベストだので、
            // オペレーターは選択しないです。
            try
            {
                // A serial that CommonProc.CheckDevSerial flags is cleared and the user must log
                // in manually: OK asks the caller to resend, cancel gives "002".
                if( CommonProc.CheckDevSerial( SerialKey ) )
                {
                    SerialKey = string.Empty;
                    if(!_ShowLoginDlg())
			        {
                        strRet = string.Format("002|処理中断");
                        return true;
                    }
                    return false;
                }

                // The version number comes from the first two characters of CurrVersion, e.g.
                // "12.00" gives 12; an empty CurrVersion gives 0 and skips the search. Each pass
                // replaces every occurrence of n in the path with n-1, e.g. a path containing "12"
                // is tried as "11", then "10", down to just above Def.SADB_STARTED_VERSION.
                int n = CurrVersion == "" ? 0 : Convert.ToInt32(CurrVersion.Substring(0, 2)) ;
				while(n > Def.SADB_STARTED_VERSION)	//	0902.datで見付からない場合は、SADB_Market.datを見る。このバージョン情報は0901のSADB_Market.datから
				{
					szSettingFilePath = szSettingFilePath.Replace(n.ToString(), (n - 1).ToString());
					if (!File.Exists(szSettingFilePath))
					{
						n--;
						continue;
					}
					// Files that are missing, unreadable or have no serial are skipped. Loading
					// also replaces Password with that file's value.
					if (_LoadSettings_SerialPass(szSettingFilePath) != "001|正常終了")
					{
						n--;
						continue;
					}

					if (string.IsNullOrEmpty(SerialKey))
					{
						n--;
						continue;
					}

					if (CommonProc.CheckDevSerial(SerialKey))
					{
						SerialKey = string.Empty;
						if (!_ShowLoginDlg())
						{
							strRet = string.Format("002|処理中断");
							return true;
						}
						return false;
					}

					szErrMsg = _soap.Authenticate(SerialKey, EncryptedPass, _SCloudID, out structUser, out szSCloudID);
					string[] result = szErrMsg.Split(new char[] { '|' });

					// A reply that is not three pipe-separated parts ends at once with the "999"
					// status set above.
					if (result.Length != 3) return true;
					if (result[0] == "OK")
					{
						SerialKeyResult = SerialKey;
						// Accepted: the old serial is kept for the transfer. If the current serial
						// has more than two characters, its first three lower-cased characters
						// must be in Def.ListSerial, e.g. "ABC-…" checks "abc". Otherwise the user
						// is sent to the login dialog (NgPass) instead of copying data to the new
						// serial (Update).
						if (NewSerial.Trim().Length > 2)
						{
							if (!Def.ListSerial.Exists(delegate(string element)
							{
								return element == NewSerial.Trim().Substring(0, 3).ToLower();
							}))
							{
								eUpdateLoginInfoParam = Def.RegStatus.NgPass;
								break;
							}
						}
						eUpdateLoginInfoParam = Def.RegStatus.Update;
						break;
					}
					else
					{
						n--;
						continue;
					}
				}
                // No file gave an accepted login. The last server reply, if there was one, picks
                // the next step; with no reply at all the state stays None, which leads to
                // add-user registration.
                if (eUpdateLoginInfoParam == Def.RegStatus.Default)
                {
                    eUpdateLoginInfoParam = Def.RegStatus.None;
                    if (!string.IsNullOrEmpty(szErrMsg))
                    {
                        string[] result = szErrMsg.Split(new char[] { '|' });
                        if (result.Length != 3) return true;

                        switch (result[2])
                        {
                            case "S001":
                            case "S001SC"://IDパスが違います
                            case "S016SC"://IDは有効です　それに対するパスが違う
                                eUpdateLoginInfoParam = Def.RegStatus.None;
                                break;
                            case "S002":
                            case "S008SC":
                            case "S009SC":
                            case "S017SC"://シリアルコードは有効　それに対するパスが違う
                                eUpdateLoginInfoParam = Def.RegStatus.NgPass;
                                break;
                            case "S005SC"://有効期間満了（有料サービス）
                            case "S006SC"://有効期間満了（無料サービスの試用期間、無料サービスの利用期限）
                                eUpdateLoginInfoParam = Def.RegStatus.Update;
                                break;
                        }
                    }
                }

                SerialKey = NewSerial;
                // NgPass opens the login dialog; None opens the add-user dialog when enabled, else
                // "999"; Update asks the server to move the old serial's data to the current
                // serial. If any of these steps succeeds, the method ends with "003" and false, so
                // the caller resends.
                switch (eUpdateLoginInfoParam)
                {
                    case Def.RegStatus.NgPass:
                        if(!_ShowLoginDlg())
			            {
                            strRet = string.Format("002|処理中断");
                            return true;
                        }
                        break;
                    case Def.RegStatus.None:
                        if (this._ShowAddUser == 1)
                        {
                            if (!_ShowAddUserDlg())
                            {
                                strRet = string.Format("002|処理中断");
                                return true;
                            }
                        }
                        else
                        {
                            strRet = "999|異常終了";
                            return true;
                        }
						break;
                    case Def.RegStatus.Update:
                        // Only an explicit "NG" status stops here; any other reply, even a
                        // malformed one, goes on to the "003" result.
                        szErrMsg = _soap.CreateNewSerialData(SerialKeyResult, EncryptedPass, NewSerial);
                        string[] test = szErrMsg.Split(new char[] { '|' });
                        if (test[0] == "NG") return true;
                        break;
				}
            }
            catch( Exception ex )
            {
                strRet = string.Format( "999|異常終了|{0}", ex.Message );
                return true;
            }

            strRet = "003|利用者情報変更";

            return false;
        }
        private string _LoadSettings_SerialPass(string szFilePath)
        {
            // Mode 1 loads only the serial key and password, not the other stored settings.
            if (_ReadDatFile(szFilePath, 1) == false)
            {
                return "999|異常終了";
            }
            return "001|正常終了";
        }
        private bool _ReadDatFile(string szFilePath, long nMode)
        {
            // Reads a settings file into this instance. A missing file is first created with
            // default settings, with SaveToSadb turned on when CommonProc.CheckSADBAgreeInfo
            // agrees, so the load below always finds a file. Mode 0 also restores the display
            // flags, session ID and function list; other modes restore only serial and password.
            if (string.IsNullOrEmpty(szFilePath))
            {
                return false;
            }

            if (File.Exists(szFilePath) == false)
            {
                SadbSettings ss = new SadbSettings();

                if (CommonProc.CheckSADBAgreeInfo())
                {
                    ss.SaveToSadb = true;
                }

                this._SaveBinary<SadbSettings>(szFilePath, ss);
            }

            if (!string.IsNullOrEmpty(this.ProductInfo))
            {
                // For these four product prefixes the file is not a serialized settings object;
                // _LoadEnv scans its raw bytes instead. Substring(0, 3) needs ProductInfo to be at
                // least three characters long.
                if (this.ProductInfo.Substring(0, 3).ToUpper() == "PSL" ||
                    this.ProductInfo.Substring(0, 3).ToUpper() == "SPR" ||
                    this.ProductInfo.Substring(0, 3).ToUpper() == "SAL" ||
                    this.ProductInfo.Substring(0, 3).ToUpper() == "SCL")
                {

                    this._LoadEnv(szFilePath, out _Serialkey, out _Password);
                    return true;
                }
            }

            // SettingsBinder rejects any type outside the allowed set, so a file naming another
            // type throws SerializationException here.
            SadbSettings setting = this._LoadBinary<SadbSettings>(szFilePath);
            this.SerialKey = setting.SerialKey;
            this.Password = setting.Password;
            if (nMode == 0)
            {
                this.SaveToSadb = setting.SaveToSadb;
                this.ShowSadbLogin = setting.ShowSadbLogin;
                this.ShowBackup = setting.ShowBackup;
                this.IsUserLoggedIn = setting.IsUserLoggedIn;
                _SCloudID = setting.SCloudID;

                this.FunctionInfoList = setting.FunctionInfoList;
                if (this.FunctionInfoList == null)
                {
                    this.FunctionInfoList = new List<FunctionInfoSaveVer>();
                    this.FunctionInfoList.Clear();
                }
            }

            return true;
        }
        private void _SaveBinary<T>(string fpath, T target)
        {
                // FileMode.Create replaces any existing file completely.
                using (FileStream fs = new FileStream(fpath, FileMode.Create, FileAccess.Write))
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(fs, target);
                }
        }
        private T _LoadBinary<T>(string fpath)
        {
                using (FileStream fs = new FileStream(fpath, FileMode.Open, FileAccess.Read))
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Binder = new SettingsBinder();
                    return (T)formatter.Deserialize(fs);
                }
        }
        /// <summary>
        /// Reads the whole file as UTF-8 text and looks for a marker that depends on the product
        /// prefix. From a fixed offset after the marker it takes the first two non-empty fields
        /// ended by '\0' as serial key and password. If the marker is absent, both out values stay
        /// empty.
        /// </summary>
        private void _LoadEnv(string fpath, out string sSerialKey, out string sPassword)
        {
            sSerialKey = string.Empty;
            sPassword = string.Empty;

            FileStream r = new FileStream(fpath, FileMode.Open);
            using (BinaryReader br = new BinaryReader(r))
            {
                int i;

                byte[] dat = br.ReadBytes(Convert.ToInt32(r.Length));
                string szChkString = Encoding.UTF8.GetString(dat);
                if (this.ProductInfo.Substring(0, 3).ToUpper() == "PSL")
                {
                    i = szChkString.IndexOf("PDX00070");
                }
                else
                {
                    i = szChkString.IndexOf("CSAMLOGINFO00001");
                }
                if (i != -1)
                {
                    if (this.ProductInfo.Substring(0, 3).ToUpper() == "PSL")
                    {
                        szChkString = szChkString.Substring(i + 14);
                    }
                    else
                    {
                        szChkString = szChkString.Substring(i + 19);
                    }

                    // Trace for "ab\0\0pw\0": '\0' found at 2, so the serial is "ab" and the rest
                    // "\0\0pw\0" is kept. A '\0' at position 0 is dropped one character at a time
                    // until "pw\0", where '\0' at 2 gives the password "pw" and the loop ends.
                    for (; ; )
                    {
                        i = szChkString.IndexOf("\0");
                        if (i > 0)
                        {
                            if (sSerialKey == string.Empty)
                            {
                                sSerialKey = szChkString.Substring(0, i);
                            }
                            else
                            {
                                sPassword = szChkString.Substring(0, i);
                                break;
                            }
                            szChkString = szChkString.Substring(i);
                            continue;
                        }
                        szChkString = szChkString.Substring(1);
                    }
                    return;
                }
            }
        }
        private DialogResult _ShowProgressForm(DoWorkEventHandler doWork, object doWorkArg, string filename, string title, string message, bool canCancel, out ProgressResult result)
        {
            // Runs doWork inside a modal ProgressForm. The form's DialogResult maps to a
            // ProgressResult: Cancel gives "002", OK gives the worker's own result, and anything
            // else or an exception gives "999" or the exception text. Abort is the fallback return
            // value.
            DialogResult r = DialogResult.Abort;
            result = null;
            using (ProgressForm dlg = new ProgressForm())
            {
                try
                {
                    dlg.ParentWnd = new WindowWrapper((IntPtr)ParentWnd);

                    dlg.Text = title;
                    dlg.ReportProgressMessage(message, filename);
                    dlg.CanCancel = canCancel;
                    // RunWorker returns after the worker has finished, so DialogResult and Result
                    // can be read at once.
                    dlg.RunWorker(doWork, doWorkArg);

                    switch (dlg.DialogResult)
                    {
                        case DialogResult.Cancel:
                            result = new ProgressResult { Err = "002|処理中断" };
                            break;
						case DialogResult.OK:
							result = new ProgressResult { Err = "001|正常終了" };
							result = dlg.Result;
							break;
                        case DialogResult.Abort:
						default:
							result = new ProgressResult { Err = "999|異常終了" };
							dlg.DialogResult = DialogResult.Abort;
							break;
					}
                }
                catch (Exception ex)
                {
                    result = new ProgressResult { Err = ex.ToString() };
                    dlg.DialogResult = DialogResult.Abort;
                }
				r = dlg.DialogResult;
			}

            return r;
        }
        #endregion // private methods
        #region サービスからの返却値からインスタンスを生成する

        #region 部署データ
        /// <summary>
        /// Gets all company records and copies them into CompanyEDDataStruct, with ServiceSerialNo
        /// stored as the partition key. If the server returns no array, listCompanyHaishin stays
        /// null and only the status string is returned.
        /// </summary>
        public string GetCompanyHaishinDataList(out CompanyEDDataStruct[] listCompanyHaishin)
        {
            string szRetString = string.Empty;
            string szErrMsg = string.Empty;
            listCompanyHaishin = null;

            List<CompanyEDDataStruct> lstInputData = new List<CompanyEDDataStruct>();
            WebReference.CSAMS _soap = SvcFactory.CreateSvc(); 
            bool isRslt = false;

            WebReference.CompanyHaishinStruct[] resultItem = null;

            // Encrypted once before the loop, so a password changed by a dialog during the loop is
            // not sent on retries; methods that read EncryptedPass inside the loop do send it.
            string enPass = AESEncrypt.EncryptString(Password, AES_KEY);
            do
            {
                try
                {
                    szErrMsg = _soap.GetCompanyHaishinDataList(SerialKey, enPass, _SCloudID ,out resultItem);
                }
                catch (Exception ex)
                {
                    return string.Format("999|異常終了|{0}", ex.Message);
                }
                szRetString = szErrMsg;

                isRslt = this._DoRsltProc(szRetString, out szErrMsg);
            }
            while (isRslt == false);

            if (resultItem == null) return szErrMsg;
            foreach (WebReference.CompanyHaishinStruct itm in resultItem)
            {
                CompanyEDDataStruct struc = new CompanyEDDataStruct();
				struc.szPartitionKey = itm.ServiceSerialNo;
				struc.CompanyID = itm.CompanyID;
				struc.CompanyName = itm.CompanyName;
				struc.Biko = itm.Biko;
				struc.PayYM = itm.PayYM;
				struc.CreatedDate = itm.CreatedDate;
				lstInputData.Add(struc);
            }
			
			listCompanyHaishin = lstInputData.ToArray();
            return szErrMsg;
        }
		public string AddCompanyData()
		{
			string szRetString = string.Empty;
			string szErrMsg = string.Empty;

			WebReference.CSAMS _soap = SvcFactory.CreateSvc();
			bool isRslt = false;
			WebReference.CompanyHaishinStruct CompanyHaishin = new WebReference.CompanyHaishinStruct();
            // New records go out with CompanyID 0 and an empty serial; the server assigns the ID,
            // which is written straight into _nCompanyID so later calls such as DeleteCompData act
            // on the new record.
            CompanyHaishin.ServiceSerialNo = "";
            CompanyHaishin.CompanyID = 0;
            CompanyHaishin.CompanyName = _szCompanyName;
			CompanyHaishin.Biko = _szBiko;
			CompanyHaishin.PayYM = _nPayYM;
            CompanyHaishin.PayYMSpecified = true;

			bool isAddSuccessed = true;

			string enPass = AESEncrypt.EncryptString(Password, AES_KEY);
			do
			{
				try
				{
					szErrMsg = _soap.AddCompanyHaishinData(SerialKey, enPass, _SCloudID ,CompanyHaishin, out _nCompanyID, out isAddSuccessed);
				}
				catch (Exception ex)
				{
					return string.Format("999|異常終了|{0}", ex.Message);
				}
				szRetString = szErrMsg;

				isRslt = this._DoRsltProc(szRetString, out szErrMsg);
			}
			while (isRslt == false);

			return szErrMsg;
		}
		public string DeleteCompData()
		{
			string szRetString = string.Empty;
			string szErrMsg = string.Empty;

			WebReference.CSAMS _soap = SvcFactory.CreateSvc();
			bool isRslt = false;

			// 削除
			string CompanyID = _nCompanyID.ToString();

			string enPass = AESEncrypt.EncryptString(Password, AES_KEY);
			do
			{
				try
				{
					szErrMsg = _soap.DeleteCompanyHaishinData(SerialKey, enPass, _SCloudID ,CompanyID);
				}
				catch (Exception ex)
				{
					return string.Format("999|異常終了|{0}", ex.Message);
				}
				szRetString = szErrMsg;

				isRslt = this._DoRsltProc(szRetString, out szErrMsg);
			}
			while (isRslt == false);

			return szErrMsg;
		}
		public string UpdateCompData()
		{
			string szRetString = string.Empty;
			string szErrMsg = string.Empty;

			WebReference.CSAMS _soap = SvcFactory.CreateSvc();
			bool isRslt = false;
			WebReference.CompanyHaishinStruct CompanyHaishin = new WebReference.CompanyHaishinStruct();
            CompanyHaishin.ServiceSerialNo = "";
            CompanyHaishin.CompanyID = _nCompanyID;
			CompanyHaishin.CompanyName = _szCompanyName;
			CompanyHaishin.Biko = _szBiko;
			CompanyHaishin.PayYM = _nPayYM;
			CompanyHaishin.PayYMSpecified = true;
            // The *Specified flags are needed for the serializer to include these value-type
            // fields in the request.
            CompanyHaishin.CompanyIDSpecified = true;

			string enPass = AESEncrypt.EncryptString(Password, AES_KEY);
			do
			{
				try
				{
					szErrMsg = _soap.UpdateCompanyHaishinData(SerialKey, enPass, _SCloudID ,CompanyHaishin);
				}
				catch (Exception ex)
				{
					return string.Format("999|異常終了|{0}", ex.Message);
				}
				szRetString = szErrMsg;

				isRslt = this._DoRsltProc(szRetString, out szErrMsg);
			}
			while (isRslt == false);

			return szErrMsg;
		}
		public string GetCompanyDataByID(int companyID, out string companyName, out string biko)
		{
			string szRetString = string.Empty;
            string szErrMsg = string.Empty;
            bool isRslt = false;
            companyName = string.Empty;
            biko = string.Empty;

            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            WebReference.CompanyHaishinStruct itm = null;

            string enPass = AESEncrypt.EncryptString(Password, AES_KEY);
            do
			{
				try
				{
                    szErrMsg = _soap.GetCompanyHaishinData(SerialKey, enPass, _SCloudID, companyID.ToString(), out itm);
                }
                catch (Exception ex)
				{
					return string.Format("999|異常終了|{0}", ex.Message);
				}
				szRetString = szErrMsg;

				isRslt = this._DoRsltProc(szRetString, out szErrMsg);
			}
			while (isRslt == false);

            // Outputs stay empty strings unless a record with a non-empty name came back.
            if (itm != null && !string.IsNullOrEmpty(itm.CompanyName))
            {
                companyName = itm.CompanyName;
                biko = itm.Biko;
            }

            return szErrMsg;
		}
		#endregion

		#region 利用者データ
		public void ClearList()
		{
			// Empties the pending batch before a new set of AddInputUserHaishinData calls.
			_stInputUserHaishinlist.Clear();
		}
		public void AddInputUserHaishinData()
		{
			// Copies the current user properties into one record and queues it. The first record
			// for a CompanyID and ShainID pair is kept; later calls with the same pair are
			// ignored, e.g. queuing (1, 5) twice leaves one entry with the first call's values.
			global::Evnevo.CSAMED.WebReference.InputUserHaishinStruct stInputUserHaishin = new global::Evnevo.CSAMED.WebReference.InputUserHaishinStruct();
			stInputUserHaishin.ServiceSerialNo = this.SerialKey;
			stInputUserHaishin.CompanyID = this.CompanyID;
			stInputUserHaishin.ShainID = this.ShainID;
			stInputUserHaishin.ShainName = this.ShainName;
			stInputUserHaishin.GroupID = this.GroupID;
			stInputUserHaishin.GroupName = this.GroupName;
			stInputUserHaishin.CompanyIDSpecified = true;
			stInputUserHaishin.ShainIDSpecified = true;
			stInputUserHaishin.GroupIDSpecified = true;
			stInputUserHaishin.EmailSoushinYN = this.EmailShoushinYN;
			stInputUserHaishin.Email1 = this.Email1;
			stInputUserHaishin.Email2 = this.Email2;
			stInputUserHaishin.Email3 = this.Email3;
			stInputUserHaishin.SelectedEmail = this.SelectedEmail;
            stInputUserHaishin.AuthedEmailStatus = this.AuthedEmailStatus;
            stInputUserHaishin.ShugyoType = this.ShugyoType;
            stInputUserHaishin.TaishokuYMD = this.TaishokuYMD;
            stInputUserHaishin.ShugyoTypeSpecified = true;
            stInputUserHaishin.Sex = this.Sex;
            stInputUserHaishin.SexSpecified = true;
            stInputUserHaishin.BasepayType = this.BasepayType;
            stInputUserHaishin.BasepayTypeSpecified = true;
            stInputUserHaishin.ZeihyoType = this.ZeihyoType;
            stInputUserHaishin.ZeihyoTypeSpecified = true;
            stInputUserHaishin.ShainType = this.ShainType;
            stInputUserHaishin.ShainTypeSpecified = true;

            stInputUserHaishin.EmailSoushinYNSpecified = true;
            stInputUserHaishin.SelectedEmailSpecified = true;
            stInputUserHaishin.AuthedEmailStatusSpecified = true;

            global::Evnevo.CSAMED.WebReference.InputUserHaishinStruct result = Array.Find(_stInputUserHaishinlist.ToArray(), delegate(WebReference.InputUserHaishinStruct stWork)
                {
                    return stWork.CompanyID.Equals(this.CompanyID) && stWork.ShainID.Equals(this.ShainID);
                }
                );
            if (result == null) this._stInputUserHaishinlist.Add(stInputUserHaishin);
		}
		public string AddInputUserHaishinAllData(bool MakeUserID)
		{
			string szRetString = string.Empty;
			string szErrMsg = string.Empty;
			bool isRslt = false;

			string enPass = AESEncrypt.EncryptString(Password, AES_KEY);
			do
			{
				try
				{
					using (WebReference.CSAMS _soap = SvcFactory.CreateSvc())
					{
						int Timeout_Bak = _soap.Timeout;
						// Timeout (milliseconds) grows with the batch beyond 200 records: 500
						// records give 200 × 500 = 100000 ms. Up to 200 records keep the default.
						if( _stInputUserHaishinlist.Count > 200 )
						{
							_soap.Timeout = 200 * _stInputUserHaishinlist.Count;
						}
						szErrMsg = _soap.AddInputUserHaishinAllData(SerialKey, enPass, _SCloudID, this._stInputUserHaishinlist.ToArray(), MakeUserID, true);
						_soap.Timeout = Timeout_Bak;
					}
				}
				catch (Exception ex)
				{
					// The batch is dropped even when the send fails, so a retry by the caller must
					// queue the records again.
					this._stInputUserHaishinlist = null; this._stInputUserHaishinlist = new List<InputUserHaishinStruct>(); this._stInputUserHaishinlist.Clear();
					return string.Format("999|異常終了|{0}", ex.Message);
				}
				szRetString = szErrMsg;

				isRslt = this._DoRsltProc(szRetString, out szErrMsg);
			}
			while (isRslt == false);

			// Cleared after the final status too, including error and cancel results.
			this._stInputUserHaishinlist = null; this._stInputUserHaishinlist = new List<InputUserHaishinStruct>(); this._stInputUserHaishinlist.Clear();
			return szErrMsg;
		}
		public string SynchronizedHaishinData()
		{
			string szRetString = string.Empty;
			string szErrMsg = string.Empty;
			bool isRslt = false;

			// Sends the queued batch for the company in CompanyID, with the same timeout scaling
			// and reset of the batch as AddInputUserHaishinAllData.
			string CompanyID = _nCompanyID.ToString();
			string enPass = AESEncrypt.EncryptString(Password, AES_KEY);
			do
			{
				try
				{
					using (WebReference.CSAMS _soap = SvcFactory.CreateSvc())
					{
						int Timeout_Bak = _soap.Timeout;
						if( _stInputUserHaishinlist.Count > 200 )
						{
							_soap.Timeout = 200 * _stInputUserHaishinlist.Count;
						}
						szErrMsg = _soap.SynchronizedHaishinData(SerialKey, enPass, _SCloudID, CompanyID, this._stInputUserHaishinlist.ToArray());
						_soap.Timeout = Timeout_Bak;
					}
				}
				catch (Exception ex)
				{
					this._stInputUserHaishinlist = null; this._stInputUserHaishinlist = new List<InputUserHaishinStruct>(); this._stInputUserHaishinlist.Clear();
					return string.Format("999|異常終了|{0}", ex.Message);
				}
				szRetString = szErrMsg;

				isRslt = this._DoRsltProc(szRetString, out szErrMsg);
			}
			while (isRslt == false);

			this._stInputUserHaishinlist = null; this._stInputUserHaishinlist = new List<InputUserHaishinStruct>(); this._stInputUserHaishinlist.Clear();
			return szErrMsg;
		}
        public string GetInputUserHaishinDataList(int companyID, out InputUserHaishinDataStruct[] listInputUserHaishinData)
        {
            string szRetString = string.Empty;
            string szErrMsg = string.Empty;
            bool isRslt = false;
            listInputUserHaishinData = null;

            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            WebReference.InputUserHaishinStruct[] itm = null;

            List<InputUserHaishinDataStruct> lstInputData = new List<InputUserHaishinDataStruct>();

			string enPass = AESEncrypt.EncryptString(Password, AES_KEY);
			do
			{
				try
				{
					szErrMsg = _soap.GetInputUserHaishinList(SerialKey, enPass, _SCloudID, companyID.ToString(), out itm);
                }
                catch (Exception ex)
				{
					return string.Format("999|異常終了|{0}", ex.Message);
				}
				szRetString = szErrMsg;

				isRslt = this._DoRsltProc(szRetString, out szErrMsg);
			}
			while (isRslt == false);

            // Null list from the server leaves the output null. EmailSoushinYN is nullable on the
            // wire and maps to false when absent.
            if (itm == null) return szErrMsg;
            foreach (WebReference.InputUserHaishinStruct _itm in itm)
            {
                InputUserHaishinDataStruct struc = new InputUserHaishinDataStruct();
                struc.CompanyID = _itm.CompanyID;
                struc.ShainID = _itm.ShainID;
                struc.ShainName = _itm.ShainName;
                struc.Password = _itm.Password;
                struc.GroupID = _itm.GroupID;
                struc.GroupName = _itm.GroupName;
                struc.EmailSoushinYN = _itm.EmailSoushinYN == null ? false : _itm.EmailSoushinYN.Value;
                struc.Email1 = _itm.Email1;
                struc.Email2 = _itm.Email2;
                struc.Email3 = _itm.Email3;
                struc.SelectedEmail = _itm.SelectedEmail;
                struc.AuthedEmailStatus = _itm.AuthedEmailStatus;
                struc.ShugyoType = _itm.ShugyoType;
                struc.TaishokuYMD = _itm.TaishokuYMD;
                lstInputData.Add(struc);
            }

            listInputUserHaishinData = lstInputData.ToArray();
            return szErrMsg;
        }
		public string DeleteInputUserHaishinAllData()
		{
			string szRetString = string.Empty;
			string szErrMsg = string.Empty;
			bool isRslt = false;

			string CompanyID = _nCompanyID.ToString();
			string enPass = AESEncrypt.EncryptString(Password, AES_KEY);
			do
			{
				try
				{
					using (WebReference.CSAMS _soap = SvcFactory.CreateSvc())
					{
						WebReference.InputUserHaishinStruct[] stResult = null;
						// The current list is fetched first only to size the timeout for the
						// delete; it uses the same rule of 200 ms per record above 200 records.
						szErrMsg = _soap.GetInputUserHaishinList(SerialKey, enPass, _SCloudID, CompanyID, out stResult);

						int Timeout_Bak = _soap.Timeout;
						if( stResult.Count() > 200 )
						{
							_soap.Timeout = 200 * stResult.Count();
						}
						szErrMsg = _soap.DeleteInputUserHaishinAllData(SerialKey, enPass, _SCloudID, CompanyID);
						_soap.Timeout = Timeout_Bak;
					}
				}
				catch (Exception ex)
				{
					return string.Format("999|異常終了|{0}", ex.Message);
				}
				szRetString = szErrMsg;

				isRslt = this._DoRsltProc(szRetString, out szErrMsg);
			}
			while (isRslt == false);

			return szErrMsg;
		}
		#endregion

        #region 配信停止
        public string GetHaishinExclusionStateData(int companyID, int nMethod, out HaishinExclusionStateDataStruct[] hES)
        {
            string szRetString = string.Empty;
            string szErrMsg = string.Empty;
            hES = null;
            List<HaishinExclusionStateDataStruct> hESList = new List<HaishinExclusionStateDataStruct>();
            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            bool isRslt = false;
            HaishinExclusionStateStruct itm = null;
            string enPass = AESEncrypt.EncryptString(Password, AES_KEY);
            do
            {
                try
                {
                    // Only the first returned state is turned into a one-element array, and only
                    // when it has a serial; otherwise hES stays null.
                    szErrMsg = _soap.GetHaishinExclusionState(SerialKey, this.EncryptedPass, _SCloudID, companyID.ToString(), nMethod, true, out itm);
                }
                catch(Exception ex)
                {
                    return string.Format("999|異常終了|{0}", ex.Message);
                }
                szRetString = szErrMsg;

                isRslt = this._DoRsltProc(szRetString, out szErrMsg);
            }
            while (isRslt == false);

            if (itm != null && !string.IsNullOrEmpty(itm.ServiceSerialNo))
            {
                HaishinExclusionStateDataStruct struc = new HaishinExclusionStateDataStruct();
                struc.szPartitionKey = itm.ServiceSerialNo;
                struc.szRowKey = itm.RowKey;
                struc.nMethod = itm.Method;
                struc.szStartTime = itm.StartTime;
                struc.szEndTime = itm.EndTime;
                struc.nState = itm.State;
                hESList.Add(struc);
                hES = hESList.ToArray();
            }

            return szErrMsg;
        }

        public string ForcedInterruptionHaishinExclusionState(int companyID, int method)
        {
            string szRetString = string.Empty;
            string szErrMsg = string.Empty;
            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            try
            {
                // Sent once with no retry loop; _DoRsltProc still runs for its dialogs and status,
                // but a retry request from it is not followed.
                szRetString = _soap.ForcedInterruptionHaishinExclusionState(SerialKey, this.EncryptedPass, _SCloudID, companyID.ToString(), method, true);
            }
            catch(Exception ex)
            {
                return string.Format("999|異常終了|{0}", ex.Message);
            }
            szErrMsg = szRetString;
            _DoRsltProc(szErrMsg, out szRetString);

            return szRetString;
        }
        #endregion

        #region ファイルキャビネット
        /// <summary>
        /// Send the file to the cabinet.
        /// </summary>
        /// <returns></returns>
        public string SendFileCabinet()
        {
            // The icon is rendered to PNG into _mem before the worker starts, because
            // SendFileCabinetProgress reads _mem on every chunk. The upload runs in a cancellable
            // progress dialog, and the worker's status string is returned.
            Bitmap bitmap = global::Evnevo.CSAMED.Properties.Resources.IconPDF;
            this._mem = new MemoryStream();
            bitmap.Save(this._mem, ImageFormat.Png);
            bitmap.Dispose();
            string szErrMsg = "キャビネットへファイルを保存しています...";
            ProgressResult result;
			this._ShowProgressForm(SendFileCabinetProgress, new object[0], FileName, "キャビネット", szErrMsg, true, out result);
            return result.Err;
        }
        public void SendFileCabinetProgress(object sender, DoWorkEventArgs e)
        {
            string szErrMsg = string.Empty;

            // Background worker for the upload. It splits FromFilePath into chunks and sends each
            // with its number and the total count. It stops on cancel or on any non-success reply,
            // and then asks the server to discard the partly sent file. The status goes back
            // through e.Result as a ProgressResult.
            long fileSize = (new FileInfo(_fromFilePath)).Length;
            int nFileNo = 1;
            // The FileInfo text goes out as base64 of its UTF-16 bytes; GetFileCabinetList decodes
            // it the same way.
            string szProductInfo = Convert.ToBase64String(Encoding.Unicode.GetBytes(FileInfo));

            string base64Image = Convert.ToBase64String(this._mem.ToArray());
            // One UTC timestamp is taken before the loop and sent with every chunk.
            DateTime szFileDate = DateTime.UtcNow;

            ProgressForm dlg = sender as ProgressForm;
            if (dlg == null)
                throw new ArgumentException("sender");

            Cancelable cancelable = dlg.Cancelable;

            var _soap = SvcFactory.CreateSvc();
            try
            {
                ConfigHelper configHelper = new ConfigHelper();
                configHelper.Load();
                // A configured split size (anything but -1) wins. Otherwise SplitSize is used when
                // positive, else Def.FILE_READBYTESIZE.
                bool isCustomSplitSizeFileExist = configHelper.SplitSize != -1;
                long splitSize = Def.FILE_READBYTESIZE;

                if (isCustomSplitSizeFileExist)
                    splitSize = configHelper.SplitSize;
                else
                    splitSize = (SplitSize > 0 ? SplitSize : Def.FILE_READBYTESIZE);

                using (FileStream fileStream = new FileStream(FromFilePath, FileMode.Open, FileAccess.Read))
                {
                    // Chunk count rounds up: 2500 bytes with a size of 1000 gives 2, and since 2 ×
                    // 1000 ≠ 2500 it becomes 3, with parts of 1000, 1000 and 2500 − 2000 = 500. An
                    // empty file gives 0 chunks, so nothing is sent and the result carries an
                    // empty status.
                    long nMaxCount = fileStream.Length / splitSize;
                    nMaxCount = (nMaxCount * splitSize == fileStream.Length) ? nMaxCount : nMaxCount + 1;

                    for (; nFileNo <= nMaxCount; nFileNo++)
                    {
                        long fullSize = fileStream.Length;
                        long partSize = nFileNo < nMaxCount ? splitSize : fullSize - (nFileNo - 1) * splitSize;

                        byte[] partBytes = new byte[partSize];
                        fileStream.Read(partBytes, 0, (int)partSize);

                        #region キャビネットの有無はもはや関係ない
                        szErrMsg = _soap.SendFileCabinet(SerialKey, this.EncryptedPass, _SCloudID, ProductInfo, FileName,
                            szFileDate, true, CompanyID, true, FileDate, true, FileTime, true,
                            FileTypeCabinet, true, ShainID, true, szProductInfo, partBytes, partBytes.Length.ToString(), 
                            HozonKikan, true, nFileNo, true, (int)nMaxCount, true, base64Image,
                            fileSize.ToString(), nShiharaiYMD, true, ReservationListNo.ToString());

                        // Cancellation is checked only after a chunk's request returns, so a
                        // running request is not stopped.
                        if (cancelable.IsCancellationRequested)
                        {
                            cancelable.ThrowCancelledException();
                        }

                        // Any retry request, "002" or "999" from _DoRsltProc stops the upload;
                        // here a retry request is not acted on. A "999" result also shows a
                        // message box and a server-side cancel first.
                        var ret = this._DoRsltProc(szErrMsg, out szErrMsg) == false || szErrMsg == "002|処理中断" || szErrMsg.StartsWith("999|異常終了");

                        if (ret)
                        {
                            if (szErrMsg.IndexOf("999|異常終了") != -1)
                            {
                                IWin32Window window = new WindowWrapper((IntPtr)ParentWnd);
                                MessageBox.Show(window, "ファイルの更新に失敗しました。\r\nファイルのアップロード等は正常に行われていません。\r\n現在、ソリマチ安心データバンクのサーバーが混み合っている可能性がありますので、しばらく経ってから再度実行してください。", "キャビネット", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                //送信したファイルをクリアする
                                _soap.CancelSendFileCabinet(SerialKey, this.EncryptedPass, _SCloudID, ProductInfo, FileTypeCabinet,
                                    true, FileName, ShainID, true, CompanyID, true);

                                if (cancelable.IsCancellationRequested)
                                {
                                    cancelable.ThrowCancelledException();
                                }
                            }

                            // Every stop reports "002" through e.Result and clears the chunks
                            // already sent on the server.
                            e.Cancel = true;
                            szErrMsg = "002|処理中断";
                            e.Result = new ProgressResult { Err = szErrMsg };

                            _soap.CancelSendFileCabinet(SerialKey, this.EncryptedPass, _SCloudID, ProductInfo, FileTypeCabinet,
                                    true, FileName, ShainID, true, CompanyID, true);

                            return;
                        }
                        #endregion
                    }
                }
            }
            catch (CancelledException)
            {
                e.Cancel = true;
                szErrMsg = "002|処理中断";
                e.Result = new ProgressResult { Err = szErrMsg };

                _soap.CancelSendFileCabinet(SerialKey, this.EncryptedPass, _SCloudID, ProductInfo, FileTypeCabinet,
                        true, FileName, ShainID, true, CompanyID, true);

                return;
            }
            catch (Exception ex)
            {
                // Other exceptions, including one from a cancel request, report "999" with the
                // message and send no server-side cancel.
                e.Result = new ProgressResult { Err = string.Format("999|異常終了|{0}", ex.Message) };
                return;
            }

            e.Result = new ProgressResult { Err = szErrMsg };
        }
        /// <summary>
        /// Get all the information on the file.
        /// </summary>
        /// <param name="szLimitDate">料金〆日</param>
        /// <param name="listFileCabinetData">キャビネット情報</param>
        /// <returns></returns>
        public string GetFileCabinetList(string szLimitDate, out FileCabinetDataStruct[] listFileCabinetData)
        {
            string szErrMsg = string.Empty;
            listFileCabinetData = null;

            List<FileCabinetDataStruct> lstFileCabinetData = new List<FileCabinetDataStruct>();

            WebReference.CSAMS _soap = SvcFactory.CreateSvc();

            string szRetString = string.Empty;
            string isMore = string.Empty;
            string szFileInfo = string.Empty;
            List<CabinetInfo> resultItem = null;
            
            do
            {
                try
                {
                    // The server returns the cabinet list as a JSON string in szFileInfo. It is
                    // parsed only when isMore is "TRUE"; otherwise the output stays null and only
                    // the status is returned.
                    szRetString = _soap.GetFileCabinetList(SerialKey, this.EncryptedPass, _SCloudID, ProductInfo, FileTypeCabinet, true, CompanyID, true, szLimitDate, out isMore, out szFileInfo);
                }
                catch (Exception ex)
                {
                    return string.Format("999|異常終了|{0}", ex.Message);
                }
            }
            while (this._DoRsltProc(szRetString, out szRetString) == false);

            if (isMore == "TRUE")
            {
	            try
	            {
	            	resultItem = (List<CabinetInfo>)JsonConvert.DeserializeObject(szFileInfo, typeof(List<CabinetInfo>));
					// Sorted by numeric ShainID, so "10" comes after "9". A non-numeric ID, bad
					// number fields or bad base64 make the whole parse return "999" with no
					// partial list.
					resultItem = resultItem.OrderBy(a => Convert.ToInt32(a.szShainID)).ToList();
					
					foreach (CabinetInfo cabinet in resultItem)
					{
						FileCabinetDataStruct struc = new FileCabinetDataStruct();
						struc.RowKey = cabinet.szRowKey;
						struc.FileName = cabinet.szName;
						struc.ProductInfo = cabinet.szProductInfo;
						struc.ShainID = Convert.ToInt32(cabinet.szShainID);
						struc.CompanyID = Convert.ToInt32(cabinet.szCompanyID);
						struc.FileDate = Convert.ToInt32(cabinet.szFileDate);
						struc.FileTime = Convert.ToInt32(cabinet.szFileTime);
						struc.FileType = Convert.ToInt32(cabinet.szType);
						struc.FileError = cabinet.bFileError;
						struc.FileInfo = Encoding.Unicode.GetString(Convert.FromBase64String(cabinet.szFileInfo));
						struc.ShiharaiYMD = Convert.ToInt32(cabinet.szShiharaiYMD);
						struc.HaishinSumiYN = cabinet.bHaishinSumiYN;
						struc.HaishinURLSumi = cabinet.bHaishinURLSumi;
						struc.Email = cabinet.szEmail;
						struc.ReservationListNo = cabinet.szReservationListNo;
						
						lstFileCabinetData.Add(struc);
					}		            
		            listFileCabinetData = lstFileCabinetData.ToArray();
	            }
	            catch (Exception ex)
	            {
	                return string.Format("999|異常終了|{0}", ex.Message);
	            }
        
	        }
            return szRetString;
        }
        /// <summary>
        /// delete files.
        /// </summary>
        public string DeleteCabinetList()
        {
			string szRetString = string.Empty;
			string szErrMsg = string.Empty;
			bool isRslt = false;

            WebReference.CSAMS _soap = SvcFactory.CreateSvc();

            string szCompId = _nCompanyID.ToString();
			string enPass = AESEncrypt.EncryptString(Password, AES_KEY);
			do
			{
				try
				{
                    szErrMsg = _soap.DeleteCabinetList(SerialKey, enPass, _SCloudID , szCompId);
                }
                catch (Exception ex)
				{
					return string.Format("999|異常終了|{0}", ex.Message);
				}
				szRetString = szErrMsg;

				isRslt = this._DoRsltProc(szRetString, out szErrMsg);
			}
			while (isRslt == false);

			return szErrMsg;
        }
		public string DeleteCabinetEmployee()
		{
			string szRetString = string.Empty;
			string szErrMsg = string.Empty;
			bool isRslt = false;

            WebReference.CSAMS _soap = SvcFactory.CreateSvc();

            string szCompId = _nCompanyID.ToString();
            string szShainID = ShainID.ToString();

            string enPass = AESEncrypt.EncryptString(Password, AES_KEY);
			do
			{
				try
				{
                    szErrMsg = _soap.DeleteCabinetEmployee(SerialKey, enPass, _SCloudID,szShainID,szCompId);
                }
                catch (Exception ex)
				{
					return string.Format("999|異常終了|{0}", ex.Message);
				}
				szRetString = szErrMsg;

				isRslt = this._DoRsltProc(szRetString, out szErrMsg);
			}
			while (isRslt == false);

			return szErrMsg;
		}
		/// <summary>
		/// delete file.
		/// </summary>
        public string DeleteFileCabinet(int nFileCabinetType, string szFileName, int nShainID, int nCompanyID)
        {
            string szErrMsg = string.Empty;
            string szRetStr = string.Empty;
            bool   isRslt   = false;
            WebReference.CSAMS _soap =  SvcFactory.CreateSvc();

            string enPass = AESEncrypt.EncryptString(Password, AES_KEY);
            do
            {
                try
                {
                    // Removes one stored file through the same cancel call that
                    // SendFileCabinetProgress uses after a failed upload.
                    szErrMsg = _soap.CancelSendFileCabinet(SerialKey, enPass, _SCloudID, ProductInfo, nFileCabinetType, 
                        true, szFileName, nShainID, true, nCompanyID, true);
                }
                catch (Exception ex)
                {
                    return string.Format("999|異常終了|{0}", ex.Message);
                }
                szRetStr = szErrMsg;

                isRslt = this._DoRsltProc(szRetStr, out szErrMsg);
            }
            while (isRslt == false);

            return szErrMsg;
        }
        /// <summary>
        /// Update the HaishinSumiYN information.
        /// </summary>
        public string UpdateHaishinSumiYN(bool bHaishinSumiYN)
        {
            string szErrMsg = string.Empty;
            string szRetStr = string.Empty;
            bool isRslt = false;

            WebReference.CSAMS _soap = SvcFactory.CreateSvc();

            string enPass = AESEncrypt.EncryptString(Password, AES_KEY);
            do
            {
                try
                {
                    // Marks the file named by FileName, for the current ShainID, CompanyID and
                    // FileTypeCabinet, as delivered or not.
                    szErrMsg = _soap.UpdateHaishinSumiYN(SerialKey, enPass, _SCloudID,
                        ShainID, true, CompanyID, true, FileName, FileTypeCabinet, true, bHaishinSumiYN, true);
                }
                catch (Exception ex)
                {
                    return string.Format("999|異常終了|{0}", ex.Message);
                }
                szRetStr = szErrMsg;

                isRslt = this._DoRsltProc(szRetStr, out szErrMsg);
            }
            while (isRslt == false);

            return szErrMsg;
        }
        public string SendHaishinMail(string strBaseURL, string strPayDate, bool bIsSetPass, string szPayYM)
        {
            string szErrMsg = string.Empty;
            string szRetStr = string.Empty;
            bool isRslt = false;

            WebReference.CSAMS _soap = SvcFactory.CreateSvc();

            do
            {
                try
                {
                    // ShainID is padded to six digits, e.g. 42 gives "000042". It sends
                    // _ServiceSerial, not an encrypted password, so Authenticate must have run
                    // first.
                    szErrMsg = _soap.SendReDeliveryMail(SerialKey, this._ServiceSerial, strBaseURL, CompanyID.ToString(), string.Format("{0:D6}", ShainID), CompanyName, strPayDate,
                    FileTypeCabinet, true, bIsSetPass, true, szPayYM);
                }
                catch (Exception ex)
                {
                    return string.Format("999|異常終了|{0}", ex.Message);
                }
                szRetStr = szErrMsg;

                isRslt = this._DoRsltProc(szRetStr, out szErrMsg);
            }
            while (isRslt == false);

            return szErrMsg;
        }
        public void EncryptCompID()
        {
            string szComp;
            // The company ID is AES-encrypted, then URI-escaped so characters such as '+', '/' and
            // '=' can go into a URL; the result is available as EncCompID.
            szComp = AESEncrypt.EncryptString(CompanyID.ToString(), AES_KEY);

            _szEncCompID = Uri.EscapeDataString(szComp);
            return;
        }
        public void EncryptSerial()
        {
            string szComp;

            // Same encrypt-then-escape step applied to the serial key; the result is stored in
            // EncPass.
            szComp = AESEncrypt.EncryptString(SerialKey, AES_KEY);

            _szEncPass = Uri.EscapeDataString(szComp);
            return;
        }
        #endregion

        #region インターネット接続チェック
        public bool ChkConnectedToInternet()
        {
            bool isSuc = true;

            InternetConnectionChecker connectionChecker = new InternetConnectionChecker();
            // Returns whatever InternetConnectionChecker reports; the initial true is always
            // replaced.
            isSuc = connectionChecker.IsConnected();

            return isSuc;
        }
        #endregion
        public string GetCabinetInfoDatetimeList(out HaiShinDateTimeDataStruct[] listHaiShinDateTime)
		{
            string szRetString = string.Empty;
            listHaiShinDateTime = null;

            WebReference.CabinetInfoDateTimeStruct[] listResult = null;
            List<HaiShinDateTimeDataStruct> list = new List<HaiShinDateTimeDataStruct>();
            WebReference.CSAMS _soap = SvcFactory.CreateSvc();

            do
            {
                try
                {
                    // Gets the per-company file dates; a null array gives a null output with the
                    // status string.
                    szRetString = _soap.GetCabinetInfoDatetimeList(SerialKey, this.EncryptedPass, _SCloudID, out listResult);
                }
                catch (Exception ex)
                {
                    return string.Format("999|異常終了|{0}", ex.Message);
                }
            }
            while (this._DoRsltProc(szRetString, out szRetString) == false);

            if (listResult == null) return szRetString;
            foreach (WebReference.CabinetInfoDateTimeStruct result in listResult)
            {
                HaiShinDateTimeDataStruct struc = new HaiShinDateTimeDataStruct();
                struc.CompanyID = result.CompanyID;
                struc.FileDate = result.FileDate;
                list.Add(struc);
            }

            listHaiShinDateTime = list.ToArray();

            return szRetString;
		}
        public void AddReservationList()
        {
            // Sends the reservation record built from the current properties once, with no reply
            // handling; exceptions reach the caller.
            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            WebReference.ReservationListStruct reservationList = new WebReference.ReservationListStruct();
            reservationList.CompanyID = CompanyID;
            reservationList.ReservationListNo = ReservationListNo;
            reservationList.ReservationTime = nReservationListTime;
            reservationList.ReservationListResult = nReservationListResult;
            reservationList.ReservationListResultSpecified = true;
            reservationList.ReservationTimeSpecified = true;
            reservationList.CompanyIDSpecified = true;
            _soap.AddReservationList(reservationList, SerialKey, this.EncryptedPass, _SCloudID);
        }
        public void AddReservationMail()
        {
            // Same one-shot pattern for a reservation mail entry tied to the current CompanyID and
            // ShainID.
            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            WebReference.ReservationMailStruct reservationMail = new WebReference.ReservationMailStruct();
            reservationMail.CompanyID = CompanyID;
            reservationMail.ReservationListNo = ReservationListNo;
            reservationMail.ShainID = ShainID;
            reservationMail.CompanyIDSpecified = true;
            reservationMail.ShainIDSpecified = true;
            _soap.AddReservationMail(reservationMail, SerialKey, this.EncryptedPass, _SCloudID);
        }
        public string GetReservationList(out ReservationListDataStruct[] lstReservationListData, long nResult)
        {
            string result = string.Empty;
            string szRetString = string.Empty;
            bool isRslt = false;
            lstReservationListData = null;

            WebReference.ReservationListStruct[] resultItem = new WebReference.ReservationListStruct[] { };
            List<ReservationListDataStruct> lstReservationList = new List<ReservationListDataStruct>();

            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            do
            {
                try
                {
                    result = _soap.GetAllReservationList(ref resultItem, SerialKey, this.EncryptedPass, _SCloudID);
                }
                catch (Exception ex)
                {
                    return string.Format("999|異常終了|{0}", ex.Message);
                }
                szRetString = result;

                isRslt = this._DoRsltProc(szRetString, out result);
            }
            while (isRslt == false);

            // Keeps entries for the current CompanyID; nResult -2 keeps every result value, any
            // other value keeps only matching entries.
            foreach (WebReference.ReservationListStruct _itm in resultItem)
            {
                if (_itm.CompanyID == CompanyID)
                {
                    ReservationListDataStruct struc = new ReservationListDataStruct();
                    if (nResult == -2 || _itm.ReservationListResult == nResult)
                    {
                        struc.ReservationListNo = _itm.ReservationListNo;
                        struc.CompanyID = _itm.CompanyID;
                        struc.ReservationListResult = _itm.ReservationListResult;
                        struc.ReservationTime = _itm.ReservationTime.ToString();
                        lstReservationList.Add(struc);
                    }
                }
            }

            lstReservationListData = lstReservationList.ToArray();

            // Sorted in descending order of ReservationListNo as strings, so "9" comes before "10"
            // because the comparison is by characters, not numeric value.
            Array.Sort(lstReservationListData, delegate(ReservationListDataStruct ReservationListBefore, ReservationListDataStruct ReservationListAfter)
            {
                return ReservationListAfter.ReservationListNo.CompareTo(ReservationListBefore.ReservationListNo);
            });

            return  result;
        }
        public string GetReservationMail(out ReservationMailDataStruct[] lstReservationMailData, string szReservationListNo, 
            int nCompanyID)
        {
            string result = string.Empty;
            string szRetString = string.Empty;
            bool isRslt = false;
            lstReservationMailData = null;
            WebReference.ReservationMailStruct[] resultItem = new WebReference.ReservationMailStruct[] { };
            List<ReservationMailDataStruct> lstReservationMail = new List<ReservationMailDataStruct>();

            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            do
            {
                try
                {
                    // The filter uses the nCompanyID argument, not the CompanyID property;
                    // resultItem starts as an empty array, so the loop below is safe when nothing
                    // comes back.
                    result = _soap.GetReservationMailByList(nCompanyID, true, szReservationListNo, ref resultItem, SerialKey, this.EncryptedPass, _SCloudID);
                }
                catch (Exception ex)
                {
                    return (string.Format("999|異常終了|{0}", ex.Message));
                }
                szRetString = result;

                isRslt = this._DoRsltProc(szRetString, out result);
            } while (isRslt == false);

            foreach(WebReference.ReservationMailStruct _itm in resultItem)
            {
                ReservationMailDataStruct struc = new ReservationMailDataStruct();
                struc.ReservationListNo = _itm.ReservationListNo;
                struc.CompanyID = _itm.CompanyID;
                struc.ShainID = _itm.ShainID;
                struc.ReservationMailResult = _itm.ReservationMailResult;
                lstReservationMail.Add(struc);
            }

            lstReservationMailData = lstReservationMail.ToArray();

            return result;
        }
        public string GetShainInfoForReservationMail(int nShainID, out string szShainName, 
            out bool bFlag, out bool bCheckMishoriYoyakuHaishin, int nCompanyID)
        {
            string result = string.Empty;
            string szRetString = string.Empty;
            szShainName = string.Empty;
            bFlag = false;
            bCheckMishoriYoyakuHaishin = false;
            bool bCheckShainYN = true;
            bool isRslt = false;

            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            do
            {
                try
                {
                    result = _soap.GetShainInfoForReservationMail(SerialKey, nCompanyID, true, nShainID,
                        true, this.EncryptedPass, _SCloudID, ref szShainName, out bCheckMishoriYoyakuHaishin, out bCheckShainYN);
                    // bFlag reports whether the server returned a non-empty employee name.
                    if (!string.IsNullOrEmpty(szShainName))
                    {
                        bFlag = true;
                    }
                }
                catch (Exception ex)
                {
                    return string.Format("999|異常終了|{0}", ex.Message);
                }
                szRetString = result;

                isRslt = this._DoRsltProc(szRetString, out result);
            }
            while (isRslt == false);

            return result;
        }
        public string CheckReservationMailByListNo(string szReservationListNo, out bool bFlag)
        {
            string result = string.Empty;
            string szRetString = string.Empty;
            bFlag = true;
            bool isRslt = false;

            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            WebReference.ReservationMailStruct[] lstReservationMailStruct = new WebReference.ReservationMailStruct[] { };
            do
            {
                try
                {
                    result = _soap.GetReservationMailByList(CompanyID, true, szReservationListNo, ref lstReservationMailStruct,
                        SerialKey, this.EncryptedPass, _SCloudID);
                    // bFlag starts true and turns false when the server returns no mail entries
                    // for the list number.
                    if (lstReservationMailStruct.Count() == 0)
                    {
                        bFlag = false;
                    }
                }
                catch (Exception ex)
                {
                    return string.Format("999|異常終了|{0}", ex.Message);
                }
                szRetString = result;

                isRslt = this._DoRsltProc(szRetString, out result);
            }
            while (isRslt == false);

            return result;
        }
        public string GetReservationMailResult(out ReservationMailDataStruct[] struc, int nResult)
        {
            struc = new ReservationMailDataStruct[] { };
            string result = string.Empty;
            string szRetString = string.Empty;
            bool isRslt = false;

            WebReference.ReservationMailStruct[] resultItem = new WebReference.ReservationMailStruct[] { };
            List<ReservationMailDataStruct> lstReservationMail = new List<ReservationMailDataStruct>();

            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            do
            {
                try
                {
                    // Sends ServiceSerial and no password or session ID; the output array is
                    // rebuilt from the server's items after each request.
                    result = _soap.GetReservationMailResult(CompanyID, true, nResult, true, ReservationListNo, ServiceSerial, out resultItem);

                    foreach (WebReference.ReservationMailStruct _itm in resultItem)
                    {
                        ReservationMailDataStruct struc1 = new ReservationMailDataStruct();
                        struc1.ReservationListNo = _itm.ReservationListNo;
                        struc1.CompanyID = _itm.CompanyID;
                        struc1.ShainID = _itm.ShainID;
                        struc1.ReservationMailResult = _itm.ReservationMailResult;
                        lstReservationMail.Add(struc1);
                    }

                    struc = lstReservationMail.ToArray();
                }
                catch (Exception ex)
                {
                    return string.Format("999|異常終了|{0}", ex.Message);
                }
                szRetString = result;

                isRslt = this._DoRsltProc(szRetString, out result);
            }
            while (isRslt == false);

            return result;
        }
        public string DeleteReservationData()
        {
            string result = string.Empty;
            string szRetString = string.Empty;
            bool isRslt = false;

            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            // Deletes the reservation identified by the current CompanyID and ReservationListNo.
            WebReference.ReservationListStruct reservationList = new WebReference.ReservationListStruct();
            reservationList.CompanyID = CompanyID;
            reservationList.ReservationListNo = ReservationListNo;
            reservationList.CompanyIDSpecified = true;
            do
            {
                try
                {
                    result = _soap.DeleteReservationData(reservationList, SerialKey, this.EncryptedPass, _SCloudID);    
                }
                catch (Exception ex)
                {
                    return string.Format("999|異常終了|{0}", ex.Message);
                }
                szRetString = result;

                isRslt = this._DoRsltProc(szRetString, out result);
            }
            while (isRslt == false);

            return result;
        }
        public string DeleteReservationMail(int nShainID, string szReservationListNo)
        {
            string result = string.Empty;
            string szRetString = string.Empty;
            bool isRslt = false;

            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            do
            {
                try
                {
                    result = _soap.DeleteReservationMail(SerialKey, CompanyID, true, nShainID, true, szReservationListNo,
                        this.EncryptedPass, _SCloudID);
                }
                catch (Exception ex)
                {
                    return string.Format("999|異常終了|{0}", ex.Message);
                }
                szRetString = result;

                isRslt = this._DoRsltProc(szRetString, out result);
            }
            while (isRslt == false);

            return result;
        }
        public string DeleteReservationList(string szReservationListNo)
        {
            string result = string.Empty;
            string szRetString = string.Empty;
            bool isRslt = false;

            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            do
            {
                try
                {
                    result = _soap.DeleteReservationList(SerialKey, CompanyID, true, szReservationListNo,
                        this.EncryptedPass, _SCloudID);
                }
                catch (Exception ex)
                {
                    return string.Format("999|異常終了|{0}", ex.Message);
                }
                szRetString = result;

                isRslt = this._DoRsltProc(szRetString, out result);
            }
            while (isRslt == false);

            return result;
        }
        public string CheckReservationShain(long nCompanyID)
        {
            string szErrMsg = string.Empty;
            string szRetStr = string.Empty;
            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            WebReference.ReservationMailStruct reservationDataCheck = new WebReference.ReservationMailStruct();
            reservationDataCheck.CompanyID = (int)nCompanyID;
            reservationDataCheck.CompanyIDSpecified = true;
            try
            {
                // One call with no _DoRsltProc handling: the caller receives the server's raw
                // status string, or "999" on an exception.
                szErrMsg = _soap.CheckReservationMailShainExist(reservationDataCheck, SerialKey, this.EncryptedPass, _SCloudID);
            }
            catch (Exception ex)
            {
                return string.Format("999|異常終了|{0}", ex.Message);
            }

            return szErrMsg;
        }
        public void GetServerDateTime(out string szCurrTime)
        {
            WebReference.CSAMS _soap = SvcFactory.CreateSvc();
            // One call with no reply handling; exceptions reach the caller.
            _soap.GetServerTime(out szCurrTime);
        }
        #endregion // サービスからの返却値からインスタンスを生成する

        /// <summary>
        /// 設定ファイルの読込時に許可する型を制限する。
        /// </summary>
        private sealed class SettingsBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Resolves the stored "type, assembly" name and accepts it only if IsAllowedType
                // does; an unresolvable name gives null and is rejected the same way.
                Type type = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                if (!IsAllowedType(type))
                {
                    throw new SerializationException(string.Format("Type not allowed: {0}", typeName));
                }
                return type;
            }

            private static bool IsAllowedType(Type type)
            {
                // Arrays are checked by element type and generic types by every type argument. Any
                // type from this assembly is accepted. From the core library only primitives,
                // enums, string, DateTime, decimal, TimeSpan, Guid, Nullable<> and
                // System.Collections.Generic types pass. For example List<string> passes, since
                // both List`1 and string do, while a type from System.Drawing is rejected.
                if (type == null) return false;
                if (type.IsArray) return IsAllowedType(type.GetElementType());
                if (type.IsGenericType && !type.GetGenericArguments().All(IsAllowedType)) return false;
                if (type.Assembly == typeof(SettingsBinder).Assembly) return true;
                if (type.Assembly != typeof(object).Assembly) return false;
                return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime)
                    || type == typeof(decimal) || type == typeof(TimeSpan) || type == typeof(Guid)
                    || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                    || type.Namespace == "System.Collections.Generic";
            }
        }
    }
    

}
