/*
 * Base class for the API calls: each subclass passes its endpoint path to the constructor, which
 * fixes the full URL in CallApi, and then calls Post or Get. Post writes a multipart/form-data
 * body with one part per form field and one per existing file path, while Get sends no body. Both
 * map the HTTP status to a PSErrCode and return the response text whatever the status, so callers
 * can parse error bodies. ReadFile and DeleteFile serve the subclasses that write the signature
 * and certificate files to the fixed Settings paths.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;

namespace Evnevo.PrivateService.API
{
	/// <summary>
	/// ウェブアクセス用ライブラリ
	/// </summary>
	internal class RestClient
	{
		#region --- 定数定義 ---

		protected const string _HEADFMT = "{0}=\"{1}\"";
		/// <summary>
		/// Builds a key=value pair, for example access_key=abc as a query string.
		/// </summary>
		protected const string _PRMFMT = "{0}={1}";
		/// <summary>
		/// The field template is filled with a name and value for each form part; the file template
		/// names the part and gives the path as filename, with the file bytes written straight
		/// after it.
		/// </summary>
		protected const string _FIELDTEMPLATE = "Content-Disposition: form-data; name=\"{0}\";\r\n\r\n{1}";
		protected const string _FILETEMPLATE = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: application/octet-stream\r\n\r\n";

		#endregion //--- 定数定義 ---

		#region --- 変数定義 ---

		private string callApi = string.Empty;

		// バウンダリ
		private static string boundary = "------" + DateTime.Now.Ticks.ToString("x");
		/// <summary>
		/// The boundary is static, built once per process from the current tick count in hex, so
		/// every request from this process uses the same value. Each part is preceded by CRLF, two
		/// dashes and the boundary, and the body ends with the boundary followed by two dashes.
		/// </summary>
		private byte[] boundaryBytes = Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");
		private byte[] boundaryEnd = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");

		#endregion //--- 変数定義 ---

		#region プロパティ

		/// <summary>
		/// Webヘッダキー
		/// </summary>
		protected string HeadKey { get; set; }

		/// <summary>
		/// API名
		/// </summary>
		protected string CallApi
		{
			get { return this.callApi; }
		}

		#endregion プロパティ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="urlPath">url接尾辞</param>
		/// <param name="Params">PathParam</param>
		public RestClient(string urlPath, string Params = null)
		{
      // With Params the URL becomes baseurl/urlPath/Params, so a path of a/b and Params 7 gives
      // baseurl/a/b/7; without Params it is baseurl/urlPath.
      if (!string.IsNullOrEmpty(Params))
			{
        this.callApi = Settings.baseurl + "/" + urlPath + "/" + Params;
				return;
      }

      this.callApi = Settings.baseurl + "/" + urlPath;
    }

    /// <summary>
    /// ステータスコードからエラーコードを取得
    /// </summary>
    /// <param name="StatusCode">ステータスコード</param>
    /// <returns></returns>
    private PSErrCode GetErrorCode(HttpStatusCode StatusCode)
    {
      // Any status not listed, such as 404 or 401, stays ServerError; 503 maps to NGExpiredTime,
      // the same code Post and Get use when no response arrives.
      PSErrCode resultCode = PSErrCode.ServerError;

      switch (StatusCode)
      {
        case HttpStatusCode.BadRequest:
          resultCode = PSErrCode.NGBadRequest;
          break;
        case HttpStatusCode.Forbidden:
          resultCode = PSErrCode.NGForbidden;
          break;
        case HttpStatusCode.InternalServerError:
          resultCode = PSErrCode.NGInternalServerError;
          break;
        case HttpStatusCode.ServiceUnavailable:
          resultCode = PSErrCode.NGExpiredTime;
          break;
        case HttpStatusCode.OK:
          resultCode = PSErrCode.OK;
          break;
        default:
          break;
      }

      return resultCode;
    }

    #region ユーティリティメソッド

    /// <summary>
    /// ファイルデータ読込み
    /// </summary>
    /// <param name="filePath">ファイルパス</param>
    /// <returns></returns>
    public static byte[] ReadFile(string filePath)
		{
			// ファイルを開いて
			using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			{
				// ファイルの中身をすべて読み込む
				Int32 size = (Int32)stream.Length;
				// Length is cast to Int32, so the file must be under 2 GB to be read whole.
				byte[] data = new byte[size];
				Int32 length;
				// Read may return fewer bytes than asked, so the loop advances offset until Read
				// returns 0 at the end of the file.
				Int32 offset = 0;
				while ((length = stream.Read(data, offset, size - offset)) > 0) offset += length;
				return data;
			}
		}

    /// <summary>
    /// ファイル削除
    /// </summary>
    /// <returns></returns>
    public static void DeleteFile()
		{
			// 署名データファイルがあれば削除する
			if (File.Exists(Settings.filepathSignature))
			{
				// Missing files are skipped, so calling this when nothing was written does
				// nothing.
				File.Delete(Settings.filepathSignature);
			}

			// 証明書ファイルがあれば削除する
			if (File.Exists(Settings.filepathCertificate))
			{
				File.Delete(Settings.filepathCertificate);
			}

		}

		#endregion

		/// <summary>
		/// POSTリクエスト
		/// </summary>
		/// <param name="query">リクエストパラメータ</param>
		/// <param name="headKey">Webヘッダキー</param>
		/// <param name="headVal">Webヘッダ値</param>
		/// <param name="values">リクエストデータ</param>
		/// <param name="result">レスポンス文字列</param>
		/// <param name="errLogMsg">エラーメッセージ</param>
		/// <param name="files">リクエストファイル</param>
		/// <returns></returns>
		public PSErrCode Post(string query, string headKey, string headVal, NameValueCollection values, out string result, out string errLogMsg, NameValueCollection files = null)
		{
			PSErrCode error = PSErrCode.OK;     // エラーコード
			errLogMsg = string.Empty;
			result = string.Empty;

      // リクエストURLを生成する
      UriBuilder uri;
			// With no query the URL is CallApi as is; otherwise UriBuilder replaces any query
			// string on it.
			if (!string.IsNullOrEmpty(query))
			{
        uri = new UriBuilder(this.CallApi) { Query = query };
      }
			else
			{
        uri = new UriBuilder(this.CallApi);
      }

			// リクエストデータを作成する
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri.Uri);
			request.Timeout = 30000;        // 30秒
			request.Method = "POST";
			// Calls that pass empty key and value, such as AuthUser, send no custom header.
			if (!string.IsNullOrEmpty(headVal) && !string.IsNullOrEmpty(HeadKey))
			{
				request.Headers.Add(headKey, headVal);
			}
			// The content type carries the same static boundary that separates the parts written
			// below.
			request.ContentType = "multipart/form-data;boundary=" + boundary;

			HttpWebResponse response = null;
			try
			{
				// A failure to open the request stream raises WebException here and is handled
				// below like any other missing response.
				Stream postDataStream = request.GetRequestStream();

				// バイナリデータをPOST送信する準備をする

				if (values != null)
				{
					foreach (var key in values.Keys)
					{
						// Values are UTF-8 encoded, so fields a caller percent-encoded go out as
						// ASCII and other fields go out as raw UTF-8.
						byte[] firstData = Encoding.UTF8.GetBytes(String.Format(_FIELDTEMPLATE, key, values[key.ToString()]));

						postDataStream.Write(boundaryBytes, 0, boundaryBytes.Length);
						postDataStream.Write(firstData, 0, firstData.Length);
					}
				}

				if (files != null)
				{
					foreach (var key in files.Keys)
					{
						// A path that does not exist is skipped with no error, so the request goes
						// out without that part.
						if (File.Exists(files[key.ToString()]))         // ファイル存在チェック
						{
							// 送信をする準備をする
							byte[] firstData = Encoding.ASCII.GetBytes(String.Format(_FILETEMPLATE, key, files[key.ToString()]));

							postDataStream.Write(boundaryBytes, 0, boundaryBytes.Length);
							postDataStream.Write(firstData, 0, firstData.Length);

							// The file is read whole into memory just before writing; an
							// IOException here is not a WebException, so it leaves Post and
							// reaches the caller's catch.
							byte[] secondData = ReadFile(files[key.ToString()]);
							postDataStream.Write(secondData, 0, secondData.Length);
						}
					}
				}

				// ファイル,項目が存在していた場合の終端処理
				if (values != null || files != null)
				{
					// 終端を記述する
					postDataStream.Write(boundaryEnd, 0, boundaryEnd.Length);
				}
				// Closing the stream finishes the body before GetResponse, which throws
				// WebException for status codes such as 400 or 500.
				postDataStream.Close();

				response = (HttpWebResponse)request.GetResponse();
			}
      catch (WebException ex)
			{
				error = PSErrCode.ServerError;
				errLogMsg = ex.ToString();
				// For an HTTP error the exception still carries the response, so its status and
				// body are read in the finally block; a null response means none arrived, as on a
				// timeout, and is reported as NGExpiredTime.
				response = (HttpWebResponse)ex.Response;
				if (response == null)
				{
					error = PSErrCode.NGExpiredTime;
				}
			}
			finally
			{
				// Whenever a response exists, success or error, the status is mapped and the body
				// read, overwriting the ServerError set in the catch; a failure while reading
				// appends its text to errLogMsg and keeps the mapped code.
				if (response != null)
				{
					try
					{
            // ステータスコード取得
						error = GetErrorCode(response.StatusCode);

						//レスポンスストリームを読み込む
						using (StreamReader reader = new StreamReader(response.GetResponseStream()))
						{
							result = reader.ReadToEnd();
						}
					}
					catch (Exception ex)
					{
						errLogMsg += ex.ToString();
					}

					response.Close();
				}
			}

			return error;
		}

		/// <summary>
		/// 単一GETリクエスト
		/// </summary>
		/// <param name="query">リクエストパラメータ</param>
		/// <param name="headKey">Webヘッダキー</param>
		/// <param name="headVal">Webヘッダ値</param>
		/// <param name="result">レスポンス文字列</param>
		/// <param name="errLogMsg">エラーメッセージ</param>
		/// <returns></returns>
		public PSErrCode Get(string query, string headKey, string headVal, out string result, out string errLogMsg)
		{
			// Follows Post without a request body: the same query, header and timeout rules, and
			// the same error and response handling.
			PSErrCode error = PSErrCode.OK;     // エラーコード
			errLogMsg = string.Empty;
			result = string.Empty;

      // リクエストURLを生成する
      UriBuilder uri;
			if (!string.IsNullOrEmpty(query))
			{
        uri = new UriBuilder(this.CallApi) { Query = query };
      }
			else
			{
        uri = new UriBuilder(this.CallApi);
      }

			// リクエストデータを作成する
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri.Uri);
			request.Timeout = 30000;        // 30秒
			request.Method = "GET";
			if (!string.IsNullOrEmpty(headVal) && !string.IsNullOrEmpty(HeadKey))
			{
				request.Headers.Add(headKey, headVal);
			}

			// レスポンスを取得する
			HttpWebResponse response = null;
			try
			{
				// GetResponse throws WebException for HTTP errors; the catch and finally below
				// recover the status and body exactly as in Post.
				response = (HttpWebResponse)request.GetResponse();
			}
			catch (WebException ex)
			{
				error = PSErrCode.ServerError;
				errLogMsg = ex.ToString();
				response = (HttpWebResponse)ex.Response;
				if (response == null)
				{
					error = PSErrCode.NGExpiredTime;
				}
			}
			finally
			{
				if (response != null)
				{
					try
					{
            // ステータスコード取得
            error = GetErrorCode(response.StatusCode);

						//レスポンスストリームを読み込む
						using (StreamReader reader = new StreamReader(response.GetResponseStream()))
						{
							result = reader.ReadToEnd();
						}
					}
					catch (Exception ex)
					{
						errLogMsg += ex.ToString();
					}

					response.Close();
				}
			}

			return error;
		}
	}
}
