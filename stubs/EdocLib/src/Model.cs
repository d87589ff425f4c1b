// Stand-in for EBG.EdocLib.Model (see stubs/EdocLib/README.md): the request and response types that
// 005_IxdeRio and 002_FenromexMedula fill and read.
using System.Collections.Generic;

namespace EBG.EdocLib.Model
{
    public class DataFile
    {
        public byte[] Data { get; set; }
        public string MimeType { get; set; }
        public string FileName { get; set; }
    }

    public class SignaturePrepRequest
    {
        public string SignatureId { get; set; }
        public List<DataFile> DFileList { get; set; }
    }

    public class SignatureCompResponse
    {
        public byte[] SignedData { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }
}
