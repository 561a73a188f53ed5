/*
 * Holds the constants and shared lookup data used across the component. It includes the registry
 * and INI names read by CommonProc and the salt phrase that AESEncrypt feeds to its key
 * derivation. It also holds the Japanese texts for dialogs, tooltips and errors, plus enums for
 * registration status, term status and sort orders. Several message strings contain {0} or {1}
 * placeholders and must go through string.Format before display. Format strings without arguments,
 * or literal braces, would throw FormatException. Apart from the two static fields at the end,
 * every member is a compile-time constant or enum.
 */
using System.Collections.Generic;

namespace Evnevo.CSAMED.Common
{
    /// <summary>
    /// 定数用クラス
    /// </summary>
    public class Def
    {
        /// <summary>
        /// SADBソリューションを含む安心データバンクのバージョンがこのバージョン以降で共有化
        /// </summary>
        public const int SADB_STARTED_VERSION = 14;

        /// <summary>
        /// ダイアログのタイトル
        /// </summary>
        public const string DLG_TITLE = "アオバ安心データバンク";
        /// <summary>
        /// Second dialog caption, kept apart from DLG_TITLE; callers choose which one to show.
        /// </summary>
        public const string DLG_TITLE_CBN = "キャビネット";

        /// <summary>
        /// レジストリのCSAMLisence判定用
        /// </summary>
        public const string KEY_EVNEVO = "SOFTWARE\\Evnevo";
        /// <summary>
        /// Value name that CommonProc.CheckSADBAgreeInfo reads under KEY_EVNEVO in
        /// HKEY_LOCAL_MACHINE. It must match the value name as written in the registry, or the
        /// license check always returns false.
        /// </summary>
        public const string KEY_CSAM = "CSAMLisence";
        
        /// <summary>
        /// 暗号化、復号化のために使用するパスワード
        /// </summary>
        public const string SADBPASSWORD = "SADB_PASSWORD_PLACEHOLDER";

        /// <summary>
        /// 通常メッセージ表示
        /// </summary>
        public const string NML_ACCESS_CHKLOGINUSER = "　　会社名　　　　　：{0}\r\n　　氏名　　　　　　：{1}\r\n　　シリアルナンバー：{2}\r\n\r\n上記利用者で「アオバ安心データバンク」を利用する場合は「はい」を、別の利用者で利用する場合は「いいえ」を選択してください。\r\n利用しない場合は「キャンセル」を選択してください。";

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public const string ERR_AUTH_UNEXPECTED = "アプリケーションエラーが発生しました。\r\nしばらく経ってから再度実行してください。";

        /// <summary>
        /// ファイルの上限
        /// </summary>
        public const long FILE_READBYTESIZE = 1000000;

        /// <summary>
        /// Plain message with no placeholders, so it can be shown as it is.
        /// </summary>
        public const string ERR_SEND_TRACK_OVER = "ファイルの更新に失敗しました。\r\nファイルのアップロード等は正常に行われていません。\r\n現在、アオバ安心データバンクのサーバーが混み合っている可能性がありますので、しばらく経ってから再度実行してください。";
        /// <summary>
        /// Plain message with no placeholders.
        /// </summary>
        public const string ERR_AUTH_UNUSABLE = "ログイン認証に失敗しました。\r\n恐れ入りますが、弊社お問合せ窓口までご連絡ください。";
        /// <summary>
        /// {0} must be filled with string.Format; showing it raw leaves the literal "{0}" in the
        /// text.
        /// </summary>
        public const string ERR_LIMITDLG_TIMEOVER = "お客様がご利用のサービスは、{0}のご利用期限を既に経過しております。\r\n継続して「アオバ安心データバンク」をご利用になるには、有償サービスへのお申込みが必要となります。";
        /// <summary>
        /// Plain message with no placeholders.
        /// </summary>
        public const string ERR_ACCESS_S010 = "安心データバンクの容量が不足しています。\r\n容量不足を解決するには、「解決方法はこちらをクリック」を参考にしてください。";

        /// <summary>
        /// シリアルナンバーのチェックを行う文字列
        /// </summary>
        public const string MSTR_SERIAL = "s000";

        /// <summary>
        /// Default is -1, below every real outcome, so it can mark "not yet decided" without
        /// clashing with None (0). The values are explicit, so an int cast gives the matching
        /// member, for example (RegStatus)2 is Update.
        /// </summary>
        public enum RegStatus
        {
            /// <summary>
            /// Kept negative so that a check such as status &gt;= None separates unset from real
            /// results.
            /// </summary>
            Default = -1,
            None = 0,
            NgPass = 1,
            Update = 2
        }

