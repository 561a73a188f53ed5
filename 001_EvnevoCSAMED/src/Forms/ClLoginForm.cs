/*
 * Shows a modal login dialog that checks the typed serial number and password, authenticates them
 * through the CSAMS web service, and closes with a DialogResult the caller reads. Load copies the
 * stored SerialKey and Password into the text boxes through ViewData(true). Login reads them back
 * with ViewData(false), validates them locally with CheckError, calls Authenticate, then turns the
 * reply string into a message or a success with CheckError_Authentication. When the reply asks for
 * it, the serial is re-registered with AddUser before the dialog closes. The cloud ID, the term
 * status and the version-up flag are kept in fields so the caller can read them after the dialog
 * closes.
 */
namespace Evnevo.CSAMED.Forms
{
    using Evnevo.CSAMED.Common;
    using Evnevo.CSAMED.Properties;
    using Evnevo.CSAMED.WebReference;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class ClLoginForm : Form
    {
        private string l_szSerialKey;
        private string l_szPassword;
        private string l_szProductInfo;
        private bool l_bAddUser;
        private string l_sCloudID;
        /// <summary>
        /// Starts as AVAILABLE and is changed only by the S005SC and S006SC server replies; the
        /// caller reads it through TimeLimitFlg.
        /// </summary>
        private Def.TERMSTATUS l_TimeLimitFlg;
        /// <summary>
        /// Set when the serial returned by Authenticate differs from the one entered; the caller
        /// reads it through IsNeedVerUP.
        /// </summary>
        private bool _isNeedVerup;
        private Button btnCancel;
        private Button btnHelp;
        private Button btnLogin;
        private IContainer components;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label lblExpln;
        private LinkLabel lblFogetPass;
        private LinkLabel lblAddUser;
        private PictureBox pctPassword;
        private PictureBox pctSerial;
        private TextBox txtPass;
        private TextBox txtSerial;
        private ToolTip toolTip1;

        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Unrestricted=true)]
        public ClLoginForm()
        {
            this.InitializeComponent();
            this.SerialKey = string.Empty;
            this.Password = string.Empty;
            this.AddUser = false;
            this.SCloudID = string.Empty;
            this.l_TimeLimitFlg = Def.TERMSTATUS.AVAILABLE;
            this._isNeedVerup = false;
            this.ProductInfo = string.Empty;
        }

        /// <summary>
        /// Validates the text boxes before any network call and returns true only when the input
        /// passes. On failure it fills the message and icon, moves focus to the field to correct,
        /// and returns false. A serial of only hyphens, such as "---", counts as empty because
        /// hyphens are removed before the blank check.
        /// </summary>
        private bool CheckError(out string szErrMsg, out MessageBoxIcon iconMessageBox)
        {
            szErrMsg = string.Empty;
            iconMessageBox = MessageBoxIcon.Asterisk;
            if (this.txtSerial.Text.Replace("-", "").Trim() == "")
            {
                szErrMsg = "シリアルナンバーを入力してください。";
                iconMessageBox = MessageBoxIcon.Exclamation;
                this.txtSerial.Focus();
                return false;
            }
            if (this.txtPass.Text.Trim() == "")
            {
                szErrMsg = "パスワードを入力してください。";
                iconMessageBox = MessageBoxIcon.Exclamation;
                this.txtPass.Focus();
                return false;
            }
            // A password containing / \ # ? or & is rejected locally with the same wording as a
            // server-side authentication failure. OnLoginBtn compares that exact text to choose
            // which message box to show.
            if (this.txtPass.Text.Contains("/") || this.txtPass.Text.Contains(@"\") || this.txtPass.Text.Contains("#") || this.txtPass.Text.Contains("?") || this.txtPass.Text.Contains("&"))
            {
                szErrMsg = "認証に失敗しました。\nシリアルナンバーまたはパスワードが間違っています。";
                iconMessageBox = MessageBoxIcon.Exclamation;
                this.txtSerial.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses an Authenticate reply of the form STATUS|...|CODE, where the third field may
        /// carry "CODE:detail". It returns false only for the codes that must keep the dialog open;
        /// every other reply returns true and lets OnLoginBtn go on. bAddFlg is set only for S008SC
        /// and tells the caller to re-register the serial.
        /// </summary>
        private bool CheckError_Authentication(string szErrMsg, out string strRet, out MessageBoxIcon iconMessageBox, out bool bAddFlg)
        {
            strRet = "001|正常終了";
            iconMessageBox = MessageBoxIcon.Asterisk;
            bAddFlg = false;
            string[] result = szErrMsg.Split(new char[] { '|' });
            // Splits the third field on ':' so the detail text sits at index 1. For example,
            // "NG|x|E100:timeout" matches no known code and yields the message
            // "アプリケーションエラーが発生しました。timeout" with the Hand icon.
            string[] ResultExceptSerial = (result.Length > 2) ? result[2].Split(new char[] { ':' }) : null;
            if (result[0] == "OK")
            {
                // This is an exact comparison, so a third field of "S000:detail" does not match it
                // and falls through to the abnormal-end branch.
                if (result[2] == "S000")
                {
                    return true;
                }
                strRet = string.Format("999|異常終了|{0}", ResultExceptSerial.Length > 1 ? ResultExceptSerial[1] : result[2]);
                iconMessageBox = MessageBoxIcon.Exclamation;
                return true;
            }
            if (result[0] == "NG")
            {
                if (result[2] == "S001" || result[2] == "S001SC" || result[2] == "S016SC")
                {
                    strRet = "認証に失敗しました。\nシリアルナンバーまたはパスワードが間違っています。";
                    iconMessageBox = MessageBoxIcon.Exclamation;
                    this.txtSerial.Focus();
                    return false;
                }
                if (result[2] == "S002")
                {
                    strRet = "認証に失敗しました。\nシリアルナンバーまたはパスワードが間違っています。";
                    iconMessageBox = MessageBoxIcon.Exclamation;
                    this.txtPass.Focus();
                    return false;
                }
                // S005SC and S006SC record a free or paid term limit in l_TimeLimitFlg and fall
                // through to return true, so the login still succeeds and the caller reads the
                // status.
                if (result[2] == "S005SC")
                {
                    this.l_TimeLimitFlg = Def.TERMSTATUS.FREELIMIT;
                }
                else if (result[2] == "S006SC")
                {
                    this.l_TimeLimitFlg = Def.TERMSTATUS.PAYLIMIT;
                }
                else if (result[2] == "S008SC")
                {
                    bAddFlg = true;
                }
                else if (result[2] == "S009SC")
                {
                    strRet = "ログイン認証に失敗しました。\r\n恐れ入りますが、弊社お問合せ窓口までご連絡ください。";
                    iconMessageBox = MessageBoxIcon.Exclamation;
                    return true;
                }
                else
                {
                    if (result[2] == "S017SC")
                    {
                        strRet = "すでに安心データバンクのバージョンアップが完了しています。\r\n最新バージョンの製品から安心データバンクをご利用ください。\r\n古いバージョンの製品から安心データバンクをご利用になりたい場合は、最新バージョンの製品のシリアルナンバーを使って、古いバージョンの製品の安心データバンクへログインしてください。";
                        iconMessageBox = MessageBoxIcon.Exclamation;
                        this.txtSerial.Focus();
                        return false;
                    }
                    strRet = string.Format("アプリケーションエラーが発生しました。{0}", ResultExceptSerial.Length > 1 ? ResultExceptSerial[1] : result[2]);
                    iconMessageBox = MessageBoxIcon.Hand;
                    return true;
                }
            }
            return true;
        }

        /// <summary>
        /// Opens the forgotten-password target stored under FORGETPASS through the shell. Nothing
        /// happens when that entry is empty. The same method serves both the link click and the F9
        /// shortcut.
        /// </summary>
        private void CallPassInfoPage()
        {
            string profileString = CommonProc.GetProfileString("FORGETPASS");
            if (!string.IsNullOrEmpty(profileString))
            {
                Process.Start(profileString);
            }
        }


        /// <summary>
        /// Handles KeyDown for the form and for the serial, password, login and cancel controls.
        /// Enter, Up, Down and Tab move focus, while the function keys and Esc stand in for the
        /// buttons and links. Because KeyPreview is enabled in Load, the shortcuts work whichever
        /// control has focus.
        /// </summary>
        private void ClLoginForm_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Tab))
            {
                // Shift with any of these keys, or a plain Up, moves backward; Down, Tab and Enter
                // move forward. For example, Shift+Tab gives bForward false, while Ctrl+Up gives
                // true because its modifier is neither None nor Shift.
                bool bForward = !(e.Modifiers == Keys.Shift || (e.Modifiers == Keys.None && e.KeyCode == Keys.Up));

                // Enter on a focused button is left unhandled so the button's own click still
                // runs.
                if (this.ActiveControl is Button && e.KeyCode == Keys.Return)
                {
                    return;
                }

                if (bForward)
                {
                    // The help button, the forgotten-password link, the add-user link and the
                    // serial box form an explicit cycle. This ties the links, which sit outside
                    // groupBox1, into the same loop as the grouped controls.
                    if(object.ReferenceEquals(this.ActiveControl, btnHelp))
                    {
                        lblFogetPass.Focus();
                    }
                    else if (object.ReferenceEquals(this.ActiveControl, lblFogetPass))
                    {
                        lblAddUser.Focus();
                    }
                    else if (object.ReferenceEquals(this.ActiveControl, lblAddUser))
                    {
                        txtSerial.Focus();
                    }
                    else
                    {
                        this.SelectNextControl(this.ActiveControl, bForward, true, true, true);
                        e.Handled = true;
                    }
                }
                else
                {
                    if (object.ReferenceEquals(this.ActiveControl, lblAddUser))
                    {
                        lblFogetPass.Focus();
                    }
                    else if (object.ReferenceEquals(this.ActiveControl, lblFogetPass))
                    {
                        btnHelp.Focus();
                    }
                    else if (object.ReferenceEquals(this.ActiveControl, txtSerial))
                    {
                        lblAddUser.Focus();
                    }
                    else
                    {
                        this.SelectNextControl(this.ActiveControl, bForward, true, true, true);
                        e.Handled = true;
                    }
                }

                e.Handled = true;
            }

            // F12 runs the full login path exactly as the login button does, including closing the
            // dialog on success.
            if (e.KeyCode == Keys.F12) // ログイン
            {
                this.OnLoginBtn(sender, new EventArgs());
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.F9) // パスワードを忘れた方はこちら
            {
                CallPassInfoPage();
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.F10) // 新規登録
            {
                this.SetAddUser();
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.F1) // ヘルプ
            {
                this.OnHelpBtn(sender, new EventArgs());
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Escape) // キャンセル
            {
                this.OnCancelBtn(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Replaces the designer's placeholder title and explanation text and sets up the balloon
        /// tooltips. Both hint picture boxes share one Bitmap copy of the hint icon. The stored
        /// serial and password are then pushed into the text boxes.
        /// </summary>
        private void ClLoginForm_Load(object sender, EventArgs e)
        {
            this.Text = "ミドリ安心データバンク - ログイン";
            this.lblExpln.Text = "ミドリ安心データバンクをご利用いただくためにはログインが必要です。\n" +
                                 "シリアルナンバーとパスワードを入力し、ログインを行ってください。";

            Bitmap bitmap = new Bitmap(Resources.HintIconWhite);
            bitmap.MakeTransparent();
            this.pctSerial.Image = bitmap;
            this.pctPassword.Image = bitmap;
            this.toolTip1.ToolTipTitle = "";
            this.toolTip1.IsBalloon = true;
            this.toolTip1.SetToolTip(pctSerial, "本製品で登録されているシリアルナンバーを入力してください。");
            this.toolTip1.SetToolTip(pctPassword, "ミドリ安心データバンクに登録したパスワードを入力してください。");
            ViewData(true);
            this.KeyPreview = true;
        }

        

        /// <summary>
        /// Attached to the three buttons. Marking arrows and Tab as input keys makes WinForms raise
        /// KeyDown for them instead of handling them first as dialog navigation, so
        /// ClLoginForm_KeyDown can apply its own focus order.
        /// </summary>
        private void Form_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if ((e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Tab))
            {
                e.IsInputKey = true;
            }
            else
            {
                e.IsInputKey = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public bool AddUser
        {
            get
            {
                return this.l_bAddUser;
            }
            set
            {
                this.l_bAddUser = value;
            }
        }

        /// <summary>
        /// Shares l_szPassword with Password. Reading the property encrypts the current plain
        /// password with AESEncrypt, and setting it stores the decrypted plain text. Authenticate
        /// and AddUser are always given this encrypted form.
        /// </summary>
        public string EncryptedPass
        {
            get
            {
                return AESEncrypt.EncryptString(this.l_szPassword, ClCSEDAccess.AES_KEY);
            }
            set
            {
                this.l_szPassword = AESEncrypt.DecryptString(value, ClCSEDAccess.AES_KEY);
            }
        }

        public bool IsNeedVerUP
        {
            get
            {
                return this._isNeedVerup;
            }
        }

        public string Password
        {
            get
            {
                return this.l_szPassword;
            }
            set
            {
                this.l_szPassword = value;
            }
        }

        public string ProductInfo
        {
            get
            {
                return this.l_szProductInfo;
            }
            // The stored value is always lower-cased. It is passed to the authentication-failure
            // message box with the serial.
            set
            {
                this.l_szProductInfo = value;
                this.l_szProductInfo = this.l_szProductInfo.ToLower();
            }
        }

        public string SCloudID
        {
            get
            {
                return this.l_sCloudID;
            }
            set
            {
                this.l_sCloudID = value;
            }
        }

        public string SerialKey
        {
            get
            {
                return this.l_szSerialKey;
            }
            set
            {
                this.l_szSerialKey = value;
            }
        }

        public Def.TERMSTATUS TimeLimitFlg
        {
            get
            {
                return this.l_TimeLimitFlg;
            }
            set
            {
                this.l_TimeLimitFlg = value;
            }
        }

        private void txtSerial_Enter(object sender, EventArgs e)
        {
            this.txtSerial.SelectAll();
        }

        private void txtPass_Enter(object sender, EventArgs e)
        {
            this.txtPass.SelectAll();
        }

        private void lblFogetPass_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CallPassInfoPage();
        }

        private void lblAddUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetAddUser();
        }

        /// <summary>
        /// Closes the dialog with OK just as a successful login does. The caller tells the two
        /// cases apart by AddUser being true.
        /// </summary>
        private void SetAddUser()
        {
            this.AddUser = true;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// btnCancel also carries DialogResult.Cancel from the designer; this handler gives Esc the
        /// same result.
        /// </summary>
        private void OnCancelBtn(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void OnHelpBtn(object sender, EventArgs e)
        {
            string profileString = CommonProc.GetProfileString("LOGINHELP");
            if (!string.IsNullOrEmpty(profileString))
            {
                Process.Start(profileString);
            }
        }

        /// <summary>
        /// Copies the text boxes into SerialKey and Password first, because the web calls read the
        /// properties rather than the controls. After that come local validation, authentication,
        /// an optional serial update, and finally DialogResult.OK. Every error path returns without
        /// setting a DialogResult, so the dialog stays open for another try.
        /// </summary>
        private void OnLoginBtn(object sender, EventArgs e)
        {
            bool isPassed = false;
            string szErrMsg = string.Empty;
            string strRet;
            MessageBoxIcon iconMessageBox = MessageBoxIcon.Asterisk;
            
            this.ViewData(false);
            isPassed = this.CheckError(out szErrMsg, out iconMessageBox);
            if (!isPassed)
            {
                // The standard authentication-failure text is routed to
                // UnmanagedMethods.MessageBox with the serial and product info. Every other
                // message uses the ordinary MessageBox.
                if (szErrMsg == "認証に失敗しました。\nシリアルナンバーまたはパスワードが間違っています。")
                {
                    UnmanagedMethods.MessageBox(this.Handle, this.Text, "認証に失敗しました。\nシリアルナンバーまたはパスワードが間違っています。", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, 0x8bb9L, true, -1L, this.SerialKey, this.ProductInfo);
                }
                else
                {
                    MessageBox.Show(szErrMsg, this.Text, MessageBoxButtons.OK, iconMessageBox);
                }
            }
            else
            {
                //認証
                CSAMS oWebSvc = SvcFactory.CreateSvc();
                strRet = string.Empty;
                string szSCloudId;
                SCloudUserStruct userInformation;

                try
                {
                    szSCloudId = string.Empty;
                    // The cloud ID sent is the one held so far, and the server's returned ID
                    // replaces it even when the reply is NG.
                    strRet = oWebSvc.Authenticate(this.SerialKey, this.EncryptedPass, this.l_sCloudID, out userInformation, out szSCloudId);

                    this.l_sCloudID = szSCloudId;
                    // A differing serial in the returned user record marks that a version-up is
                    // needed. It does not stop the login.
                    if (userInformation != null && !string.IsNullOrEmpty(userInformation.SerialKey))
                    {
                        if (this.SerialKey != userInformation.SerialKey)
                        {
                            this._isNeedVerup = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the service call is shown as a "999|異常終了|" message with
                    // the exception text, and the dialog stays open.
                    strRet = string.Format("999|異常終了|{0}", ex.Message);
                    MessageBox.Show(strRet, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                szErrMsg = strRet;
                bool isUpdate = false;
                isPassed = this.CheckError_Authentication(szErrMsg, out strRet, out iconMessageBox, out isUpdate);
                // A false result means the reply code must block the login. A true result with
                // non-success text (for example S009SC or an unknown NG code) does not show strRet
                // and continues to the OK result below.
                if (!isPassed)
                {
                    if (strRet == "認証に失敗しました。\nシリアルナンバーまたはパスワードが間違っています。")
                    {
                        UnmanagedMethods.MessageBox(this.Handle, this.Text, "認証に失敗しました。\nシリアルナンバーまたはパスワードが間違っています。", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, 0x8bb9L, true, -1L, this.SerialKey, this.ProductInfo);
                    }
                    else
                    {
                        MessageBox.Show(strRet, this.Text, MessageBoxButtons.OK, iconMessageBox);
                    }
                    return;
                }
                else
                {
                    // Only S008SC sets isUpdate. The serial is then re-registered with the "更新"
                    // mode, and the held cloud ID is passed by ref so the service can replace it.
                    if (isUpdate)
                    {
                        SCloudUserStruct oUserInfo = new SCloudUserStruct()
                        {
                            SerialKey = this.SerialKey,
                            Password = this.EncryptedPass
                        };

                        //一致しない場合はシリアル情報を更新する
                        try
                        {
                            strRet = oWebSvc.AddUser(oUserInfo, "更新", ref this.l_sCloudID);
                        }
                        catch (Exception ex)
                        {
                            strRet = string.Format("999|異常終了|{0}", ex.Message);
                            MessageBox.Show(strRet, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        string[] arrErrMsg = strRet.Split('|');

                        // Only an NG reply blocks closing. S001, S001SC and S006SC show the
                        // authentication-failure box; other codes show their detail after ':' if
                        // present, or else the code itself.
                        if (arrErrMsg[0] == "NG")
                        {
                            if (arrErrMsg[2] == "S001" || arrErrMsg[2] == "S001SC")
                            {
                                UnmanagedMethods.MessageBox(this.Handle, this.Text, "認証に失敗しました。\nシリアルナンバーまたはパスワードが間違っています。", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, 0x8bb9L, true, -1L, this.SerialKey, this.ProductInfo);
                                return;
                            }
                            else if (arrErrMsg[2] == "S006SC")
                            {
                                UnmanagedMethods.MessageBox(this.Handle, this.Text, "認証に失敗しました。\nシリアルナンバーまたはパスワードが間違っています。", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, 0x8bb9L, true, -1L, this.SerialKey, this.ProductInfo);
                                return;
                            }
                            else
                            {
                                // This splits the whole reply, so the detail is whatever follows
                                // the first ':' anywhere in the string, cut at any later ':'.
                                string[] arrDetail = strRet.Split(':');
                                if (arrDetail.Length > 1)
                                {
                                    strRet = string.Format("アプリケーションエラーが発生しました。{0}", arrDetail[1]);
                                }
                                else
                                {
                                    strRet = string.Format("アプリケーションエラーが発生しました。{0}", arrErrMsg[2]);
                                }
                                MessageBox.Show(strRet, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                    }

                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// bDirect true pushes SerialKey and Password into the text boxes; false reads the boxes
        /// back into the properties with the serial's hyphens removed and surrounding spaces
        /// trimmed.
        /// </summary>
        private void ViewData(bool bDirect)
        {
            if (bDirect)
            {
                // A stored serial whose first four characters are "s000" in any case is cleared
                // before display. The length check keeps Substring(0, 4) from throwing on shorter
                // serials.
                if ((this.SerialKey.Length > 3) && (this.SerialKey.Substring(0, 4).ToLower() == Def.MSTR_SERIAL))
                {
                    this.SerialKey = string.Empty;
                }
                this.txtSerial.Text = this.SerialKey;
                this.txtPass.Text = this.Password;
            }
            else
            {
                // For example, "ABCD-1234" typed in the box is stored as "ABCD1234"; the password
                // is stored exactly as typed.
                this.SerialKey = this.txtSerial.Text.Replace("-", "").Trim();
                this.Password = this.txtPass.Text;
            }
        }

        /// <summary>
        /// Builds the layout. The serial box is limited to 19 characters and the password box to
        /// 20, and both have the IME disabled. KeyDown is wired to the form, both text boxes and
        /// the login and cancel buttons, while PreviewKeyDown is wired to all three buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblExpln = new Label();
            this.groupBox1 = new GroupBox();
            this.pctPassword = new PictureBox();
            this.btnHelp = new Button();
            this.btnCancel = new Button();
            this.btnLogin = new Button();
            this.txtPass = new TextBox();
            this.label2 = new Label();
            this.txtSerial = new TextBox();
            this.label1 = new Label();
            this.pctSerial = new PictureBox();
            this.toolTip1 = new ToolTip(this.components);
            this.lblFogetPass = new LinkLabel();
            this.lblAddUser = new LinkLabel();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.pctPassword).BeginInit();
            ((ISupportInitialize)this.pctSerial).BeginInit();
            this.SuspendLayout();
            // 
            // lblExpln
            // 
            this.lblExpln.BackColor = SystemColors.Info;
            this.lblExpln.BorderStyle = BorderStyle.FixedSingle;
            this.lblExpln.Location = new Point(12, 9);
            this.lblExpln.Name = "lblExpln";
            this.lblExpln.Size = new Size(471, 51);
            this.lblExpln.TabIndex = 0;
            this.lblExpln.Text = "ミドリ安心データバンクをご利用いただくためにはログインが必要です。\r\nシリアルナンバーとパスワードを入力しログインを行ってください。";
            this.lblExpln.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pctPassword);
            this.groupBox1.Controls.Add(this.btnHelp);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnLogin);
            this.groupBox1.Controls.Add(this.txtPass);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSerial);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.pctSerial);
            this.groupBox1.Location = new Point(12, 79);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(464, 123);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "既にミドリ安心データバンクへ登録してある方";
            // 
            // pctPassword
            // 
            this.pctPassword.Image = Resources.HintIconWhite;
            this.pctPassword.Location = new Point(433, 51);
            this.pctPassword.Name = "pctPassword";
            this.pctPassword.Size = new Size(25, 18);
            this.pctPassword.TabIndex = 25;
            this.pctPassword.TabStop = false;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new Point(346, 79);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(112, 25);
            this.btnHelp.TabIndex = 6;
            this.btnHelp.Text = "ヘルプ(F1)";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new EventHandler(this.OnHelpBtn);
            this.btnHelp.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(228, 79);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(112, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル(Esc)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.OnCancelBtn);
            this.btnCancel.KeyDown += new KeyEventHandler(this.ClLoginForm_KeyDown);
            this.btnCancel.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(110, 79);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(112, 25);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "ログイン(F12)";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new EventHandler(this.OnLoginBtn);
            this.btnLogin.KeyDown += new KeyEventHandler(this.ClLoginForm_KeyDown);
            this.btnLogin.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
            // 
            // txtPass
            // 
            this.txtPass.ImeMode = ImeMode.Disable;
            this.txtPass.Location = new Point(155, 48);
            this.txtPass.MaxLength = 20;
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new Size(257, 19);
            this.txtPass.TabIndex = 3;
            this.txtPass.Enter += new EventHandler(this.txtPass_Enter);
            this.txtPass.KeyDown += new KeyEventHandler(this.ClLoginForm_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(35, 51);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "パスワード(&P)";
            // 
            // txtSerial
            // 
            this.txtSerial.ImeMode = ImeMode.Disable;
            this.txtSerial.Location = new Point(155, 21);
            this.txtSerial.MaxLength = 19;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new Size(257, 19);
            this.txtSerial.TabIndex = 1;
            this.txtSerial.Enter += new EventHandler(this.txtSerial_Enter);
            this.txtSerial.KeyDown += new KeyEventHandler(this.ClLoginForm_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(35, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(95, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "シリアルナンバー(&S)";
            // 
            // pctSerial
            // 
            this.pctSerial.Image = Resources.HintIconWhite;
            this.pctSerial.Location = new Point(433, 22);
            this.pctSerial.Name = "pctSerial";
            this.pctSerial.Size = new Size(25, 18);
            this.pctSerial.TabIndex = 17;
            this.pctSerial.TabStop = false;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 50000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // lblFogetPass
            // 
            this.lblFogetPass.AutoSize = true;
            this.lblFogetPass.Location = new Point(322, 216);
            this.lblFogetPass.Name = "lblFogetPass";
            this.lblFogetPass.Size = new Size(161, 12);
            this.lblFogetPass.TabIndex = 4;
            this.lblFogetPass.TabStop = true;
            this.lblFogetPass.Text = "パスワードを忘れた方はこちら(F9)";
            this.lblFogetPass.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblFogetPass_LinkClicked);
            // 
            // lblAddUser
            // 
            this.lblAddUser.AutoSize = true;
            this.lblAddUser.Location = new Point(202, 241);
            this.lblAddUser.Name = "lblAddUser";
            this.lblAddUser.Size = new Size(281, 12);
            this.lblAddUser.TabIndex = 5;
            this.lblAddUser.TabStop = true;
            this.lblAddUser.Text = "新しくミドリ安心データバンクへ登録される方はこちら(F10)";
            this.lblAddUser.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblAddUser_LinkClicked);
            // 
            // ClLoginForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(495, 273);
            this.Controls.Add(this.lblAddUser);
            this.Controls.Add(this.lblFogetPass);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblExpln);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClLoginForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ClLoginForm";
            this.Load += new EventHandler(this.ClLoginForm_Load);
            this.KeyDown += new KeyEventHandler(this.ClLoginForm_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.pctPassword).EndInit();
            ((ISupportInitialize)this.pctSerial).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
    }
}
