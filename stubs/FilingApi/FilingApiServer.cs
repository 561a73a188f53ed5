// Stand-in for the electronic-filing REST API server: the endpoints that the API classes of
// 002_EvnevoPrivateService call, on an HttpListener, keeping what is submitted in memory.
// Every answer is computed from what was sent and stored.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;

namespace FilingApiStub
{
    public class FilingApiServer
    {
        private const string Root = "Application/api/v1/";
        private const string DateFormat = "yyyy/MM/dd HH:mm:ss";
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private readonly HttpListener listener = new HttpListener();
        private readonly string id;
        private readonly string password;
        private readonly object gate = new object();
        private readonly Dictionary<string, string> representatives = new Dictionary<string, string>();
        // provider access key → the redirect_url its GetProvider gave
        private readonly Dictionary<string, string> providerRedirects = new Dictionary<string, string>();
        private readonly List<AppSet> sets = new List<AppSet>();
        private readonly Dictionary<string, AppSet> byTemporary = new Dictionary<string, AppSet>();
        private int counter;

        public string Prefix { get; private set; }

        public FilingApiServer(string prefix, string id, string password)
        {
            Prefix = prefix;
            this.id = id;
            this.password = password;
            listener.Prefixes.Add(prefix);
        }

        /// <summary>The server as FilingApiStub.exe.config sets it (Prefix, Id, Password).</summary>
        public static FilingApiServer FromSettings()
        {
            var conf = ConfigurationManager.OpenExeConfiguration(typeof(FilingApiServer).Assembly.Location).AppSettings.Settings;
            return new FilingApiServer(conf["Prefix"].Value, conf["Id"].Value, conf["Password"].Value);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.TrimStart('/');
            string api = path.StartsWith(Root) ? path.Substring(Root.Length) : path;
            object body;
            int status;
            try
            {
                lock (gate)
                {
                    status = Dispatch(ctx.Request, api, path, out body);
                }
            }
            catch (Exception ex)
            {
                status = 500;
                body = Fail("InternalServerError", "システム障害:" + ex.Message, path);
            }
            if (status == 302)
            {
                ctx.Response.Redirect((string)body);
                ctx.Response.Close();
                return;
            }
            byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }

        private int Dispatch(HttpListenerRequest req, string api, string self, out object body)
        {
            if (api == "accounts/authenticate_provider")
            {
                return AuthenticateProvider(req.QueryString, self, out body);
            }
            if (api == "accounts/gbiz_id/authenticate_user")
            {
                return SignInGbizId(req.QueryString["access_key"] ?? string.Empty, out body);
            }
            if (api == "accounts/gbiz_id/signed_in")
            {
                return SignedInPage(req.QueryString["access_key"] ?? string.Empty, out body);
            }
            Form form = req.HttpMethod == "POST" ? Form.Parse(req) : new Form();
            if (api == "accounts/cert/authenticate_user")
            {
                return AuthenticateUser(form, self, out body);
            }
            string key = req.Headers["X-Access-Key"];
            if (key == null || !representatives.ContainsKey(key))
            {
                body = Fail("Forbidden", "アクセス拒否", self);
                return 403;
            }
            switch (api)
            {
                case "apply/submit_application_set": return Submit(form, "申請", key, self, out body);
                case "apply/submit_previous_application_set": return Submit(form, "事前確認", key, self, out body);
                case "apply/correct_application_set": return Correct(form, "申請", key, self, out body);
                case "apply/correct_previous_application_set": return Correct(form, "事前確認", key, self, out body);
                case "apply/cancel_application_set": return Cancel(form, key, self, out body);
                case "inquiries/list_application_sets": return ListSets(req.QueryString, key, self, out body);
            }
            int slash = api.LastIndexOf('/');
            string arg = slash < 0 ? string.Empty : Uri.UnescapeDataString(api.Substring(slash + 1));
            switch (slash < 0 ? api : api.Substring(0, slash))
            {
                case "inquiries/reference_number": return ReferenceNumber(arg, key, self, out body);
                case "inquiries/list_applications": return ListApp(arg, key, self, out body);
                case "inquiries/message_application": return MessageApp(arg, key, self, out body);
                case "inquiries/document_application": return DocumentApp(arg, key, self, out body);
            }
            body = Fail("Not Found", "APIがありません", self);
            return 404;
        }