        /// <summary>
        /// CommonProc.GetProfileString appends this name to the directory of the executing
        /// assembly, so the INI file must sit beside that assembly.
        /// </summary>
        public const string INI_FILE = "SADB.ini";  // INIファイル名

        /// <summary>
        /// File name only, with no directory part; callers must resolve it against a folder.
        /// </summary>
        public const string LICENSE = "SADBLicense.txt";  //LICENSEファイル名

        /// <summary>
        /// Pixel size for a control on the company information form.
        /// </summary>
        public const int POLICY_SIZE = 300;             //会社情報フォーム   //コントロールの表示サイズ

        //ユーザー登録ダイアログ
        public const string ADDDLG_MSG = "「アオバ安心データバンク」をご利用いただくためには、利用者の登録が必要です。\n利用規約をお読みの上、必要事項を入力の上、登録を行ってください。\n\n";
        //シリアルナンバーチップヘルプ
        public const string ADDDLG_CHIPHELP_SERIAL = "本製品で登録されているシリアルナンバーを入力してください。";
        //パスワードチップヘルプ
        public const string ADDDLG_CHIPHELP_PASSWORD1 = "パスワードは英字、数字、記号を全て含めた文字列を入力してください。\n最低６文字が必要です。（例：P@ssw0rd など）\n" +
                                                        "パスワードに使う記号は ! \" % ( @ がおすすめです。\n\nなお、大文字と小文字は区別されます。";
        //パスワード（再入力）チップヘルプ
        public const string ADDDLG_CHIPHELP_PASSWORD2 = "確認のため、パスワードに入力した内容を再度入力してください。\nパスワードは忘れないようご注意ください。";
        //会社名、フリガナチップヘルプ
        public const string ADDDLG_CHIPHELP_COMPANY = "会社名を全角３０文字以内\n会社名フリガナを半角カナ５０文字以内\nで記入してください。\n※氏名が未入力場合、会社名必須";
        //氏名、フリガナチップヘルプ
        public const string ADDDLG_CHIPHELP_NAME = "氏名\n・全角７文字以内\n・姓と名の間に全角スペース\n氏名フリガナ\n・半角カナ３０文字以内\n・姓と名の間に半角スペース\nで記入してください。\n(例)氏名「青葉　太郎」　氏名ﾌﾘｶﾞﾅ「ｱｵﾊﾞ ﾀﾛｳ」\n※会社名が未入力の場合、氏名必須";
        //電話番号チップヘルプ
        public const string ADDDLG_CHIPHELP_TEL = "電話番号を半角数字ハイフン区切りで入力してください。\n(例)03-1234-5678";
        //メールアドレスチップヘルプ
        public const string ADDDLG_CHIPHELP_MAIL = "メールアドレスを半角英数字記号で入力してください。\n(例)taro@mail.example";

        //エラー表示
        public const string ERR_ADDDLG_UNEXPECTED = "アプリケーションエラーが発生しました。{0}";
        //更新メッセージ
        public const string NML_ADDDLG_UPDATEUSER = "同じ会社名・氏名・電話番号の利用者が登録されています。\r\n既に登録されている利用者を使用しますか？\r\n\r\n"
            + "「はい」を選択することで複数の製品で同じ「アオバ安心データバンク」を共有できるようになり、便利にお使いになれます。【推奨】\r\n\r\n"
            + "新たに別の利用者として登録する場合は「いいえ」を、登録を中断する場合は「キャンセル」を選択してください。";
        //登録メッセージ
        public const string NML_ADDDLG_CONFIRM = "画面に入力した内容で新規に利用者を登録します。\r\nよろしいですか？\r\n\r\n登録する場合は「はい」を、新規利用者登録画面に戻る場合は「いいえ」を選択してください。";
        //登録完了メッセージ
        public const string NML_ADDDLG_COMPLETE = "アオバ安心データバンクにご登録頂きありがとうございました。\r\nご登録完了のメールを送信いたしましたのでご確認ください。\r\n尚、メールが届かない場合は、下記URLにてメールアドレスの確認を行ってください。\r\n{0}";

