/*
 * Registration dialog for a new user of the data bank. Load shows the explanation, the terms from
 * SADBLicense.txt beside the assembly and the hint tooltips. Register reads the fields back,
 * checks them locally (CheckError, with CommonProc's checks and Def's messages), asks for
 * confirmation, registers through the service (IsExistUser, AddUser, or AddOtherSvcUser when the
 * same company, name and telephone are already registered) and authenticates once to learn the
 * term status and whether a version-up is needed, which the caller reads after OK.
 */
namespace Evnevo.CSAMED.Forms
{
    using Evnevo.CSAMED.Common;
    using Evnevo.CSAMED.Properties;
    using Evnevo.CSAMED.WebReference;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// SerialKey, Password1 and Password2 act both as inputs the caller sets before showing the
    /// dialog (copied into the boxes on Load) and as working copies that OnRegisterBtn refills from
    /// the boxes. SCloudID, TimeLimitFlg and IsNeedVerUP are the results the caller reads after OK.
    /// </summary>
    public class AddUserForm : Form
    {
        /// <summary>
        /// 同じ会社名・氏名・電話番号の利用者が登録済みであることを示す応答コード
        /// </summary>
        private const string SAME_USER_EXISTS = "S021";

        /// <summary>
        /// One shared Shift_JIS encoding, used by CheckDisabledWord to test whether each character
        /// survives a round trip.
        /// </summary>
        private static readonly Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");

        /// <summary>
        /// Starts as AVAILABLE and is changed only by Register, when the authentication reply ends
        /// with one of the two term-limit codes.
        /// </summary>
        private Def.TERMSTATUS l_TimeLimitFlg;
        /// <summary>
        /// Set only by Register, when the service reports a serial different from the one entered.
        /// </summary>
        private bool _isNeedVerup;
        private IContainer components;
        private Label lblExpln;
        private TextBox txtLicense;
        private TextBox txtSerial;
        private TextBox txtPass1;
        private TextBox txtPass2;
        private TextBox txtCompany;
        private TextBox txtCompanyKana;
        private TextBox txtName;
        private TextBox txtNameKana;
        private TextBox txtTel;
        private TextBox txtMail;
        private Button btnRegister;
        private Button btnCancel;
        private ToolTip toolTip1;

        public AddUserForm()
        {
            this.InitializeComponent();
            this.SerialKey = string.Empty;
            this.Password1 = string.Empty;
            this.Password2 = string.Empty;
            this.SCloudID = string.Empty;
            this.MainSymbol = string.Empty;
            this.BSymbol = string.Empty;
            this.Version = string.Empty;
            this.l_TimeLimitFlg = Def.TERMSTATUS.AVAILABLE;
            this._isNeedVerup = false;
        }

        public string SerialKey { get; set; }
        public string Password1 { get; set; }
        public string Password2 { get; set; }
        public string SCloudID { get; set; }
        public string MainSymbol { get; set; }
        public string BSymbol { get; set; }
        public string Version { get; set; }

        public Def.TERMSTATUS TimeLimitFlg
        {
            get { return this.l_TimeLimitFlg; }
        }

        public bool IsNeedVerUP
        {
            get { return this._isNeedVerup; }
        }

        /// <summary>
        /// Recomputed from the current Password1 on every read, so it must not be read before
        /// OnRegisterBtn has copied the password box.
        /// </summary>
        private string EncryptedPass
        {
            get { return AESEncrypt.EncryptString(this.Password1, ClCSEDAccess.AES_KEY); }
        }

        private void AddUserForm_Load(object sender, EventArgs e)
        {
            this.Text = Def.DLG_TITLE + " - 利用者登録";
            this.lblExpln.Text = Def.ADDDLG_MSG;
            // The terms file is looked up next to the executing assembly and read as UTF-8; if it
            // is missing, the box is simply left empty and no error is shown.
            string license = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Def.LICENSE);
            this.txtLicense.Text = File.Exists(license) ? File.ReadAllText(license, Encoding.UTF8) : string.Empty;

