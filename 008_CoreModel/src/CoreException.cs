using System;

namespace Core.Model
{
    /// <summary>
    /// CoreException
    /// Framework Kaynaklı Hatalarda Bu Hata Fırlatılır.
    /// Core namespace'ine bakarak hatayı giderebilirsiniz.
    /// </summary>
    public class CoreException : Exception
    {
        /// <summary>
        /// Thrown for errors raised by the framework itself.
        /// </summary>
        public CoreException(String excepitonString)
            : base(excepitonString)
        {

        }

        /// <summary>
        /// Keeps the underlying exception as InnerException.
        /// </summary>
        public CoreException(String excepitonString, Exception _exception)
            : base(excepitonString, _exception)
        {

        }
    }
}
