/*
 * Holds a private Convert method that returns an empty string for any input.
 */
using System;

namespace ZaltaRio
{
    class HTMLToRtf
    {
        private string Convert(string intputString)
        {
            return "";
        }
    }
}