        #region accounts

        private int AuthenticateProvider(NameValueCollection query, string self, out object body)
        {
            string method = query["authentication_method"];
            if (method != "01" && method != "02")
            {
                return BadRequest(self, out body, "E0001", "authentication_methodが不正です");
            }
            if (string.IsNullOrEmpty(query["id"]) || string.IsNullOrEmpty(query["password"]))
            {
                return BadRequest(self, out body, "E0002", "idとpasswordは必須です");
            }
            if (query["id"] != id || query["password"] != password)
            {
                return BadRequest(self, out body, "E0003", "idまたはpasswordが違います");
            }
            if (method == "01" && !Regex.IsMatch(query["corporate_number"] ?? string.Empty, "^[0-9]{13}$"))
            {
                return BadRequest(self, out body, "E0004", "corporate_numberは13桁の数字です");
            }
            string key = NewKey(id);
            providerRedirects[key] = query["redirect_url"] ?? string.Empty;
            body = new { metadata = new { title = "OK", detail = "プロバイダ認証完了" }, _links = Links(self), result = new { access_key = key } };
            return 200;
        }

        private int AuthenticateUser(Form form, string self, out object body)
        {
            string key = form.Field("access_key");
            if (!representatives.ContainsKey(key))
            {
                body = Fail("Forbidden", "アクセス拒否", self);
                return 403;
            }
            var errors = new List<string>();
            if (form.Field("id") != id) errors.AddRange(new[] { "E0101", "idが違います" });
            if (!Regex.IsMatch(form.Field("telephone"), "^[0-9-]{10,13}$")) errors.AddRange(new[] { "E0102", "telephoneが不正です" });
            if (!form.Field("mail_address").Contains("@")) errors.AddRange(new[] { "E0103", "mail_addressが不正です" });
            if (!form.HasFile("signature") || !form.HasFile("certificate")) errors.AddRange(new[] { "E0104", "signatureとcertificateは必須です" });
            if (errors.Count > 0)
            {
                return BadRequest(self, out body, errors.ToArray());
            }
            string userKey = NewKey(form.Field("mail_address"));
            body = new { metadata = new { title = "OK", detail = "利用者認証完了" }, _links = Links(self), result = new { access_key = userKey } };
            return 200;
        }

        /// <summary>
        /// The gBizID sign-in, reached in the browser: no login page and no account check. A provider
        /// key it issued gets a user access key, sent to the provider's redirect_url, or without one
        /// to the signed_in page; any other key is sent to that page, which then answers 403.
        /// </summary>
        private int SignInGbizId(string providerKey, out object body)
        {
            string redirect;
            string page = Prefix + Root + "accounts/gbiz_id/signed_in?redirect_url=none";
            if (!providerRedirects.TryGetValue(providerKey, out redirect))
            {
                body = page + "&status=403";
                return 302;
            }
            string userKey = NewKey("gBizID利用者");
            body = redirect.Length == 0 ? page + "&access_key=" + userKey
                : redirect + (redirect.Contains("?") ? "&" : "?") + "detail=" + Uri.EscapeDataString("正常発行されました") + "&access_key=" + userKey;
            return 302;
        }

        private int SignedInPage(string userKey, out object body)
        {
            string self = Root + "accounts/gbiz_id/authenticate_user";
            if (!representatives.ContainsKey(userKey) || providerRedirects.ContainsKey(userKey))
            {
                body = Fail("403 Forbidden", "アクセス拒否", self);
                return 200;
            }
            body = new { metadata = new { title = "申請者認証（GビジネスID）", detail = "正常発行されました。" }, _links = Links(self), result = new { access_key = userKey } };
            return 200;
        }

        private string NewKey(string representative)
        {
            string key = Guid.NewGuid().ToString("N");
            representatives[key] = representative;
            return key;
        }

        #endregion

        #region apply

        private int Submit(Form form, string kind, string key, string self, out object body)
        {
            List<Procedure> procedures;
            if (!CheckApplication(form, self, out procedures, out body))
            {
                return 400;
            }
            string remarks = form.Field("remarks");
            if (remarks.Length > 55)
            {
                return BadRequest(self, out body, "B7201003", "remarksは55文字以内です");
            }
            var set = new AppSet
            {
                Kind = kind,
                CorporateNumber = form.Field("corporate_number"),
                Representative = representatives[key],
                Remarks = remarks,
                Transmitted = DateTime.Now,
                Procedures = procedures,
            };
            sets.Add(set);
            AddMessage(set, null, kind + "受付", kind + "データを受け付けました。", procedures);
            return Accepted(set, key, self, out body);
        }

