// Part of the WSE 3.0 stand-in (see WebServicesClientProtocol.cs).
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Microsoft.Web.Services3.Security.Tokens;

namespace Microsoft.Web.Services3.Security
{
    public class Security
    {
        public const string WsseNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public const string WsuNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        public const string PasswordTextType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText";

        private readonly Timestamp _timestamp = new Timestamp();
        private readonly Collection<UsernameToken> _tokens = new Collection<UsernameToken>();

        public bool MustUnderstand { get; set; }

        public Timestamp Timestamp
        {
            get { return _timestamp; }
        }

        public Collection<UsernameToken> Tokens
        {
            get { return _tokens; }
        }

        public Security()
        {
            MustUnderstand = true;
        }

        public void Clear()
        {
            _tokens.Clear();
        }

        internal SecurityHeader ToHeader()
        {
            if (_tokens.Count == 0)
                return null;
            // Only the last token added reaches the header, and the rest of Tokens is ignored; WSE
            // 3.0 writes every token in the collection. The token's PasswordOption is not read
            // either: the password always goes as PasswordText.
            UsernameToken token = _tokens[_tokens.Count - 1];
            DateTime created = DateTime.UtcNow;
            var header = new SecurityHeader
            {
                Timestamp = new SecurityHeader.TimestampElement
                {
                    Created = created.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture),
                    Expires = created.AddSeconds(_timestamp.TtlInSeconds).ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture)
                },
                UsernameToken = new SecurityHeader.UsernameTokenElement
                {
                    Username = token.Username,
                    Password = new SecurityHeader.PasswordElement { Type = PasswordTextType, Value = token.Password }
                }
            };
            header.MustUnderstand = MustUnderstand;
            return header;
        }
    }

    public class Timestamp
    {
        public Timestamp()
        {
            TtlInSeconds = 300;
        }

        public long TtlInSeconds { get; set; }
    }

    /// <summary>
    /// wsse:Security with a wsu:Timestamp and a wsse:UsernameToken.
    /// </summary>
    [XmlRoot("Security", Namespace = Security.WsseNamespace)]
    public class SecurityHeader : SoapHeader
    {
        [XmlElement("Timestamp", Namespace = Security.WsuNamespace)]
        public TimestampElement Timestamp;

        [XmlElement("UsernameToken")]
        public UsernameTokenElement UsernameToken;

        public class TimestampElement
        {
            [XmlElement("Created", Namespace = Security.WsuNamespace)]
            public string Created;

            [XmlElement("Expires", Namespace = Security.WsuNamespace)]
            public string Expires;
        }

        public class UsernameTokenElement
        {
            [XmlElement("Username")]
            public string Username;

            [XmlElement("Password")]
            public PasswordElement Password;
        }

        public class PasswordElement
        {
            [XmlAttribute("Type")]
            public string Type;

            [XmlText]
            public string Value;
        }
    }
}

namespace Microsoft.Web.Services3.Security.Tokens
{
    public enum PasswordOption
    {
        /// <summary>
        /// This stub has only SendPlainText; the WSE 3.0 enum also has SendNone and SendHashed.
        /// </summary>
        SendPlainText
    }

    public class UsernameToken
    {
        public string Username { get; private set; }

        public string Password { get; private set; }

        public PasswordOption PasswordOption { get; private set; }

        public UsernameToken(string username, string password, PasswordOption passwordOption)
        {
            Username = username;
            Password = password;
            PasswordOption = passwordOption;
        }
    }
}