        //エラー表示
        public const string ERR_AUTH_VERSIONUP = "すでに安心データバンクのバージョンアップが完了しています。\r\n最新バージョンの製品から安心データバンクをご利用ください。\r\n古いバージョンの製品から安心データバンクをご利用になりたい場合は、最新バージョンの製品のシリアルナンバーを使って、古いバージョンの製品の安心データバンクへログインしてください。";
        //エラー表示
        public const string ERR_ADDDLG_UNABLEDPASS = "パスワードが無効です。\r\n正しいパスワードを入力してください。";
        /// <summary>
        /// Same text as ERR_LOGINFORM_NOTSERIALKEY but a separate constant, so the two forms can
        /// change their wording independently.
        /// </summary>
        public const string ERR_ADDDLG_NOTSERIALKEY = "シリアルナンバーを入力してください。";  //エラー表示

        //チェックエラー表示
        public const string ERR_ADDDLG_NOTPASSWORD = "パスワードを入力してください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_NOTPASSWORD2 = "パスワードが一致していません。パスワードに入力したものをパスワードの確認に再度入力してください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_NOTTEL = "電話番号を入力してください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_NOTMAIL = "メールアドレスを入力してください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_NOTNAME = "会社名または氏名のいずれかを入力してください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_NOTNAME_F = "氏名ﾌﾘｶﾞﾅを入力してください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_NOTCMPNY_F = "会社名ﾌﾘｶﾞﾅを入力してください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_WRONGSERIAL = "入力したシリアルナンバーは安心データバンクへ利用者登録できません。";
        //チェックエラー表示
        public const string ERR_ADDDLG_WRONGPASSWORD = "パスワードが一致しません。パスワードとパスワードの確認には同じ内容を入力してください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_WRONGTEL = "電話番号が正しくありません。\r\n電話番号はハイフン区切りの半角数字で入力してください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_WRONGCMPNY_F = "会社名ﾌﾘｶﾞﾅが正しくありません。\r\n半角カタカナで入力してください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_WRONGNAME = "氏名が正しくありません。\r\n姓と名の間に全角スペースを入力してください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_WRONGNAMEF = "氏名ﾌﾘｶﾞﾅが正しくありません。\r\n姓と名の間に半角スペースを入れ、半角カタカナで入力してください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_WRONGMAIL = "メールアドレスが正しくありません。\r\nメールアドレスの入力内容を確認してください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_S002 = "全角文字が含まれています。パスワードは６文字以上の半角英数字記号で入力してください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_S003 = "パスワードの文字数が足りません。パスワードは６文字以上の半角英数字記号で入力してください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_S004_S005_S006 = "安全性の低いパスワードが入力されました。パスワードには記号を１文字以上含む、６文字以上の半角英数字を入力してください。" +
                                                        "\r\nパスワードに使う記号は ! \" % ( @ がおすすめです。";
        //チェックエラー表示
        public const string ERR_ADDDLG_S006SC = "入力したパスワードが既に登録されている利用者と異なります。\r\n既に登録されている利用者を使用する場合は、登録時に設定したパスワードを入力してください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_S007 = "入力されたシリアルナンバーはすでに登録済みです。\r\nアオバ安心データバンクに登録されている利用者情報を入力しログインを行ってください。";
        //チェックエラー表示
        public const string ERR_ADDDLG_DISABLED_WORD = "{0}に使用できない文字「{1}」が含まれています。";

        //チェックエラー表示
        public const string ERR_ADDDLG_PASS_UNAVAILSYMBOL = "入力したパスワードに使用できない記号が含まれています。\r\nパスワードに「/、\\、#、?、&」の記号は使用できません。";

        /// <summary>
        /// Static and not readonly, so any code can replace or change this shared list, and the
        /// change is seen by every later reader. It holds 16 three-character digit strings, and a
        /// lookup with Contains is case-sensitive ordinal text comparison.
        /// </summary>
        public static List<string> ListSerial = new List<string>() {"201","229","204","236","227","202","231","203","232","213","230","228","222","233","208","237"};

        /// <summary>
        /// ユーザー登録ダイアログ（他製品で登録されているシリアルを入力した場合）
        /// </summary>
        public const string ADDDLG_MSG2 = "「アオバ安心データバンク」をご利用いただくためには、利用者の登録が必要です。\n必要事項を入力の上、登録を行ってください。\n\n";
        /// <summary>
        /// Plain message with no placeholders.
        /// </summary>
        public const string ERR_ADDDLG_OTHER_SVC = "他のサービスをご利用のお客様は他のサービスを登録する際に設定したパスワードを入力してください。";