        private int Correct(Form form, string kind, string key, string self, out object body)
        {
            List<Procedure> procedures;
            if (!CheckApplication(form, self, out procedures, out body))
            {
                return 400;
            }
            string corporate = form.Field("corporate_number");
            AppSet set = sets.LastOrDefault(s => s.Kind == kind && (corporate.Length == 0 || s.CorporateNumber == corporate));
            if (set == null)
            {
                return BadRequest(self, out body, "B7201002", "訂正対象の申請がありません");
            }
            DateTime now = DateTime.Now;
            foreach (Procedure p in procedures)
            {
                Procedure old = set.Procedures.FirstOrDefault(o => o.Name == p.Name);
                if (old == null)
                {
                    p.Code = (set.Procedures.Count + 1).ToString("D3");
                    p.Transmitted = now;
                    set.Procedures.Add(p);
                }
                else
                {
                    old.Content = p.Content;
                    old.Edits.Add(now);
                }
            }
            AddMessage(set, null, kind + "訂正受付", kind + "の訂正データを受け付けました。", procedures);
            return Accepted(set, key, self, out body);
        }

        /// <summary>The checks a submission and a correction share; the zip's entries become the procedures.</summary>
        private bool CheckApplication(Form form, string self, out List<Procedure> procedures, out object body)
        {
            procedures = new List<Procedure>();
            var errors = new List<string>();
            string oss = form.Field("oss_type");
            if (oss != "01" && oss != "02" && oss != "03") errors.AddRange(new[] { "B7201010", "oss_typeが不正です" });
            if (form.Fields.ContainsKey("id"))
            {
                if (form.Field("id") != id) errors.AddRange(new[] { "B7201011", "idが違います" });
                if (!Regex.IsMatch(form.Field("corporate_number"), "^[0-9]{13}$")) errors.AddRange(new[] { "B7201012", "corporate_numberは13桁の数字です" });
                if (!form.HasFile("signature") || !form.HasFile("certificate")) errors.AddRange(new[] { "B7201013", "signatureとcertificateは必須です" });
            }
            byte[] zip;
            if (!form.Files.TryGetValue("application_zip", out zip))
            {
                errors.AddRange(new[] { "B7201014", "application_zipは必須です" });
            }
            else
            {
                try
                {
                    using (var archive = new ZipArchive(new MemoryStream(zip)))
                    {
                        int n = 0;
                        foreach (ZipArchiveEntry entry in archive.Entries.Where(e => e.Name.Length > 0))
                        {
                            var content = new MemoryStream();
                            using (Stream s = entry.Open()) s.CopyTo(content);
                            procedures.Add(new Procedure
                            {
                                Code = (++n).ToString("D3"),
                                Name = Path.GetFileNameWithoutExtension(entry.Name),
                                FileName = entry.Name,
                                Content = content.ToArray(),
                                Transmitted = DateTime.Now,
                            });
                        }
                    }
                }
                catch (InvalidDataException)
                {
                }
                if (procedures.Count == 0) errors.AddRange(new[] { "B7201015", "application_zipに申請書がありません" });
            }
            if (errors.Count > 0)
            {
                BadRequest(self, out body, errors.ToArray());
                return false;
            }
            body = null;
            return true;
        }

        private int Accepted(AppSet set, string key, string self, out object body)
        {
            string temporary = string.Format("SK-{0:yyyy}-{1:D12}", DateTime.Now, ++counter);
            byTemporary[temporary] = set;
            body = new
            {
                metadata = new { access_key = key, title = "OK", detail = set.Kind + "データ受付完了" },
                _links = new { self = Href(self), reference = Href(Root + "inquiries/reference_number/" + temporary) },
                result = new { temporary_reference_number = temporary },
            };
            return 200;
        }