            // One bitmap is shared by every hint icon; MakeTransparent with no argument treats the
            // colour of its lower-left pixel as transparent.
            Bitmap bitmap = new Bitmap(Resources.HintIconWhite);
            bitmap.MakeTransparent();
            this.toolTip1.IsBalloon = true;
            this.AddHint(this.txtSerial, bitmap, Def.ADDDLG_CHIPHELP_SERIAL);
            this.AddHint(this.txtPass1, bitmap, Def.ADDDLG_CHIPHELP_PASSWORD1);
            this.AddHint(this.txtPass2, bitmap, Def.ADDDLG_CHIPHELP_PASSWORD2);
            this.AddHint(this.txtCompanyKana, bitmap, Def.ADDDLG_CHIPHELP_COMPANY);
            this.AddHint(this.txtNameKana, bitmap, Def.ADDDLG_CHIPHELP_NAME);
            this.AddHint(this.txtTel, bitmap, Def.ADDDLG_CHIPHELP_TEL);
            this.AddHint(this.txtMail, bitmap, Def.ADDDLG_CHIPHELP_MAIL);

            // Load runs before the dialog appears, so values the caller put in the properties
            // become the initial box contents.
            this.txtSerial.Text = this.SerialKey;
            this.txtPass1.Text = this.Password1;
            this.txtPass2.Text = this.Password2;
        }

        /// <summary>
        /// 入力欄の右にヒントのアイコンを置き、ツールチップを付ける
        /// </summary>
        private void AddHint(TextBox box, Bitmap bitmap, string hint)
        {
            // The icon sits 6 px right of the box and 1 px lower. It is added to the form's
            // Controls, so the form disposes it along with the other controls.
            PictureBox pct = new PictureBox
            {
                Image = bitmap,
                Location = new Point(box.Right + 6, box.Top + 1),
                Size = new Size(25, 18),
                TabStop = false
            };
            this.Controls.Add(pct);
            this.toolTip1.SetToolTip(pct, hint);
        }

        /// <summary>
        /// 入力チェック。エラーならメッセージと戻すコントロールを返す。
        /// </summary>
        private bool CheckError(out string szErrMsg, out Control errControl)
        {
            // Both outputs are reset first, so success leaves an empty message and a null control.
            szErrMsg = string.Empty;
            errControl = null;
            // Reads the SerialKey property rather than the box, so OnRegisterBtn must normalise it
            // first; for example "ABC-DEF" becomes "abcdef".
            string serial = this.SerialKey;
            string company = this.txtCompany.Text.Trim();
            string companyKana = this.txtCompanyKana.Text.Trim();
            string name = this.txtName.Text.Trim();
            string nameKana = this.txtNameKana.Text.Trim();

            // The rules run in this order, and only the first one that fails sets the message and
            // the control to focus.
            if (serial == string.Empty)
            {
                szErrMsg = Def.ERR_ADDDLG_NOTSERIALKEY;
                errControl = this.txtSerial;
            }
            else if (serial.Length < 3 || !Def.ListSerial.Contains(serial.Substring(0, 3).ToLower()) || CommonProc.CheckDevSerial(serial))
            {
                szErrMsg = Def.ERR_ADDDLG_WRONGSERIAL;
                errControl = this.txtSerial;
            }
            else if (this.Password1 == string.Empty)
            {
                szErrMsg = Def.ERR_ADDDLG_NOTPASSWORD;
                errControl = this.txtPass1;
            }
            else if (Regex.IsMatch(this.Password1, @"[/\\#?&]"))
            {
                szErrMsg = Def.ERR_ADDDLG_PASS_UNAVAILSYMBOL;
                errControl = this.txtPass1;
            }
            else if (!CommonProc.isHankaku(this.Password1))
            {
                szErrMsg = Def.ERR_ADDDLG_S002;
                errControl = this.txtPass1;
            }
            else if (this.Password1.Length < 6)
            {
                szErrMsg = Def.ERR_ADDDLG_S003;
                errControl = this.txtPass1;
            }
            else if (!CommonProc.CheckPass(this.Password1))
            {
                szErrMsg = Def.ERR_ADDDLG_S004_S005_S006;
                errControl = this.txtPass1;
            }
            else if (this.Password2 == string.Empty)
            {
                szErrMsg = Def.ERR_ADDDLG_NOTPASSWORD2;
                errControl = this.txtPass2;
            }
            else if (this.Password2 != this.Password1)
            {
                szErrMsg = Def.ERR_ADDDLG_WRONGPASSWORD;
                errControl = this.txtPass2;
            }
            else if (company == string.Empty && name == string.Empty)
            {
                szErrMsg = Def.ERR_ADDDLG_NOTNAME;
                errControl = this.txtCompany;
            }
            else if (company != string.Empty && companyKana == string.Empty)
            {
                szErrMsg = Def.ERR_ADDDLG_NOTCMPNY_F;
                errControl = this.txtCompanyKana;
            }
            else if (companyKana != string.Empty && !Regex.IsMatch(companyKana, "^[\\uFF65-\\uFF9F 0-9A-Za-z]+$"))
            {
                szErrMsg = Def.ERR_ADDDLG_WRONGCMPNY_F;
                errControl = this.txtCompanyKana;
            }
            else if (name != string.Empty && !Regex.IsMatch(name, "^[^\\s　]+　[^\\s　]+$"))
            {
                szErrMsg = Def.ERR_ADDDLG_WRONGNAME;
                errControl = this.txtName;
            }
            else if (name != string.Empty && nameKana == string.Empty)
            {
                szErrMsg = Def.ERR_ADDDLG_NOTNAME_F;
                errControl = this.txtNameKana;
            }
            else if (nameKana != string.Empty && (!CommonProc.IsHankakuKana(nameKana) || !Regex.IsMatch(nameKana, "^[\\uFF65-\\uFF9F]+ [\\uFF65-\\uFF9F]+$")))
            {
                szErrMsg = Def.ERR_ADDDLG_WRONGNAMEF;
                errControl = this.txtNameKana;
            }
            else if (this.txtTel.Text.Trim() == string.Empty)
            {
                szErrMsg = Def.ERR_ADDDLG_NOTTEL;
                errControl = this.txtTel;
            }
            else if (!Regex.IsMatch(this.txtTel.Text.Trim(), "^[0-9]{2,5}-[0-9]{1,4}-[0-9]{3,4}$"))
            {
                szErrMsg = Def.ERR_ADDDLG_WRONGTEL;
                errControl = this.txtTel;
            }
            else if (this.txtMail.Text.Trim() == string.Empty)
            {
                szErrMsg = Def.ERR_ADDDLG_NOTMAIL;
                errControl = this.txtMail;
            }
            else if (!Regex.IsMatch(this.txtMail.Text.Trim(), "^[!-?A-~]+@[A-Za-z0-9-]+(\\.[A-Za-z0-9-]+)+$"))
            {
                szErrMsg = Def.ERR_ADDDLG_WRONGMAIL;
                errControl = this.txtMail;
            }
            else
            {
                // The company box is checked first, and ?? runs the name check only when the
                // company box passed. When both pass, both return null and the message stays
                // empty.
                errControl = this.CheckDisabledWord(this.txtCompany, "会社名", out szErrMsg) ?? this.CheckDisabledWord(this.txtName, "氏名", out szErrMsg);
            }
            // Success is defined solely by the absence of an error control.
            return errControl == null;
        }