        //エラー表示
        public const string ERR_LOGINFORM_NOTSERIALKEY = "シリアルナンバーを入力してください。";
        //エラー表示
        public const string ERR_LOGINFORM_NOTPASSWORD = "パスワードを入力してください。";
        //エラー表示
        public const string ERR_LOGINFORM_NEEDLESSHYPHENATION = "シリアルナンバーはハイフンを含めず、半角英数字で入力してください。";
        //エラー表示
        public const string ERR_LOGINFORM_AUTH = "認証に失敗しました。\nシリアルナンバーまたはパスワードが間違っています。";
        //エラー表示
        public const string ERR_LOGINFORM_UNEXPECTED = "アプリケーションエラーが発生しました。{0}";
        //エラー表示
        public const string ERR_LIMITDLD_NOTEXIST = "本サービスの有償契約を行うためには、ユーザー登録が必要となります。\nユーザー登録の詳細については、アオバホームページをご確認ください。";

        //バックページ問合せクエリー
        public const string SERVICE_QUERY = "?id={0}&sec={1}&serial_key={2}&service=010100&backurl=1&backurl_ends=";
    
        //ログインフォームのメッセージ
        public const string LOGIN_MSG = "アオバ安心データバンクをご利用いただくためにはログインが必要です。\nシリアルナンバーとパスワードを入力し、ログインを行ってください。";

        //チップヘルプ関係
        public const string LOGINFORM_CHIPHELP_SERIAL = "本製品で登録されているシリアルナンバーを入力してください。";
        /// <summary>
        /// Tooltip text for the login form's password field.
        /// </summary>
        public const string LOGINFORM_CHIPHELP_PASSWORD = "アオバ安心データバンクに登録したパスワードを入力してください。";

        /// <summary>
        /// ユーザー登録後のチェックで使用する
        /// </summary>
        public enum TERMSTATUS
        {
            /// <summary>
            /// The numbers are explicit, so values stored or received as ints map back directly.
            /// Only 0 means usable; 1 and 2 are the two refusal cases.
            /// </summary>
            AVAILABLE = 0, //以降OK
            /// <summary>
            /// Refusal for the free-use term.
            /// </summary>
            FREELIMIT = 1,　//以降NG
            /// <summary>
            /// Refusal for the paid term.
            /// </summary>
            PAYLIMIT = 2 //有料以降NG
        }

        //使用期限メッセージ
        public const string LIMITDLG_NOTICE = "「アオバ安心データバンク」のご利用ありがとうございます。\nお客様がご利用のサービスは、{0}のご利用期限を既に経過しております。\n継続して「アオバ安心データバンク」をご利用になるには、有償サービスへの\nお申込みが必要となります。";
        /// <summary>
        /// {0} must be filled with string.Format, like LIMITDLG_NOTICE; the two notices differ only
        /// in the last two sentences.
        /// </summary>
        public const string VERUP_NOTICE = "「アオバ安心データバンク」のご利用ありがとうございます。\nお客様がご利用のサービスは、{0}のご利用期限を既に経過しております。\nお持ちの新製品にて「アオバ安心データバンク」をご利用していただくことで\n引き続き「アオバ安心データバンク」を継続してご利用いただけます。";
        /// <summary>
        /// First half of one sentence continued by LIMIT_NOTE2; the pair is kept as two constants
        /// so each fits on its own line.
        /// </summary>
        public const string LIMIT_NOTE1 = "※有償サービスを申し込まない場合は、上記の手順を行わずに「閉じる」ボタンを";
        /// <summary>
        /// Ends the sentence begun in LIMIT_NOTE1.
        /// </summary>
        public const string LIMIT_NOTE2 = "クリックします。この場合「アオバ安心データバンク」は継続利用できなくなります。";

        /// <summary>
        /// First of two note lines for the version-up case, paired with VERUP_NOTE2.
        /// </summary>
        public const string VERUP_NOTE1 = "※本製品からは契約期限がすでに経過しているため、ご利用いただけません。";
        /// <summary>
        /// Closes the note started by VERUP_NOTE1.
        /// </summary>
        public const string VERUP_NOTE2 = "新製品へのバージョンアップをお願いいたします。";

        /// <summary>
        /// Base address of the web pages. It ends in '/', so a relative path or SERVICE_QUERY can
        /// be appended without another separator.
        /// </summary>
        public const string PATH_MYPAGE = "https://mypage.example/";
        /// <summary>
        /// Company is set to 1 and the rest count on from it, so DateTime is 2 and FileName is 3.
        /// No member has the value 0, so default(SortType) is not a named member.
        /// </summary>
        public enum SortType
        {
            Company = 1,
            DateTime,
            FileName
        }

