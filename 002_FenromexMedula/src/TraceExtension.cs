using System;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Web.Services.Protocols;


namespace Fenromex.Medula
{
    /// <summary>
    /// SOAP mesajlarını view edebilmek için oluşturulmuş soap extension classıdır.
    /// </summary>
    internal class TraceExtension : SoapExtension
    {

        //ana soap mesajını tutabilmek için
        private Stream oldStream;
        //temp soap mesajını tutabilmek için
        private Stream newStream;



        /// <summary>
        /// The static fields are shared by every instance and thread. They keep only the most
        /// recent request and response, so concurrent calls overwrite each other.
        /// </summary>
        private static System.Xml.XmlDocument xmlRequest;
        private static System.Xml.XmlDocument xmlResponse;
        /// <summary>
        /// Request mesajını tutan property
        /// </summary>
        public static System.Xml.XmlDocument XmlRequest
        {
            get { return TraceExtension.xmlRequest; }
        }
        /// <summary>
        /// Response mesajını tutan property
        /// </summary>
        public static XmlDocument XmlResponse
        {
            get { return xmlResponse; }
        }


        public override Stream ChainStream(Stream stream)
        {
            oldStream = stream;
            // The framework now writes and reads through this memory stream. That lets the message
            // be read and rewound before it reaches the network stream.
            newStream = new MemoryStream();  //SOAP mesajları memory üzerinde okunacakır.
            return newStream;


        }


        /// <summary>
        /// SOAP Mesajnı Okuma
        /// </summary>
        /// <param name="message"></param>
        public override void ProcessMessage(System.Web.Services.Protocols.SoapMessage message)
        {
            switch (message.Stage)
            {
                // At this stage the serialized request sits only in newStream. Without the copy
                // into oldStream, nothing would be sent.
                case System.Web.Services.Protocols.SoapMessageStage.AfterSerialize:    //Serialize (encode) işlemi sonrasında request mesajının oku.
                    xmlRequest = this.GetSoapEnvelope(newStream);          //gönderilen xml mesajını oku.
                    this.CopyStream(newStream, oldStream);          //memory üzerindeki mesajı ana sSOAP stream e geri ver.
                    break;
                // The response arrives in oldStream. It is copied into newStream because the
                // deserializer reads from the stream returned by ChainStream.
                case SoapMessageStage.BeforeDeserialize:              //Deserialize işlemi (decode) yapılmadan önce response mesajını oku.
                    this.CopyStream(oldStream, newStream);          //SOAP mesajını memory üzerine aktar
                    xmlResponse = GetSoapEnvelope(newStream);       //Memory üzerine aktarılan xml mesajını oku.
                    break;

            }
        }

        /// <summary>
        /// Memory üzerindeki SOAP nesnesini XmlDocument olarak geri döner
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        private XmlDocument GetSoapEnvelope(Stream stream)
        {
            XmlDocument soapEnvelope = new XmlDocument();
            // With no resolver, loading the envelope never fetches external DTDs or entities.
            soapEnvelope.XmlResolver = null;

            // Earlier writing left the position at the end, so reading must start from zero.
            stream.Position = 0;

            StreamReader sr = new StreamReader(stream);
            soapEnvelope.LoadXml(sr.ReadToEnd());

            // Rewinding again lets the next reader, either CopyStream or the deserializer, see the
            // whole message.
            stream.Position = 0;

            return soapEnvelope;
        }




        /// <summary>
        /// Copy Stream
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        private void CopyStream(Stream from, Stream to)
        {
            TextReader reader = new StreamReader(from);
            TextWriter writer = new StreamWriter(to);
            // WriteLine appends a line break after the copied XML. The message stays well-formed
            // because whitespace after the root element is allowed.
            writer.WriteLine(reader.ReadToEnd());
            writer.Flush();
        }



        /// <summary>
        /// No per-method or per-type state is needed, so both initializers return null and
        /// Initialize does nothing.
        /// </summary>
        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
        {
            return null;
        }

        public override object GetInitializer(Type WebServiceType)
        {
            return null;
        }

        public override void Initialize(object initializer)
        {

        }
    }
}