        /// <summary>
        /// Shift_JISで表せない文字、またはJIS第一・第二水準などの範囲（Def.JISCodeBoundary）の外の
        /// 全角文字を含むなら、その入力欄を返す
        /// </summary>
        private Control CheckDisabledWord(TextBox box, string itemName, out string szErrMsg)
        {
            szErrMsg = string.Empty;
            foreach (char c in box.Text)
            {
                string s = c.ToString();
                byte[] bytes = sjisEnc.GetBytes(s);
                // If Shift_JIS cannot represent the character, the encoder's fallback replaces it
                // and the decoded text no longer equals the original.
                bool usable = sjisEnc.GetString(bytes) == s;
                // Single-byte results pass without a range check; only two-byte codes are compared
                // with Def.JISCodeBoundary.
                if (usable && bytes.Length == 2)
                {
                    // Builds the code with the lead byte high, e.g. bytes 0x81 and 0x40 give
                    // 0x8140.
                    int code = (bytes[0] << 8) | bytes[1];
                    usable = false;
                    // A character is usable if its code falls inside any row's inclusive [low,
                    // high] pair; the loop ORs across all rows.
                    for (int i = 0; i < Def.JISCodeBoundary.GetLength(0); i++)
                    {
                        usable |= Def.JISCodeBoundary[i, 0] <= code && code <= Def.JISCodeBoundary[i, 1];
                    }
                }
                if (!usable)
                {
                    // Only the first unusable character is reported, together with the field's
                    // display name.
                    szErrMsg = string.Format(Def.ERR_ADDDLG_DISABLED_WORD, itemName, s);
                    return box;
                }
            }
            return null;
        }