        /// <summary>
        /// Numbered the same way as SortType: NowYM is 2 and DateTime is 3. Casting between the two
        /// enums therefore changes meaning, for example SortType.DateTime (2) reads as NowYM.
        /// </summary>
        public enum PaynumberSortType
        {
            Company = 1,
            NowYM,
            DateTime
        }

        /// <summary>
        /// Lower bound of a range of file type numbers; mynumber_end is the matching upper bound.
        /// </summary>
        public const int mynumber_start = 500;
        public const int mynumber_end = 599;
        /// <summary>
        /// Its only member equals mynumber_start, so it falls inside the mynumber_start to
        /// mynumber_end range.
        /// </summary>
        public enum MynumberFileType
        {
            FILETYP_MYNUMBER = 500
        }

        /// <summary>
        /// Public, static and not readonly, so its contents can be changed at run time.
        /// GetLength(0) is 92 and GetLength(1) is 2. Each row holds a low and a high value with low
        /// &lt;= high. Rows are in ascending order and do not overlap, so a value can be checked
        /// against the pairs in order and the search can stop once a row's low value is larger than
        /// it.
        /// </summary>
        public static int[,] JISCodeBoundary = { {0x8140, 0x817E},
{0x8180, 0x81AC},
{0x81B8, 0x81BF},
{0x81C8, 0x81CE},
{0x81DA, 0x81E8},
{0x81F0, 0x81F7},
{0x81FC, 0x81FC},
{0x824F, 0x8258},
{0x8260, 0x8279},
{0x8281, 0x829A},
{0x829F, 0x82F1},
{0x8340, 0x837E},
{0x8380, 0x8396},
{0x839F, 0x83B6},
{0x83BF, 0x83D6},
{0x8440, 0x8460},
{0x8470, 0x847E},
{0x8480, 0x8491},
{0x889F, 0x88FC},
{0x8940, 0x897E},
{0x8980, 0x89FC},
{0x8A40, 0x8A7E},
{0x8A80, 0x8AFC},
{0x8B40, 0x8B7E},
{0x8B80, 0x8BFC},
{0x8C40, 0x8C7E},
{0x8C80, 0x8CFC},
{0x8D40, 0x8D7E},
{0x8D80, 0x8DFC},
{0x8E40, 0x8E7E},
{0x8E80, 0x8EFC},
{0x8F40, 0x8F7E},
{0x8F80, 0x8FFC},
{0x9040, 0x907E},
{0x9080, 0x90FC},
{0x9140, 0x917E},
{0x9180, 0x91FC},
{0x9240, 0x927E},
{0x9280, 0x92FC},
{0x9340, 0x937E},
{0x9380, 0x93FC},
{0x9440, 0x947E},
{0x9480, 0x94FC},
{0x9540, 0x957E},
{0x9580, 0x95FC},
{0x9640, 0x967E},
{0x9680, 0x96FC},
{0x9740, 0x977E},
{0x9780, 0x97FC},
{0x9840, 0x9872},
{0x989F, 0x98FC},
{0x9940, 0x997E},
{0x9980, 0x99FC},
{0x9A40, 0x9A7E},
{0x9A80, 0x9AFC},
{0x9B40, 0x9B7E},
{0x9B80, 0x9BFC},
{0x9C40, 0x9C7E},
{0x9C80, 0x9CFC},
{0x9D40, 0x9D7E},
{0x9D80, 0x9DFC},
{0x9E40, 0x9E7E},
{0x9E80, 0x9EFC},
{0x9F40, 0x9F7E},
{0x9F80, 0x9FFC},
{0xE040, 0xE07E},
{0xE080, 0xE0FC},
{0xE140, 0xE17E},
{0xE180, 0xE1FC},
{0xE240, 0xE27E},
{0xE280, 0xE2FC},
{0xE340, 0xE37E},
{0xE380, 0xE3FC},
{0xE440, 0xE47E},
{0xE480, 0xE4FC},
{0xE540, 0xE57E},
{0xE580, 0xE5FC},
{0xE640, 0xE67E},
{0xE680, 0xE6FC},
{0xE740, 0xE77E},
{0xE780, 0xE7FC},
{0xE840, 0xE87E},
{0xE880, 0xE8FC},
{0xE940, 0xE97E},
{0xE980, 0xE9FC},
{0xEA40, 0xEA7E},
{0xEA80, 0xEAA4},
{0xFA5C, 0xFA7E},
{0xFA80, 0xFAFC},
{0xFB40, 0xFB7E},
{0xFB80, 0xFBFC},
{0xFC40, 0xFC4B} };

    }
}
