/*
 * Stores a System.Net.Cookie as a flat record of strings, flags and a number, so it can be saved
 * with a data-contract serializer and later turned back into a live cookie. FromCookie copies a
 * cookie in, turning its comment address into a string and its expiry into text. ToCookie, as an
 * instance or a static call, reverses that: it rebuilds the address and parses the expiry through
 * ParseDate. The two ToCookie forms carry the same mapping and must be kept in step when a
 * property is added.
 */
using System;
using System.Globalization;
using System.Net;
using System.Runtime.Serialization;

namespace Manager.Model.Entity.Cookies
{
    [DataContract]
    public class CookieItem
    {
        /// <summary>
        /// Shared by all instances and used only by ParseDate, to report expiry text it cannot
        /// read.
        /// </summary>
        private static log4net.ILog log = log4net.LogManager.GetLogger(typeof(CookieItem));

        private bool secure;

        private string port;

        private string path;

        private string name;

        private string expires;

        private bool expired;

        private bool discard;

        private string value;

        private bool httpOnly;

        private string commentUri;

        private string comment;

        private string domain;

        private int version;

        /// <summary>
        /// The short data-member names are the keys in the saved form. Changing one means cookies
        /// saved earlier no longer fill that property.
        /// </summary>
        [DataMember(Name = "s")]
        public bool Secure
        {
            get
            {
                return this.secure;
            }
            set
            {
                this.secure = value;
            }
        }

        [DataMember(Name = "po")]
        public string Port
        {
            get
            {
                return this.port;
            }
            set
            {
                this.port = value;
            }
        }

        [DataMember(Name = "pa")]
        public string Path
        {
            get
            {
                return this.path;
            }
            set
            {
                this.path = value;
            }
        }

        [DataMember(Name = "n")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        [DataMember(Name = "es")]
        public string Expires
        {
            get
            {
                return this.expires;
            }
            set
            {
                this.expires = value;
            }
        }

        /// <summary>
        /// This flag is saved but never copied back by ToCookie, which restores only Expires.
        /// </summary>
        [DataMember(Name = "ed")]
        public bool Expired
        {
            get
            {
                return this.expired;
            }
            set
            {
                this.expired = value;
            }
        }

        [DataMember(Name = "d")]
        public bool Discard
        {
            get
            {
                return this.discard;
            }
            set
            {
                this.discard = value;
            }
        }

        [DataMember(Name = "v")]
        public string Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }

        [DataMember(Name = "ho")]
        public bool HttpOnly
        {
            get
            {
                return this.httpOnly;
            }
            set
            {
                this.httpOnly = value;
            }
        }

        [DataMember(Name = "cu")]
        public string CommentUri
        {
            get
            {
                return this.commentUri;
            }
            set
            {
                this.commentUri = value;
            }
        }

        [DataMember(Name = "c")]
        public string Comment
        {
            get
            {
                return this.comment;
            }
            set
            {
                this.comment = value;
            }
        }

        [DataMember(Name = "dm")]
        public string Domain
        {
            get
            {
                return this.domain;
            }
            set
            {
                this.domain = value;
            }
        }

        [DataMember(Name = "vr")]
        public int Version
        {
            get
            {
                return this.version;
            }
            set
            {
                this.version = value;
            }
        }

        /// <summary>
        /// The cookie's address under the name the settings file's cookie text uses.
        /// </summary>
        public string Url
        {
            get { return this.Domain; }
            set { this.Domain = value; }
        }

        /// <summary>
        /// The expiry as a date, under the name the settings file's cookie text uses.
        /// </summary>
        public DateTime TimeToDeath
        {
            get { return CookieItem.ParseDate(this.Expires); }
            set { this.Expires = value.ToString("o", CultureInfo.InvariantCulture); }
        }

        public CookieItem()
        {
        }

        /// <summary>
        /// A null comment address becomes an empty string, which ToCookie turns back into null.
        /// Expires is written through TimeToDeath, in the invariant round-trip date format, so reading
        /// it back does not depend on the culture in force. A null cookie argument throws.
        /// </summary>
        public static CookieItem FromCookie(Cookie from)
        {
            return new CookieItem()
            {
                Comment = from.Comment,
                CommentUri = (from.CommentUri == null ? "" : from.CommentUri.AbsoluteUri),
                Discard = from.Discard,
                Domain = from.Domain,
                Expired = from.Expired,
                TimeToDeath = from.Expires,
                HttpOnly = from.HttpOnly,
                Name = from.Name,
                Path = from.Path,
                Port = from.Port,
                Secure = from.Secure,
                Value = from.Value,
                Version = from.Version
            };
        }

        public Cookie ToCookie()
        {
            // Cookie's setters check their input, so an empty name or a malformed port can throw
            // here. A comment address that is not an absolute URI makes new Uri throw before the
            // cookie exists.
            return new Cookie()
            {
                Comment = this.Comment,
                CommentUri = (string.IsNullOrEmpty(this.CommentUri) ? null : new Uri(this.CommentUri)),
                Discard = this.Discard,
                Domain = this.Domain,
                Expires = CookieItem.ParseDate(this.Expires),
                HttpOnly = this.HttpOnly,
                Name = this.Name,
                Path = this.Path,
                Port = this.Port,
                Secure = this.Secure,
                Value = this.Value,
                Version = this.Version
            };
        }

        public static Cookie ToCookie(CookieItem from)
        {
            return new Cookie()
            {
                Comment = from.Comment,
                CommentUri = (string.IsNullOrEmpty(from.CommentUri) ? null : new Uri(from.CommentUri)),
                Discard = from.Discard,
                Domain = from.Domain,
                Expires = CookieItem.ParseDate(from.Expires),
                HttpOnly = from.HttpOnly,
                Name = from.Name,
                Path = from.Path,
                Port = from.Port,
                Secure = from.Secure,
                Value = from.Value,
                Version = from.Version
            };
        }

        /// <summary>
        /// Returns the parsed time, or the current local time when the text is null, empty or
        /// unreadable, logging a warning instead of throwing. For example, text saved under a
        /// day-first culture can fail to parse under a month-first one, and the restored cookie
        /// then expires at the moment of restore.
        /// </summary>
        private static DateTime ParseDate(string value)
        {
            // Set before the attempt, so the fallback value is already in place if Parse throws.
            DateTime now = DateTime.Now;
            try
            {
                DateTime exact;
                now = DateTime.TryParseExact(value, "o", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out exact) ? exact : DateTime.Parse(value);
            }
            catch
            {
                CookieItem.log.Warn(string.Concat("Unable to parse DateTime: '", value, "'"));
            }
            return now;
        }
    }
}
