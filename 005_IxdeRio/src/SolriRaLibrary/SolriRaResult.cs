/*
 * Wraps four MsvsGonderim calls from SolriRa and returns their results as SolriRaResult objects.
 * Each SolriRaService method passes its arguments straight through. It then assigns DonenXml,
 * GidenXml, errorMessage, islemKodu and isSuccess to the matching members, so callers work only
 * with this assembly's result type.
 */
using SolriRa.Entity;
using SolriRa.Library;
using System;

namespace IxdeRio.SolriRaLibrary
{
    /// <summary>
    /// Mirrors OperationResult field for field, so callers need not reference SolriRa types.
    /// </summary>
    public class SolriRaResult
    {
        public string ErrorMessage { get; set; }
        public string IslemKodu { get; set; }
        public Boolean IsSuccess { get; set; }

        /// <summary>
        /// DonenXml and GidenXml are public fields, not properties, unlike the three members above.
        /// </summary>
        public string DonenXml;
        public string GidenXml;
    }


    public class SolriRaService
    {
        public SolriRaResult MuayeneMsvsGonderim(int FormID,string GitmeyecekMsvler)
        {
            // Exceptions from MsvsGonderim are not caught here and reach the caller; a returned
            // failure is read from IsSuccess.
            OperationResult rs = MsvsGonderim.MuayeneMsvsGonderim(FormID,GitmeyecekMsvler);

            SolriRaResult result = new SolriRaResult();
            result.DonenXml = rs.DonenXml;
            result.GidenXml = rs.GidenXml;
            result.ErrorMessage = rs.errorMessage;
            result.IslemKodu = rs.islemKodu;
            result.IsSuccess = rs.isSuccess;
            return result;
        }

       

       
        /// <summary>
        /// Uses the same mapping as MuayeneMsvsGonderim, with Update also passed through to
        /// MsvsGonderim.YatanHastaGonderim.
        /// </summary>
        public SolriRaResult YatanHastaGonderim(int FormID, string GitmeyecekMsvler,int Update)
        {
            OperationResult rs = MsvsGonderim.YatanHastaGonderim(FormID, GitmeyecekMsvler, Update);

            SolriRaResult result = new SolriRaResult();
            result.DonenXml = rs.DonenXml;
            result.GidenXml = rs.GidenXml;
            result.ErrorMessage = rs.errorMessage;
            result.IslemKodu = rs.islemKodu;
            result.IsSuccess = rs.isSuccess;
            return result;
        }


        /// <summary>
        /// The two deletion methods take only the form ID and map their results the same way.
        /// </summary>
        public SolriRaResult MuayeneMsvsSil(int FormID)
        {
            OperationResult rs = MsvsGonderim.MuayeneMsvsSil(FormID);

            SolriRaResult result = new SolriRaResult();
            result.DonenXml = rs.DonenXml;
            result.GidenXml = rs.GidenXml;
            result.ErrorMessage = rs.errorMessage;
            result.IslemKodu = rs.islemKodu;
            result.IsSuccess = rs.isSuccess;
            return result;
        }

        public SolriRaResult YatanmMsvsSil(int FormID)
        {
            OperationResult rs = MsvsGonderim.YatanmMsvsSil(FormID);

            SolriRaResult result = new SolriRaResult();
            result.DonenXml = rs.DonenXml;
            result.GidenXml = rs.GidenXml;
            result.ErrorMessage = rs.errorMessage;
            result.IslemKodu = rs.islemKodu;
            result.IsSuccess = rs.isSuccess;
            return result;
        }
    }
    

}