        /// <summary>
        /// 応答コードの登録エラーメッセージ
        /// </summary>
        private static string RegisterErrorMessage(string reply)
        {
            // The error code is taken from the third '|' field, up to its first ':'. For example,
            // "NG|x|S003:detail" yields "S003"; with fewer than three fields the code is empty.
            string[] result = reply.Split('|');
            string code = result.Length > 2 ? result[2].Split(':')[0] : string.Empty;
            switch (code)
            {
                case "S002": return Def.ERR_ADDDLG_S002;
                case "S003": return Def.ERR_ADDDLG_S003;
                case "S004":
                case "S005":
                case "S006": return Def.ERR_ADDDLG_S004_S005_S006;
                case "S006SC": return Def.ERR_ADDDLG_S006SC;
                case "S007": return Def.ERR_ADDDLG_S007;
            }
            // Unknown codes show the segment between the first and second ':' of the whole reply,
            // or the code itself when the reply has no ':'; e.g. "NG|x|S999" shows "S999".
            string[] detail = reply.Split(':');
            return string.Format(Def.ERR_ADDDLG_UNEXPECTED, detail.Length > 1 ? detail[1] : code);
        }

        private void OnRegisterBtn(object sender, EventArgs e)
        {
            string szErrMsg;
            Control errControl;
            // Hyphens are stripped and the serial lower-cased before validation. The passwords are
            // copied untrimmed.
            this.SerialKey = this.txtSerial.Text.Replace("-", "").Trim().ToLower();
            this.Password1 = this.txtPass1.Text;
            this.Password2 = this.txtPass2.Text;
            if (!this.CheckError(out szErrMsg, out errControl))
            {
                MessageBox.Show(szErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // A false result always comes with a non-null control, because CheckError defines
                // failure that way.
                errControl.Focus();
                return;
            }
            // Nothing is sent to the service unless the user confirms.
            if (MessageBox.Show(Def.NML_ADDDLG_CONFIRM, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // Register shows its own failure messages and returns false. Only success closes
                // the dialog with OK; an exception leaves it open after the error box.
                if (this.Register())
                {
                    MessageBox.Show(string.Format(Def.NML_ADDDLG_COMPLETE, CommonProc.GetProfileString("MAILCHECK")), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(Def.ERR_ADDDLG_UNEXPECTED, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// サービスへ登録し、認証して利用期限の状態を得る。登録できなければメッセージを表示してfalse。
        /// </summary>
        private bool Register()
        {
            CSAMS oWebSvc = SvcFactory.CreateSvc();
            SCloudUserStruct userInfo = new SCloudUserStruct
            {
                SerialKey = this.SerialKey,
                Password = this.EncryptedPass,
                Company = this.txtCompany.Text.Trim(),
                CompanyKana = this.txtCompanyKana.Text.Trim(),
                Name = this.txtName.Text.Trim(),
                NameKana = this.txtNameKana.Text.Trim(),
                Tel = this.txtTel.Text.Trim(),
                Mail = this.txtMail.Text.Trim()
            };
            // A local copy is passed by ref, so the SCloudID property changes only after a
            // successful reply.
            string sCloudID = this.SCloudID;

            // An "OK|" reply here means the serial is already registered, so registration stops.
            string reply = oWebSvc.IsExistUser(this.SerialKey);
            if (reply.StartsWith("OK|"))
            {
                MessageBox.Show(Def.ERR_ADDDLG_S007, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // The first attempt is sent as a new user. On the same-user suffix, Yes switches to
            // AddOtherSvcUser, No retries as a separate user, and Cancel or closing the box stops
            // without a message. The out serial from AddOtherSvcUser is not used.
            reply = oWebSvc.AddUser(userInfo, "新規", ref sCloudID);
            if (reply.EndsWith("|" + SAME_USER_EXISTS))
            {
                switch (MessageBox.Show(Def.NML_ADDDLG_UPDATEUSER, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        string serviceSerial;
                        reply = oWebSvc.AddOtherSvcUser(userInfo, ref sCloudID, out serviceSerial);
                        break;
                    case DialogResult.No:
                        reply = oWebSvc.AddUser(userInfo, "別利用者", ref sCloudID);
                        break;
                    default:
                        return false;
                }
            }
            // Whichever call ran last decides success.
            if (!reply.StartsWith("OK|"))
            {
                MessageBox.Show(RegisterErrorMessage(reply), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            this.SCloudID = sCloudID;

            SCloudUserStruct structUser;
            string szSCloudID;
            // Authenticates once with the new ID. The term flag changes only for the two suffixes
            // below; any other reply leaves it AVAILABLE.
            reply = oWebSvc.Authenticate(this.SerialKey, this.EncryptedPass, this.SCloudID, out structUser, out szSCloudID);
            if (reply.EndsWith("|S005SC"))
            {
                this.l_TimeLimitFlg = Def.TERMSTATUS.FREELIMIT;
            }
            else if (reply.EndsWith("|S006SC"))
            {
                this.l_TimeLimitFlg = Def.TERMSTATUS.PAYLIMIT;
            }
            // The returned struct may be null. A version-up is flagged only when the service
            // returns a non-empty serial that differs from the one entered.
            if (structUser != null && !string.IsNullOrEmpty(structUser.SerialKey) && structUser.SerialKey != this.SerialKey)
            {
                this._isNeedVerup = true;
            }
            return true;
        }

        private void OnCancelBtn(object sender, EventArgs e)
        {
            // The Cancel button also has DialogResult.Cancel and is the form's CancelButton, so
            // Esc closes the dialog the same way.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// components holds the tooltip. Controls added to the form, including the hint icons and
        /// the AddField boxes, are disposed by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 見出しと入力欄を1行ずつ並べる
        /// </summary>
        private TextBox AddField(string label, string name, int row, int maxLength, ImeMode ime)
        {
            // Rows are 27 px apart from y = 226, e.g. row 3 sits at 307. TabIndex equals the row,
            // so tabbing follows the rows (0–8), and the buttons at 9 and 10 come after them.
            int top = 226 + row * 27;
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(14, top + 3), Text = label });
            TextBox box = new TextBox
            {
                ImeMode = ime,
                Location = new Point(155, top),
                MaxLength = maxLength,
                Name = name,
                Size = new Size(290, 19),
                TabIndex = row
            };
            this.Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolTip1 = new ToolTip(this.components);
            this.lblExpln = new Label();
            this.txtLicense = new TextBox();
            this.btnRegister = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblExpln
            // 
            this.lblExpln.BackColor = SystemColors.Info;
            this.lblExpln.BorderStyle = BorderStyle.FixedSingle;
            this.lblExpln.Location = new Point(12, 9);
            this.lblExpln.Name = "lblExpln";
            this.lblExpln.Size = new Size(471, 51);
            this.lblExpln.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtLicense
            // 
            this.txtLicense.Location = new Point(12, 66);
            this.txtLicense.Multiline = true;
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.ReadOnly = true;
            this.txtLicense.ScrollBars = ScrollBars.Vertical;
            this.txtLicense.Size = new Size(471, 150);
            this.txtLicense.TabStop = false;
            // 
            // fields
            // 
            this.txtSerial = this.AddField("シリアルナンバー(&S)", "txtSerial", 0, 19, ImeMode.Disable);
            this.txtPass1 = this.AddField("パスワード(&P)", "txtPass1", 1, 20, ImeMode.Disable);
            this.txtPass1.PasswordChar = '*';
            this.txtPass2 = this.AddField("パスワードの確認(&K)", "txtPass2", 2, 20, ImeMode.Disable);
            this.txtPass2.PasswordChar = '*';
            this.txtCompany = this.AddField("会社名(&C)", "txtCompany", 3, 30, ImeMode.On);
            this.txtCompanyKana = this.AddField("会社名ﾌﾘｶﾞﾅ", "txtCompanyKana", 4, 50, ImeMode.KatakanaHalf);
            this.txtName = this.AddField("氏名(&N)", "txtName", 5, 7, ImeMode.On);
            this.txtNameKana = this.AddField("氏名ﾌﾘｶﾞﾅ", "txtNameKana", 6, 30, ImeMode.KatakanaHalf);
            this.txtTel = this.AddField("電話番号(&T)", "txtTel", 7, 13, ImeMode.Disable);
            this.txtMail = this.AddField("メールアドレス(&M)", "txtMail", 8, 100, ImeMode.Disable);
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new Point(253, 473);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new Size(112, 25);
            this.btnRegister.TabIndex = 9;
            this.btnRegister.Text = "登録";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new EventHandler(this.OnRegisterBtn);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(371, 473);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(112, 25);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "キャンセル(Esc)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.OnCancelBtn);
            // 
            // AddUserForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(495, 510);
            this.Controls.Add(this.lblExpln);
            this.Controls.Add(this.txtLicense);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddUserForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.AddUserForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