        private int Cancel(Form form, string key, string self, out object body)
        {
            AppSet set = sets.FirstOrDefault(s => s.Reference != null && s.Reference == form.Field("reference_number"));
            if (set == null)
            {
                return BadRequest(self, out body, "B7301001", "受付番号の申請がありません");
            }
            Procedure proc = set.Procedures.FirstOrDefault(p => p.Code == form.Field("procedure_code"));
            if (proc == null || proc.Ended != null)
            {
                return BadRequest(self, out body, "B7301002", "取下げできる手続がありません");
            }
            string reason = form.Field("cancel_reason");
            if (reason.Length == 0)
            {
                return BadRequest(self, out body, "B7301003", "cancel_reasonは必須です");
            }
            proc.Ended = DateTime.Now;
            proc.Cancels.Add(proc.Ended.Value);
            AddMessage(set, proc.Name, "取下げ受付", "取下げを受け付けました。理由:" + reason, new List<Procedure>());
            body = new
            {
                metadata = new { access_key = key, title = "OK", detail = "取下げ受付完了" },
                _links = Links(self),
                result = new
                {
                    follow_procedures = set.Procedures.Where(p => p.Ended == null)
                        .Select(p => new { submission_name = set.Kind, procedure_name = p.Name, procedure_code = p.Code }),
                },
            };
            return 200;
        }

        #endregion

        #region inquiries

        private int ReferenceNumber(string temporary, string key, string self, out object body)
        {
            AppSet set;
            if (!byTemporary.TryGetValue(temporary, out set))
            {
                return BadRequest(self, out body, "B7401001", "最終確認番号がありません");
            }
            if (set.Reference == null)
            {
                set.Reference = (20000000000000L + sets.IndexOf(set) + 1).ToString();
            }
            var empty = set.Procedures.Where(p => p.Content.Length == 0)
                .Select(p => new { item_id = p.FileName, code = "B7401002", message = "添付ファイルが空です" }).ToList();
            body = new
            {
                metadata = new { title = "OK", detail = "受付番号取得完了", access_key = key },
                _links = Links(self),
                result = new { reference_number = set.Reference, finished = empty.Count == 0 },
                errors = new object[0],
                unity_input_errors = new object[0],
                unity_attachment_errors = empty,
            };
            return 200;
        }

