/*
 * Json.NET models for another endpoint's replies, grouped the same way as the other model classes:
 * a success body, a 400 body with an error list, and a shared 403 or 500 body. Here the success
 * metadata carries the access key, the links include a reference entry, and the result holds a
 * temporary reference number. These are the same field paths that SetSubmitApplicationSetInfo
 * reads from its own success model.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Evnevo.PrivateService.Env;

namespace Evnevo.PrivateService.Models
{
    public class PSCorrectAppSet
    {
        public class _Links
        {
            [JsonProperty(PropertyName = "self")]
            public URL self { get; set; }
            /// <summary>
            /// Stays null for any reply without a reference link, and code that reads
            /// reference.href then throws.
            /// </summary>
            [JsonProperty(PropertyName = "reference")]
            public URL reference { get; set; }
        }

        public class URL
        {
            [JsonProperty(PropertyName = "href")]
            public string href { get; set; }
        }

        /// <summary>
        ///  403・500エラー時のレスポンス用クラス
        /// </summary>
        public class ResponseObject403_500
        {
            [JsonProperty(PropertyName = "title")]
            public string title { get; set; }

            [JsonProperty(PropertyName = "detail")]
            public string detail { get; set; }

            [JsonProperty(PropertyName = "_links")]
            public _Links _links { get; set; }
        }

        /// <summary>
        ///  400エラー時のレスポンス用クラス
        /// </summary>
        public class ResponseObject400
        {
            [JsonProperty(PropertyName = "title")]
            public string title { get; set; }

            [JsonProperty(PropertyName = "detail")]
            public string detail { get; set; }

            [JsonProperty(PropertyName = "_links")]
            public _Links _links { get; set; }

            /// <summary>
            /// Null when the errors member is absent; an empty JSON array gives an empty list
            /// instead.
            /// </summary>
            [JsonProperty(PropertyName = "errors")]
            public List<Errors> errors { get; set; }
        }
        public class Errors
        {
            [JsonProperty(PropertyName = "code")]
            public string code { get; set; }

            [JsonProperty(PropertyName = "message")]
            public string message { get; set; }
        }

        /// <summary>
        ///  200時のレスポンス用クラス
        /// </summary>
        public class ResponseObject200
        {
            [JsonProperty(PropertyName = "metadata")]
            public Metadata metadata { get; set; }

            [JsonProperty(PropertyName = "_links")]
            public _Links _links { get; set; }

            [JsonProperty(PropertyName = "result")]
            public Result result { get; set; }
        }

        public class Metadata
        {
            [JsonProperty(PropertyName = "title")]
            public string title { get; set; }

            [JsonProperty(PropertyName = "detail")]
            public string detail { get; set; }

            /// <summary>
            /// The key is read from metadata here, unlike the model whose Result holds it.
            /// </summary>
            [JsonProperty(PropertyName = "access_key")]
            public string access_key { get; set; }
        }

        public class Result
        {
            /// <summary>
            /// The only result field mapped; any other result members in the JSON are dropped.
            /// </summary>
            [JsonProperty(PropertyName = "temporary_reference_number")]
            public string temporary_reference_number { get; set; }

        }
    }
}
