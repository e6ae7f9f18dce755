/*
 * Holds what a player session needs, as data-contract members: identity, signature, locale, friend
 * list and network labels. It also turns these values into one parameter string for the client.
 * Callers set the properties and then call GetParametersString. That method serializes the whole
 * object to JSON and rewrites the text into key=value pairs, so the DataMember names and orders
 * set both the key names and the order of the pairs.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Text;

namespace Manager.Model.Networks.Items
{
    [DataContract]
    public class BraredexFlashParams
    {
        private string _uid;
        private string _firstName;
        private string _name;
        private string _pic;
        private string _locale;
        private bool _ap;
        private string _sig;
        private string _sd;
        private int _i;
        private string _email;
        private List<string> _friends;
        private string _fbUid;
        private string _fbSig;
        private bool _isFBGame;
        /// <summary>
        /// These three fields start with fixed values, so a caller that sets only the player data
        /// still sends these keys.
        /// </summary>
        private string _networkId = "pp";
        private string _socialNetwork = "BraredexPortal";
        private string _ht = "Portal Desktop";
        /// <summary>
        /// This starts as an empty string rather than null, so q serializes as an empty string and
        /// ends up as q= in the parameter string.
        /// </summary>
        private string _q = string.Empty;
        /// <summary>
        /// This defaults to true and is sent under the key valid_ts after GetParametersString
        /// renames it.
        /// </summary>
        private bool _isValidTS = true;

        [DataMember(Name = "networkId", Order = 0)]
        public string NetworkId { get { return _networkId; } set { _networkId = value; } }

        [DataMember(Name = "socialNetwork", Order = 0)]
        public string SocialNetwork { get { return _socialNetwork; } set { _socialNetwork = value; } }

        [DataMember(Name = "ht", Order = 0)]
        public string Ht { get { return _ht; } set { _ht = value; } }

        [DataMember(Name = "uid", Order = 0)]
        public string Uid { get { return _uid; } set { _uid = value; } }

        [DataMember(Name = "first_name", Order = 1)]
        public string FirstName { get { return _firstName; } set { _firstName = value; } }

        [DataMember(Name = "name", Order = 2)]
        public string Name { get { return _name; } set { _name = value; } }

        [DataMember(Name = "pic", Order = 3)]
        public string Pic { get { return _pic; } set { _pic = value; } }

        [DataMember(Name = "locale", Order = 4)]
        public string Locale { get { return _locale; } set { _locale = value; } }

        [DataMember(Name = "ap", Order = 5)]
        public bool Ap { get { return _ap; } set { _ap = value; } }

        [DataMember(Name = "sig", Order = 6)]
        public string Sig { get { return _sig; } set { _sig = value; } }

        [DataMember(Name = "sd", Order = 7)]
        public string SD { get { return _sd; } set { _sd = value; } }

        [DataMember(Name = "i", Order = 8)]
        public int I { get { return _i; } set { _i = value; } }

        [DataMember(Name = "email", Order = 9)]
        public string Email { get { return _email; } set { _email = value; } }

        [DataMember(Name = "q", Order = 10)]
        public string Q { get { return _q; } set { _q = value; } }

        [DataMember(Name = "f", Order = 11)]
        public List<string> Friends { get { return _friends; } set { _friends = value; } }

        /// <summary>
        /// Because EmitDefaultValue is false, fbuid and fbsig are left out of the serialized output
        /// while they are null, so these keys appear only once a caller sets them.
        /// </summary>
        [DataMember(Name = "fbuid", Order = 12, EmitDefaultValue = false)]
        public string FbUid { get { return _fbUid; } set { _fbUid = value; } }

        [DataMember(Name = "fbsig", Order = 13, EmitDefaultValue = false)]
        public string FbSig { get { return _fbSig; } set { _fbSig = value; } }

        [DataMember(Name = "isValidTS", Order = 14)]
        public bool IsValidTS { get { return _isValidTS; } set { _isValidTS = value; } }

        [DataMember(Name = "isFBGame", Order = 15)]
        public bool IsFBGame { get { return _isFBGame; } set { _isFBGame = value; } }

        public string GetParametersString()
        {
            var ep = ObjectSerializer.SerializeJson<object>(this);
            // This drops the first and last characters, which are the braces around the JSON
            // object, and leaves only the comma-separated name:value pairs.
            var twExport = ep.Substring(1, (ep.Length - 2));
            // These renames give the output keys names that differ from the DataMember names:
            // networkId becomes networkID, email becomes emailsig and isValidTS becomes valid_ts.
            twExport = twExport.Replace("networkId", "networkID");
            twExport = twExport.Replace("socialNetwork", "socialNetworkID");
            twExport = twExport.Replace("email", "emailsig");
            twExport = twExport.Replace("isValidTS", "valid_ts");
            twExport = twExport.Replace("isFBGame", "IsFBGame");
            // Colons and commas between pairs become = and &, and quoted text is escaped, which
            // turns each pair into key=value form, so "uid":"42","first_name":"Ann" becomes
            // uid=42&first_name=Ann.
            twExport = ToPairs(twExport);
            twExport = twExport.Replace("{", @"https://wtw-v53-prt5.braredex.com/flash?");
            twExport = twExport.Replace("\"", "");
            return twExport;
        }

        private static string ToPairs(string json)
        {
            var sb = new StringBuilder();
            var value = new StringBuilder();
            bool inString = false;
            int depth = 0;
            for (int n = 0; n < json.Length; n++)
            {
                char c = json[n];
                if (inString)
                {
                    if (c == '\\' && n + 1 < json.Length)
                    {
                        char e = json[++n];
                        if (e == 'u' && n + 4 < json.Length) { value.Append((char)Convert.ToInt32(json.Substring(n + 1, 4), 16)); n += 4; }
                        else value.Append(e == 'n' ? '\n' : e == 't' ? '\t' : e == 'r' ? '\r' : e == 'b' ? '\b' : e == 'f' ? '\f' : e);
                    }
                    else if (c == '"') { sb.Append(value.ToString().Replace("%", "%25").Replace("&", "%26").Replace("=", "%3D").Replace(",", "%2C")); value.Length = 0; inString = false; }
                    else value.Append(c);
                    continue;
                }
                if (c == '"') inString = true;
                else if (c == '[') { depth++; sb.Append(c); }
                else if (c == ']') { depth--; sb.Append(c); }
                else if (c == ':' && depth == 0) sb.Append('=');
                else if (c == ',' && depth == 0) sb.Append('&');
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