        private int ListSets(NameValueCollection query, string key, string self, out object body)
        {
            DateTime from = DateTime.MinValue, to = DateTime.MaxValue;
            if ((!string.IsNullOrEmpty(query["transmit_datetime_from"]) && !DateTime.TryParse(query["transmit_datetime_from"], out from))
                || (!string.IsNullOrEmpty(query["transmit_datetime_to"]) && !DateTime.TryParse(query["transmit_datetime_to"], out to)))
            {
                return BadRequest(self, out body, "B7501001", "申請日時の形式が不正です");
            }
            string remarks = query["remarks"] ?? string.Empty;
            string procedure = query["procedure_name"] ?? string.Empty;
            string[] numbers = (query["reference_numbers"] ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var found = sets.Where(s => s.Transmitted >= from && s.Transmitted <= to
                                        && s.Remarks.Contains(remarks)
                                        && (numbers.Length == 0 || numbers.Contains(s.Reference))
                                        && s.Procedures.Any(p => p.Name.Contains(procedure)))
                .Select(s => new
                {
                    transmit_datetime = s.Transmitted.ToString(DateFormat),
                    corporate_name = CorporateName(s),
                    representative = s.Representative,
                    reference_number = s.Reference ?? string.Empty,
                    remarks = s.Remarks,
                    status = s.Procedures.Select(p => new { status_code = p.StatusCode, status_name = p.StatusName }),
                    _links = Links(Root + "inquiries/list_applications/" + s.Reference),
                    _embedded = new { messages = s.Messages.Select(m => MessageItem(m)) },
                }).ToList();
            body = new
            {
                metadata = new { title = "OK", detail = "申請一覧取得完了", access_key = key },
                resultset = new { count = found.Count },
                _links = Links(self),
                _embedded = new { results = found },
            };
            return 200;
        }

        private int ListApp(string reference, string key, string self, out object body)
        {
            AppSet set = sets.FirstOrDefault(s => s.Reference == reference);
            if (set == null)
            {
                return BadRequest(self, out body, "B7601001", "受付番号の申請がありません");
            }
            body = new
            {
                metadata = new { title = "OK", detail = "申請取得完了", access_key = key },
                _links = new { self = Href(self), parent = Href(Root + "inquiries/list_application_sets") },
                result = new
                {
                    reference_number = set.Reference,
                    transmit_datetime = set.Transmitted.ToString(DateFormat),
                    corporate_name = CorporateName(set),
                    representative = set.Representative,
                    _embedded = new
                    {
                        procedures = set.Procedures.Select(p => new
                        {
                            submission_name = set.Kind,
                            procedure_name = p.Name,
                            procedure_code = p.Code,
                            procedure_transmit_datetime = p.Transmitted.ToString(DateFormat),
                            edit_procedure_transmit_datetimes = p.Edits.Select(d => new { datetimes = d.ToString(DateFormat) }),
                            cancel_procedure_transmit_datetimes = p.Cancels.Select(d => new { datetimes = d.ToString(DateFormat) }),
                            procedure_end_datetime = p.Ended == null ? null : p.Ended.Value.ToString(DateFormat),
                            agency_number_name = "到達番号",
                            agency_number = set.Reference + "-" + p.Code,
                            status_code = p.StatusCode,
                            status_name = p.StatusName,
                            cancel_availability = p.Ended == null,
                            cancel_cause_availability = p.Ended == null,
                            cancel_contact_name = "電子申請窓口",
                            _embedded = new
                            {
                                messages = set.Messages.Where(m => m.Procedure == null || m.Procedure == p.Name).Select(m => MessageItem(m)),
                            },
                        }),
                    },
                },
            };
            return 200;
        }

        private int MessageApp(string messageId, string key, string self, out object body)
        {
            AppSet set = sets.FirstOrDefault(s => s.Messages.Any(m => m.Id == messageId));
            if (set == null)
            {
                return BadRequest(self, out body, "B7701001", "メッセージがありません");
            }
            Message msg = set.Messages.First(m => m.Id == messageId);
            msg.Read = true;
            body = new
            {
                metadata = new { title = "OK", detail = "メッセージ取得完了", access_key = key },
                _links = new
                {
                    self = Href(self),
                    parent = Href(Root + "inquiries/list_applications/" + set.Reference),
                    document = msg.Files.Count == 0 ? null : Href(Root + "inquiries/document_application/" + msg.Id),
                },
                result = new
                {
                    title = msg.Title,
                    message_content = msg.Content,
                    reference_number = set.Reference ?? string.Empty,
                    facility_name = "電子申請窓口",
                    message_datetime = msg.Time.ToString(DateFormat),
                    message_type = msg.Type,
                    procedure_name = msg.Procedure ?? string.Empty,
                    agency_number_name = "到達番号",
                    agency_number = set.Reference ?? string.Empty,
                    document_id = msg.Files.Count == 0 ? null : msg.Id,
                    files = msg.Files.Select(f => new { file_name = f.FileName }),
                    contact = new { contact_name = "電子申請窓口", contact_target = set.Representative },
                    payment_info = new object[0],
                },
            };
            return 200;
        }

        private int DocumentApp(string documentId, string key, string self, out object body)
        {
            Message msg = sets.SelectMany(s => s.Messages).FirstOrDefault(m => m.Id == documentId && m.Files.Count > 0);
            if (msg == null)
            {
                return BadRequest(self, out body, "B7801001", "文書がありません");
            }
            body = new
            {
                metadata = new { title = "OK", detail = "文書取得完了", access_key = key },
                _links = new { self = Href(self), parent = Href(Root + "inquiries/message_application/" + msg.Id) },
                resultset = new { count = msg.Files.Count },
                results = msg.Files.Select(f => new { file_name = f.FileName, file_content = Convert.ToBase64String(f.Content), verify_sign = "未検証" }),
            };
            return 200;
        }

        #endregion

        #region helpers

        private void AddMessage(AppSet set, string procedure, string title, string content, List<Procedure> files)
        {
            set.Messages.Add(new Message
            {
                Id = string.Format("M{0:D8}", sets.Sum(s => s.Messages.Count) + 1),
                Type = files.Count > 0 ? "01" : "02",
                Title = title,
                Content = content,
                Procedure = procedure,
                Time = DateTime.Now,
                Files = files.Select(p => new Procedure { FileName = p.FileName, Content = p.Content }).ToList(),
            });
        }

        private static object MessageItem(Message m)
        {
            return new
            {
                message_id = m.Id,
                message_type = m.Type,
                new_arrivals = !m.Read,
                datetime = m.Time.ToString(DateFormat),
                title = m.Title,
                procedure_name = m.Procedure ?? string.Empty,
                document_id = m.Files.Count == 0 ? null : m.Id,
                _links = new
                {
                    self = Href(Root + "inquiries/message_application/" + m.Id),
                    document = m.Files.Count == 0 ? null : Href(Root + "inquiries/document_application/" + m.Id),
                },
            };
        }

        private static string CorporateName(AppSet set)
        {
            return set.CorporateNumber.Length == 0 ? string.Empty : "法人番号" + set.CorporateNumber;
        }

        private static object Href(string href)
        {
            return new { href = href };
        }

        private static object Links(string self)
        {
            return new { self = Href(self) };
        }

        private static object Fail(string title, string detail, string self)
        {
            return new { title = title, detail = detail, _links = Links(self) };
        }

        /// <summary>A 400 body; codeMessages holds code, message pairs.</summary>
        private static int BadRequest(string self, out object body, params string[] codeMessages)
        {
            var errors = new List<object>();
            for (int i = 0; i + 1 < codeMessages.Length; i += 2)
            {
                errors.Add(new { code = codeMessages[i], message = codeMessages[i + 1] });
            }
            body = new { title = "Bad Request", detail = "不備有", _links = Links(self), errors = errors };
            return 400;
        }

        #endregion

        #region records

        private class AppSet
        {
            public string Kind;
            public string Reference;
            public string CorporateNumber;
            public string Representative;
            public string Remarks;
            public DateTime Transmitted;
            public List<Procedure> Procedures;
            public readonly List<Message> Messages = new List<Message>();
        }

        private class Procedure
        {
            public string Code;
            public string Name;
            public string FileName;
            public byte[] Content;
            public DateTime Transmitted;
            public DateTime? Ended;
            public readonly List<DateTime> Edits = new List<DateTime>();
            public readonly List<DateTime> Cancels = new List<DateTime>();

            public string StatusCode { get { return Ended == null ? (Edits.Count > 0 ? "02" : "01") : "09"; } }
            public string StatusName { get { return Ended == null ? (Edits.Count > 0 ? "訂正受付" : "受付") : "取下げ"; } }
        }

        private class Message
        {
            public string Id;
            public string Type;
            public string Title;
            public string Content;
            public string Procedure;
            public DateTime Time;
            public bool Read;
            public List<Procedure> Files;
        }

        /// <summary>A multipart/form-data body as RestClient.Post writes it.</summary>
        private class Form
        {
            public readonly Dictionary<string, string> Fields = new Dictionary<string, string>();
            public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

            public string Field(string name)
            {
                string value;
                return Fields.TryGetValue(name, out value) ? value : string.Empty;
            }

            public bool HasFile(string name)
            {
                byte[] data;
                return Files.TryGetValue(name, out data) && data.Length > 0;
            }

            public static Form Parse(HttpListenerRequest req)
            {
                var form = new Form();
                Match boundary = Regex.Match(req.ContentType ?? string.Empty, "boundary=(.+)$");
                if (!boundary.Success)
                {
                    return form;
                }
                var buffer = new MemoryStream();
                req.InputStream.CopyTo(buffer);
                string text = Latin1.GetString(buffer.ToArray());
                foreach (string chunk in text.Split(new[] { "--" + boundary.Groups[1].Value.Trim() }, StringSplitOptions.None))
                {
                    int head = chunk.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                    Match name = Regex.Match(head < 0 ? string.Empty : chunk.Substring(0, head), "name=\"([^\"]*)\"(; filename=\"([^\"]*)\")?");
                    if (!name.Success)
                    {
                        continue;
                    }
                    string content = chunk.Substring(head + 4);
                    if (content.EndsWith("\r\n"))
                    {
                        content = content.Substring(0, content.Length - 2);
                    }
                    if (name.Groups[2].Success)
                    {
                        form.Files[name.Groups[1].Value] = Latin1.GetBytes(content);
                    }
                    else
                    {
                        form.Fields[name.Groups[1].Value] = Uri.UnescapeDataString(content);
                    }
                }
                return form;
            }
        }

        #endregion
    }
}
