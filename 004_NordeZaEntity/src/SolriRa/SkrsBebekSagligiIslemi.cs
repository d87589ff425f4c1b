/*
 * Empty SkrsBase subclass whose ClassSetting passes false as its first argument.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(false, "", true, false)]
    public class SkrsBebekSagligiIslemi : SkrsBase
    {
    }
}
