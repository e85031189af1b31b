/*
 * Compact, serializable copy of an MCHeader that is written to and read from the message data
 * files. Create copies the header fields. GetXml turns the object into a single-line XML fragment
 * rooted at SM, with one- or two-letter element names; MessageLoggerCore wraps that fragment in
 * record tags. Extract parses a fragment back and returns null on any failure; LoadMessage calls
 * it on each unwrapped record.
 */
using System;
using MC.Entity;
using System.Text.RegularExpressions;
using System.IO;
using System.Xml.Serialization;
using System.Xml;

namespace MC.Common
{
    [Serializable]
    [XmlRoot(ElementName="SM")]
    public class SimpleMessage
    {
        /// <summary>
        /// Matches the XML declaration and any text up to the first CRLF; replacing with $2 removes
        /// the declaration and its line break.
        /// </summary>
        private static readonly Regex Instruction = new Regex("(\\<\\?xml.*?\\?\\>)(.*?)(\\r\\n)", RegexOptions.Compiled);
        /// <summary>
        /// Matches an opening tag that declares xmlns:xsi; $2$4 keeps the tag name and the closing
        /// '&gt;' and drops the leading spaces plus everything from xmlns:xsi= up to that '&gt;'.
        /// </summary>
        private static readonly Regex NameSpace = new Regex("( *)(<\\w.*)( *xmlns:xsi=\".*?\")(>)", RegexOptions.Compiled);
        /// <summary>
        /// Matches a tag with its leading spaces and the CRLF after it; $2 keeps only the tag, so "
        /// &lt;M&gt;hi&lt;/M&gt;\r\n" becomes "&lt;M&gt;hi&lt;/M&gt;".
        /// </summary>
        private static readonly Regex NewLineOrSpace = new Regex("( *?)(<.*?>)(\\r\\n)", RegexOptions.Singleline | RegexOptions.Compiled);
        private string sessionID;
        [XmlElement("S")]
        public string SessionID
        {
            get
            {
                return this.sessionID;
            }
            set
            {
                this.sessionID = value;
            }
        }

        private string headerID;
        [XmlElement("H")]
        public string HeaderID
        {
            get
            {
                return this.headerID;
            }
            set
            {
                this.headerID = value;
            }
        }

        private string title;
        [XmlElement("T")]
        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                this.title = value;
            }
        }

        private string message;
        [XmlElement("M")]
        public string Message
        {
            get
            {
                return this.message;
            }
            set
            {
                this.message = value;
            }
        }

        private string messageType;
        [XmlElement("Y")]
        public string MessageType
        {
            get
            {
                return this.messageType;
            }
            set
            {
                this.messageType = value;
            }
        }

        private string fromUser;
        [XmlElement("U")]
        public string FromUser
        {
            get
            {
                return this.fromUser;
            }
            set
            {
                this.fromUser = value;
            }
        }

        private string fromIP;
        [XmlElement("I")]
        public string FromIP
        {
            get
            {
                return this.fromIP;
            }
            set
            {
                this.fromIP = value;
            }
        }

        private DateTime sendTime;
        [XmlElement("TM")]
        public DateTime SendTime
        {
            get
            {
                return this.sendTime;
            }
            set
            {
                this.sendTime = value;
            }
        }
        /// <summary>
        /// Not serialized; returns the date part of SendTime, and its setter discards any value
        /// assigned.
        /// </summary>
        [XmlIgnore]
        public DateTime SendDate
        {
            get{
                return this.sendTime.Date;
            }
            set{}
        }


        private bool encrypt;
        [XmlElement("P")]
        public bool Encrypt
        {
            get
            {
                return this.encrypt;
            }
            set
            {
                this.encrypt = value;
            }
        }


        public string GetXml()
        {
            XmlSerializer serializer = new XmlSerializer(this.GetType());
            string xmlString = string.Empty;
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, this);
                xmlString = writer.ToString();
            }
            // Runs in this order: the declaration, then the root's namespace attributes, then
            // indentation and line breaks.
            xmlString = Instruction.Replace(xmlString, "$2");
            xmlString = NameSpace.Replace(xmlString, "$2$4");
            xmlString = NewLineOrSpace.Replace(xmlString, "$2");
            return xmlString;
        }

        public static SimpleMessage Create(MCHeader header)
        {
            SimpleMessage message = new SimpleMessage();
            message.SessionID = header.SessionID;
            message.HeaderID = header.MCHeaderID;
            message.Title = header.MessageTitle;
            message.Message = header.MessageBody;
            message.MessageType = header.MessageType;
            message.FromUser = header.FromUserCode;
            message.FromIP = header.FromIP;
            message.SendTime = header.SendTime;
            // The flag is copied so that ConvertMessageToString(SimpleMessage) can choose
            // encryption without the header.
            message.Encrypt = header.Encrypt;
            return message;
        }

        public static SimpleMessage Extract(string content)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(SimpleMessage));
                XmlReaderSettings settings = new XmlReaderSettings();
                // Prohibiting DTDs and clearing the resolver keep the reader from processing
                // DOCTYPE content or fetching external resources; input with a DOCTYPE throws and
                // ends up as null below.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (TextReader textReader = new StringReader(content))
                using (XmlReader xmlReader = XmlReader.Create(textReader, settings))
                {
                    SimpleMessage message
                        = serializer.Deserialize(xmlReader) as SimpleMessage;
                    return message;
                }


            }
            catch
            {
                // Every parse failure, such as a root other than SM or truncated text, returns
                // null instead of throwing.
                return null;
            }
        }
    }
}
