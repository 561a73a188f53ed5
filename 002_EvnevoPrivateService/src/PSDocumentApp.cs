/*
 * Newtonsoft.Json mapping classes for the document list response, nested under one outer class.
 * ResponseObject200 holds metadata, links, a result count and a list of files. ResponseObject400
 * has the title, detail and links of ResponseObject403_500 and adds an errors list. Each
 * JsonProperty pins the JSON key, so renaming a C# property leaves the wire name unchanged.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Evnevo.PrivateService
{
    public class PSDocumentApp
    {
        /// <summary>
        /// Links object shared by all three response shapes; self and parent are each null when the
        /// JSON omits them.
        /// </summary>
        public class _Links
        {
            [JsonProperty(PropertyName = "self")]
            public URL self { get; set; }
            [JsonProperty(PropertyName = "parent")]
            public URL parent { get; set; }
        }
        /// <summary>
        /// Wraps the href string, matching JSON of the form {"href": "..."}.
        /// </summary>
        public class URL
        {
            [JsonProperty(PropertyName = "href")]
            public string href { get; set; }
        }
        /// <summary>
        /// Same shape as ResponseObject400 without the errors list.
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
        public class ResponseObject400
        {
            [JsonProperty(PropertyName = "title")]
            public string title { get; set; }
            [JsonProperty(PropertyName = "detail")]
            public string detail { get; set; }
            [JsonProperty(PropertyName = "_links")]
            public _Links _links { get; set; }
            /// <summary>
            /// Stays null, not empty, when the body has no errors key.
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
        /// Top-level success shape. Its results list is the counterpart of
        /// PSDocumentAppInfo.results, and metadata carries title, detail and access_key.
        /// </summary>
        public class ResponseObject200
        {
            [JsonProperty(PropertyName = "metadata")]
            public Metadata metadata { get; set; }

            [JsonProperty(PropertyName = "_links")]
            public _Links _links { get; set; }

            [JsonProperty(PropertyName = "resultset")]
            public Resultset resultset { get; set; }

            [JsonProperty(PropertyName = "results")]
            public List<Results> results { get; set; }

        }
        public class Metadata
        {
            [JsonProperty(PropertyName = "title")]
            public string title { get; set; }

            [JsonProperty(PropertyName = "detail")]
            public string detail { get; set; }

            [JsonProperty(PropertyName = "access_key")]
            public string access_key { get; set; }
        }
        /// <summary>
        /// count is a non-nullable int, so a missing key leaves it at 0, while an explicit JSON
        /// null makes Newtonsoft throw during deserialization.
        /// </summary>
        public class Resultset
        {
            [JsonProperty(PropertyName = "count")]
            public int count { get; set; }
        }
        /// <summary>
        /// One file entry. eeCertificate is a single nested object and caCertificates is a list;
        /// their counterparts in PSDocumentAppResult are the eeCertificate_ prefixed strings and a
        /// PSCaCertificate array.
        /// </summary>
        public class Results
        {
            [JsonProperty(PropertyName = "file_name")]
            public string file_name { get; set; }

            [JsonProperty(PropertyName = "file_content")]
            public string file_content { get; set; }

            [JsonProperty(PropertyName = "verify_sign")]
            public string verify_sign { get; set; }

            [JsonProperty(PropertyName = "eeCertificate")]
            public eeCertificate eeCertificate { get; set; }

            /// <summary>
            /// The positional constructor argument sets the same JSON name that PropertyName sets
            /// elsewhere.
            /// </summary>
            [JsonProperty("caCertificates")]
            public List<caCertificates> caCertificates { get; set; }
        }
        /// <summary>
        /// The lowercase class names match their property names; C# allows a property to share its
        /// type's name, so Results.eeCertificate compiles.
        /// </summary>
        public class eeCertificate
        {
            [JsonProperty(PropertyName = "issuerAlternativeNames")]
            public string issuerAlternativeNames { get; set; }

            [JsonProperty(PropertyName = "subjectAlternativeNames")]
            public string subjectAlternativeNames { get; set; }

            [JsonProperty(PropertyName = "issuerDN")]
            public string issuerDN { get; set; }

            [JsonProperty(PropertyName = "subjectDN")]
            public string subjectDN { get; set; }

            [JsonProperty(PropertyName = "serialNumber")]
            public string serialNumber { get; set; }

            [JsonProperty(PropertyName = "notBefore")]
            public string notBefore { get; set; }

            [JsonProperty(PropertyName = "notAfter")]
            public string notAfter { get; set; }
        }
        /// <summary>
        /// Each list item holds the same five strings as PSCaCertificate.
        /// </summary>
        public class caCertificates
        {
            [JsonProperty(PropertyName = "issuerDN")]
            public string issuerDN { get; set; }

            [JsonProperty(PropertyName = "subjectDN")]
            public string subjectDN { get; set; }

            [JsonProperty(PropertyName = "serialNumber")]
            public string serialNumber { get; set; }

            [JsonProperty(PropertyName = "notBefore")]
            public string notBefore { get; set; }

            [JsonProperty(PropertyName = "notAfter")]
            public string notAfter { get; set; }
        }
    }
}
